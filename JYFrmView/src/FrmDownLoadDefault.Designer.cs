namespace JYFrmView
{
    partial class FrmDownLoadDefault
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtFilePath = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblFileName = new DevComponents.DotNetBar.LabelX();
            this.cbxSerialEquip = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnRefreshSerial = new DevComponents.DotNetBar.ButtonX();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnDownLoad = new DevComponents.DotNetBar.ButtonX();
            this.cbxEquipType = new System.Windows.Forms.ComboBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Location = new System.Drawing.Point(18, 16);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(38, 23);
            this.labelX5.TabIndex = 23;
            this.labelX5.Text = "串口";
            // 
            // txtFilePath
            // 
            this.txtFilePath.BackColor = System.Drawing.Color.Gainsboro;
            this.txtFilePath.Border.Class = "TextBoxBorder";
            this.txtFilePath.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFilePath.DisabledBackColor = System.Drawing.Color.White;
            this.txtFilePath.ForeColor = System.Drawing.Color.Black;
            this.txtFilePath.Location = new System.Drawing.Point(332, 20);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.PreventEnterBeep = true;
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(194, 21);
            this.txtFilePath.TabIndex = 28;
            // 
            // lblFileName
            // 
            this.lblFileName.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblFileName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFileName.ForeColor = System.Drawing.Color.Black;
            this.lblFileName.Location = new System.Drawing.Point(278, 20);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(42, 23);
            this.lblFileName.TabIndex = 27;
            this.lblFileName.Text = "文件名";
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
            // btnRefreshSerial
            // 
            this.btnRefreshSerial.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefreshSerial.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnRefreshSerial.Location = new System.Drawing.Point(191, 16);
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
            // btnDownLoad
            // 
            this.btnDownLoad.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDownLoad.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnDownLoad.Location = new System.Drawing.Point(429, 54);
            this.btnDownLoad.Name = "btnDownLoad";
            this.btnDownLoad.Size = new System.Drawing.Size(97, 23);
            this.btnDownLoad.TabIndex = 22;
            this.btnDownLoad.Text = "开始执行";
            this.btnDownLoad.Click += new System.EventHandler(this.btnDownLoad_Click);
            // 
            // cbxEquipType
            // 
            this.cbxEquipType.FormattingEnabled = true;
            this.cbxEquipType.Items.AddRange(new object[] {
            "DAM设备",
            "485转发设备",
            "网关设备"});
            this.cbxEquipType.Location = new System.Drawing.Point(59, 54);
            this.cbxEquipType.Name = "cbxEquipType";
            this.cbxEquipType.Size = new System.Drawing.Size(128, 20);
            this.cbxEquipType.TabIndex = 46;
            this.cbxEquipType.Text = "DAM设备";
            this.cbxEquipType.SelectedIndexChanged += new System.EventHandler(this.cbxEquipType_SelectedIndexChanged);
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            this.labelX6.Location = new System.Drawing.Point(18, 51);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(38, 23);
            this.labelX6.TabIndex = 47;
            this.labelX6.Text = "设备";
            // 
            // FrmDownLoadDefault
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(551, 86);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.cbxEquipType);
            this.Controls.Add(this.btnRefreshSerial);
            this.Controls.Add(this.cbxSerialEquip);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.btnDownLoad);
            this.Name = "FrmDownLoadDefault";
            this.Text = "下载参数";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDownLoadParam_FormClosing);
            this.Load += new System.EventHandler(this.FrmDownLoadParam_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFilePath;
        private DevComponents.DotNetBar.LabelX lblFileName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxSerialEquip;
        private DevComponents.DotNetBar.ButtonX btnRefreshSerial;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevComponents.DotNetBar.ButtonX btnDownLoad;
        private System.Windows.Forms.ComboBox cbxEquipType;
        private DevComponents.DotNetBar.LabelX labelX6;
    }
}
