/*
 * Edits and sends per-channel settings (speaker, volume, speed, pitch and text) for a device. The
 * top group holds one test setting and the grid shows one row per channel. Each action builds
 * register lists, either from a CTTSShow or from CEquipTTS, and queues them on the shared static
 * CEquipServer.equipinfo; the form never talks to the device directly. Replies arrive through the
 * static CEquipDelegateEvent.ParamInfoThread event, which Frm_Load subscribes to and
 * Frm_FormClosing unsubscribes from. ShowParam then redraws the grid from tts.ShowTable on the UI
 * thread. The test setting is saved to disk and loaded back as JSON that CDESEncrypt encrypts.
 */
namespace JYFrmView
{
    using EquipDriver;
    using EquipServer;
    using JYModbus;
    using JYUtil.Security;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public class FrmTest : Form
    {
        private Button btnSendModel;
        private GroupBox groupBox2;
        private Button btnReadAll;
        private Button btnSave;
        private Button btnLoad;
        private Button btnClear;
        private DataGridView dbLearn;
        private Label lblsel;
        private Button btnStudy;
        public TextBox txtcontent;
        private Label lblProcess;
        private ComboBox cbxspeaker;
        private ComboBox cbxvolume;
        private Label label4;
        private Label label1;
        private ComboBox cbxpitch;
        private ComboBox cbxspeed;
        private Label label5;
        public TextBox txtremark;
        private Label label12;
        private GroupBox groupBox1;
        /// <summary>
        /// Only btnLoad_Click changes it.
        /// </summary>
        private int testChannel = CEquipTTS.test_channel;
        private IContainer components = null;
        /// <summary>
        /// The ten grid columns. Their order fixes the Cells indices used in dbLearn_CellClick and
        /// btnSendModel_Click, and each DataPropertyName is the CTTSShow property that
        /// GetPropertyValue reads to fill that column.
        /// </summary>
        private DataGridViewTextBoxColumn channel;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn speaker;
        private DataGridViewTextBoxColumn volume;
        private DataGridViewTextBoxColumn speed;
        private DataGridViewTextBoxColumn pitch;
        private DataGridViewTextBoxColumn data;
        private DataGridViewButtonColumn colstudy;
        private DataGridViewButtonColumn colread;
        private DataGridViewButtonColumn colwrite;

        public event WROprHandler wroprevent;

        public FrmTest()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Only queues an operation on the shared equipinfo. No control, grid row or field of this
        /// form changes.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            CEquipServer.equipinfo.AddOprParam("RAO", "", "1001_4");
        }

