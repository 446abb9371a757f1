/*
 * Holds the data types for speech recognition builds: per-step job state (CASRTask,
 * CTTSModelTask), the JSON request bodies for language-model and TTS jobs, and the project
 * definition they are built from. A CASRProject carries a wake entry and a list of CChatParam
 * entries. Each entry's ask text feeds recognition and its reply text feeds TTS. Its oprParam
 * describes a host operation, which GetOpr turns into a COprModbus when the mode is modbus.
 * Newtonsoft attributes rename the list properties to cmd and type in the JSON.
 */
using System;
using System.Collections.Generic;

namespace JYModel.ASR
{
    public class CASRTask
    {
        /// <summary>
        /// Maps step to a label: 0 not submitted, 1 submitted, 2 processing, 3 done and 4
        /// downloaded. For -1 the label is the step_status text, and any other value reads as
        /// unknown status. Any non-empty step_status is then appended in parentheses, e.g. step 2
        /// with step_status "retry" gives 处理中(retry).
        /// </summary>
        public string GetStatus()
        {
            string status_str = "";
            switch (step)
            {
                case 0:
                    status_str = "未提交";
                    break;
                case 1:
                    status_str = "已提交";
                    break;
                case 2:
                    status_str = "处理中";
                    break;
                case 3:
                    status_str = "完成";
                    break;
                case 4:
                    status_str = "下载成功";
                    break;
                case -1:
                    status_str = step_status;
                    break;
                default:
                    status_str = "未知状态";
                    break;
            }
            if (!String.IsNullOrEmpty(step_status))
            {
                status_str += "(" + step_status + ")";
            }
            return status_str;
        }
        /// <summary>
        /// Step codes as read by GetStatus; -1 marks a state whose label comes from step_status.
        /// </summary>
        public int step { get; set; } = 0;
        public string step_status { get; set; } = "";
        public string url { get; set; } = "";
        public string path { get; set; } = "";
        /// <summary>
        /// All three timestamps start at construction time rather than at the default DateTime.
        /// </summary>
        public DateTime Waittime { get; set; }=DateTime.Now;
        public DateTime submittime { get; set; }=DateTime.Now;
        public DateTime downloadtime { get; set; } = DateTime.Now;

    }
    public class CTTSModelTask
    {
        public string taskid { get; set; } = "";
        public int step { get; set; } = 0;
        public string step_status { get; set; } = "";
        public string url { get; set; } = "";
        public string path { get; set; } = "";
        public DateTime submittime { get; set; }=DateTime.Now;
    }
    public class CASRLangModelInput
    {
        public string project_name { get; set; } = "";
        public string dict_type { get; set; } = "public";
        public string operation_type { get; set; } = "LM";
        public string ac_model { get; set; } = "V00874";
        public string product_type { get; set; } = "其他";
        public string chip_type { get; set; } = "CI1302";
        public string language_type { get; set; } = "中文";
        public string net_num { get; set; } = "1";
        public string appkey { get; set; } = "";
        public string sign { get; set; } = "";
        public string time { get; set; } = "";
        /// <summary>
        /// Serialized under the name cmd; CASRBuildTask.GetLangModel fills it with the wake entry
        /// first.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("cmd")]
        public List<CLangCmd> lstcmd { get; set; } = new List<CLangCmd>();
    }
    public class CASRTTSInput
    {
        public string project_name { get; set; } = "";
        public string language_type { get; set; } = "中文";
        public int pitch { get; set; } = 3;
        public int speed { get; set; } = 10;
        public string version { get; set; } = "V2";
        public string voice { get; set; } = "小小-伶俐女声";
        public int volume { get; set; } = 10;
        public string appkey { get; set; } = "";
        public string sign { get; set; } = "";
        public string time { get; set; } = "";
        [Newtonsoft.Json.JsonProperty("cmd")]
        public List<CTTSCmd> lstcmd { get; set; } = new List<CTTSCmd>();
    }
    public class CLangCmd
    {
        public int id { get; set; } = 1;
        public string text { get; set; } = "";
        /// <summary>
        /// Written to JSON as type; it holds 唤醒词 for the wake entry or 命令词 for commands.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("type")]
        public string cmdtype { get; set; } = "唤醒词";
    }
    public class CTTSCmd
    {
        public int SerialNum { get; set; } = 1;
        public string WaveName { get; set; } = "";
        public string Content { get; set; } = "智能管家";
    }
    public class CASRProject
    {
        public string id { get; set; } = "prj";
        public string equiptype { get; set; } = "ZENNEMEX";
        public string unid { get; set; } = "";
        public string projectname { get; set; } = "项目";
        public TTSVoice voice { get; set; } = new TTSVoice();
        public CChatParam wake { get; set; } = new CChatParam();
        public List<CChatParam> lstchat { get; set; } = new List<CChatParam>();
    }
    public class CChatParam
    {
        /// <summary>
        /// Round-trips oprParam through JSON so an untyped value becomes a COprModbus when oprMode
        /// is modbus. For any other mode it returns the JSON text itself, not an object. A null
        /// oprParam serializes as null and comes back as null in modbus mode.
        /// </summary>
        public object GetOpr()
        {
            var oprstr = Newtonsoft.Json.JsonConvert.SerializeObject(oprParam);
            if (oprMode == "modbus")
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject<COprModbus>(oprstr);
            }
            return oprstr;
        }
        public int id { get; set; } = 0;
        public string ask { get; set; } = "";
        public string reply { get; set; } = ""; //内容，TTS用
        public string context { get; set; } = ""; //问后继续
        public string oprMode { get; set; } = "modbus"; //与主机通讯方式
        /// <summary>
        /// Stored untyped; GetOpr converts it according to oprMode.
        /// </summary>
        public Object oprParam { get; set; } = null;
    }
    public class TTSVoice
    {
        public string voice { get; set; } = "小小-伶俐女声";
        public int pitch { get; set; } = 3;
        public int speed { get; set; } = 10;
        public int volume { get; set; } = 10;
    }
    public class Voice
    {
        public int id { get; set; }
        public string category { get; set; }
        public string label { get; set; }
        public string value { get; set; }
        public int sort { get; set; }
        public string desc { get; set; }
    }
}
