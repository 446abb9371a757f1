/*
 * Runs an external executable without a window and forwards each non-empty line it writes to
 * standard output or standard error to the shared ReportInfoThread delegate, with error lines
 * prefixed. ExecuteProcessAsync starts the process, then awaits a thread-pool task that polls for
 * exit until CancelProcess signals the token held in the cts field; the process is then killed and
 * a cancel message is reported. The process and cts fields are replaced on every call, so
 * CancelProcess acts on the most recent run.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;

namespace JYFrmView
{
    public class ProcessExecutor
    {
        private Process process = null;
        private CancellationTokenSource cts;

        public async Task ExecuteProcessAsync(string exePath, string arguments)
        {
            // Lets the finally block skip Kill when Start threw, since no process is running then.
            bool started = false;
            try
            {
                // 配置进程启动信息
                var startInfo = new ProcessStartInfo
                {
                    FileName = exePath,
                    Arguments = arguments,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    UseShellExecute = false,
                    CreateNoWindow = true
                };

                // 创建新的进程对象
                process = new Process
                {
                    StartInfo = startInfo
                };

                cts = new CancellationTokenSource();

                // 启动进程并开始异步读取输出
                process.Start();
                started = true;
                // The handlers are attached before BeginOutputReadLine and BeginErrorReadLine
                // below, which start the reads, so no line is raised without a handler.
                process.OutputDataReceived += (s, eOut) =>
                {
                    if (!string.IsNullOrEmpty(eOut.Data))
                    {
                        JYUtil.Event.CSysDelegateEvent.ReportInfoThread?.Invoke(eOut.Data + Environment.NewLine);
                    }
                };

                process.ErrorDataReceived += (s, ev) =>
                {
                    if (!string.IsNullOrEmpty(ev.Data))
                    {
                        JYUtil.Event.CSysDelegateEvent.ReportInfoThread?.Invoke("ERROR: " + ev.Data + Environment.NewLine);
                    }
                };

                process.BeginOutputReadLine();
                process.BeginErrorReadLine();

                // 异步等待进程结束
                await Task.Run(() => WaitForProcessExit(process, cts.Token), cts.Token);
            }
            catch (OperationCanceledException)
            {
                if (process != null && !process.HasExited)
                {
                    process.Kill();
                }
                JYUtil.Event.CSysDelegateEvent.ReportInfoThread?.Invoke("操作已取消。");
            }
            catch (Exception ex)
            {
                JYUtil.Event.CSysDelegateEvent.ReportInfoThread?.Invoke("发生错误: " + ex.Message);
            }
            finally
            {
                // Stops a process left running after any exception other than a cancel; one that
                // never started has nothing to stop.
                if (started && !process.HasExited)
                {
                    process.Kill();
                }
            }
        }

        private void WaitForProcessExit(Process proc, CancellationToken token)
        {
            // Polls instead of blocking so the token is checked between sleeps, and a cancel is
            // noticed within about 100 ms.
            while (!proc.HasExited)
            {
                if (token.IsCancellationRequested)
                {
                    throw new OperationCanceledException();
                }
                // 每隔100毫秒检查一次进程状态和取消令牌
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Does nothing before the first ExecuteProcessAsync call, while cts is still null.
        /// </summary>
        public void CancelProcess()
        {
            if (cts != null)
            {
                cts.Cancel(); // 触发取消请求
            }
        }
    }
}
