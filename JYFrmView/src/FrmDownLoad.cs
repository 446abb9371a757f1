/*
 * Shows the build tasks held by Util.ASRPrjManager in a grid, newest submission first, and lets
 * the user refresh, delete, clear or open a parameter dialog for a task. ShowTable rebuilds every
 * row from lstBuildPrj and stores each task id in row.Tag. The per-row download and delete buttons
 * and the double-click handler use that id to look the task up again. The search button merges the
 * results of CASRService.search into the manager and saves before redrawing. The form subscribes
 * to DownLoadThread when it loads and unsubscribes when it closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using JYCoreService;
using Util = JYCoreService.Util;
using DevComponents.DotNetBar.SuperGrid;
using JYModel.ASR;

namespace JYFrmView
{
    public partial class FrmDownLoad : Form
    {
        public FrmDownLoad()
        {
            InitializeComponent();
        }

        private void FrmDownLoad_Load(object sender, EventArgs e)
        {
            try
            {
                // The table is loaded and the row-button handlers are attached only when
                // AccessToken is non-empty, but the DownLoadThread subscription happens either
                // way.
                if (UserService.AccessToken != "")
                {
                    ShowTable();
                    // The handler goes on the column's edit control, and in the handler the
                    // sender's EditorCell gives the row that was clicked.
                    var coldownload = GridMain.PrimaryGrid.Columns["download"];
                    (coldownload.EditControl as GridButtonXEditControl).Click += download_Click;
                    var coldel= GridMain.PrimaryGrid.Columns["del"];
                    (coldel.EditControl as GridButtonXEditControl).Click += del_Click;
                }
                JYUtil.Event.CSysDelegateEvent.DownLoadThread += ShowDownLoad;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        private void FrmDownLoad_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This undoes the += in Load; without it the static event would still hold and call
            // this closed form.
            JYUtil.Event.CSysDelegateEvent.DownLoadThread -= ShowDownLoad;
        }
        private void ShowDownLoad(string opr,object param=null)
        {
            // Invoke runs the body on the form's UI thread, so the save and the MessageBox run
            // there whatever thread raised the event.
            this.Invoke(new EventHandler(delegate
             {
                 switch(opr)
                 {
                     // "update" only saves the build list and does not redraw the grid; any other
                     // opr value shows the failure message.
                     case "update":
                         Util.ASRPrjManager.BuildPrjSave();
                         break;
                     default:
                         MessageBox.Show("更新失败");
                         break;
                 }
             }));
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Each returned task goes through BuildPrjUpdata, then the list is saved once and the
            // grid is redrawn from it.
            var lstBuild = CASRService.search();
            foreach(var c in lstBuild )
            {
                Util.ASRPrjManager.BuildPrjUpdata(c);
            }
            Util.ASRPrjManager.BuildPrjSave();
            ShowTable();
        }

        private void ShowTable()
        {
            try
            {
                // Sorting by submittime descending puts the latest submission in the first row.
                var lstTask = Util.ASRPrjManager.lstBuildPrj.OrderByDescending(t => t.asr_task.submittime).ToList();
                GridMain.PrimaryGrid.Rows.Clear();
                if (lstTask == null) return;
                if (lstTask.Count > 0)
                {
                    List<GridRow> rows = new List<GridRow>();
                    for (int i = 0; i < lstTask.Count; i++)
                    {
                        var row = GridMain.PrimaryGrid.NewRow();
                        var prj = lstTask[i].prj;
                        var voice = prj.voice;
                        var task = lstTask[i].asr_task;
                        // The sequence number is the 1-based position after sorting, so the
                        // third-newest task shows 3.
                        row["index"].Value = (i + 1);
                        row["projectid"].Value = lstTask[i].id;
                        row["projectname"].Value = prj.projectname;
                        row["wake"].Value = prj.wake.ask;
                        row["welcome"].Value = prj.wake.context;
                        row["submittime"].Value = task.submittime; 
                        row["status"].Value = task.GetStatus();
                        // Only steps 3 and 4 get the download text; download_Click applies the
                        // same step rule before opening the dialog.
                        switch (task.step)
                        {
                            case 3:
                            case 4:
                                row["download"].Value = "下载程序";
                                break;
                            default:
                                row["download"].Value = "";
                                break;
                        }
                        row["del"].Value = "删除";
                        // Tag holds the task id, which the download, delete and double-click
                        // handlers use to find the task in lstBuildPrj.
                        row.Tag = lstTask[i].id;
                        rows.Add(row);
                    }
                    GridMain.PrimaryGrid.Rows.AddRange(rows);
                }
                // Reports the row count through StatusInfoThread if anything has subscribed; an
                // empty list reports 0.
                JYUtil.Event.CSysDelegateEvent.StatusInfoThread?.Invoke("列表行数：" + lstTask.Count.ToString());

            }
            catch (Exception e)
            {
            }
        }
        private void download_Click(object sender, EventArgs e)
        {
            try
            {
                var row=(sender as GridButtonXEditControl).EditorCell.GridRow;
                var projectid = row.Tag.ToString();
                var build =Util.ASRPrjManager.lstBuildPrj.FirstOrDefault(c => c.id == projectid);
                // Tasks that are not at step 3 or 4 return here, so a click on a blank download
                // cell opens nothing.
                if (build.asr_task.step!= 3 && build.asr_task.step!= 4) return;
                FrmDownLoadParam frm = new FrmDownLoadParam(build);
                frm.ShowDialog();
            }
            catch
            {
            }
        }
        private void del_Click(object sender, EventArgs e)
        {
            try
            {
                var row = (sender as GridButtonXEditControl).EditorCell.GridRow;
                var projectid = row.Tag.ToString();
                // The task is removed from the manager by id, and ShowTable then rebuilds the grid
                // from the remaining list.
                Util.ASRPrjManager.BuildPrjDel(projectid);
                ShowTable();
                GridMain.PrimaryGrid.Rows.Remove(row);
            }
            catch
            {
            }
        }

        private void GridMain_DoubleClick(object sender, EventArgs e)
        {
            // Unlike the download button, a double-click opens the dialog for the active row
            // whatever step its task is at.
            if (GridMain.ActiveRow != null && GridMain.ActiveRow.Tag != null)
            {
                var projectid = GridMain.ActiveRow.Tag.ToString();
                var build = Util.ASRPrjManager.lstBuildPrj.FirstOrDefault(c => c.id == projectid);
                FrmDownLoadParam frm = new FrmDownLoadParam(build);
                frm.ShowDialog();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if(MessageBox.Show("确定清空所有记录?","注意",MessageBoxButtons.OKCancel)==DialogResult.OK)
            {
                // The list is replaced with an empty one and saved, so the cleared state is
                // persisted; ShowTable then shows no rows.
                Util.ASRPrjManager.lstBuildPrj=new List<CASRBuildTask>();
                Util.ASRPrjManager.BuildPrjSave();
                ShowTable();
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // Opens modally and needs no selected row.
            FrmDownLoadDefault frm = new FrmDownLoadDefault();
            frm.ShowDialog();
        }
    }
}
