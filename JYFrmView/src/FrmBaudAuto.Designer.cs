namespace JYFrmView
{
    partial class FrmBaudAuto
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBaudAuto));
            this.txtBoxReceive = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
            this.bgwork = new System.ComponentModel.BackgroundWorker();
            this.statusStripInfo = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlblInfo4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlblStatusInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlblDebugInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.tprogressbar = new System.Windows.Forms.ToolStripProgressBar();
            this.btnAuto = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxPortNum = new System.Windows.Forms.ComboBox();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.statusStripInfo.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtBoxReceive
            // 
            // 
            // 
            // 
            this.txtBoxReceive.BackgroundStyle.Class = "RichTextBoxBorder";
            this.txtBoxReceive.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBoxReceive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBoxReceive.Location = new System.Drawing.Point(0, 31);
            this.txtBoxReceive.Name = "txtBoxReceive";
            this.txtBoxReceive.Rtf = resources.GetString("txtBoxReceive.Rtf");
            this.txtBoxReceive.Size = new System.Drawing.Size(851, 424);
            this.txtBoxReceive.TabIndex = 0;
            this.txtBoxReceive.Text = "请选择对应的串口开始。\n";
            // 
            // bgwork
            // 
            this.bgwork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwork_DoWork);
            this.bgwork.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwork_ProgressChanged);
            this.bgwork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwork_RunWorkerCompleted);
            // 
            // statusStripInfo
            // 
            this.statusStripInfo.BackColor = System.Drawing.Color.AliceBlue;
            this.statusStripInfo.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStripInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tlblInfo4,
            this.tlblStatusInfo,
            this.tlblDebugInfo,
            this.tprogressbar});
            this.statusStripInfo.Location = new System.Drawing.Point(0, 455);
            this.statusStripInfo.Name = "statusStripInfo";
            this.statusStripInfo.Padding = new System.Windows.Forms.Padding(2, 0, 21, 0);
            this.statusStripInfo.Size = new System.Drawing.Size(851, 30);
            this.statusStripInfo.TabIndex = 111;
            this.statusStripInfo.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 25);
            // 
            // tlblInfo4
            // 
            this.tlblInfo4.Image = ((System.Drawing.Image)(resources.GetObject("tlblInfo4.Image")));
            this.tlblInfo4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tlblInfo4.Name = "tlblInfo4";
            this.tlblInfo4.Size = new System.Drawing.Size(73, 25);
            // 
            // tlblStatusInfo
            // 
            this.tlblStatusInfo.AutoSize = false;
            this.tlblStatusInfo.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.tlblStatusInfo.Name = "tlblStatusInfo";
            this.tlblStatusInfo.Size = new System.Drawing.Size(200, 24);
            this.tlblStatusInfo.Text = "串口未打开";
            // 
            // tlblDebugInfo
            // 
            this.tlblDebugInfo.AutoSize = false;
            this.tlblDebugInfo.Name = "tlblDebugInfo";
            this.tlblDebugInfo.Size = new System.Drawing.Size(300, 25);
            this.tlblDebugInfo.Text = "信息";
            // 
            // tprogressbar
            // 
            this.tprogressbar.AutoSize = false;
            this.tprogressbar.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.tprogressbar.MarqueeAnimationSpeed = 10;
            this.tprogressbar.Name = "tprogressbar";
            this.tprogressbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tprogressbar.Size = new System.Drawing.Size(225, 24);
            // 
            // btnAuto
            // 
            this.btnAuto.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAuto.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAuto.Location = new System.Drawing.Point(150, 3);
            this.btnAuto.Name = "btnAuto";
            this.btnAuto.Size = new System.Drawing.Size(75, 23);
            this.btnAuto.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btnAuto.TabIndex = 107;
            this.btnAuto.Text = "开始";
            this.btnAuto.Click += new System.EventHandler(this.btnAuto_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(5, 8);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 109;
            this.label1.Text = "串口号:";
            // 
            // cbxPortNum
            // 
            this.cbxPortNum.FormattingEnabled = true;
            this.cbxPortNum.Location = new System.Drawing.Point(50, 5);
            this.cbxPortNum.Margin = new System.Windows.Forms.Padding(4);
            this.cbxPortNum.Name = "cbxPortNum";
            this.cbxPortNum.Size = new System.Drawing.Size(79, 20);
            this.cbxPortNum.TabIndex = 108;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.panelEx1.Controls.Add(this.cbxPortNum);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.btnAuto);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(851, 31);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 107;
            // 
            // FrmBaudAuto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 485);
            this.Controls.Add(this.txtBoxReceive);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.statusStripInfo);
            this.Name = "FrmBaudAuto";
            this.Text = "波特率自适应";
            this.Load += new System.EventHandler(this.FrmBaudAuto_Load);
            this.statusStripInfo.ResumeLayout(false);
            this.statusStripInfo.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.Controls.RichTextBoxEx txtBoxReceive;
        private System.ComponentModel.BackgroundWorker bgwork;
        private System.Windows.Forms.StatusStrip statusStripInfo;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tlblInfo4;
        private System.Windows.Forms.ToolStripStatusLabel tlblStatusInfo;
        private System.Windows.Forms.ToolStripStatusLabel tlblDebugInfo;
        private System.Windows.Forms.ToolStripProgressBar tprogressbar;
        private DevComponents.DotNetBar.ButtonX btnAuto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbxPortNum;
        private DevComponents.DotNetBar.PanelEx panelEx1;



    }
}
