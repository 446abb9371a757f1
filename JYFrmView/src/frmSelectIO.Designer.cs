namespace JYFrmView
{
    partial class FrmSelectIO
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

        #region Windows Form Designer generated code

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
            // btndo32
            // 
            this.btndo32.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo32.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo32.Location = new System.Drawing.Point(621, 168);
            this.btndo32.Name = "btndo32";
            this.btndo32.Size = new System.Drawing.Size(80, 43);
            this.btndo32.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btndo32.Symbol = "58278";
            this.btndo32.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo32.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo32.SymbolSize = 14F;
            this.btndo32.TabIndex = 66;
            this.btndo32.Tag = "32";
            this.btndo32.Text = "DO32";
            this.btndo32.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo31
            // 
            this.btndo31.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo31.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo31.Location = new System.Drawing.Point(535, 168);
            this.btndo31.Name = "btndo31";
            this.btndo31.Size = new System.Drawing.Size(80, 43);
            this.btndo31.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo31.Symbol = "58278";
            this.btndo31.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo31.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo31.SymbolSize = 14F;
            this.btndo31.TabIndex = 65;
            this.btndo31.Tag = "31";
            this.btndo31.Text = "DO31";
            this.btndo31.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo30
            // 
            this.btndo30.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo30.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo30.Location = new System.Drawing.Point(449, 168);
            this.btndo30.Name = "btndo30";
            this.btndo30.Size = new System.Drawing.Size(80, 43);
            this.btndo30.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo30.Symbol = "58278";
            this.btndo30.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo30.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo30.SymbolSize = 14F;
            this.btndo30.TabIndex = 64;
            this.btndo30.Tag = "30";
            this.btndo30.Text = "DO30";
            this.btndo30.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo29
            // 
            this.btndo29.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo29.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo29.Location = new System.Drawing.Point(363, 168);
            this.btndo29.Name = "btndo29";
            this.btndo29.Size = new System.Drawing.Size(80, 43);
            this.btndo29.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo29.Symbol = "58278";
            this.btndo29.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo29.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo29.SymbolSize = 14F;
            this.btndo29.TabIndex = 63;
            this.btndo29.Tag = "29";
            this.btndo29.Text = "DO29";
            this.btndo29.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo28
            // 
            this.btndo28.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo28.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo28.Location = new System.Drawing.Point(277, 168);
            this.btndo28.Name = "btndo28";
            this.btndo28.Size = new System.Drawing.Size(80, 43);
            this.btndo28.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo28.Symbol = "58278";
            this.btndo28.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo28.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo28.SymbolSize = 14F;
            this.btndo28.TabIndex = 62;
            this.btndo28.Tag = "28";
            this.btndo28.Text = "DO28";
            this.btndo28.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo27
            // 
            this.btndo27.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo27.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo27.Location = new System.Drawing.Point(191, 168);
            this.btndo27.Name = "btndo27";
            this.btndo27.Size = new System.Drawing.Size(80, 43);
            this.btndo27.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo27.Symbol = "58278";
            this.btndo27.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo27.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo27.SymbolSize = 14F;
            this.btndo27.TabIndex = 61;
            this.btndo27.Tag = "27";
            this.btndo27.Text = "DO27";
            this.btndo27.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo26
            // 
            this.btndo26.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo26.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo26.Location = new System.Drawing.Point(105, 168);
            this.btndo26.Name = "btndo26";
            this.btndo26.Size = new System.Drawing.Size(80, 43);
            this.btndo26.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo26.Symbol = "58278";
            this.btndo26.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo26.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo26.SymbolSize = 14F;
            this.btndo26.TabIndex = 60;
            this.btndo26.Tag = "26";
            this.btndo26.Text = "DO26";
            this.btndo26.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo25
            // 
            this.btndo25.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo25.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo25.Location = new System.Drawing.Point(19, 168);
            this.btndo25.Name = "btndo25";
            this.btndo25.Size = new System.Drawing.Size(80, 43);
            this.btndo25.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo25.Symbol = "58278";
            this.btndo25.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo25.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo25.SymbolSize = 14F;
            this.btndo25.TabIndex = 59;
            this.btndo25.Tag = "25";
            this.btndo25.Text = "DO25";
            this.btndo25.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo24
            // 
            this.btndo24.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo24.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo24.Location = new System.Drawing.Point(621, 119);
            this.btndo24.Name = "btndo24";
            this.btndo24.Size = new System.Drawing.Size(80, 43);
            this.btndo24.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo24.Symbol = "58278";
            this.btndo24.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo24.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo24.SymbolSize = 14F;
            this.btndo24.TabIndex = 58;
            this.btndo24.Tag = "24";
            this.btndo24.Text = "DO24";
            this.btndo24.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo23
            // 
            this.btndo23.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo23.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo23.Location = new System.Drawing.Point(535, 119);
            this.btndo23.Name = "btndo23";
            this.btndo23.Size = new System.Drawing.Size(80, 43);
            this.btndo23.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo23.Symbol = "58278";
            this.btndo23.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo23.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo23.SymbolSize = 14F;
            this.btndo23.TabIndex = 57;
            this.btndo23.Tag = "23";
            this.btndo23.Text = "DO23";
            this.btndo23.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo22
            // 
            this.btndo22.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo22.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo22.Location = new System.Drawing.Point(449, 119);
            this.btndo22.Name = "btndo22";
            this.btndo22.Size = new System.Drawing.Size(80, 43);
            this.btndo22.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo22.Symbol = "58278";
            this.btndo22.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo22.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo22.SymbolSize = 14F;
            this.btndo22.TabIndex = 56;
            this.btndo22.Tag = "22";
            this.btndo22.Text = "DO22";
            this.btndo22.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo21
            // 
            this.btndo21.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo21.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo21.Location = new System.Drawing.Point(363, 119);
            this.btndo21.Name = "btndo21";
            this.btndo21.Size = new System.Drawing.Size(80, 43);
            this.btndo21.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo21.Symbol = "58278";
            this.btndo21.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo21.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo21.SymbolSize = 14F;
            this.btndo21.TabIndex = 55;
            this.btndo21.Tag = "21";
            this.btndo21.Text = "DO21";
            this.btndo21.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo20
            // 
            this.btndo20.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo20.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo20.Location = new System.Drawing.Point(277, 119);
            this.btndo20.Name = "btndo20";
            this.btndo20.Size = new System.Drawing.Size(80, 43);
            this.btndo20.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo20.Symbol = "58278";
            this.btndo20.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo20.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo20.SymbolSize = 14F;
            this.btndo20.TabIndex = 54;
            this.btndo20.Tag = "20";
            this.btndo20.Text = "DO20";
            this.btndo20.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo19
            // 
            this.btndo19.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo19.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo19.Location = new System.Drawing.Point(191, 119);
            this.btndo19.Name = "btndo19";
            this.btndo19.Size = new System.Drawing.Size(80, 43);
            this.btndo19.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo19.Symbol = "58278";
            this.btndo19.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo19.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo19.SymbolSize = 14F;
            this.btndo19.TabIndex = 53;
            this.btndo19.Tag = "19";
            this.btndo19.Text = "DO19";
            this.btndo19.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo18
            // 
            this.btndo18.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo18.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo18.Location = new System.Drawing.Point(105, 119);
            this.btndo18.Name = "btndo18";
            this.btndo18.Size = new System.Drawing.Size(80, 43);
            this.btndo18.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo18.Symbol = "58278";
            this.btndo18.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo18.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo18.SymbolSize = 14F;
            this.btndo18.TabIndex = 52;
            this.btndo18.Tag = "18";
            this.btndo18.Text = "DO18";
            this.btndo18.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo17
            // 
            this.btndo17.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo17.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo17.Location = new System.Drawing.Point(19, 119);
            this.btndo17.Name = "btndo17";
            this.btndo17.Size = new System.Drawing.Size(80, 43);
            this.btndo17.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo17.Symbol = "58278";
            this.btndo17.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo17.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo17.SymbolSize = 14F;
            this.btndo17.TabIndex = 51;
            this.btndo17.Tag = "17";
            this.btndo17.Text = "DO17";
            this.btndo17.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo16
            // 
            this.btndo16.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo16.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo16.Location = new System.Drawing.Point(621, 70);
            this.btndo16.Name = "btndo16";
            this.btndo16.Size = new System.Drawing.Size(80, 43);
            this.btndo16.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo16.Symbol = "58278";
            this.btndo16.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo16.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo16.SymbolSize = 14F;
            this.btndo16.TabIndex = 50;
            this.btndo16.Tag = "16";
            this.btndo16.Text = "DO16";
            this.btndo16.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo15
            // 
            this.btndo15.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo15.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo15.Location = new System.Drawing.Point(535, 70);
            this.btndo15.Name = "btndo15";
            this.btndo15.Size = new System.Drawing.Size(80, 43);
            this.btndo15.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo15.Symbol = "58278";
            this.btndo15.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo15.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo15.SymbolSize = 14F;
            this.btndo15.TabIndex = 49;
            this.btndo15.Tag = "15";
            this.btndo15.Text = "DO15";
            this.btndo15.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo14
            // 
            this.btndo14.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo14.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo14.Location = new System.Drawing.Point(449, 70);
            this.btndo14.Name = "btndo14";
            this.btndo14.Size = new System.Drawing.Size(80, 43);
            this.btndo14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo14.Symbol = "58278";
            this.btndo14.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo14.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo14.SymbolSize = 14F;
            this.btndo14.TabIndex = 48;
            this.btndo14.Tag = "14";
            this.btndo14.Text = "DO14";
            this.btndo14.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo13
            // 
            this.btndo13.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo13.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo13.Location = new System.Drawing.Point(363, 70);
            this.btndo13.Name = "btndo13";
            this.btndo13.Size = new System.Drawing.Size(80, 43);
            this.btndo13.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo13.Symbol = "58278";
            this.btndo13.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo13.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo13.SymbolSize = 14F;
            this.btndo13.TabIndex = 47;
            this.btndo13.Tag = "13";
            this.btndo13.Text = "DO13";
            this.btndo13.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo12
            // 
            this.btndo12.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo12.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo12.Location = new System.Drawing.Point(277, 70);
            this.btndo12.Name = "btndo12";
            this.btndo12.Size = new System.Drawing.Size(80, 43);
            this.btndo12.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo12.Symbol = "58278";
            this.btndo12.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo12.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo12.SymbolSize = 14F;
            this.btndo12.TabIndex = 46;
            this.btndo12.Tag = "12";
            this.btndo12.Text = "DO12";
            this.btndo12.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo11
            // 
            this.btndo11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo11.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo11.Location = new System.Drawing.Point(191, 70);
            this.btndo11.Name = "btndo11";
            this.btndo11.Size = new System.Drawing.Size(80, 43);
            this.btndo11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo11.Symbol = "58278";
            this.btndo11.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo11.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo11.SymbolSize = 14F;
            this.btndo11.TabIndex = 45;
            this.btndo11.Tag = "11";
            this.btndo11.Text = "DO11";
            this.btndo11.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo10
            // 
            this.btndo10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo10.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo10.Location = new System.Drawing.Point(105, 70);
            this.btndo10.Name = "btndo10";
            this.btndo10.Size = new System.Drawing.Size(80, 43);
            this.btndo10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo10.Symbol = "58278";
            this.btndo10.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo10.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo10.SymbolSize = 14F;
            this.btndo10.TabIndex = 44;
            this.btndo10.Tag = "10";
            this.btndo10.Text = "DO10";
            this.btndo10.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo9
            // 
            this.btndo9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo9.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo9.Location = new System.Drawing.Point(19, 70);
            this.btndo9.Name = "btndo9";
            this.btndo9.Size = new System.Drawing.Size(80, 43);
            this.btndo9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo9.Symbol = "58278";
            this.btndo9.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo9.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo9.SymbolSize = 14F;
            this.btndo9.TabIndex = 43;
            this.btndo9.Tag = "9";
            this.btndo9.Text = "DO9";
            this.btndo9.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo8
            // 
            this.btndo8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo8.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo8.Location = new System.Drawing.Point(621, 21);
            this.btndo8.Name = "btndo8";
            this.btndo8.Size = new System.Drawing.Size(80, 43);
            this.btndo8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo8.Symbol = "58278";
            this.btndo8.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo8.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo8.SymbolSize = 14F;
            this.btndo8.TabIndex = 42;
            this.btndo8.Tag = "8";
            this.btndo8.Text = "DO8";
            this.btndo8.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo7
            // 
            this.btndo7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo7.Location = new System.Drawing.Point(535, 21);
            this.btndo7.Name = "btndo7";
            this.btndo7.Size = new System.Drawing.Size(80, 43);
            this.btndo7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo7.Symbol = "58278";
            this.btndo7.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo7.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo7.SymbolSize = 14F;
            this.btndo7.TabIndex = 41;
            this.btndo7.Tag = "7";
            this.btndo7.Text = "DO7";
            this.btndo7.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo6
            // 
            this.btndo6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo6.Location = new System.Drawing.Point(449, 21);
            this.btndo6.Name = "btndo6";
            this.btndo6.Size = new System.Drawing.Size(80, 43);
            this.btndo6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo6.Symbol = "58278";
            this.btndo6.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo6.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo6.SymbolSize = 14F;
            this.btndo6.TabIndex = 40;
            this.btndo6.Tag = "6";
            this.btndo6.Text = "DO6";
            this.btndo6.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo5
            // 
            this.btndo5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo5.Location = new System.Drawing.Point(363, 21);
            this.btndo5.Name = "btndo5";
            this.btndo5.Size = new System.Drawing.Size(80, 43);
            this.btndo5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo5.Symbol = "58278";
            this.btndo5.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo5.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo5.SymbolSize = 14F;
            this.btndo5.TabIndex = 39;
            this.btndo5.Tag = "5";
            this.btndo5.Text = "DO5";
            this.btndo5.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo4
            // 
            this.btndo4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo4.Location = new System.Drawing.Point(277, 21);
            this.btndo4.Name = "btndo4";
            this.btndo4.Size = new System.Drawing.Size(80, 43);
            this.btndo4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo4.Symbol = "58278";
            this.btndo4.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo4.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo4.SymbolSize = 14F;
            this.btndo4.TabIndex = 10;
            this.btndo4.Tag = "4";
            this.btndo4.Text = "DO4";
            this.btndo4.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo3
            // 
            this.btndo3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo3.Location = new System.Drawing.Point(191, 21);
            this.btndo3.Name = "btndo3";
            this.btndo3.Size = new System.Drawing.Size(80, 43);
            this.btndo3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo3.Symbol = "58278";
            this.btndo3.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo3.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo3.SymbolSize = 14F;
            this.btndo3.TabIndex = 9;
            this.btndo3.Tag = "3";
            this.btndo3.Text = "DO3";
            this.btndo3.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btnCancleAll
            // 
            this.btnCancleAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancleAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancleAll.Location = new System.Drawing.Point(607, 223);
            this.btnCancleAll.Name = "btnCancleAll";
            this.btnCancleAll.Size = new System.Drawing.Size(93, 23);
            this.btnCancleAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancleAll.Symbol = "58278";
            this.btnCancleAll.SymbolColor = System.Drawing.Color.LightGray;
            this.btnCancleAll.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btnCancleAll.SymbolSize = 16F;
            this.btnCancleAll.TabIndex = 8;
            this.btnCancleAll.Tag = "忽略全部";
            this.btnCancleAll.Text = "忽略全部";
            this.btnCancleAll.Click += new System.EventHandler(this.btnOPR_click);
            // 
            // btndo2
            // 
            this.btndo2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo2.Location = new System.Drawing.Point(105, 21);
            this.btndo2.Name = "btndo2";
            this.btndo2.Size = new System.Drawing.Size(80, 43);
            this.btndo2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo2.Symbol = "58278";
            this.btndo2.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo2.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo2.SymbolSize = 14F;
            this.btndo2.TabIndex = 7;
            this.btndo2.Tag = "2";
            this.btndo2.Text = "DO2";
            this.btndo2.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo1
            // 
            this.btndo1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndo1.Location = new System.Drawing.Point(19, 21);
            this.btndo1.Name = "btndo1";
            this.btndo1.Size = new System.Drawing.Size(80, 43);
            this.btndo1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo1.Symbol = "58278";
            this.btndo1.SymbolColor = System.Drawing.Color.LightGray;
            this.btndo1.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo1.SymbolSize = 14F;
            this.btndo1.TabIndex = 5;
            this.btndo1.Tag = "1";
            this.btndo1.Text = "DO1";
            this.btndo1.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btnCloseAll
            // 
            this.btnCloseAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCloseAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCloseAll.Location = new System.Drawing.Point(382, 223);
            this.btnCloseAll.Name = "btnCloseAll";
            this.btnCloseAll.Size = new System.Drawing.Size(93, 23);
            this.btnCloseAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCloseAll.Symbol = "58278";
            this.btnCloseAll.SymbolColor = System.Drawing.Color.Black;
            this.btnCloseAll.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btnCloseAll.SymbolSize = 16F;
            this.btnCloseAll.TabIndex = 4;
            this.btnCloseAll.Tag = "关闭全部";
            this.btnCloseAll.Text = "关闭全部";
            this.btnCloseAll.Click += new System.EventHandler(this.btnOPR_click);
            // 
            // btnOpenAll
            // 
            this.btnOpenAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOpenAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOpenAll.Location = new System.Drawing.Point(264, 223);
            this.btnOpenAll.Name = "btnOpenAll";
            this.btnOpenAll.Size = new System.Drawing.Size(93, 23);
            this.btnOpenAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOpenAll.Symbol = "58278";
            this.btnOpenAll.SymbolColor = System.Drawing.Color.Lime;
            this.btnOpenAll.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btnOpenAll.SymbolSize = 16F;
            this.btnOpenAll.TabIndex = 3;
            this.btnOpenAll.Tag = "打开全部";
            this.btnOpenAll.Text = "打开全部";
            this.btnOpenAll.Click += new System.EventHandler(this.btnOPR_click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(11, 22);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 6;
            this.label25.Text = "输出内容";
            // 
            // txtCustomInfo
            // 
            this.txtCustomInfo.BackColor = System.Drawing.Color.White;
            this.txtCustomInfo.Border.Class = "TextBoxBorder";
            this.txtCustomInfo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCustomInfo.DisabledBackColor = System.Drawing.Color.White;
            this.txtCustomInfo.ForeColor = System.Drawing.Color.Black;
            this.txtCustomInfo.Location = new System.Drawing.Point(83, 20);
            this.txtCustomInfo.Multiline = true;
            this.txtCustomInfo.Name = "txtCustomInfo";
            this.txtCustomInfo.PreventEnterBeep = true;
            this.txtCustomInfo.Size = new System.Drawing.Size(537, 76);
            this.txtCustomInfo.TabIndex = 5;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(83, 91);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(197, 12);
            this.label16.TabIndex = 16;
            this.label16.Text = "写入数据，多个寄存器数值逗号分开";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(187, 25);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(347, 12);
            this.label15.TabIndex = 15;
            this.label15.Text = "（填写modbos的寄存器，设备AO的寄存器起始位置分0,400两种）";
            // 
            // txtWAO
            // 
            this.txtWAO.BackColor = System.Drawing.Color.White;
            this.txtWAO.Border.Class = "TextBoxBorder";
            this.txtWAO.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWAO.DisabledBackColor = System.Drawing.Color.White;
            this.txtWAO.ForeColor = System.Drawing.Color.Black;
            this.txtWAO.Location = new System.Drawing.Point(83, 20);
            this.txtWAO.Name = "txtWAO";
            this.txtWAO.PreventEnterBeep = true;
            this.txtWAO.Size = new System.Drawing.Size(98, 21);
            this.txtWAO.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(11, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "AO寄存器";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(15, 60);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 7;
            this.label12.Text = "写入数据";
            // 
            // txtWAOInfo
            // 
            this.txtWAOInfo.BackColor = System.Drawing.Color.White;
            this.txtWAOInfo.Border.Class = "TextBoxBorder";
            this.txtWAOInfo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWAOInfo.DisabledBackColor = System.Drawing.Color.White;
            this.txtWAOInfo.ForeColor = System.Drawing.Color.Black;
            this.txtWAOInfo.Location = new System.Drawing.Point(83, 58);
            this.txtWAOInfo.Name = "txtWAOInfo";
            this.txtWAOInfo.PreventEnterBeep = true;
            this.txtWAOInfo.Size = new System.Drawing.Size(469, 21);
            this.txtWAOInfo.TabIndex = 5;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(178, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(119, 12);
            this.label14.TabIndex = 15;
            this.label14.Text = "（0代表第一个通道）";
            // 
            // txtCloseOneDO
            // 
            this.txtCloseOneDO.BackColor = System.Drawing.Color.White;
            this.txtCloseOneDO.Border.Class = "TextBoxBorder";
            this.txtCloseOneDO.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCloseOneDO.DisabledBackColor = System.Drawing.Color.White;
            this.txtCloseOneDO.ForeColor = System.Drawing.Color.Black;
            this.txtCloseOneDO.Location = new System.Drawing.Point(83, 17);
            this.txtCloseOneDO.Name = "txtCloseOneDO";
            this.txtCloseOneDO.PreventEnterBeep = true;
            this.txtCloseOneDO.Size = new System.Drawing.Size(98, 21);
            this.txtCloseOneDO.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(11, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "选择通道";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(188, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "0.1s";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(15, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "间隔时间";
            // 
            // txtCloseOneTime
            // 
            this.txtCloseOneTime.BackColor = System.Drawing.Color.White;
            this.txtCloseOneTime.Border.Class = "TextBoxBorder";
            this.txtCloseOneTime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCloseOneTime.DisabledBackColor = System.Drawing.Color.White;
            this.txtCloseOneTime.ForeColor = System.Drawing.Color.Black;
            this.txtCloseOneTime.Location = new System.Drawing.Point(83, 52);
            this.txtCloseOneTime.Name = "txtCloseOneTime";
            this.txtCloseOneTime.PreventEnterBeep = true;
            this.txtCloseOneTime.Size = new System.Drawing.Size(98, 21);
            this.txtCloseOneTime.TabIndex = 5;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(184, 21);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(119, 12);
            this.label20.TabIndex = 14;
            this.label20.Text = "（0代表第一个通道）";
            // 
            // txtOpenOneDO
            // 
            this.txtOpenOneDO.BackColor = System.Drawing.Color.White;
            this.txtOpenOneDO.Border.Class = "TextBoxBorder";
            this.txtOpenOneDO.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOpenOneDO.DisabledBackColor = System.Drawing.Color.White;
            this.txtOpenOneDO.ForeColor = System.Drawing.Color.Black;
            this.txtOpenOneDO.Location = new System.Drawing.Point(83, 16);
            this.txtOpenOneDO.Name = "txtOpenOneDO";
            this.txtOpenOneDO.PreventEnterBeep = true;
            this.txtOpenOneDO.Size = new System.Drawing.Size(98, 21);
            this.txtOpenOneDO.TabIndex = 12;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(11, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 11;
            this.label11.Text = "选择通道";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(187, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 8;
            this.label6.Text = "0.1s";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(11, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "间隔时间";
            // 
            // txtOpenOneTime
            // 
            this.txtOpenOneTime.BackColor = System.Drawing.Color.White;
            this.txtOpenOneTime.Border.Class = "TextBoxBorder";
            this.txtOpenOneTime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOpenOneTime.DisabledBackColor = System.Drawing.Color.White;
            this.txtOpenOneTime.ForeColor = System.Drawing.Color.Black;
            this.txtOpenOneTime.Location = new System.Drawing.Point(83, 51);
            this.txtOpenOneTime.Name = "txtOpenOneTime";
            this.txtOpenOneTime.PreventEnterBeep = true;
            this.txtOpenOneTime.Size = new System.Drawing.Size(98, 21);
            this.txtOpenOneTime.TabIndex = 5;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(188, 25);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(119, 12);
            this.label19.TabIndex = 14;
            this.label19.Text = "（0代表第一个通道）";
            // 
            // txtCloseDO
            // 
            this.txtCloseDO.BackColor = System.Drawing.Color.White;
            this.txtCloseDO.Border.Class = "TextBoxBorder";
            this.txtCloseDO.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCloseDO.DisabledBackColor = System.Drawing.Color.White;
            this.txtCloseDO.ForeColor = System.Drawing.Color.Black;
            this.txtCloseDO.Location = new System.Drawing.Point(83, 20);
            this.txtCloseDO.Name = "txtCloseDO";
            this.txtCloseDO.PreventEnterBeep = true;
            this.txtCloseDO.Size = new System.Drawing.Size(98, 21);
            this.txtCloseDO.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(11, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "选择通道";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(187, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(119, 12);
            this.label18.TabIndex = 13;
            this.label18.Text = "（0代表第一个通道）";
            // 
            // txtOpenDO
            // 
            this.txtOpenDO.BackColor = System.Drawing.Color.White;
            this.txtOpenDO.Border.Class = "TextBoxBorder";
            this.txtOpenDO.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOpenDO.DisabledBackColor = System.Drawing.Color.White;
            this.txtOpenDO.ForeColor = System.Drawing.Color.Black;
            this.txtOpenDO.Location = new System.Drawing.Point(83, 20);
            this.txtOpenDO.Name = "txtOpenDO";
            this.txtOpenDO.PreventEnterBeep = true;
            this.txtOpenDO.Size = new System.Drawing.Size(98, 21);
            this.txtOpenDO.TabIndex = 12;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(11, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 11;
            this.label13.Text = "选择通道";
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
            this.buttonX1.Symbol = "\uf112";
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
            this.btnSave.Symbol = "\uf00c";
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
            this.txtContent.BackColor = System.Drawing.Color.White;
            this.txtContent.Border.Class = "TextBoxBorder";
            this.txtContent.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtContent.DisabledBackColor = System.Drawing.Color.White;
            this.txtContent.ForeColor = System.Drawing.Color.Black;
            this.txtContent.Location = new System.Drawing.Point(276, 9);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.PreventEnterBeep = true;
            this.txtContent.Size = new System.Drawing.Size(264, 43);
            this.txtContent.TabIndex = 45;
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
            this.cbxOpr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.txtAddr.BackColor = System.Drawing.Color.White;
            this.txtAddr.Border.Class = "TextBoxBorder";
            this.txtAddr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddr.DisabledBackColor = System.Drawing.Color.White;
            this.txtAddr.ForeColor = System.Drawing.Color.Black;
            this.txtAddr.Location = new System.Drawing.Point(83, 6);
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.PreventEnterBeep = true;
            this.txtAddr.Size = new System.Drawing.Size(96, 21);
            this.txtAddr.TabIndex = 41;
            this.txtAddr.Text = "254";
            // 
            // tabMain
            // 
            this.tabMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            // 
            // 
            // 
            this.tabMain.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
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
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(720, 262);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.tabdo;
            // 
            // tabdo
            // 
            this.tabdo.AttachedControl = this.superTabControlPanel1;
            this.tabdo.GlobalItem = false;
            this.tabdo.Name = "tabdo";
            this.tabdo.Text = "DO整体操作";
            // 
            // superTabControlPanel8
            // 
            this.superTabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel8.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel8.Name = "superTabControlPanel8";
            this.superTabControlPanel8.Size = new System.Drawing.Size(720, 262);
            this.superTabControlPanel8.TabIndex = 0;
            this.superTabControlPanel8.TabItem = this.tabStop;
            // 
            // tabStop
            // 
            this.tabStop.AttachedControl = this.superTabControlPanel8;
            this.tabStop.GlobalItem = false;
            this.tabStop.Name = "tabStop";
            this.tabStop.Text = "禁用";
            // 
            // superTabControlPanel7
            // 
            this.superTabControlPanel7.Controls.Add(this.label25);
            this.superTabControlPanel7.Controls.Add(this.txtCustomInfo);
            this.superTabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel7.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel7.Name = "superTabControlPanel7";
            this.superTabControlPanel7.Size = new System.Drawing.Size(720, 262);
            this.superTabControlPanel7.TabIndex = 0;
            this.superTabControlPanel7.TabItem = this.tabcustom;
            // 
            // tabcustom
            // 
            this.tabcustom.AttachedControl = this.superTabControlPanel7;
            this.tabcustom.GlobalItem = false;
            this.tabcustom.Name = "tabcustom";
            this.tabcustom.Text = "自定义输出";
            // 
            // superTabControlPanel6
            // 
            this.superTabControlPanel6.Controls.Add(this.label16);
            this.superTabControlPanel6.Controls.Add(this.label15);
            this.superTabControlPanel6.Controls.Add(this.txtWAO);
            this.superTabControlPanel6.Controls.Add(this.label7);
            this.superTabControlPanel6.Controls.Add(this.label12);
            this.superTabControlPanel6.Controls.Add(this.txtWAOInfo);
            this.superTabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel6.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel6.Name = "superTabControlPanel6";
            this.superTabControlPanel6.Size = new System.Drawing.Size(720, 279);
            this.superTabControlPanel6.TabIndex = 0;
            this.superTabControlPanel6.TabItem = this.tabwao;
            // 
            // tabwao
            // 
            this.tabwao.AttachedControl = this.superTabControlPanel6;
            this.tabwao.GlobalItem = false;
            this.tabwao.Name = "tabwao";
            this.tabwao.Text = "控制AO输出";
            // 
            // superTabControlPanel5
            // 
            this.superTabControlPanel5.Controls.Add(this.label14);
            this.superTabControlPanel5.Controls.Add(this.txtCloseOneDO);
            this.superTabControlPanel5.Controls.Add(this.label1);
            this.superTabControlPanel5.Controls.Add(this.label2);
            this.superTabControlPanel5.Controls.Add(this.label5);
            this.superTabControlPanel5.Controls.Add(this.txtCloseOneTime);
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new System.Drawing.Size(720, 279);
            this.superTabControlPanel5.TabIndex = 0;
            this.superTabControlPanel5.TabItem = this.tabcloseonedo;
            // 
            // tabcloseonedo
            // 
            this.tabcloseonedo.AttachedControl = this.superTabControlPanel5;
            this.tabcloseonedo.GlobalItem = false;
            this.tabcloseonedo.Name = "tabcloseonedo";
            this.tabcloseonedo.Text = "关闭一段时间后关闭";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.label20);
            this.superTabControlPanel4.Controls.Add(this.txtOpenOneDO);
            this.superTabControlPanel4.Controls.Add(this.label11);
            this.superTabControlPanel4.Controls.Add(this.label6);
            this.superTabControlPanel4.Controls.Add(this.label3);
            this.superTabControlPanel4.Controls.Add(this.txtOpenOneTime);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(720, 279);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.tabopenonedo;
            // 
            // tabopenonedo
            // 
            this.tabopenonedo.AttachedControl = this.superTabControlPanel4;
            this.tabopenonedo.GlobalItem = false;
            this.tabopenonedo.Name = "tabopenonedo";
            this.tabopenonedo.Text = "打开一段时间后关闭";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.label19);
            this.superTabControlPanel3.Controls.Add(this.txtCloseDO);
            this.superTabControlPanel3.Controls.Add(this.label4);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(720, 279);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.tabclosedo;
            // 
            // tabclosedo
            // 
            this.tabclosedo.AttachedControl = this.superTabControlPanel3;
            this.tabclosedo.GlobalItem = false;
            this.tabclosedo.Name = "tabclosedo";
            this.tabclosedo.Text = "关闭DO";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.label18);
            this.superTabControlPanel2.Controls.Add(this.txtOpenDO);
            this.superTabControlPanel2.Controls.Add(this.label13);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(720, 279);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.tabopendo;
            // 
            // tabopendo
            // 
            this.tabopendo.AttachedControl = this.superTabControlPanel2;
            this.tabopendo.GlobalItem = false;
            this.tabopendo.Name = "tabopendo";
            this.tabopendo.Text = "打开DO";
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(491, 223);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(93, 23);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.Symbol = "58278";
            this.buttonX2.SymbolColor = System.Drawing.Color.Purple;
            this.buttonX2.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.buttonX2.SymbolSize = 16F;
            this.buttonX2.TabIndex = 67;
            this.buttonX2.Tag = "取反全部";
            this.buttonX2.Text = "取反全部";
            this.buttonX2.Click += new System.EventHandler(this.btnOPR_click);
            // 
            // FrmSelectIO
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

        #endregion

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