        /// <summary>
        /// Restores the top group from a file written by btnSave_Click. The channel goes only into
        /// testChannel, which btnSave_Click and btnStudy_Click then reuse. A cancelled dialog
        /// leaves everything unchanged, and read, decrypt and parse failures are also discarded by
        /// the catch.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.InitialDirectory = "./Config";
            fd.Multiselect = false;
            fd.Title = "请选择文件";
            fd.Filter = "*.json|*.json";
            if (fd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string datain = File.ReadAllText(fd.FileName);
                    // Decrypt must accept the output of CDESEncrypt.Encrypt as written by
                    // btnSave_Click.
                    string json = CDESEncrypt.Decrypt(datain);
                    CTTSShow cs = Newtonsoft.Json.JsonConvert.DeserializeObject<CTTSShow>(json);
                    // A SelectedIndex outside the list throws ArgumentOutOfRangeException, which
                    // the empty catch swallows. Fields assigned before the failing one keep their
                    // loaded values.
                    this.testChannel = cs.channel;
                    this.cbxspeaker.SelectedIndex = cs.speaker;
                    this.cbxvolume.SelectedIndex = cs.volume;
                    this.cbxspeed.SelectedIndex = cs.speed;
                    this.cbxpitch.SelectedIndex = cs.pitch;
                    this.txtcontent.Text = cs.Content;
                    this.txtremark.Text = cs.remark;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Queues a read for every channel and redraws the grid after a delay. The form stays
        /// responsive during the await because the handler returns to the message loop.
        /// </summary>
        private async void btnReadAll_Click(object sender, EventArgs e)
        {
            CEquipTTS tts = CEquipServer.equipinfo.tts;
            // Every channel from 0 to learn_maxnum - 1 gets its own register list, and all lists
            // are queued before batchStep is set.
            for (int i = 0; i < CEquipTTS.learn_maxnum; i++)
            {
                List<CModbusReg> lstMreg = tts.ReadModebusReg(i);
                CEquipServer.equipinfo.AddModebusReg(lstMreg);
            }
            // btnSendModel_Click and the row read button also set batchStep after queuing.
            // btnStudy_Click and the row write button do not.
            CEquipServer.equipinfo.batchStep = 1;
            // Waits a fixed 5000 ms before redrawing the grid. ShowParam also redraws
            // it when reg1000_6 or reg30000_125 arrives.
            await Task.Delay(5000);
            this.ShowKeyList();
        }

        /// <summary>
        /// Writes the top group's test setting, including testChannel, as encrypted JSON. The
        /// default name "hubparam" with AddExtension gives "hubparam.json". A cancelled dialog
        /// writes nothing, and write errors are not caught here.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog fd = new SaveFileDialog();
            fd.InitialDirectory = "./Config";
            fd.Filter = "*.json|*.json";
            fd.FileName = "hubparam";
            fd.DefaultExt = "json";
            fd.AddExtension = true;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                CTTSShow cs = new CTTSShow();
                cs.channel = this.testChannel;
                // The index is saved, not the text. For the "0" to "9" lists, index equals the
                // shown digit. An entry typed in that matches no item gives -1.
                cs.speaker = this.cbxspeaker.SelectedIndex;
                cs.volume = this.cbxvolume.SelectedIndex;
                cs.speed = this.cbxspeed.SelectedIndex;
                cs.pitch = this.cbxpitch.SelectedIndex;
                cs.Content = this.txtcontent.Text;
                cs.remark = this.txtremark.Text;
                // Serialization happens before encryption. btnLoad_Click undoes the two steps in
                // reverse order.
                string dataout = CDESEncrypt.Encrypt(Newtonsoft.Json.JsonConvert.SerializeObject(cs));
                File.WriteAllText(fd.FileName, dataout);
                MessageBox.Show("保存成功");
            }
        }

        /// <summary>
        /// Queues a name write for every channel, taking names from the grid where a row exists.
        /// </summary>
        private void btnSendModel_Click(object sender, EventArgs e)
        {
            CEquipTTS tts = CEquipServer.equipinfo.tts;
            for (int channel = 0; channel < CEquipTTS.learn_maxnum; channel++)
            {
                string name = $"K{channel}";
                // The grid may hold fewer rows than learn_maxnum. Channels without a row are
                // written with the default name "K{channel}".
                if (this.dbLearn.Rows.Count > channel)
                {
                    // Cells[1] is the name column. A row whose name cell is null throws
                    // NullReferenceException and stops the loop, and the channels already queued
                    // stay queued.
                    name = this.dbLearn.Rows[channel].Cells[1].Value.ToString();
                }
                List<CModbusReg> lstMreg = tts.WriteModebusReg(channel, name);
                CEquipServer.equipinfo.AddModebusReg(lstMreg);
            }
            CEquipServer.equipinfo.batchStep = 1;
        }

        /// <summary>
        /// Sends the top group's current setting as one immediate test, addressed to testChannel.
        /// The name property is not set here, unlike in the row write.
        /// </summary>
        private void btnStudy_Click(object sender, EventArgs e)
        {
            CEquipTTS tts = CEquipServer.equipinfo.tts;
            CTTSShow cs = new CTTSShow();
            cs.channel = this.testChannel;
            cs.speaker = this.cbxspeaker.SelectedIndex;
            cs.volume = this.cbxvolume.SelectedIndex;
            cs.speed = this.cbxspeed.SelectedIndex;
            cs.pitch = this.cbxpitch.SelectedIndex;
            cs.Content = this.txtcontent.Text;
            cs.remark = this.txtremark.Text;
            List<CModbusReg> lstMreg = cs.WriteModebusReg();
            CEquipServer.equipinfo.AddModebusReg(lstMreg);
        }

        /// <summary>
        /// Handles the three button columns for one row, with row index used as the channel number.
        /// </summary>
        private async void dbLearn_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowindex = e.RowIndex;
            int colindex = e.ColumnIndex;
            CEquipTTS tts = CEquipServer.equipinfo.tts;
            // The header row arrives as -1, and rows at or past learn_maxnum have no device
            // channel, so both are ignored.
            if (rowindex < CEquipTTS.learn_maxnum)
            {
                if (rowindex >= 0)
                {
                    // equiptype must parse as an integer, or int.Parse throws FormatException.
                    int donum = int.Parse(CEquipServer.equipinfo.m_model.equiptype);
                    int channel = rowindex;
                    List<CModbusReg> lstMreg = new List<CModbusReg>();
                    // Cases 7, 8 and 9 are the positions of colstudy, colread and colwrite in the
                    // column array built in InitializeComponent. Reordering the columns changes
                    // which action a click runs.
                    switch (colindex)
                    {
                        case 7:
                        {
                            // The output number is offset by the device's DO count. For example,
                            // equiptype "4" and row 2 give io 7.
                            int io = channel + 1 + donum;
                            int domode = 0;
                            if (domode != 0)
                            {
                                CEquipServer.equipinfo.AddOprParam("OPEN", "", io.ToString());
                            }
                            else
                            {
                                CEquipServer.equipinfo.AddOprParam("OPEN", "", io.ToString());
                            }
                            break;
                        }
                        case 8:
                        {
                            // Queues reads for this one channel only, then sets batchStep as
                            // btnReadAll_Click does.
                            lstMreg = tts.ReadModebusReg(channel);
                            CEquipServer.equipinfo.AddModebusReg(lstMreg);
                            CEquipServer.equipinfo.batchStep = 1;
                            // Waits a fixed 1000 ms for the reply. ShowChannel then
                            // returns whatever the tts object holds at that moment.
                            await Task.Delay(1000);
                            CTTSShow cs = tts.ShowChannel(channel);
                            int i = 0;
                            while (true)
                            {
                                if (i >= this.dbLearn.Columns.Count)
                                {
                                    break;
                                }
                                // Every column's DataPropertyName, including the button columns
                                // "study", "read" and "write", must name a public property of
                                // CTTSShow, or GetPropertyValue throws.
                                this.dbLearn.Rows[channel].Cells[i].Value = this.GetPropertyValue(cs, this.dbLearn.Columns[i].DataPropertyName);
                                i++;
                            }
                            break;
                        }
                        case 9:
                        {
                            CTTSShow data = new CTTSShow();
                            data.channel = channel;
                            // The written name is always "K" plus the channel number, e.g. "K3"
                            // for row 3. The grid's name column is not used here.
                            data.name = "K" + channel.ToString();
                            // Cells 2 to 6 map to speaker, volume, speed, pitch and Content.
                            // int.Parse throws on an empty or non-numeric edited cell.
                            data.speaker = int.Parse(this.dbLearn.Rows[channel].Cells[2].Value.ToString());
                            data.volume = int.Parse(this.dbLearn.Rows[channel].Cells[3].Value.ToString());
                            data.speed = int.Parse(this.dbLearn.Rows[channel].Cells[4].Value.ToString());
                            data.pitch = int.Parse(this.dbLearn.Rows[channel].Cells[5].Value.ToString());
                            data.Content = this.dbLearn.Rows[channel].Cells[6].Value.ToString();
                            lstMreg = data.WriteModebusReg();
                            CEquipServer.equipinfo.AddModebusReg(lstMreg);
                            // After the wait, the row is redrawn from data itself, not from a
                            // device read. The cells therefore show what was sent, with the name
                            // cell replaced by "K" plus the channel number.
                            await Task.Delay(1000);
                            int i = 0;
                            while (true)
                            {
                                if (i >= this.dbLearn.Columns.Count)
                                {
                                    break;
                                }
                                this.dbLearn.Rows[channel].Cells[i].Value = this.GetPropertyValue(data, this.dbLearn.Columns[i].DataPropertyName);
                                i++;
                            }
                            break;
                        }
                    }
                }
            }
        }

        private void dbLearn_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            CEquipTTS tts = CEquipServer.equipinfo.tts;
            int channel = e.RowIndex;
            if (channel < 0)
            {
                channel = 0;
            }
            if (channel > CEquipTTS.learn_maxnum)
            {
                channel = 0;
            }
        }

        /// <summary>
        /// Standard form disposal. components is released first, then the base class releases the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Used to fill every grid cell in a row from a CTTSShow, with each column's
        /// DataPropertyName as the property name. The value is returned boxed.
        /// </summary>
        private object GetPropertyValue(object obj, string propertyName)
        {
            // GetProperty returns null when the name is not a public instance property, so this
            // throws NullReferenceException rather than returning null.
            return obj.GetType().GetProperty(propertyName).GetValue(obj, null);
        }

        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Delegate removal matches on target and method, so this new delegate instance removes
            // the one added in Frm_Load.
            CEquipDelegateEvent.ParamInfoThread -= new CEquipDelegateEvent.ParamInfoDelegate(this.ShowParam);
        }

        private void Frm_Load(object sender, EventArgs e)
        {
            // Stores this assembly's file write time and version in static LoginUser fields, which
            // the whole process shares.
            JYUtil.Sys.LoginUser.verdate = File.GetLastWriteTime(base.GetType().Assembly.Location);
            JYUtil.Sys.LoginUser.ver = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // Paired with the removal in Frm_FormClosing. The static event would otherwise keep
            // calling into a closed form.
            CEquipDelegateEvent.ParamInfoThread += new CEquipDelegateEvent.ParamInfoDelegate(this.ShowParam);
            // This keeps only the ten designer columns, each bound through its DataPropertyName.
            this.dbLearn.AutoGenerateColumns = false;
            // Fills the grid once at load. Later refreshes come from ShowParam, btnReadAll_Click
            // or the row buttons.
            this.ShowKeyList();
        }

        /// <summary>
        /// Builds the layout. The controls are added as dbLearn, then groupBox1, then groupBox2,
        /// and docking starts from the last one added. groupBox2 therefore docks at the top (0 to
        /// 130), groupBox1 docks under it (130 + 52 = 182), and dbLearn fills the remaining 617 -
        /// 182 = 435 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSendModel = new Button();
            this.groupBox2 = new GroupBox();
            this.txtremark = new TextBox();
            this.label12 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label1 = new Label();
            this.cbxpitch = new ComboBox();
            this.cbxspeed = new ComboBox();
            this.cbxvolume = new ComboBox();
            this.cbxspeaker = new ComboBox();
            this.txtcontent = new TextBox();
            this.btnClear = new Button();
            this.btnSave = new Button();
            this.btnLoad = new Button();
            this.lblsel = new Label();
            this.lblProcess = new Label();
            this.btnStudy = new Button();
            this.btnReadAll = new Button();
            this.dbLearn = new DataGridView();
            this.groupBox1 = new GroupBox();
            this.channel = new DataGridViewTextBoxColumn();
            this.name = new DataGridViewTextBoxColumn();
            this.speaker = new DataGridViewTextBoxColumn();
            this.volume = new DataGridViewTextBoxColumn();
            this.speed = new DataGridViewTextBoxColumn();
            this.pitch = new DataGridViewTextBoxColumn();
            this.data = new DataGridViewTextBoxColumn();
            this.colstudy = new DataGridViewButtonColumn();
            this.colread = new DataGridViewButtonColumn();
            this.colwrite = new DataGridViewButtonColumn();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize) this.dbLearn).BeginInit();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.btnSendModel.Location = new Point(14, 20);
            this.btnSendModel.Name = "btnSendModel";
            this.btnSendModel.Size = new Size(75, 23);
            this.btnSendModel.TabIndex = 135;
            this.btnSendModel.Text = "整体下发";
            this.btnSendModel.UseVisualStyleBackColor = true;
            this.btnSendModel.Click += new EventHandler(this.btnSendModel_Click);
            this.groupBox2.Controls.Add(this.txtremark);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.cbxpitch);
            this.groupBox2.Controls.Add(this.cbxspeed);
            this.groupBox2.Controls.Add(this.cbxvolume);
            this.groupBox2.Controls.Add(this.cbxspeaker);
            this.groupBox2.Controls.Add(this.txtcontent);
            this.groupBox2.Controls.Add(this.btnClear);
            this.groupBox2.Controls.Add(this.btnSave);
            this.groupBox2.Controls.Add(this.btnLoad);
            this.groupBox2.Controls.Add(this.lblsel);
            this.groupBox2.Controls.Add(this.lblProcess);
            this.groupBox2.Controls.Add(this.btnStudy);
            this.groupBox2.Dock = DockStyle.Top;
            this.groupBox2.Location = new Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(781, 130);
            this.groupBox2.TabIndex = 137;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "测试语音";
            this.txtremark.Location = new Point(73, 100);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new Size(124, 21);
            this.txtremark.TabIndex = 153;
            this.txtremark.Text = "报警提示";
            this.label12.AutoSize = true;
            this.label12.Location = new Point(11, 103);
            this.label12.Name = "label12";
            this.label12.Size = new Size(53, 12);
            this.label12.TabIndex = 152;
            this.label12.Text = "备注信息";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(379, 22);
            this.label5.Name = "label5";
            this.label5.Size = new Size(29, 12);
            this.label5.TabIndex = 149;
            this.label5.Text = "语调";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(269, 23);
            this.label4.Name = "label4";
            this.label4.Size = new Size(29, 12);
            this.label4.TabIndex = 148;
            this.label4.Text = "语速";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(157, 21);
            this.label1.Name = "label1";
            this.label1.Size = new Size(29, 12);
            this.label1.TabIndex = 147;
            this.label1.Text = "音量";
            this.cbxpitch.FormattingEnabled = true;
            object[] pitchItems = new object[10];
            pitchItems[0] = "0";
            pitchItems[1] = "1";
            pitchItems[2] = "2";
            pitchItems[3] = "3";
            pitchItems[4] = "4";
            pitchItems[5] = "5";
            pitchItems[6] = "6";
            pitchItems[7] = "7";
            pitchItems[8] = "8";
            pitchItems[9] = "9";
            this.cbxpitch.Items.AddRange(pitchItems);
            this.cbxpitch.Location = new Point(416, 18);
            this.cbxpitch.Name = "cbxpitch";
            this.cbxpitch.Size = new Size(61, 20);
            this.cbxpitch.TabIndex = 146;
            this.cbxpitch.Text = "5";
            this.cbxspeed.FormattingEnabled = true;
            object[] speedItems = new object[10];
            speedItems[0] = "0";
            speedItems[1] = "1";
            speedItems[2] = "2";
            speedItems[3] = "3";
            speedItems[4] = "4";
            speedItems[5] = "5";
            speedItems[6] = "6";
            speedItems[7] = "7";
            speedItems[8] = "8";
            speedItems[9] = "9";
            this.cbxspeed.Items.AddRange(speedItems);
            this.cbxspeed.Location = new Point(304, 17);
            this.cbxspeed.Name = "cbxspeed";
            this.cbxspeed.Size = new Size(61, 20);
            this.cbxspeed.TabIndex = 145;
            this.cbxspeed.Text = "5";
            this.cbxvolume.FormattingEnabled = true;
            object[] volumeItems = new object[10];
            volumeItems[0] = "0";
            volumeItems[1] = "1";
            volumeItems[2] = "2";
            volumeItems[3] = "3";
            volumeItems[4] = "4";
            volumeItems[5] = "5";
            volumeItems[6] = "6";
            volumeItems[7] = "7";
            volumeItems[8] = "8";
            volumeItems[9] = "9";
            this.cbxvolume.Items.AddRange(volumeItems);
            this.cbxvolume.Location = new Point(192, 17);
            this.cbxvolume.Name = "cbxvolume";
            this.cbxvolume.Size = new Size(61, 20);
            this.cbxvolume.TabIndex = 144;
            this.cbxvolume.Text = "5";
            this.cbxspeaker.FormattingEnabled = true;
            object[] speakerItems = new object[2];
            speakerItems[0] = "女声";
            speakerItems[1] = "男声";
            this.cbxspeaker.Items.AddRange(speakerItems);
            this.cbxspeaker.Location = new Point(73, 17);
            this.cbxspeaker.Name = "cbxspeaker";
            this.cbxspeaker.Size = new Size(61, 20);
            this.cbxspeaker.TabIndex = 143;
            this.cbxspeaker.Text = "女声";
            this.txtcontent.Location = new Point(73, 44);
            this.txtcontent.Multiline = true;
            this.txtcontent.Name = "txtcontent";
            this.txtcontent.Size = new Size(404, 48);
            this.txtcontent.TabIndex = 142;
            this.txtcontent.Text = "你好，设备发生报警，当前温度[n2]12.5℃。";
            this.btnClear.Location = new Point(216, 98);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(75, 23);
            this.btnClear.TabIndex = 106;
            this.btnClear.Text = "清空记录";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.btnSave.Location = new Point(494, 36);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 141;
            this.btnSave.Text = "保存配置";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnLoad.Location = new Point(494, 69);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new Size(75, 23);
            this.btnLoad.TabIndex = 105;
            this.btnLoad.Text = "加载配置";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new EventHandler(this.btnLoad_Click);
            this.lblsel.AutoSize = true;
            this.lblsel.Location = new Point(11, 47);
            this.lblsel.Name = "lblsel";
            this.lblsel.Size = new Size(53, 12);
            this.lblsel.TabIndex = 104;
            this.lblsel.Text = "测试语音";
            this.lblsel.DoubleClick += new EventHandler(this.lblsel_DoubleClick);
            this.lblProcess.AutoSize = true;
            this.lblProcess.Location = new Point(24, 21);
            this.lblProcess.Name = "lblProcess";
            this.lblProcess.Size = new Size(41, 12);
            this.lblProcess.TabIndex = 139;
            this.lblProcess.Text = "发音人";
            this.btnStudy.Location = new Point(304, 98);
            this.btnStudy.Name = "btnStudy";
            this.btnStudy.Size = new Size(75, 23);
            this.btnStudy.TabIndex = 102;
            this.btnStudy.Text = "测试语音";
            this.btnStudy.UseVisualStyleBackColor = true;
            this.btnStudy.Click += new EventHandler(this.btnStudy_Click);
            this.btnReadAll.Location = new Point(98, 20);
            this.btnReadAll.Name = "btnReadAll";
            this.btnReadAll.Size = new Size(75, 23);
            this.btnReadAll.TabIndex = 138;
            this.btnReadAll.Text = "整体读取";
            this.btnReadAll.UseVisualStyleBackColor = true;
            this.btnReadAll.Click += new EventHandler(this.btnReadAll_Click);
            this.dbLearn.AllowUserToDeleteRows = false;
            this.dbLearn.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridViewColumn[] dataGridViewColumns = new DataGridViewColumn[10];
            dataGridViewColumns[0] = this.channel;
            dataGridViewColumns[1] = this.name;
            dataGridViewColumns[2] = this.speaker;
            dataGridViewColumns[3] = this.volume;
            dataGridViewColumns[4] = this.speed;
            dataGridViewColumns[5] = this.pitch;
            dataGridViewColumns[6] = this.data;
            dataGridViewColumns[7] = this.colstudy;
            dataGridViewColumns[8] = this.colread;
            dataGridViewColumns[9] = this.colwrite;
            this.dbLearn.Columns.AddRange(dataGridViewColumns);
            this.dbLearn.Dock = DockStyle.Fill;
            this.dbLearn.Location = new Point(0, 182);
            this.dbLearn.MultiSelect = false;
            this.dbLearn.Name = "dbLearn";
            this.dbLearn.RowTemplate.Height = 23;
            this.dbLearn.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dbLearn.Size = new Size(781, 435);
            this.dbLearn.TabIndex = 138;
            this.dbLearn.CellClick += new DataGridViewCellEventHandler(this.dbLearn_CellClick);
            this.dbLearn.CellDoubleClick += new DataGridViewCellEventHandler(this.dbLearn_CellDoubleClick);
            this.groupBox1.Controls.Add(this.btnSendModel);
            this.groupBox1.Controls.Add(this.btnReadAll);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 130);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(781, 52);
            this.groupBox1.TabIndex = 154;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "批量测试语音";
            this.channel.DataPropertyName = "channel";
            this.channel.HeaderText = "通道";
            this.channel.Name = "channel";
            this.channel.ReadOnly = true;
            this.channel.Width = 60;
            this.name.DataPropertyName = "name";
            this.name.HeaderText = "别名";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Width = 60;
            this.speaker.DataPropertyName = "speaker";
            this.speaker.HeaderText = "发音";
            this.speaker.Name = "speaker";
            this.speaker.Resizable = DataGridViewTriState.True;
            this.speaker.Width = 60;
            this.volume.DataPropertyName = "volume";
            this.volume.HeaderText = "音量";
            this.volume.Name = "volume";
            this.volume.Width = 60;
            this.speed.DataPropertyName = "speed";
            this.speed.HeaderText = "语速";
            this.speed.Name = "speed";
            this.speed.Width = 60;
            this.pitch.DataPropertyName = "pitch";
            this.pitch.HeaderText = "语调";
            this.pitch.Name = "pitch";
            this.pitch.Width = 60;
            this.data.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.data.DataPropertyName = "Content";
            this.data.HeaderText = "语音文本信息";
            this.data.MinimumWidth = 100;
            this.data.Name = "data";
            this.data.Resizable = DataGridViewTriState.False;
            this.colstudy.DataPropertyName = "study";
            this.colstudy.HeaderText = "播放";
            this.colstudy.Name = "colstudy";
            this.colstudy.Text = "播放";
            this.colstudy.Width = 50;
            this.colread.DataPropertyName = "read";
            this.colread.HeaderText = "读取";
            this.colread.Name = "colread";
            this.colread.Text = "读取";
            this.colread.Width = 50;
            this.colwrite.DataPropertyName = "write";
            this.colwrite.HeaderText = "写入";
            this.colwrite.Name = "colwrite";
            this.colwrite.Text = "写入";
            this.colwrite.Width = 50;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.GradientInactiveCaption;
            base.ClientSize = new Size(781, 617);
            base.Controls.Add(this.dbLearn);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.groupBox2);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "FrmTest";
            this.Text = "FrmTest";
            base.FormClosing += new FormClosingEventHandler(this.Frm_FormClosing);
            base.Load += new EventHandler(this.Frm_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize) this.dbLearn).EndInit();
            this.groupBox1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void lblsel_DoubleClick(object sender, EventArgs e)
        {
        }

        private void ShowKeyList()
        {
            CEquipTTS tts = CEquipServer.equipinfo.tts;
            // dbLearn_CellClick and btnSendModel_Click treat row i as channel i, so the order of
            // this list decides which channel each row addresses.
            List<CTTSShow> arrList = tts.ShowTable();
            // Assigning the same list reference again would not rebind. Clearing to null first
            // forces the grid to rebuild from the new table.
            this.dbLearn.DataSource = null;
            this.dbLearn.DataSource = arrList;
        }

        /// <summary>
        /// Receives a register-group name and its raw bytes from the static event, possibly on a
        /// worker thread. It converts the bytes to 16-bit values, then acts on the name.
        /// </summary>
        private void ShowParam(string opr, byte[] info)
        {
            ushort[] u16temp = null;
            if (info != null)
            {
                // An odd byte count drops the last byte. For example, 5 bytes give 2 values.
                u16temp = new ushort[info.Length / 2];
                for (int i = 0; i < (info.Length / 2); i++)
                {
                    // Each value comes from the byte pair at offset i * 2, so value 1 reads bytes
                    // 2 and 3.
                    u16temp[i] = CMethord.bytetou16(info, i * 2);
                }
            }
            // Control members may only be touched on the UI thread. Invoke blocks the caller until
            // the switch has run.
            base.Invoke(new EventHandler((s, args) =>
            {
                // reg1000_6 and reg30000_125 rebuild the grid, and reg1010_1 does nothing. Any
                // other name is written into lblProcess, which replaces the "发音人" label text.
                switch (opr)
                {
                    case "reg1000_6":
                        this.ShowKeyList();
                        break;
                    case "reg1010_1":
                        break;
                    case "reg30000_125":
                        this.ShowKeyList();
                        break;
                    default:
                        this.lblProcess.Text = opr;
                        break;
                }
            }));
        }

        public delegate void WROprHandler(string opr, string regtype);
    }
}
