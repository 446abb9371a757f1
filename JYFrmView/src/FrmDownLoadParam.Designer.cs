namespace JYFrmView
{
    partial class FrmDownLoadParam
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.btnDownLoad = new DevComponents.DotNetBar.ButtonX();
            this.txtFilePath = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblFileName = new DevComponents.DotNetBar.LabelX();
            this.cbxSerialEquip = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtBoxReport = new System.Windows.Forms.TextBox();
            this.btnRefreshSerial = new DevComponents.DotNetBar.ButtonX();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.progress = new DevComponents.DotNetBar.Controls.ProgressBarX();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Location = new System.Drawing.Point(18, 16);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(38, 23);
            this.labelX5.TabIndex = 23;
            this.labelX5.Text = "串口";
            this.labelX5.Click += new System.EventHandler(this.labelX5_Click);
            // 
            // btnDownLoad
            // 
            this.btnDownLoad.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDownLoad.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDownLoad.Location = new System.Drawing.Point(281, 16);
            this.btnDownLoad.Name = "btnDownLoad";
            this.btnDownLoad.Size = new System.Drawing.Size(62, 23);
            this.btnDownLoad.TabIndex = 22;
            this.btnDownLoad.Text = "开始执行";
            this.btnDownLoad.Click += new System.EventHandler(this.btnDownLoad_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.BackColor = System.Drawing.Color.Gainsboro;
            this.txtFilePath.Border.Class = "TextBoxBorder";
            this.txtFilePath.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFilePath.DisabledBackColor = System.Drawing.Color.White;
            this.txtFilePath.ForeColor = System.Drawing.Color.Black;
            this.txtFilePath.Location = new System.Drawing.Point(508, 16);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.PreventEnterBeep = true;
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(129, 21);
            this.txtFilePath.TabIndex = 28;
            this.txtFilePath.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtFilePath_MouseDoubleClick);
            // 
            // lblFileName
            // 
            this.lblFileName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblFileName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFileName.ForeColor = System.Drawing.Color.Black;
            this.lblFileName.Location = new System.Drawing.Point(454, 16);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(42, 23);
            this.lblFileName.TabIndex = 27;
            this.lblFileName.Text = "文件名";
            this.lblFileName.DoubleClick += new System.EventHandler(this.lblFileName_DoubleClick);
            // 
            // cbxSerialEquip
            // 
            this.cbxSerialEquip.DisplayMember = "Text";
            this.cbxSerialEquip.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxSerialEquip.ForeColor = System.Drawing.Color.Black;
            this.cbxSerialEquip.FormattingEnabled = true;
            this.cbxSerialEquip.ItemHeight = 17;
            this.cbxSerialEquip.Location = new System.Drawing.Point(59, 16);
            this.cbxSerialEquip.Margin = new System.Windows.Forms.Padding(0);
            this.cbxSerialEquip.Name = "cbxSerialEquip";
            this.cbxSerialEquip.Size = new System.Drawing.Size(129, 23);
            this.cbxSerialEquip.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxSerialEquip.TabIndex = 29;
            // 
            // txtBoxReport
            // 
            this.txtBoxReport.BackColor = System.Drawing.Color.White;
            this.txtBoxReport.CausesValidation = false;
            this.txtBoxReport.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtBoxReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBoxReport.ForeColor = System.Drawing.Color.Black;
            this.txtBoxReport.Location = new System.Drawing.Point(0, 82);
            this.txtBoxReport.Margin = new System.Windows.Forms.Padding(0);
            this.txtBoxReport.Multiline = true;
            this.txtBoxReport.Name = "txtBoxReport";
            this.txtBoxReport.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtBoxReport.Size = new System.Drawing.Size(645, 236);
            this.txtBoxReport.TabIndex = 31;
            this.txtBoxReport.Text = "执行过程";
            // 
            // btnRefreshSerial
            // 
            this.btnRefreshSerial.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefreshSerial.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRefreshSerial.Location = new System.Drawing.Point(192, 16);
            this.btnRefreshSerial.Name = "btnRefreshSerial";
            this.btnRefreshSerial.Size = new System.Drawing.Size(63, 23);
            this.btnRefreshSerial.TabIndex = 32;
            this.btnRefreshSerial.Text = "刷新串口";
            this.btnRefreshSerial.Click += new System.EventHandler(this.btnRefreshSerial_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // progress
            // 
            this.progress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progress.ForeColor = System.Drawing.Color.White;
            this.progress.Location = new System.Drawing.Point(12, 45);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(619, 23);
            this.progress.TabIndex = 36;
            this.progress.Text = "0";
            this.progress.TextVisible = true;
            // 
            // FrmDownLoadParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(645, 318);
            this.Controls.Add(this.progress);
            this.Controls.Add(this.btnRefreshSerial);
            this.Controls.Add(this.txtBoxReport);
            this.Controls.Add(this.cbxSerialEquip);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.btnDownLoad);
            this.Name = "FrmDownLoadParam";
            this.Text = "下载参数";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDownLoadParam_FormClosing);
            this.Load += new System.EventHandler(this.FrmDownLoadParam_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ButtonX btnDownLoad;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFilePath;
        private DevComponents.DotNetBar.LabelX lblFileName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxSerialEquip;
        private System.Windows.Forms.TextBox txtBoxReport;
        private DevComponents.DotNetBar.ButtonX btnRefreshSerial;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevComponents.DotNetBar.Controls.ProgressBarX progress;
    }
}
