/*
 * Turns the CASRProject held in prj into two request bodies for the speech build: a language-model
 * command list and a text-to-speech command list. Both lists put the project's wake entry first,
 * then every lstchat entry in its stored order, and reuse each entry's id, so the two lists line
 * up item for item. The task ids, step-state holders and owner fields sit alongside to track the
 * resulting jobs.
 */
using System.Collections.Generic;

namespace JYModel.ASR
{
    public class CASRBuildTask
    {
        /// <summary>
        /// The wake entry is tagged 唤醒词 (wake word) and chat entries 命令词 (command word) in the type
        /// field; the ask text is what gets recognized.
        /// </summary>
        public CASRLangModelInput GetLangModel()
        {
            CASRLangModelInput cmd = new CASRLangModelInput
            {
                project_name = prj.projectname,
                lstcmd = new List<CLangCmd>(),
            };
            var wake = prj.wake;
            CLangCmd c0 = new CLangCmd
            {
                id = wake.id,
                text = wake.ask,
                cmdtype = "唤醒词",
            };
            cmd.lstcmd.Add(c0);
            foreach (var p in prj.lstchat)
            {
                CLangCmd c = new CLangCmd
                {
                    id = p.id,
                    text = p.ask,
                    cmdtype = "命令词",
                };
                cmd.lstcmd.Add(c);
            }
            return cmd;
        }
        public CASRTTSInput GetTTS()
        {
            var v = prj.voice;
            CASRTTSInput cmd = new CASRTTSInput
            {
                project_name = prj.projectname,
                pitch = v.pitch,
                speed = v.speed,
                voice = v.voice,
                volume = v.volume,
                lstcmd = new List<CTTSCmd>(),
            };
            // WaveName and Content both take the reply text, so each id maps to a spoken prompt
            // made of those same words.
            var wake = prj.wake;
            CTTSCmd c0 = new CTTSCmd
            {
                SerialNum = wake.id,
                WaveName = wake.reply,
                Content = wake.reply,
            };
            cmd.lstcmd.Add(c0);
            foreach (var p in prj.lstchat)
            {
                CTTSCmd c = new CTTSCmd
                {
                    SerialNum = p.id,
                    WaveName = p.reply,
                    Content = p.reply,
                };
                cmd.lstcmd.Add(c);
            }
            return cmd;
        }
        public string id { get; set; } = "";
        public string userid { get; set; } = "";
        public CASRProject prj { get; set; } = new CASRProject();
        public CTTSModelTask langmodel_task { get; set; } = new CTTSModelTask();
        public CTTSModelTask tts_task { get; set; } = new CTTSModelTask();
        public CASRTask asr_task { get; set; } = new CASRTask();
    }
}
