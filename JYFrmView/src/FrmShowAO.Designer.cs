namespace JYFrmView
{
    partial class FrmShowAO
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnSet10 = new System.Windows.Forms.Button();
            this.btnSet9 = new System.Windows.Forms.Button();
            this.btnSet8 = new System.Windows.Forms.Button();
            this.btnSet7 = new System.Windows.Forms.Button();
            this.txtao10 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtao9 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtao8 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtao7 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtao6 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnSet6 = new System.Windows.Forms.Button();
            this.btnSet5 = new System.Windows.Forms.Button();
            this.btnSet4 = new System.Windows.Forms.Button();
            this.btnSet3 = new System.Windows.Forms.Button();
            this.btnSet2 = new System.Windows.Forms.Button();
            this.txtao5 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtao4 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtao3 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtao2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtao1 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.btnSet1 = new System.Windows.Forms.Button();
            this.cbxAOType = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.cbxAOType);
            this.groupBox2.Controls.Add(this.btnSet10);
            this.groupBox2.Controls.Add(this.btnSet9);
            this.groupBox2.Controls.Add(this.btnSet8);
            this.groupBox2.Controls.Add(this.btnSet7);
            this.groupBox2.Controls.Add(this.txtao10);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtao9);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtao8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtao7);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtao6);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.btnSet6);
            this.groupBox2.Controls.Add(this.btnSet5);
            this.groupBox2.Controls.Add(this.btnSet4);
            this.groupBox2.Controls.Add(this.btnSet3);
            this.groupBox2.Controls.Add(this.btnSet2);
            this.groupBox2.Controls.Add(this.txtao5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtao4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtao3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtao2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtao1);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.btnSet1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(562, 324);
            this.groupBox2.TabIndex = 93;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "模拟量输出通道";
            // 
            // btnSet10
            // 
            this.btnSet10.Location = new System.Drawing.Point(411, 152);
            this.btnSet10.Name = "btnSet10";
            this.btnSet10.Size = new System.Drawing.Size(75, 23);
            this.btnSet10.TabIndex = 136;
            this.btnSet10.Tag = "10";
            this.btnSet10.Text = "设定";
            this.btnSet10.UseVisualStyleBackColor = true;
            this.btnSet10.Click += new System.EventHandler(this.btnWriteParam_Click);
            // 
            // btnSet9
            // 
            this.btnSet9.Location = new System.Drawing.Point(411, 118);
            this.btnSet9.Name = "btnSet9";
            this.btnSet9.Size = new System.Drawing.Size(75, 23);
            this.btnSet9.TabIndex = 135;
            this.btnSet9.Tag = "9";
            this.btnSet9.Text = "设定";
            this.btnSet9.UseVisualStyleBackColor = true;
            this.btnSet9.Click += new System.EventHandler(this.btnWriteParam_Click);
            // 
            // btnSet8
            // 
            this.btnSet8.Location = new System.Drawing.Point(411, 84);
            this.btnSet8.Name = "btnSet8";
            this.btnSet8.Size = new System.Drawing.Size(75, 23);
            this.btnSet8.TabIndex = 134;
            this.btnSet8.Tag = "8";
            this.btnSet8.Text = "设定";
            this.btnSet8.UseVisualStyleBackColor = true;
            this.btnSet8.Click += new System.EventHandler(this.btnWriteParam_Click);
            // 
            // btnSet7
            // 
            this.btnSet7.Location = new System.Drawing.Point(411, 50);
            this.btnSet7.Name = "btnSet7";
            this.btnSet7.Size = new System.Drawing.Size(75, 23);
            this.btnSet7.TabIndex = 133;
            this.btnSet7.Tag = "7";
            this.btnSet7.Text = "设定";
            this.btnSet7.UseVisualStyleBackColor = true;
            this.btnSet7.Click += new System.EventHandler(this.btnWriteParam_Click);
            // 
            // txtao10
            // 
            this.txtao10.Location = new System.Drawing.Point(326, 154);
            this.txtao10.Name = "txtao10";
            this.txtao10.Size = new System.Drawing.Size(79, 21);
            this.txtao10.TabIndex = 132;
            this.txtao10.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(272, 157);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 131;
            this.label5.Text = "通道10";
            // 
            // txtao9
            // 
            this.txtao9.Location = new System.Drawing.Point(326, 120);
            this.txtao9.Name = "txtao9";
            this.txtao9.Size = new System.Drawing.Size(79, 21);
            this.txtao9.TabIndex = 130;
            this.txtao9.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(272, 123);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 12);
            this.label6.TabIndex = 129;
            this.label6.Text = "通道9";
            // 
            // txtao8
            // 
            this.txtao8.Location = new System.Drawing.Point(326, 86);
            this.txtao8.Name = "txtao8";
            this.txtao8.Size = new System.Drawing.Size(79, 21);
            this.txtao8.TabIndex = 128;
            this.txtao8.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(272, 89);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 127;
            this.label7.Text = "通道8";
            // 
            // txtao7
            // 
            this.txtao7.Location = new System.Drawing.Point(326, 52);
            this.txtao7.Name = "txtao7";
            this.txtao7.Size = new System.Drawing.Size(79, 21);
            this.txtao7.TabIndex = 126;
            this.txtao7.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(272, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 12);
            this.label8.TabIndex = 125;
            this.label8.Text = "通道7";
            // 
            // txtao6
            // 
            this.txtao6.Location = new System.Drawing.Point(326, 18);
            this.txtao6.Name = "txtao6";
            this.txtao6.Size = new System.Drawing.Size(79, 21);
            this.txtao6.TabIndex = 124;
            this.txtao6.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(272, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 12);
            this.label9.TabIndex = 123;
            this.label9.Text = "通道6";
            // 
            // btnSet6
            // 
            this.btnSet6.Location = new System.Drawing.Point(411, 16);
            this.btnSet6.Name = "btnSet6";
            this.btnSet6.Size = new System.Drawing.Size(75, 23);
            this.btnSet6.TabIndex = 122;
            this.btnSet6.Tag = "6";
            this.btnSet6.Text = "设定";
            this.btnSet6.UseVisualStyleBackColor = true;
            this.btnSet6.Click += new System.EventHandler(this.btnWriteParam_Click);
            // 
            // btnSet5
            // 
            this.btnSet5.Location = new System.Drawing.Point(150, 152);
            this.btnSet5.Name = "btnSet5";
            this.btnSet5.Size = new System.Drawing.Size(75, 23);
            this.btnSet5.TabIndex = 121;
            this.btnSet5.Tag = "5";
            this.btnSet5.Text = "设定";
            this.btnSet5.UseVisualStyleBackColor = true;
            this.btnSet5.Click += new System.EventHandler(this.btnWriteParam_Click);
            // 
            // btnSet4
            // 
            this.btnSet4.Location = new System.Drawing.Point(150, 118);
            this.btnSet4.Name = "btnSet4";
            this.btnSet4.Size = new System.Drawing.Size(75, 23);
            this.btnSet4.TabIndex = 120;
            this.btnSet4.Tag = "4";
            this.btnSet4.Text = "设定";
            this.btnSet4.UseVisualStyleBackColor = true;
            this.btnSet4.Click += new System.EventHandler(this.btnWriteParam_Click);
            // 
            // btnSet3
            // 
            this.btnSet3.Location = new System.Drawing.Point(150, 84);
            this.btnSet3.Name = "btnSet3";
            this.btnSet3.Size = new System.Drawing.Size(75, 23);
            this.btnSet3.TabIndex = 119;
            this.btnSet3.Tag = "3";
            this.btnSet3.Text = "设定";
            this.btnSet3.UseVisualStyleBackColor = true;
            this.btnSet3.Click += new System.EventHandler(this.btnWriteParam_Click);
            // 
            // btnSet2
            // 
            this.btnSet2.Location = new System.Drawing.Point(150, 50);
            this.btnSet2.Name = "btnSet2";
            this.btnSet2.Size = new System.Drawing.Size(75, 23);
            this.btnSet2.TabIndex = 118;
            this.btnSet2.Tag = "2";
            this.btnSet2.Text = "设定";
            this.btnSet2.UseVisualStyleBackColor = true;
            this.btnSet2.Click += new System.EventHandler(this.btnWriteParam_Click);
            // 
            // txtao5
            // 
            this.txtao5.Location = new System.Drawing.Point(65, 154);
            this.txtao5.Name = "txtao5";
            this.txtao5.Size = new System.Drawing.Size(79, 21);
            this.txtao5.TabIndex = 107;
            this.txtao5.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 157);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 12);
            this.label4.TabIndex = 106;
            this.label4.Text = "通道5";
            // 
            // txtao4
            // 
            this.txtao4.Location = new System.Drawing.Point(65, 120);
            this.txtao4.Name = "txtao4";
            this.txtao4.Size = new System.Drawing.Size(79, 21);
            this.txtao4.TabIndex = 105;
            this.txtao4.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 104;
            this.label3.Text = "通道4";
            // 
            // txtao3
            // 
            this.txtao3.Location = new System.Drawing.Point(65, 86);
            this.txtao3.Name = "txtao3";
            this.txtao3.Size = new System.Drawing.Size(79, 21);
            this.txtao3.TabIndex = 103;
            this.txtao3.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 102;
            this.label2.Text = "通道3";
            // 
            // txtao2
            // 
            this.txtao2.Location = new System.Drawing.Point(65, 52);
            this.txtao2.Name = "txtao2";
            this.txtao2.Size = new System.Drawing.Size(79, 21);
            this.txtao2.TabIndex = 101;
            this.txtao2.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 100;
            this.label1.Text = "通道2";
            // 
            // txtao1
            // 
            this.txtao1.Location = new System.Drawing.Point(65, 18);
            this.txtao1.Name = "txtao1";
            this.txtao1.Size = new System.Drawing.Size(79, 21);
            this.txtao1.TabIndex = 99;
            this.txtao1.Text = "0";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(11, 21);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(35, 12);
            this.label27.TabIndex = 98;
            this.label27.Text = "通道1";
            // 
            // btnSet1
            // 
            this.btnSet1.Location = new System.Drawing.Point(150, 16);
            this.btnSet1.Name = "btnSet1";
            this.btnSet1.Size = new System.Drawing.Size(75, 23);
            this.btnSet1.TabIndex = 97;
            this.btnSet1.Tag = "1";
            this.btnSet1.Text = "设定";
            this.btnSet1.UseVisualStyleBackColor = true;
            this.btnSet1.Click += new System.EventHandler(this.btnWriteParam_Click);
            // 
            // cbxAOType
            // 
            this.cbxAOType.FormattingEnabled = true;
            this.cbxAOType.Items.AddRange(new object[] {
            "标准产品",
            "DAM12884"});
            this.cbxAOType.Location = new System.Drawing.Point(65, 221);
            this.cbxAOType.Name = "cbxAOType";
            this.cbxAOType.Size = new System.Drawing.Size(79, 20);
            this.cbxAOType.TabIndex = 137;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(11, 224);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 138;
            this.label10.Text = "设备型号";
            // 
            // FrmShowAO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(562, 324);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmShowAO";
            this.Text = "FrmConfig";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnSet1;
        private System.Windows.Forms.TextBox txtao5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtao4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtao3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtao2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtao1;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button btnSet10;
        private System.Windows.Forms.Button btnSet9;
        private System.Windows.Forms.Button btnSet8;
        private System.Windows.Forms.Button btnSet7;
        private System.Windows.Forms.TextBox txtao10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtao9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtao8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtao7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtao6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnSet6;
        private System.Windows.Forms.Button btnSet5;
        private System.Windows.Forms.Button btnSet4;
        private System.Windows.Forms.Button btnSet3;
        private System.Windows.Forms.Button btnSet2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbxAOType;
    }
}
