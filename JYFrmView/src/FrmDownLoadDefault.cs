/*
 * Lets the user pick a serial port and a device type, then starts an external programming tool
 * that flashes a firmware .bin file over that port. Loading the form and the refresh button both
 * fill the port list in sorted order and preselect the port saved in SysConfig. The device-type
 * list sets the firmware base name. The download button checks that a port is chosen, saves it
 * back to the config and starts the tool.
 */
using DevComponents.DotNetBar.Controls;
using JYModel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

using JYUtil;
using JYUtil.Config;

 
namespace JYFrmView
{
    public partial class FrmDownLoadDefault : Form
    {
        private ProcessExecutor processExecutor;

        /// <summary>
        /// Static, so the last firmware path set by DownloadBycmd is shared by every instance of
        /// this form.
        /// </summary>
        private static string retUrl = "";
        
        /// <summary>
        /// 主窗体启动
        /// </summary>
        public FrmDownLoadDefault()
        {
            InitializeComponent();
            //初始化执行工具
            processExecutor = new ProcessExecutor();
        }
 
        #region 基础操作
        #region 窗体事件

        private void FrmDownLoadParam_Load(object sender, EventArgs e)
        {
            
            string[] ports = SerialPort.GetPortNames();
            Array.Sort(ports);
            //填充串口下拉选择框
            cbxSerialEquip.Items.Clear();
            cbxSerialEquip.Items.AddRange(ports);
            // The list was just cleared, so if the saved port is not among the ports found, no
            // port ends up selected.
            cbxSerialEquip.SelectedItem = SysConfig.connfig.com;
            txtFilePath.Text = "dam2605";
 
        }
 
        private void FrmDownLoadParam_FormClosing(object sender, FormClosingEventArgs e)
        {
 
        }


        private  async void btnDownLoad_Click(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is selected, so the null-conditional yields null
            // and this check catches it.
            if (cbxSerialEquip.SelectedItem?.ToString() == ""|| cbxSerialEquip.SelectedItem?.ToString()==null)
            {
                MessageBox.Show("请选择串口");
                return;
            }

            DownloadBycmd();
        }

       

   
        #endregion
        #endregion

        /// <summary>
        /// 刷新串口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefreshSerial_Click(object sender, EventArgs e)
        {
            string[] ports = SerialPort.GetPortNames();
            Array.Sort(ports);
            //填充串口下拉选择框
            cbxSerialEquip.Items.Clear();
            cbxSerialEquip.Items.AddRange(ports);

            cbxSerialEquip.SelectedItem = SysConfig.connfig.com;
        }

        private void DownloadBycmd()
        {

            // Saved so that the next load or refresh preselects this port.
            SysConfig.connfig.com = cbxSerialEquip.SelectedItem.ToString();
            
            // For example, "dam2605" becomes "./mingw/dam2605.bin", a path relative to the startup
            // folder.
            string filepath= "./mingw/"+txtFilePath.Text + ".bin";

            retUrl = filepath;

            if (!File.Exists(Path.Combine(System.Windows.Forms.Application.StartupPath, filepath)))
            {
                MessageBox.Show("找不到固件");
                return;
            }
                
            string 执行文件 = @".\mingw\program-tool.exe";
            // For example: COM3 921600 "./mingw/dam2605.bin"; the quotes keep the path as one
            // argument.
            string 执行参数 = $"{cbxSerialEquip.SelectedItem?.ToString()} 921600 " +
               $"\"{filepath}\"";


            ProcessStartInfo process = new ProcessStartInfo
            {
                FileName = Path.Combine(System.Windows.Forms.Application.StartupPath, 执行文件),
                Arguments = 执行参数,
                WorkingDirectory = System.Windows.Forms.Application.StartupPath,
                UseShellExecute = true,
                CreateNoWindow = false,
            };
             // The working directory is the startup folder, so the relative firmware path resolves
             // there; the call does not wait for the tool to finish.
             Process.Start(process);

        }

        private void cbxEquipType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Set before the switch so that the third entry, or no selection, also gets "dam2605".
            txtFilePath.Text = "dam2605";
            //DAM设备 485转发 网关
            switch (cbxEquipType.SelectedIndex)
            {
                case 0:
                    txtFilePath.Text = "dam2605";
                    break;
                case 1:
                    txtFilePath.Text = "4852605";
                    break;
            }
        }
    }
}
