namespace JYFrmView
{
    partial class FrmDownLoad
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.btnClear = new DevComponents.DotNetBar.ButtonX();
            this.label11 = new System.Windows.Forms.Label();
            this.btnSearch = new DevComponents.DotNetBar.ButtonX();
            this.GridMain = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.index = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.projectid = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.projectname = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.wake = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.welcome = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.submittime = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.status = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.download = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.del = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridRow9 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridRow10 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridRow11 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridRow12 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridRow13 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridRow14 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridRow15 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridRow16 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.btnDownload = new DevComponents.DotNetBar.ButtonX();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.btnDownload);
            this.panelEx2.Controls.Add(this.btnClear);
            this.panelEx2.Controls.Add(this.label11);
            this.panelEx2.Controls.Add(this.btnSearch);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1003, 52);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ButtonFaceDisabled;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 47;
            // 
            // btnClear
            // 
            this.btnClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClear.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClear.Location = new System.Drawing.Point(681, 18);
            this.btnClear.Margin = new System.Windows.Forms.Padding(2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(63, 23);
            this.btnClear.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnClear.TabIndex = 55;
            this.btnClear.Text = "清空所有";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(773, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(227, 12);
            this.label11.TabIndex = 54;
            this.label11.Text = "备注：提交时间的5分钟后可进行下载程序";
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSearch.Location = new System.Drawing.Point(11, 18);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(83, 23);
            this.btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSearch.TabIndex = 23;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // GridMain
            // 
            this.GridMain.AllowDrop = true;
            this.GridMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.GridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.GridMain.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.GridMain.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridMain.ForeColor = System.Drawing.Color.Black;
            this.GridMain.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.GridMain.Location = new System.Drawing.Point(0, 52);
            this.GridMain.Name = "GridMain";
            // 
            // 
            // 
            this.GridMain.PrimaryGrid.Columns.Add(this.index);
            this.GridMain.PrimaryGrid.Columns.Add(this.projectid);
            this.GridMain.PrimaryGrid.Columns.Add(this.projectname);
            this.GridMain.PrimaryGrid.Columns.Add(this.wake);
            this.GridMain.PrimaryGrid.Columns.Add(this.welcome);
            this.GridMain.PrimaryGrid.Columns.Add(this.submittime);
            this.GridMain.PrimaryGrid.Columns.Add(this.status);
            this.GridMain.PrimaryGrid.Columns.Add(this.download);
            this.GridMain.PrimaryGrid.Columns.Add(this.del);
            this.GridMain.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.Horizontal;
            this.GridMain.PrimaryGrid.MultiSelect = false;
            this.GridMain.PrimaryGrid.Rows.Add(this.gridRow9);
            this.GridMain.PrimaryGrid.Rows.Add(this.gridRow10);
            this.GridMain.PrimaryGrid.Rows.Add(this.gridRow11);
            this.GridMain.PrimaryGrid.Rows.Add(this.gridRow12);
            this.GridMain.PrimaryGrid.Rows.Add(this.gridRow13);
            this.GridMain.PrimaryGrid.Rows.Add(this.gridRow14);
            this.GridMain.PrimaryGrid.Rows.Add(this.gridRow15);
            this.GridMain.PrimaryGrid.Rows.Add(this.gridRow16);
            this.GridMain.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.GridMain.PrimaryGrid.ShowRowHeaders = false;
            this.GridMain.PrimaryGrid.UseAlternateColumnStyle = true;
            this.GridMain.PrimaryGrid.UseAlternateRowStyle = true;
            this.GridMain.Size = new System.Drawing.Size(1003, 517);
            this.GridMain.TabIndex = 133;
            this.GridMain.DoubleClick += new System.EventHandler(this.GridMain_DoubleClick);
            // 
            // index
            // 
            this.index.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            // 
            // 
            // 
            this.index.CellStyles.Default.Alignment = ((DevComponents.DotNetBar.SuperGrid.Style.Alignment)((DevComponents.DotNetBar.SuperGrid.Style.Alignment.TopLeft | DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter)));
            this.index.FillWeight = 10;
            this.index.HeaderText = "序号";
            this.index.Name = "index";
            this.index.Width = 50;
            // 
            // projectid
            // 
            this.projectid.HeaderText = "模型编号";
            this.projectid.Name = "projectid";
            // 
            // projectname
            // 
            // 
            // 
            // 
            this.projectname.CellStyles.Default.Alignment = ((DevComponents.DotNetBar.SuperGrid.Style.Alignment)((DevComponents.DotNetBar.SuperGrid.Style.Alignment.TopLeft | DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter)));
            this.projectname.FillWeight = 20;
            this.projectname.HeaderText = "模型名称";
            this.projectname.InfoImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.NotSet;
            this.projectname.Name = "projectname";
            this.projectname.Width = 80;
            // 
            // wake
            // 
            // 
            // 
            // 
            this.wake.CellStyles.Default.Alignment = ((DevComponents.DotNetBar.SuperGrid.Style.Alignment)((DevComponents.DotNetBar.SuperGrid.Style.Alignment.TopLeft | DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter)));
            this.wake.HeaderText = "唤醒词";
            this.wake.Name = "wake";
            this.wake.Width = 150;
            // 
            // welcome
            // 
            // 
            // 
            // 
            this.welcome.CellStyles.Default.Alignment = ((DevComponents.DotNetBar.SuperGrid.Style.Alignment)((DevComponents.DotNetBar.SuperGrid.Style.Alignment.TopLeft | DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter)));
            this.welcome.HeaderText = "欢迎词";
            this.welcome.Name = "welcome";
            this.welcome.Width = 150;
            // 
            // submittime
            // 
            this.submittime.HeaderText = "提交时间";
            this.submittime.Name = "submittime";
            this.submittime.Width = 150;
            // 
            // status
            // 
            this.status.HeaderText = "状态";
            this.status.Name = "status";
            // 
            // download
            // 
            this.download.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridButtonXEditControl);
            this.download.HeaderText = "下载程序";
            this.download.Name = "download";
            // 
            // del
            // 
            this.del.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridButtonXEditControl);
            this.del.HeaderText = "删除";
            this.del.Name = "del";
            // 
            // btnDownload
            // 
            this.btnDownload.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDownload.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDownload.Location = new System.Drawing.Point(118, 18);
            this.btnDownload.Margin = new System.Windows.Forms.Padding(2);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(94, 23);
            this.btnDownload.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnDownload.TabIndex = 56;
            this.btnDownload.Text = "下载测试固件";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // FrmDownLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 569);
            this.Controls.Add(this.GridMain);
            this.Controls.Add(this.panelEx2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmDownLoad";
            this.Text = "FrmDownLoad";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDownLoad_FormClosing);
            this.Load += new System.EventHandler(this.FrmDownLoad_Load);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX btnSearch;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl GridMain;
        private DevComponents.DotNetBar.SuperGrid.GridColumn index;
        private DevComponents.DotNetBar.SuperGrid.GridColumn projectname;
        private DevComponents.DotNetBar.SuperGrid.GridColumn wake;
        private DevComponents.DotNetBar.SuperGrid.GridColumn welcome;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow9;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow10;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow11;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow12;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow13;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow14;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow15;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow16;
        private DevComponents.DotNetBar.SuperGrid.GridColumn submittime;
        private DevComponents.DotNetBar.SuperGrid.GridColumn projectid;
        private DevComponents.DotNetBar.SuperGrid.GridColumn status;
        private System.Windows.Forms.Label label11;
        private DevComponents.DotNetBar.ButtonX btnClear;
        private DevComponents.DotNetBar.SuperGrid.GridColumn download;
        private DevComponents.DotNetBar.SuperGrid.GridColumn del;
        private DevComponents.DotNetBar.ButtonX btnDownload;
    }
}
