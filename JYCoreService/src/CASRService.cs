/*
 * Queries the cloud transcription API for the state of each build task held by
 * ASRPrjManager.lstBuildPrj, and downloads a task's file. search copies step, step_status and url
 * straight into those shared task objects. download marks a task as step 4 and tells subscribers
 * through DownLoadThread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using JYModel.ASR;
using JYUtil.Config;
using Newtonsoft.Json;

namespace JYCoreService
{
    /// <summary>
    /// 转写任务的云端查询与下载
    /// </summary>
    public static class CASRService
    {
        /// <summary>
        /// 向云端查询每个转写任务的状态，返回状态已更新的任务
        /// </summary>
        public static List<CASRBuildTask> search()
        {
            var lstTask = new List<CASRBuildTask>();
            // ToList takes a snapshot, so the loop does not break if the list changes while
            // requests run.
            foreach (var t in Util.ASRPrjManager.lstBuildPrj.ToList())
            {
                // A failed request or unreadable reply is swallowed, so that task is simply absent
                // from the result.
                try
                {
                    var re = UserService.HttpGetAsync(SysConfig.url_asrapi + "/a-s-r-task/get?taskid=" + Uri.EscapeDataString(t.id));
                    // re.data is serialized and parsed again to turn whatever object the call
                    // returned into a CASRTask.
                    CASRTask task = JsonConvert.DeserializeObject<CASRTask>(JsonConvert.SerializeObject(re.data));
                    if (task == null) continue;
                    t.asr_task.step = task.step;
                    t.asr_task.step_status = task.step_status;
                    t.asr_task.url = task.url;
                    lstTask.Add(t);
                }
                catch
                {
                }
            }
            return lstTask;
        }

        /// <summary>
        /// 下载转写任务的程序文件到localfile
        /// </summary>
        public static void download(string task_id, string localfile)
        {
            UserService.HttpDownload(SysConfig.url_asrapi + "/a-s-r-task/download?taskid=" + Uri.EscapeDataString(task_id), localfile);
            var build = Util.ASRPrjManager.lstBuildPrj.FirstOrDefault(c => c.id == task_id);
            // A missing task or missing file leaves every task untouched and raises no event.
            if (build == null || !File.Exists(localfile)) return;
            build.asr_task.step = 4;
            build.asr_task.downloadtime = DateTime.Now;
            JYUtil.Event.CSysDelegateEvent.DownLoadThread?.Invoke("update", build);
        }
    }
}
