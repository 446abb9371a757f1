using IPAddressControlLib;

namespace JYFrmView
{
    partial class FrmWiFi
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtapipmask = new IPAddressControlLib.IPAddressControl();
            this.txtapip = new IPAddressControlLib.IPAddressControl();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtapuserpassword = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtapusername = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtappassword = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtapname = new System.Windows.Forms.TextBox();
            this.cbxworkmode = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtwifidns = new IPAddressControlLib.IPAddressControl();
            this.label21 = new System.Windows.Forms.Label();
            this.txtwifigateway = new IPAddressControlLib.IPAddressControl();
            this.txtwifiipmask = new IPAddressControlLib.IPAddressControl();
            this.txtwifiip = new IPAddressControlLib.IPAddressControl();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cbxwifidhcp = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtwifipassword = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtwifi = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbxconn1 = new System.Windows.Forms.ComboBox();
            this.cbxmode1 = new System.Windows.Forms.ComboBox();
            this.txtport1 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtdomain1 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbxconn2 = new System.Windows.Forms.ComboBox();
            this.cbxmode2 = new System.Windows.Forms.ComboBox();
            this.txtport2 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtdomain2 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.txtequipname = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtbaud = new System.Windows.Forms.TextBox();
            this.btnDefault = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtapipmask);
            this.groupBox2.Controls.Add(this.txtapip);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtapuserpassword);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtapusername);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtappassword);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtapname);
            this.groupBox2.Location = new System.Drawing.Point(21, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(237, 212);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "AP信息";
            // 
            // txtapipmask
            // 
            this.txtapipmask.AllowInternalTab = false;
            this.txtapipmask.AutoHeight = false;
            this.txtapipmask.BackColor = System.Drawing.SystemColors.Window;
            this.txtapipmask.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtapipmask.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtapipmask.Location = new System.Drawing.Point(81, 107);
            this.txtapipmask.MinimumSize = new System.Drawing.Size(93, 21);
            this.txtapipmask.Name = "txtapipmask";
            this.txtapipmask.ReadOnly = false;
            this.txtapipmask.Size = new System.Drawing.Size(137, 21);
            this.txtapipmask.TabIndex = 23;
            this.txtapipmask.Text = "255.255.255.0";
            // 
            // txtapip
            // 
            this.txtapip.AllowInternalTab = false;
            this.txtapip.AutoHeight = false;
            this.txtapip.BackColor = System.Drawing.SystemColors.Window;
            this.txtapip.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtapip.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtapip.Location = new System.Drawing.Point(81, 80);
            this.txtapip.MinimumSize = new System.Drawing.Size(93, 21);
            this.txtapip.Name = "txtapip";
            this.txtapip.ReadOnly = false;
            this.txtapip.Size = new System.Drawing.Size(137, 21);
            this.txtapip.TabIndex = 22;
            this.txtapip.Text = "192.168.10.1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 25;
            this.label1.Text = "子网掩码：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 83);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 24;
            this.label9.Text = "静态  IP：";
            // 
            // txtapuserpassword
            // 
            this.txtapuserpassword.Location = new System.Drawing.Point(81, 165);
            this.txtapuserpassword.Name = "txtapuserpassword";
            this.txtapuserpassword.Size = new System.Drawing.Size(137, 21);
            this.txtapuserpassword.TabIndex = 14;
            this.txtapuserpassword.Text = "admin";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 168);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 15;
            this.label2.Text = "管理员密码：";
            // 
            // txtapusername
            // 
            this.txtapusername.Location = new System.Drawing.Point(81, 138);
            this.txtapusername.Name = "txtapusername";
            this.txtapusername.Size = new System.Drawing.Size(137, 21);
            this.txtapusername.TabIndex = 5;
            this.txtapusername.Text = "admin";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 56);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "热点密码：";
            // 
            // txtappassword
            // 
            this.txtappassword.Location = new System.Drawing.Point(81, 53);
            this.txtappassword.Name = "txtappassword";
            this.txtappassword.Size = new System.Drawing.Size(137, 21);
            this.txtappassword.TabIndex = 10;
            this.txtappassword.Text = "12345678";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 141);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "管理员账号：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 29);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 3;
            this.label10.Text = "热点名称：";
            // 
            // txtapname
            // 
            this.txtapname.Location = new System.Drawing.Point(81, 26);
            this.txtapname.Name = "txtapname";
            this.txtapname.Size = new System.Drawing.Size(137, 21);
            this.txtapname.TabIndex = 2;
            this.txtapname.Text = "JY_1234";
            // 
            // cbxworkmode
            // 
            this.cbxworkmode.FormattingEnabled = true;
            this.cbxworkmode.Items.AddRange(new object[] {
            "AP",
            "WiFi",
            "禁用"});
            this.cbxworkmode.Location = new System.Drawing.Point(102, 378);
            this.cbxworkmode.Name = "cbxworkmode";
            this.cbxworkmode.Size = new System.Drawing.Size(139, 20);
            this.cbxworkmode.TabIndex = 17;
            this.cbxworkmode.Text = "AP";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(27, 381);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 12);
            this.label25.TabIndex = 3;
            this.label25.Text = "工作模式：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtwifidns);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.txtwifigateway);
            this.groupBox1.Controls.Add(this.txtwifiipmask);
            this.groupBox1.Controls.Add(this.txtwifiip);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.cbxwifidhcp);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtwifipassword);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtwifi);
            this.groupBox1.Location = new System.Drawing.Point(273, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(237, 212);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "WiFi配置";
            // 
            // txtwifidns
            // 
            this.txtwifidns.AllowInternalTab = false;
            this.txtwifidns.AutoHeight = false;
            this.txtwifidns.BackColor = System.Drawing.SystemColors.Window;
            this.txtwifidns.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtwifidns.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtwifidns.Location = new System.Drawing.Point(80, 187);
            this.txtwifidns.MinimumSize = new System.Drawing.Size(93, 21);
            this.txtwifidns.Name = "txtwifidns";
            this.txtwifidns.ReadOnly = false;
            this.txtwifidns.Size = new System.Drawing.Size(137, 21);
            this.txtwifidns.TabIndex = 25;
            this.txtwifidns.Text = "192.168.1.1";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 190);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 24;
            this.label21.Text = "DNS地址 ：";
            // 
            // txtwifigateway
            // 
            this.txtwifigateway.AllowInternalTab = false;
            this.txtwifigateway.AutoHeight = false;
            this.txtwifigateway.BackColor = System.Drawing.SystemColors.Window;
            this.txtwifigateway.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtwifigateway.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtwifigateway.Location = new System.Drawing.Point(80, 160);
            this.txtwifigateway.MinimumSize = new System.Drawing.Size(93, 21);
            this.txtwifigateway.Name = "txtwifigateway";
            this.txtwifigateway.ReadOnly = false;
            this.txtwifigateway.Size = new System.Drawing.Size(137, 21);
            this.txtwifigateway.TabIndex = 23;
            this.txtwifigateway.Text = "192.168.1.1";
            // 
            // txtwifiipmask
            // 
            this.txtwifiipmask.AllowInternalTab = false;
            this.txtwifiipmask.AutoHeight = false;
            this.txtwifiipmask.BackColor = System.Drawing.SystemColors.Window;
            this.txtwifiipmask.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtwifiipmask.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtwifiipmask.Location = new System.Drawing.Point(80, 133);
            this.txtwifiipmask.MinimumSize = new System.Drawing.Size(93, 21);
            this.txtwifiipmask.Name = "txtwifiipmask";
            this.txtwifiipmask.ReadOnly = false;
            this.txtwifiipmask.Size = new System.Drawing.Size(137, 21);
            this.txtwifiipmask.TabIndex = 18;
            this.txtwifiipmask.Text = "255.255.255.0";
            // 
            // txtwifiip
            // 
            this.txtwifiip.AllowInternalTab = false;
            this.txtwifiip.AutoHeight = false;
            this.txtwifiip.BackColor = System.Drawing.SystemColors.Window;
            this.txtwifiip.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtwifiip.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtwifiip.Location = new System.Drawing.Point(80, 106);
            this.txtwifiip.MinimumSize = new System.Drawing.Size(93, 21);
            this.txtwifiip.Name = "txtwifiip";
            this.txtwifiip.ReadOnly = false;
            this.txtwifiip.Size = new System.Drawing.Size(137, 21);
            this.txtwifiip.TabIndex = 17;
            this.txtwifiip.Text = "192.168.1.232";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 163);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 22;
            this.label3.Text = "网    关：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 136);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 21;
            this.label4.Text = "子网掩码：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 109);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 20;
            this.label6.Text = "静态  IP：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 83);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 19;
            this.label11.Text = "DHCP服务：";
            // 
            // cbxwifidhcp
            // 
            this.cbxwifidhcp.FormattingEnabled = true;
            this.cbxwifidhcp.Items.AddRange(new object[] {
            "静态IP ",
            "动态IP/DHCP"});
            this.cbxwifidhcp.Location = new System.Drawing.Point(80, 80);
            this.cbxwifidhcp.Name = "cbxwifidhcp";
            this.cbxwifidhcp.Size = new System.Drawing.Size(139, 20);
            this.cbxwifidhcp.TabIndex = 16;
            this.cbxwifidhcp.Text = "静态IP ";
            this.cbxwifidhcp.SelectedIndexChanged += new System.EventHandler(this.Cbxwifidhcp_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "WiFi密码：";
            // 
            // txtwifipassword
            // 
            this.txtwifipassword.Location = new System.Drawing.Point(81, 53);
            this.txtwifipassword.Name = "txtwifipassword";
            this.txtwifipassword.Size = new System.Drawing.Size(137, 21);
            this.txtwifipassword.TabIndex = 10;
            this.txtwifipassword.Text = "password";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 29);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 3;
            this.label12.Text = "WiFi名称：";
            // 
            // txtwifi
            // 
            this.txtwifi.Location = new System.Drawing.Point(81, 26);
            this.txtwifi.Name = "txtwifi";
            this.txtwifi.Size = new System.Drawing.Size(137, 21);
            this.txtwifi.TabIndex = 2;
            this.txtwifi.Text = "your wifi";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbxconn1);
            this.groupBox3.Controls.Add(this.cbxmode1);
            this.groupBox3.Controls.Add(this.txtport1);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.txtdomain1);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Location = new System.Drawing.Point(21, 230);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(237, 142);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "链接1";
            // 
            // cbxconn1
            // 
            this.cbxconn1.FormattingEnabled = true;
            this.cbxconn1.Items.AddRange(new object[] {
            "透传",
            "Modbus TCP",
            "力控",
            "组态王"});
            this.cbxconn1.Location = new System.Drawing.Point(81, 52);
            this.cbxconn1.Name = "cbxconn1";
            this.cbxconn1.Size = new System.Drawing.Size(139, 20);
            this.cbxconn1.TabIndex = 18;
            this.cbxconn1.Text = "透传";
            // 
            // cbxmode1
            // 
            this.cbxmode1.FormattingEnabled = true;
            this.cbxmode1.Items.AddRange(new object[] {
            "禁用",
            "TCP Server",
            "TCP Client",
            "UDP Server",
            "UDP Client",
            "组播"});
            this.cbxmode1.Location = new System.Drawing.Point(81, 26);
            this.cbxmode1.Name = "cbxmode1";
            this.cbxmode1.Size = new System.Drawing.Size(139, 20);
            this.cbxmode1.TabIndex = 17;
            this.cbxmode1.Text = "禁用";
            this.cbxmode1.SelectedIndexChanged += new System.EventHandler(this.Cbxmode1_SelectedIndexChanged);
            // 
            // txtport1
            // 
            this.txtport1.Location = new System.Drawing.Point(81, 107);
            this.txtport1.Name = "txtport1";
            this.txtport1.Size = new System.Drawing.Size(137, 21);
            this.txtport1.TabIndex = 14;
            this.txtport1.Text = "60001";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 110);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 15;
            this.label15.Text = "通讯端口：";
            // 
            // txtdomain1
            // 
            this.txtdomain1.Location = new System.Drawing.Point(81, 80);
            this.txtdomain1.Name = "txtdomain1";
            this.txtdomain1.Size = new System.Drawing.Size(137, 21);
            this.txtdomain1.TabIndex = 5;
            this.txtdomain1.Text = "server.example";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 56);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 11;
            this.label16.Text = "通讯协议：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(7, 83);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 7;
            this.label17.Text = "域名/IP ：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 29);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 3;
            this.label18.Text = "工作模式：";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbxconn2);
            this.groupBox4.Controls.Add(this.cbxmode2);
            this.groupBox4.Controls.Add(this.txtport2);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.txtdomain2);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Location = new System.Drawing.Point(273, 230);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(237, 142);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "链接2";
            // 
            // cbxconn2
            // 
            this.cbxconn2.FormattingEnabled = true;
            this.cbxconn2.Items.AddRange(new object[] {
            "透传",
            "Modbus TCP",
            "力控",
            "组态王"});
            this.cbxconn2.Location = new System.Drawing.Point(80, 52);
            this.cbxconn2.Name = "cbxconn2";
            this.cbxconn2.Size = new System.Drawing.Size(139, 20);
            this.cbxconn2.TabIndex = 20;
            this.cbxconn2.Text = "透传";
            // 
            // cbxmode2
            // 
            this.cbxmode2.FormattingEnabled = true;
            this.cbxmode2.Items.AddRange(new object[] {
            "禁用",
            "TCP Server",
            "TCP Client",
            "UDP Server",
            "UDP Client",
            "组播"});
            this.cbxmode2.Location = new System.Drawing.Point(80, 26);
            this.cbxmode2.Name = "cbxmode2";
            this.cbxmode2.Size = new System.Drawing.Size(139, 20);
            this.cbxmode2.TabIndex = 19;
            this.cbxmode2.Text = "禁用";
            this.cbxmode2.SelectedIndexChanged += new System.EventHandler(this.Cbxmode2_SelectedIndexChanged);
            // 
            // txtport2
            // 
            this.txtport2.Location = new System.Drawing.Point(81, 107);
            this.txtport2.Name = "txtport2";
            this.txtport2.Size = new System.Drawing.Size(137, 21);
            this.txtport2.TabIndex = 14;
            this.txtport2.Text = "10000";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 110);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 15;
            this.label13.Text = "通讯端口：";
            // 
            // txtdomain2
            // 
            this.txtdomain2.Location = new System.Drawing.Point(81, 80);
            this.txtdomain2.Name = "txtdomain2";
            this.txtdomain2.Size = new System.Drawing.Size(137, 21);
            this.txtdomain2.TabIndex = 5;
            this.txtdomain2.Text = "192.168.1.2";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 11;
            this.label14.Text = "通讯协议：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(7, 83);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 7;
            this.label19.Text = "域名/IP ：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 29);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 3;
            this.label20.Text = "工作模式：";
            // 
            // btnRead
            // 
            this.btnRead.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnRead.Location = new System.Drawing.Point(337, 395);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(68, 30);
            this.btnRead.TabIndex = 79;
            this.btnRead.Text = "读取参数";
            this.btnRead.UseVisualStyleBackColor = false;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnWrite.Location = new System.Drawing.Point(411, 395);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(68, 30);
            this.btnWrite.TabIndex = 78;
            this.btnWrite.Text = "下载参数";
            this.btnWrite.UseVisualStyleBackColor = false;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // txtequipname
            // 
            this.txtequipname.Location = new System.Drawing.Point(102, 404);
            this.txtequipname.Name = "txtequipname";
            this.txtequipname.Size = new System.Drawing.Size(137, 21);
            this.txtequipname.TabIndex = 18;
            this.txtequipname.Text = "JY_WiFi";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(28, 407);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 19;
            this.label22.Text = "设备别名：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(28, 434);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(77, 12);
            this.label23.TabIndex = 81;
            this.label23.Text = "串口波特率：";
            // 
            // txtbaud
            // 
            this.txtbaud.Location = new System.Drawing.Point(102, 431);
            this.txtbaud.Name = "txtbaud";
            this.txtbaud.ReadOnly = true;
            this.txtbaud.Size = new System.Drawing.Size(137, 21);
            this.txtbaud.TabIndex = 80;
            this.txtbaud.Text = "38400";
            // 
            // btnDefault
            // 
            this.btnDefault.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnDefault.Location = new System.Drawing.Point(263, 395);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(68, 30);
            this.btnDefault.TabIndex = 82;
            this.btnDefault.Text = "恢复默认";
            this.btnDefault.UseVisualStyleBackColor = false;
            this.btnDefault.Click += new System.EventHandler(this.BtnDefault_Click);
            // 
            // FrmWiFi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(577, 463);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.txtbaud);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.cbxworkmode);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txtequipname);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmWiFi";
            this.Text = "FrmWiFi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmWiFi_FormClosing);
            this.Load += new System.EventHandler(this.FrmWiFi_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtapuserpassword;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtapusername;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtappassword;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtapname;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtwifipassword;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtwifi;
        private IPAddressControlLib.IPAddressControl txtwifigateway;
        private IPAddressControlLib.IPAddressControl txtwifiipmask;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbxwifidhcp;
        private IPAddressControlLib.IPAddressControl txtapipmask;
        private IPAddressControlLib.IPAddressControl txtapip;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtport1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtdomain1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtport2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtdomain2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cbxconn1;
        private System.Windows.Forms.ComboBox cbxmode1;
        private System.Windows.Forms.ComboBox cbxconn2;
        private System.Windows.Forms.ComboBox cbxmode2;
        private System.Windows.Forms.ComboBox cbxworkmode;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnWrite;
        private IPAddressControlLib.IPAddressControl txtwifidns;
        private System.Windows.Forms.Label label21;
        private IPAddressControlLib.IPAddressControl txtwifiip;
        private System.Windows.Forms.TextBox txtequipname;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtbaud;
        private System.Windows.Forms.Button btnDefault;
    }
}
