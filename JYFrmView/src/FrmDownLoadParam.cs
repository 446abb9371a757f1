/*
 * A form that writes a task's .bin file to a device over a serial port. It lists the serial ports,
 * checks which device is on the chosen port, makes sure the per-user file for the selected task is
 * on disk, and runs program-tool.exe at 921600 baud. Lines raised on
 * CSysDelegateEvent.ReportInfoThread go into the report box, and a "progress:N" line moves the
 * progress bar. The static retUrl field holds the last file path that DelFile removes. Clicking
 * the port label, or double-clicking the file name, starts other download routes.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using JYModel.ASR;

using JYDAMService;
using JYModel;
using JYUtil;
using JYUtil.Config;
using JYUtil.Event;
using JYCoreService;
using System.Text.RegularExpressions;
using JYCoreService.Util;

namespace JYFrmView
{
    public partial class FrmDownLoadParam : Form
    {
        ProcessExecutor processExecutor;
        /// <summary>
        /// Replaced by the constructor argument, so the default instance is only used if the
        /// constructor is bypassed.
        /// </summary>
        CASRBuildTask selProject = new CASRBuildTask();
        public FrmDownLoadParam(CASRBuildTask project)
        {
            InitializeComponent();
            selProject = project;
            processExecutor = new ProcessExecutor();
            // ReportInfoThread is a static event, so this handler keeps the form reachable until
            // FormClosing removes it again.
            CSysDelegateEvent.ReportInfoThread += ReportInfoShow;
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        private void FrmDownLoadParam_Load(object sender, EventArgs e)
        {
            string[] ports = SerialPort.GetPortNames();
            Array.Sort(ports);
            cbxSerialEquip.Items.Clear();
            cbxSerialEquip.Items.AddRange(ports);
            // The port saved by an earlier run is preselected when it is among the listed names.
            cbxSerialEquip.SelectedItem = SysConfig.connfig.com;
            // Shows only the file name, for example "42.bin" for task id "42", not the per-user
            // folder.
            txtFilePath.Text = selProject.id + ".bin";
        }


        private void FrmDownLoadParam_FormClosing(object sender, FormClosingEventArgs e)
        {
            CSysDelegateEvent.ReportInfoThread -= ReportInfoShow;
        }




        /// <summary>
        /// Static, so every instance of this form shares one path, and the last path set by
        /// Download or DownloadBycmd is the one DelFile removes.
        /// </summary>
        private static string retUrl = "";

        /// <summary>
        /// 下载并写入
        /// </summary>
        private async void btnDownLoad_Click(object sender, EventArgs e)
        {
            // The null-conditional yields null when nothing is selected, so both that and an empty
            // item block the run.
            if (cbxSerialEquip.SelectedItem?.ToString() == "" || cbxSerialEquip.SelectedItem?.ToString() == null)
            {
                MessageBox.Show("请选择串口");
                return;
            }
            // A device that cannot be read or is not recognized stops the run here, before any
            // file is fetched.
            if (!UnidJudge()) return;

            // Download is async void and not awaited, so the click handler returns while the tool
            // is still running.
            Download();
        }

        private async void Download()
        {
            try
            {
                // Saving the port now means the next Load or refresh preselects it.
                SysConfig.connfig.com = cbxSerialEquip.SelectedItem.ToString();
                SysConfig.SaveConnConfig();

                // 从数据库读取到本地
                string task_id = selProject.id;
                // For user id "u1" and task id "42" this gives "./asr/u1/42.bin".
                string downfile = "./asr/" + UserService.userid + "/" + selProject.id + ".bin";
                retUrl = downfile;
                if (!File.Exists(downfile))
                {
                    JYCoreService.Util.ASRPrjManager.remoteFileUrl(task_id);
                }
                // The path is checked again after the remote fetch; returning here skips the
                // DelFile call at the end.
                if (!File.Exists(downfile))
                {
                    MessageBox.Show("下载文件失败");
                    return;
                }

                // The button is enabled again when the run ends.
                this.btnDownLoad.Enabled = false;

                progress.Value = 0;
                progress.Text = "新设备";
                txtBoxReport.Text = "请复位设备";
                // 写入

                string exePath = "./mingw/program-tool.exe";
                // The tool gets three space-separated arguments, for example "COM3 921600
                // ./asr/u1/42.bin".
                string arguments = cbxSerialEquip.SelectedItem?.ToString() + " 921600 " + downfile;
                // 调用异步执行进程
                await processExecutor.ExecuteProcessAsync(exePath, arguments);

                // 在后台任务完成后执行的代码
                this.Invoke((MethodInvoker)delegate
                {
                    // Runs only after the awaited process has finished, so the button stays
                    // disabled for the whole write.
                    this.btnDownLoad.Enabled = true;
                    ReportInfoShow("update finished");
                });
            }
            catch (Exception ex)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    // Any exception in the steps above re-enables the button and shows its message
                    // in the report box.
                    this.btnDownLoad.Enabled = true;
                    ReportInfoShow("发生错误: " + ex.Message);
                });
            }

            // Reached after success or a caught failure, so the local .bin is removed in both
            // cases.
            DelFile();
        }

        /// <summary>
        /// Skips a null, empty or "Err" path, and ignores any error raised while deleting.
        /// </summary>
        private static void DelFile()
        {
            // 删除下载文件
            try { if (retUrl != null && retUrl != "" && retUrl != "Err") File.Delete(retUrl); }
            catch { }
        }
        /// <summary>
        /// 读取设备信息
        /// </summary>
        /// <returns></returns>
        private bool UnidJudge()
        {
            CCalibrationSerial calipper = new CCalibrationSerial();
            // The port comes from the combo box but the baud comes from the saved config, not the
            // 921600 used for writing.
            sys_EquipUNIDModel unid = calipper.ReadUNID(cbxSerialEquip.SelectedItem?.ToString(), SysConfig.connfig.baud, 0xFE);
            calipper.Dispose();
            if (unid == null) return false;
            string sn = unid.sn;
            // A missing reply or an empty serial number fails without a message; only an unknown
            // device gets one.
            if (sn == "") return false;

            // A null result means the lookup service does not recognize this serial number.
            ApiASRUnid equip = CEquipUnidService.GetASREquip(sn);
            if (equip == null)
            {
                MessageBox.Show("请选择正确设备");
                return false;
            }
            return true;
        }

        private void ReportInfoShow(string info)
        {
            // Calls from other threads are marshalled here: a bare "." is appended with no line
            // break, and a progress line also deletes the downloaded file.
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler((sen, e) =>
                            {
                                if (info == "Clear")
                                {
                                    txtBoxReport.Text = "";
                                }
                                else
                                {
                                    if (info == ".")
                                        txtBoxReport.AppendText(info);
                                    else
                                        txtBoxReport.AppendText(info + "\r\n");
                                    // For "progress:57", group 1 is "57", so the bar is set to 57
                                    // and its text shows "57".
                                    Match match = Regex.Match(info, @"progress:(\d+)");
                                    int progressValue = 0;
                                    if (match.Success)
                                    {
                                        if (int.TryParse(match.Groups[1].Value, out progressValue))
                                        {
                                            // The file is deleted on every progress line, not only
                                            // after the write finishes.
                                            DelFile();
                                            progress.Value = progressValue;
                                            progress.Text = progressValue.ToString();
                                            progress.Refresh();
                                        }
                                    }
                                }
                            }));
            }
            else
            {
                if (info == "Clear")
                {
                    txtBoxReport.Text = "";
                }
                else
                {
                    // On the UI thread Invoke runs at once; in this branch every line gets a line
                    // break and progress never deletes the file.
                    this.Invoke(new EventHandler((sen, e) =>
                    {
                        txtBoxReport.AppendText(info + "\r\n");
                        Match match = Regex.Match(info, @"progress:(\d+)");
                        if (match.Success)
                        {
                            int progressValue = 0;
                            if (int.TryParse(match.Groups[1].Value, out progressValue))
                            {
                                progress.Value = progressValue;
                                progress.Text = progressValue.ToString();
                                progress.Refresh();
                            }
                        }
                    }));
                }
            }
        }


        /// <summary>
        /// Same port listing as Load, without resetting the file name box.
        /// </summary>
        private void btnRefreshSerial_Click(object sender, EventArgs e)
        {
            string[] ports = SerialPort.GetPortNames();
            Array.Sort(ports);
            cbxSerialEquip.Items.Clear();
            cbxSerialEquip.Items.AddRange(ports);
            cbxSerialEquip.SelectedItem = SysConfig.connfig.com;
        }

        private void labelX5_Click(object sender, EventArgs e)
        {
            // The label is hidden after one click, and this route runs Download without the port
            // and device checks in btnDownLoad_Click.
            labelX5.Visible = false;
            Download();
        }

        private void txtFilePath_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DownloadBycmd();
        }

        private void lblFileName_DoubleClick(object sender, EventArgs e)
        {
            DownloadBycmd();
        }

        /// <summary>
        /// Prepares the same file as Download, but starts the tool in its own console window and
        /// does not wait for it, disable the button or delete the file.
        /// </summary>
        private void DownloadBycmd()
        {
            // Only a null selection is rejected here, not an empty item.
            if (cbxSerialEquip.SelectedItem == null)
            {
                MessageBox.Show("请选择串口");
                return;
            }
            SysConfig.connfig.com = cbxSerialEquip.SelectedItem.ToString();
            SysConfig.SaveConnConfig();

            // 从数据库读取到本地
            string task_id = selProject.id;
            string downfile = "./asr/" + UserService.userid + "/" + selProject.id + ".bin";
            retUrl = downfile;
            if (!File.Exists(downfile))
            {
                JYCoreService.Util.ASRPrjManager.remoteFileUrl(task_id);
            }
            if (!File.Exists(downfile))
            {
                MessageBox.Show("下载文件失败");
                return;
            }
            // 写入

            string exePath = ".\\mingw\\program-tool.exe";
            string arguments = cbxSerialEquip.SelectedItem?.ToString() + " 921600 " + downfile;

            // 创建一个进程启动信息对象
            ProcessStartInfo start = new ProcessStartInfo
            {
                FileName = Path.Combine(Application.StartupPath, exePath),  // 直接启动写入工具
                Arguments = arguments,
                WorkingDirectory = Application.StartupPath,  // 设置工作目录
                UseShellExecute = true,  // 使用操作系统的外壳执行
                CreateNoWindow = false,  // 显示命令窗口
            };

            // 启动进程
            Process.Start(start);
        }


    }
}
