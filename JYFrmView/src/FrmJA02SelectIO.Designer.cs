namespace JYFrmView
{
    partial class FrmJA02SelectIO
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

        private void SetupDOButton(DevComponents.DotNetBar.ButtonX btn, string name, int x, int y, int tabIndex, string tag, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn.Location = new System.Drawing.Point(x, y);
            btn.Name = name;
            btn.Size = new System.Drawing.Size(80, 43);
            btn.Style = style;
            btn.Symbol = "58278";
            btn.SymbolColor = System.Drawing.Color.LightGray;
            btn.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            btn.SymbolSize = 14F;
            btn.TabIndex = tabIndex;
            btn.Tag = tag;
            btn.Text = "DO" + tag;
            btn.Click += new System.EventHandler(this.btnDO_click);
        }

        private void SetupAllButton(DevComponents.DotNetBar.ButtonX btn, string name, int x, System.Drawing.Color symbolColor, int tabIndex, string text)
        {
            btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn.Location = new System.Drawing.Point(x, 223);
            btn.Name = name;
            btn.Size = new System.Drawing.Size(93, 23);
            btn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn.Symbol = "58278";
            btn.SymbolColor = symbolColor;
            btn.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            btn.SymbolSize = 16F;
            btn.TabIndex = tabIndex;
            btn.Tag = text;
            btn.Text = text;
            btn.Click += new System.EventHandler(this.btnOPR_click);
        }

        private void SetupLabel(System.Windows.Forms.Label label, string name, int x, int y, int width, int tabIndex, string text)
        {
            label.AutoSize = true;
            label.BackColor = System.Drawing.Color.Transparent;
            label.ForeColor = System.Drawing.Color.Black;
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            label.Size = new System.Drawing.Size(width, 12);
            label.TabIndex = tabIndex;
            label.Text = text;
        }

        private void SetupTextBox(DevComponents.DotNetBar.Controls.TextBoxX txt, string name, int x, int y, int width, int height, int tabIndex, bool multiline)
        {
            txt.BackColor = System.Drawing.Color.White;
            txt.Border.Class = "TextBoxBorder";
            txt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt.DisabledBackColor = System.Drawing.Color.White;
            txt.ForeColor = System.Drawing.Color.Black;
            txt.Location = new System.Drawing.Point(x, y);
            if (multiline)
                txt.Multiline = true;
            txt.Name = name;
            txt.PreventEnterBeep = true;
            txt.Size = new System.Drawing.Size(width, height);
            txt.TabIndex = tabIndex;
        }

        private void SetupTabPanel(DevComponents.DotNetBar.SuperTabControlPanel panel, string panelName, int height, int tabIndex, DevComponents.DotNetBar.SuperTabItem item, string itemName, string itemText)
        {
            panel.Dock = System.Windows.Forms.DockStyle.Fill;
            panel.Location = new System.Drawing.Point(0, 28);
            panel.Name = panelName;
            panel.Size = new System.Drawing.Size(720, height);
            panel.TabIndex = tabIndex;
            panel.TabItem = item;
            item.AttachedControl = panel;
            item.GlobalItem = false;
            item.Name = itemName;
            item.Text = itemText;
        }

        private void InitializeComponent()
        {
            this.btndo32 = new DevComponents.DotNetBar.ButtonX();
            this.btndo31 = new DevComponents.DotNetBar.ButtonX();
            this.btndo30 = new DevComponents.DotNetBar.ButtonX();
            this.btndo29 = new DevComponents.DotNetBar.ButtonX();
            this.btndo28 = new DevComponents.DotNetBar.ButtonX();
            this.btndo27 = new DevComponents.DotNetBar.ButtonX();
            this.btndo26 = new DevComponents.DotNetBar.ButtonX();
            this.btndo25 = new DevComponents.DotNetBar.ButtonX();
            this.btndo24 = new DevComponents.DotNetBar.ButtonX();
            this.btndo23 = new DevComponents.DotNetBar.ButtonX();
            this.btndo22 = new DevComponents.DotNetBar.ButtonX();
            this.btndo21 = new DevComponents.DotNetBar.ButtonX();
            this.btndo20 = new DevComponents.DotNetBar.ButtonX();
            this.btndo19 = new DevComponents.DotNetBar.ButtonX();
            this.btndo18 = new DevComponents.DotNetBar.ButtonX();
            this.btndo17 = new DevComponents.DotNetBar.ButtonX();
            this.btndo16 = new DevComponents.DotNetBar.ButtonX();
            this.btndo15 = new DevComponents.DotNetBar.ButtonX();
            this.btndo14 = new DevComponents.DotNetBar.ButtonX();
            this.btndo13 = new DevComponents.DotNetBar.ButtonX();
            this.btndo12 = new DevComponents.DotNetBar.ButtonX();
            this.btndo11 = new DevComponents.DotNetBar.ButtonX();
            this.btndo10 = new DevComponents.DotNetBar.ButtonX();
            this.btndo9 = new DevComponents.DotNetBar.ButtonX();
            this.btndo8 = new DevComponents.DotNetBar.ButtonX();
            this.btndo7 = new DevComponents.DotNetBar.ButtonX();
            this.btndo6 = new DevComponents.DotNetBar.ButtonX();
            this.btndo5 = new DevComponents.DotNetBar.ButtonX();
            this.btndo4 = new DevComponents.DotNetBar.ButtonX();
            this.btndo3 = new DevComponents.DotNetBar.ButtonX();
            this.btnCancleAll = new DevComponents.DotNetBar.ButtonX();
            this.btndo2 = new DevComponents.DotNetBar.ButtonX();
            this.btndo1 = new DevComponents.DotNetBar.ButtonX();
            this.btnCloseAll = new DevComponents.DotNetBar.ButtonX();
            this.btnOpenAll = new DevComponents.DotNetBar.ButtonX();
            this.label25 = new System.Windows.Forms.Label();
            this.txtCustomInfo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtWAO = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtWAOInfo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label14 = new System.Windows.Forms.Label();
            this.txtCloseOneDO = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCloseOneTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label20 = new System.Windows.Forms.Label();
            this.txtOpenOneDO = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtOpenOneTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label19 = new System.Windows.Forms.Label();
            this.txtCloseDO = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label4 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtOpenDO = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label13 = new System.Windows.Forms.Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.btnContent = new DevComponents.DotNetBar.ButtonX();
            this.txtContent = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cbxOpr = new System.Windows.Forms.ComboBox();
            this.txtAddr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabMain = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabdo = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel8 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabStop = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel7 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabcustom = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel6 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabwao = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabcloseonedo = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabopenonedo = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabclosedo = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabopendo = new DevComponents.DotNetBar.SuperTabItem();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
            this.tabMain.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel7.SuspendLayout();
            this.superTabControlPanel6.SuspendLayout();
            this.superTabControlPanel5.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // DO buttons
            // 
            SetupDOButton(this.btndo32, "btndo32", 621, 168, 66, "32", DevComponents.DotNetBar.eDotNetBarStyle.Windows7);
            SetupDOButton(this.btndo31, "btndo31", 535, 168, 65, "31", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo30, "btndo30", 449, 168, 64, "30", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo29, "btndo29", 363, 168, 63, "29", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo28, "btndo28", 277, 168, 62, "28", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo27, "btndo27", 191, 168, 61, "27", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo26, "btndo26", 105, 168, 60, "26", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo25, "btndo25", 19, 168, 59, "25", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo24, "btndo24", 621, 119, 58, "24", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo23, "btndo23", 535, 119, 57, "23", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo22, "btndo22", 449, 119, 56, "22", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo21, "btndo21", 363, 119, 55, "21", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo20, "btndo20", 277, 119, 54, "20", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo19, "btndo19", 191, 119, 53, "19", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo18, "btndo18", 105, 119, 52, "18", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo17, "btndo17", 19, 119, 51, "17", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo16, "btndo16", 621, 70, 50, "16", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo15, "btndo15", 535, 70, 49, "15", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo14, "btndo14", 449, 70, 48, "14", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo13, "btndo13", 363, 70, 47, "13", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo12, "btndo12", 277, 70, 46, "12", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo11, "btndo11", 191, 70, 45, "11", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo10, "btndo10", 105, 70, 44, "10", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo9, "btndo9", 19, 70, 43, "9", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo8, "btndo8", 621, 21, 42, "8", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo7, "btndo7", 535, 21, 41, "7", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo6, "btndo6", 449, 21, 40, "6", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo5, "btndo5", 363, 21, 39, "5", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo4, "btndo4", 277, 21, 10, "4", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo3, "btndo3", 191, 21, 9, "3", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            // 
            // btnCancleAll
            // 
            SetupAllButton(this.btnCancleAll, "btnCancleAll", 607, System.Drawing.Color.LightGray, 8, "忽略全部");
            SetupDOButton(this.btndo2, "btndo2", 105, 21, 7, "2", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            SetupDOButton(this.btndo1, "btndo1", 19, 21, 5, "1", DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            // 
            // btnCloseAll / btnOpenAll
            // 
            SetupAllButton(this.btnCloseAll, "btnCloseAll", 382, System.Drawing.Color.Black, 4, "关闭全部");
            SetupAllButton(this.btnOpenAll, "btnOpenAll", 264, System.Drawing.Color.Lime, 3, "打开全部");
            // 
            // custom output tab
            // 
            SetupLabel(this.label25, "label25", 11, 22, 53, 6, "输出内容");
            SetupTextBox(this.txtCustomInfo, "txtCustomInfo", 83, 20, 537, 76, 5, true);
            // 
            // AO output tab
            // 
            SetupLabel(this.label16, "label16", 83, 91, 197, 16, "写入数据，多个寄存器数值逗号分开");
            SetupLabel(this.label15, "label15", 187, 25, 347, 15, "（填写modbos的寄存器，设备AO的寄存器起始位置分0,400两种）");
            SetupTextBox(this.txtWAO, "txtWAO", 83, 20, 98, 21, 12, false);
            SetupLabel(this.label7, "label7", 11, 22, 53, 11, "AO寄存器");
            SetupLabel(this.label12, "label12", 15, 60, 53, 7, "写入数据");
            SetupTextBox(this.txtWAOInfo, "txtWAOInfo", 83, 58, 469, 21, 5, false);
            // 
            // close-for-a-while tab
            // 
            SetupLabel(this.label14, "label14", 178, 19, 119, 15, "（0代表第一个通道）");
            SetupTextBox(this.txtCloseOneDO, "txtCloseOneDO", 83, 17, 98, 21, 12, false);
            SetupLabel(this.label1, "label1", 11, 22, 53, 11, "选择通道");
            SetupLabel(this.label2, "label2", 188, 54, 29, 8, "0.1s");
            SetupLabel(this.label5, "label5", 15, 54, 53, 7, "间隔时间");
            SetupTextBox(this.txtCloseOneTime, "txtCloseOneTime", 83, 52, 98, 21, 5, false);
            // 
            // open-for-a-while tab
            // 
            SetupLabel(this.label20, "label20", 184, 21, 119, 14, "（0代表第一个通道）");
            SetupTextBox(this.txtOpenOneDO, "txtOpenOneDO", 83, 16, 98, 21, 12, false);
            SetupLabel(this.label11, "label11", 11, 22, 53, 11, "选择通道");
            SetupLabel(this.label6, "label6", 187, 55, 29, 8, "0.1s");
            SetupLabel(this.label3, "label3", 11, 53, 53, 7, "间隔时间");
            SetupTextBox(this.txtOpenOneTime, "txtOpenOneTime", 83, 51, 98, 21, 5, false);
            // 
            // close DO tab
            // 
            SetupLabel(this.label19, "label19", 188, 25, 119, 14, "（0代表第一个通道）");
            SetupTextBox(this.txtCloseDO, "txtCloseDO", 83, 20, 98, 21, 12, false);
            SetupLabel(this.label4, "label4", 11, 22, 53, 11, "选择通道");
            // 
            // open DO tab
            // 
            SetupLabel(this.label18, "label18", 187, 22, 119, 13, "（0代表第一个通道）");
            SetupTextBox(this.txtOpenDO, "txtOpenDO", 83, 20, 98, 21, 12, false);
            SetupLabel(this.label13, "label13", 11, 22, 53, 11, "选择通道");
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX1.Location = new System.Drawing.Point(546, 12);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(70, 23);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.Symbol = "\uF112";
            this.buttonX1.SymbolSize = 12F;
            this.buttonX1.TabIndex = 10;
            this.buttonX1.Tag = "取消";
            this.buttonX1.Text = "取消";
            this.buttonX1.Click += new System.EventHandler(this.btnOPR_click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(622, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 23);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.Symbol = "\uF00C";
            this.btnSave.SymbolSize = 12F;
            this.btnSave.TabIndex = 9;
            this.btnSave.Tag = "确定";
            this.btnSave.Text = "确定";
            this.btnSave.Click += new System.EventHandler(this.btnOPR_click);
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.btnContent);
            this.panelEx5.Controls.Add(this.txtContent);
            this.panelEx5.Controls.Add(this.buttonX1);
            this.panelEx5.Controls.Add(this.btnSave);
            this.panelEx5.Controls.Add(this.labelX10);
            this.panelEx5.Controls.Add(this.labelX4);
            this.panelEx5.Controls.Add(this.cbxOpr);
            this.panelEx5.Controls.Add(this.txtAddr);
            this.panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(720, 63);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 21;
            // 
            // btnContent
            // 
            this.btnContent.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnContent.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnContent.Location = new System.Drawing.Point(195, 12);
            this.btnContent.Name = "btnContent";
            this.btnContent.Size = new System.Drawing.Size(75, 23);
            this.btnContent.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnContent.TabIndex = 46;
            this.btnContent.Tag = "输出内容";
            this.btnContent.Text = "输出内容";
            this.btnContent.Click += new System.EventHandler(this.btnOPR_click);
            // 
            // txtContent
            // 
            SetupTextBox(this.txtContent, "txtContent", 276, 9, 264, 43, 45, true);
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.ForeColor = System.Drawing.Color.Black;
            this.labelX10.Location = new System.Drawing.Point(13, 30);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(67, 23);
            this.labelX10.TabIndex = 43;
            this.labelX10.Text = "控制方式：";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Location = new System.Drawing.Point(13, 6);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(67, 23);
            this.labelX4.TabIndex = 44;
            this.labelX4.Text = "地址：";
            // 
            // cbxOpr
            // 
            this.cbxOpr.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cbxOpr.ForeColor = System.Drawing.Color.Black;
            this.cbxOpr.FormattingEnabled = true;
            this.cbxOpr.Location = new System.Drawing.Point(83, 33);
            this.cbxOpr.Name = "cbxOpr";
            this.cbxOpr.Size = new System.Drawing.Size(96, 20);
            this.cbxOpr.TabIndex = 42;
            this.cbxOpr.SelectedIndexChanged += new System.EventHandler(this.cbxOpr_SelectedIndexChanged);
            // 
            // txtAddr
            // 
            SetupTextBox(this.txtAddr, "txtAddr", 83, 6, 96, 21, 41, false);
            this.txtAddr.Text = "254";
            // 
            // tabMain
            // 
            this.tabMain.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tabMain.ControlBox.CloseBox.Name = "";
            this.tabMain.ControlBox.MenuBox.Name = "";
            this.tabMain.ControlBox.Name = "";
            this.tabMain.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabMain.ControlBox.MenuBox,
            this.tabMain.ControlBox.CloseBox});
            this.tabMain.Controls.Add(this.superTabControlPanel1);
            this.tabMain.Controls.Add(this.superTabControlPanel8);
            this.tabMain.Controls.Add(this.superTabControlPanel7);
            this.tabMain.Controls.Add(this.superTabControlPanel6);
            this.tabMain.Controls.Add(this.superTabControlPanel5);
            this.tabMain.Controls.Add(this.superTabControlPanel4);
            this.tabMain.Controls.Add(this.superTabControlPanel3);
            this.tabMain.Controls.Add(this.superTabControlPanel2);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.ForeColor = System.Drawing.Color.Black;
            this.tabMain.Location = new System.Drawing.Point(0, 63);
            this.tabMain.Name = "tabMain";
            this.tabMain.ReorderTabsEnabled = true;
            this.tabMain.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabMain.SelectedTabIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(720, 290);
            this.tabMain.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabMain.TabIndex = 67;
            this.tabMain.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabStop,
            this.tabdo,
            this.tabopendo,
            this.tabclosedo,
            this.tabopenonedo,
            this.tabcloseonedo,
            this.tabwao,
            this.tabcustom});
            this.tabMain.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.tabMain_SelectedTabChanged);
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.buttonX2);
            this.superTabControlPanel1.Controls.Add(this.btndo32);
            this.superTabControlPanel1.Controls.Add(this.btndo31);
            this.superTabControlPanel1.Controls.Add(this.btndo28);
            this.superTabControlPanel1.Controls.Add(this.btndo30);
            this.superTabControlPanel1.Controls.Add(this.btndo29);
            this.superTabControlPanel1.Controls.Add(this.btndo1);
            this.superTabControlPanel1.Controls.Add(this.btndo27);
            this.superTabControlPanel1.Controls.Add(this.btnOpenAll);
            this.superTabControlPanel1.Controls.Add(this.btndo26);
            this.superTabControlPanel1.Controls.Add(this.btnCloseAll);
            this.superTabControlPanel1.Controls.Add(this.btndo25);
            this.superTabControlPanel1.Controls.Add(this.btndo2);
            this.superTabControlPanel1.Controls.Add(this.btndo24);
            this.superTabControlPanel1.Controls.Add(this.btnCancleAll);
            this.superTabControlPanel1.Controls.Add(this.btndo23);
            this.superTabControlPanel1.Controls.Add(this.btndo3);
            this.superTabControlPanel1.Controls.Add(this.btndo22);
            this.superTabControlPanel1.Controls.Add(this.btndo4);
            this.superTabControlPanel1.Controls.Add(this.btndo21);
            this.superTabControlPanel1.Controls.Add(this.btndo5);
            this.superTabControlPanel1.Controls.Add(this.btndo20);
            this.superTabControlPanel1.Controls.Add(this.btndo6);
            this.superTabControlPanel1.Controls.Add(this.btndo19);
            this.superTabControlPanel1.Controls.Add(this.btndo7);
            this.superTabControlPanel1.Controls.Add(this.btndo18);
            this.superTabControlPanel1.Controls.Add(this.btndo8);
            this.superTabControlPanel1.Controls.Add(this.btndo17);
            this.superTabControlPanel1.Controls.Add(this.btndo9);
            this.superTabControlPanel1.Controls.Add(this.btndo16);
            this.superTabControlPanel1.Controls.Add(this.btndo10);
            this.superTabControlPanel1.Controls.Add(this.btndo15);
            this.superTabControlPanel1.Controls.Add(this.btndo11);
            this.superTabControlPanel1.Controls.Add(this.btndo14);
            this.superTabControlPanel1.Controls.Add(this.btndo12);
            this.superTabControlPanel1.Controls.Add(this.btndo13);
            SetupTabPanel(this.superTabControlPanel1, "superTabControlPanel1", 262, 1, this.tabdo, "tabdo", "DO整体操作");
            // 
            // superTabControlPanel8
            // 
            SetupTabPanel(this.superTabControlPanel8, "superTabControlPanel8", 262, 0, this.tabStop, "tabStop", "禁用");
            // 
            // superTabControlPanel7
            // 
            this.superTabControlPanel7.Controls.Add(this.label25);
            this.superTabControlPanel7.Controls.Add(this.txtCustomInfo);
            SetupTabPanel(this.superTabControlPanel7, "superTabControlPanel7", 262, 0, this.tabcustom, "tabcustom", "自定义输出");
            // 
            // superTabControlPanel6
            // 
            this.superTabControlPanel6.Controls.Add(this.label16);
            this.superTabControlPanel6.Controls.Add(this.label15);
            this.superTabControlPanel6.Controls.Add(this.txtWAO);
            this.superTabControlPanel6.Controls.Add(this.label7);
            this.superTabControlPanel6.Controls.Add(this.label12);
            this.superTabControlPanel6.Controls.Add(this.txtWAOInfo);
            SetupTabPanel(this.superTabControlPanel6, "superTabControlPanel6", 279, 0, this.tabwao, "tabwao", "控制AO输出");
            // 
            // superTabControlPanel5
            // 
            this.superTabControlPanel5.Controls.Add(this.label14);
            this.superTabControlPanel5.Controls.Add(this.txtCloseOneDO);
            this.superTabControlPanel5.Controls.Add(this.label1);
            this.superTabControlPanel5.Controls.Add(this.label2);
            this.superTabControlPanel5.Controls.Add(this.label5);
            this.superTabControlPanel5.Controls.Add(this.txtCloseOneTime);
            SetupTabPanel(this.superTabControlPanel5, "superTabControlPanel5", 279, 0, this.tabcloseonedo, "tabcloseonedo", "关闭一段时间后关闭");
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.label20);
            this.superTabControlPanel4.Controls.Add(this.txtOpenOneDO);
            this.superTabControlPanel4.Controls.Add(this.label11);
            this.superTabControlPanel4.Controls.Add(this.label6);
            this.superTabControlPanel4.Controls.Add(this.label3);
            this.superTabControlPanel4.Controls.Add(this.txtOpenOneTime);
            SetupTabPanel(this.superTabControlPanel4, "superTabControlPanel4", 279, 0, this.tabopenonedo, "tabopenonedo", "打开一段时间后关闭");
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.label19);
            this.superTabControlPanel3.Controls.Add(this.txtCloseDO);
            this.superTabControlPanel3.Controls.Add(this.label4);
            SetupTabPanel(this.superTabControlPanel3, "superTabControlPanel3", 279, 0, this.tabclosedo, "tabclosedo", "关闭DO");
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.label18);
            this.superTabControlPanel2.Controls.Add(this.txtOpenDO);
            this.superTabControlPanel2.Controls.Add(this.label13);
            SetupTabPanel(this.superTabControlPanel2, "superTabControlPanel2", 279, 0, this.tabopendo, "tabopendo", "打开DO");
            // 
            // buttonX2
            // 
            SetupAllButton(this.buttonX2, "buttonX2", 491, System.Drawing.Color.Purple, 67, "取反全部");
            // 
            // FrmJA02SelectIO
            // 
            this.ClientSize = new System.Drawing.Size(720, 353);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.panelEx5);
            this.DoubleBuffered = true;
            this.Name = "FrmSelectIO";
            this.Text = "Modbus命令";
            this.Load += new System.EventHandler(this.FrmSelectIO_Load);
            this.panelEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel7.ResumeLayout(false);
            this.superTabControlPanel7.PerformLayout();
            this.superTabControlPanel6.ResumeLayout(false);
            this.superTabControlPanel6.PerformLayout();
            this.superTabControlPanel5.ResumeLayout(false);
            this.superTabControlPanel5.PerformLayout();
            this.superTabControlPanel4.ResumeLayout(false);
            this.superTabControlPanel4.PerformLayout();
            this.superTabControlPanel3.ResumeLayout(false);
            this.superTabControlPanel3.PerformLayout();
            this.superTabControlPanel2.ResumeLayout(false);
            this.superTabControlPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.ButtonX btnCloseAll;
        private DevComponents.DotNetBar.ButtonX btnOpenAll;
        private DevComponents.DotNetBar.ButtonX btnCancleAll;
        private DevComponents.DotNetBar.ButtonX btndo2;
        private DevComponents.DotNetBar.ButtonX btndo1;
        private DevComponents.DotNetBar.ButtonX btndo32;
        private DevComponents.DotNetBar.ButtonX btndo31;
        private DevComponents.DotNetBar.ButtonX btndo30;
        private DevComponents.DotNetBar.ButtonX btndo29;
        private DevComponents.DotNetBar.ButtonX btndo28;
        private DevComponents.DotNetBar.ButtonX btndo27;
        private DevComponents.DotNetBar.ButtonX btndo26;
        private DevComponents.DotNetBar.ButtonX btndo25;
        private DevComponents.DotNetBar.ButtonX btndo24;
        private DevComponents.DotNetBar.ButtonX btndo23;
        private DevComponents.DotNetBar.ButtonX btndo22;
        private DevComponents.DotNetBar.ButtonX btndo21;
        private DevComponents.DotNetBar.ButtonX btndo20;
        private DevComponents.DotNetBar.ButtonX btndo19;
        private DevComponents.DotNetBar.ButtonX btndo18;
        private DevComponents.DotNetBar.ButtonX btndo17;
        private DevComponents.DotNetBar.ButtonX btndo16;
        private DevComponents.DotNetBar.ButtonX btndo15;
        private DevComponents.DotNetBar.ButtonX btndo14;
        private DevComponents.DotNetBar.ButtonX btndo13;
        private DevComponents.DotNetBar.ButtonX btndo12;
        private DevComponents.DotNetBar.ButtonX btndo11;
        private DevComponents.DotNetBar.ButtonX btndo10;
        private DevComponents.DotNetBar.ButtonX btndo9;
        private DevComponents.DotNetBar.ButtonX btndo8;
        private DevComponents.DotNetBar.ButtonX btndo7;
        private DevComponents.DotNetBar.ButtonX btndo6;
        private DevComponents.DotNetBar.ButtonX btndo5;
        private DevComponents.DotNetBar.ButtonX btndo4;
        private DevComponents.DotNetBar.ButtonX btndo3;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOpenOneTime;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private System.Windows.Forms.Label label25;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCustomInfo;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private System.Windows.Forms.ComboBox cbxOpr;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddr;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtContent;
        private DevComponents.DotNetBar.ButtonX btnContent;
        private System.Windows.Forms.Label label11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOpenOneDO;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCloseOneDO;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCloseOneTime;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCloseDO;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWAO;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWAOInfo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOpenDO;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private DevComponents.DotNetBar.SuperTabControl tabMain;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private DevComponents.DotNetBar.SuperTabItem tabcloseonedo;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.SuperTabItem tabopenonedo;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem tabclosedo;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem tabopendo;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem tabdo;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel7;
        private DevComponents.DotNetBar.SuperTabItem tabcustom;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel6;
        private DevComponents.DotNetBar.SuperTabItem tabwao;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel8;
        private DevComponents.DotNetBar.SuperTabItem tabStop;
        private DevComponents.DotNetBar.ButtonX buttonX2;
    }
}
