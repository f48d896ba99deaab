/*
 * Shows a serial-port settings dialog whose behaviour depends on IsStartMode, set before the form
 * loads. In start mode, the Connect button is relabelled Check and probes the attached device for
 * its model and version. In that mode, the mode buttons report an FMCW or FSK choice through
 * setStartMode and close the form. Otherwise the form shrinks to the port and init-file groups,
 * and Connect and Disconnect only raise commConnect and commDisconnect. Control edits go straight
 * into the shared setparam object, while the init-file choice goes into setparamOrg and is saved
 * to disk; isLoading stays true until Shown so Load's own assignments trigger nothing.
 */
namespace DALROZA
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;
    using System.IO;
    using System.IO.Ports;
    using System.Text;
    using System.ComponentModel;
    using System.Threading;

    public class FormPrefComm : Form
    {
        /// <summary>
        /// Live settings object that the controls edit and that holds the saved form position; it
        /// must be set through setSetParam before Load, which dereferences it.
        /// </summary>
        private Setparam setparam;
        /// <summary>
        /// Settings object written to the init file when a new init file is picked; it also
        /// supplies the name preselected in comboBoxInit, so it must be set before Load.
        /// </summary>
        private Setparam setparamOrg;
        private string sInitFilePath;
        private string curdir = "";
        private bool isStartMode;
        /// <summary>
        /// Port name, baud rate and stop bits used by getRadarVer; the selection handlers overwrite
        /// sComNum and, in start mode, baudrate.
        /// </summary>
        private string sComNum;
        private int baudrate;
        private StopBits stopbit;
        /// <summary>
        /// Maps comboBoxCom indices to actual rates in start mode; Load selects a combo item, which
        /// reads this array, so it must be set before the form loads in start mode.
        /// </summary>
        private int[] baudratelist;
        private SerialPort serialPort;
        /// <summary>
        /// True from construction until Shown, so handlers that would raise events or write files
        /// do nothing during Load.
        /// </summary>
        private bool isLoading = true;

        public FormPrefComm()
        {
            this.InitializeComponent();
        }

        // ----------------------------------------------
        // Setter
        // ----------------------------------------------
        public Setparam setSetParam
        {
            set { setparam = value; }
        }

        public Setparam setSetParamOrg
        {
            set { setparamOrg = value; }
        }

        public string SInitFilePath
        {
            get { return sInitFilePath; }
            set { sInitFilePath = value; }
        }

        public string Curdir
        {
            set { this.curdir = value; }
        }

        // ----------------------------------------------
        // Defome events
        // ----------------------------------------------
        public delegate void commIntervalHandler();
        /// <summary>
        /// Each event here is invoked without a null check, so a subscriber must be attached before
        /// the control that raises it is used.
        /// </summary>
        public event commIntervalHandler commInterval;
        public delegate void initChangeHandler();
        public event initChangeHandler initChange;
        public delegate void commConnectHandler();
        public event commConnectHandler commConnect;
        public delegate void commDisconnectHandler();
        public event commDisconnectHandler commDisconnect;

        // ---------------------------------------
        // OK button click
        // ---------------------------------------
        private void button2_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        // -------------------------------------
        // Connect
        // -------------------------------------
        public bool IsStartMode
        {
            set { isStartMode = value; }
        }
        public string SetComNum
        {
            set { sComNum = value; }
        }
        public int SetBaudRate
        {
            set { baudrate = value; }
        }
        public StopBits SetStopBit
        {
            set { stopbit = value; }
        }
        public int[] BaudrateList
        {
            set { baudratelist = value; }
        }
        // -------------------------------------
        private void FormPrefComm_Load(object sender, EventArgs e)
        {
            buttonFmcw.Text = "Advanced" + System.Environment.NewLine + "FMCW";
            buttonViewerFmcw.Text = "Advanced" + System.Environment.NewLine + "FMCW";

            if (isStartMode)
            {
                buttonConnect.Text = "Check";
                // The probe itself runs in buttonConnect_Click, which checks isStartMode.
                this.buttonConnect.Click += new EventHandler(this.buttonCheck_Click);
                buttonDisconnect.Visible = false;
            }
            else
            {
                buttonConnect.Text = "Connect";
                panelModelName.Visible = false;
                groupBoxRadar.Visible = false;
                groupBoxViewer.Visible = false;
                // A height of 270 leaves only the serial-port and init-file groups visible.
                this.Height = 270;
                // radarMode 0 uses the formComm position and any other value the formCommFsk
                // position; FormPrefComm_FormClosed saves into the same pair.
                if (setparam.radarMode == 0)
                {
                    this.Location = new Point(this.setparam.formCommX, this.setparam.formCommY);
                }
                else
                {
                    this.Location = new Point(this.setparam.formCommFskX, this.setparam.formCommFskY);
                }
            }

            // Fills the port list; selecting its first item also sets sComNum through
            // comboBoxSerialName_SelectedIndexChanged.
            int num = this.serialSearch();

            NudSet.checkValueInt(this.numericUpDownComInterval, ref this.setparam.commInterval);
            // setparam.baudrate is an item index, not a rate; a stored index past the seven items,
            // e.g. 9, falls back to 0.
            if (this.comboBoxCom.Items.Count <= this.setparam.baudrate)
            {
                this.setparam.baudrate = 0;
            }
            // Raises comboBoxCom_SelectedIndexChanged, which has no isLoading guard and, in start
            // mode, loads the real rate from baudratelist.
            this.comboBoxCom.SelectedIndex = this.setparam.baudrate;
            this.checkBoxComSearch.Checked = this.setparam.isSearchCom;

            // Initial file set
            string[] files = Directory.GetFiles(Path.Combine(curdir, "setting"), "*.xml", SearchOption.TopDirectoryOnly);
            List<string> list = new List<string>();
            foreach (string file in files)
            {
                string str = Path.GetFileName(file);
                // init.xml is left out of the choices; an empty entry is appended last, so the
                // list is never empty even with no other xml files.
                if (!str.Equals("init.xml"))
                {
                    list.Add(str);
                }
            }
            list.Add("");
            files = new string[list.Count];
            for (int i = 0; i < files.Length; i++)
            {
                files[i] = list[i];
            }
            this.comboBoxInit.Items.AddRange(files);
            // With a DropDownList, setting Text selects the matching item if one exists; isLoading
            // keeps this from writing the file.
            this.comboBoxInit.Text = this.setparamOrg.sInitFileName;


            // The probe only runs in start mode and when at least one port exists.
            if ((isStartMode) && (num > 0))
            {
                this.getRadarVer();
            }


        }

        /// <summary>
        /// Sends 'c' on sComNum and discards any reply, then sends 'V' and reads a comma-separated
        /// reply whose first field is the model and second the version. For example, "ABC, 1.2\r\n"
        /// shows "Model:ABC 1.2". Each wait is a fixed 100 ms, so a later reply is missed and the
        /// label keeps its placeholder. The port stays open until the next probe or FormClosed.
        /// </summary>
        private void getRadarVer()
        {
            this.labelVer.Text = "    Model: V.--";

            if (serialPort == null)
            {
                serialPort = new SerialPort();
            }

            // Closed first because PortName cannot be changed on an open SerialPort.
            serialPort.Close();

            Thread.Sleep(100);

            serialPort.BaudRate = baudrate;
            serialPort.StopBits = stopbit;
            serialPort.PortName = sComNum;

            serialPort.ReadBufferSize = 32768;
            // An open failure is swallowed; the IsOpen check below then skips the probe.
            try
            {
                serialPort.Open();

                serialPort.DtrEnable = false;
                serialPort.RtsEnable = false;
            }
            catch (Exception ex)
            {
            }

            bool isFskModel = false;

            if (serialPort.IsOpen)
            {
                byte[] d = new byte[] { (byte)('c') };

                writeByteData(d, serialPort);

                Thread.Sleep(100);

                int cnt = serialPort.BytesToRead;

                // No answer to 'c' means the 'V' query is never sent.
                if (cnt > 0)
                {

                    byte[] buf = new byte[cnt];  //受信用

                    serialPort.Read(buf, 0, cnt);

                    d[0] = (byte)('V');

                    writeByteData(d, serialPort);

                    Thread.Sleep(100);

                    cnt = serialPort.BytesToRead;

                    if (cnt > 0)
                    {

                        byte[] buf2 = new byte[cnt];  //受信用

                        serialPort.Read(buf2, 0, cnt);

                        string[] buf3 = Encoding.UTF8.GetString(buf2).Split(',');

                        string model = buf3[0].Trim();

                        this.labelVer.Text = "Model:" + model + " " + (buf3.Length > 1 ? buf3[1].Trim() : "");

                        // Any of three model-name prefixes marks an FSK-capable device and shows
                        // buttonFsk; nothing here hides it for other models.
                        if (model.StartsWith("VELRIVIK3004"))
                        {
                            isFskModel = true;
                        }
                        else if (model.StartsWith("VELRIVIK4005"))
                        {
                            isFskModel = true;
                        }
                        else if (model.StartsWith("BGT24"))
                        {
                            isFskModel = true;
                        }
                    }
                }
            }

            if (isFskModel)
            {
                this.buttonFsk.Visible = true;
            }
        }

        /// <summary>
        /// Writes dat one byte at a time and returns 0 when all were sent, or -1 if the port is
        /// closed. Returns -2 at the first byte whose write throws, leaving later bytes unsent;
        /// getRadarVer ignores the result.
        /// </summary>
        internal int writeByteData(byte[] dat, SerialPort serialPort)
        {
            if (serialPort.IsOpen)
            {
                for (int i = 0; i < dat.Length; ++i)
                {
                    try
                    {
                        serialPort.Write(dat, i, 1);
                    }
                    catch (Exception ex)
                    {
                        return (-2);
                    }
                }
                return (0);
            }
            return (-1);
        }

        /// <summary>
        /// Ignored until Shown; stores the raw box value as the port number.
        /// </summary>
        private void numericUpDownPortNum_ValueChanged(object sender, EventArgs e)
        {
            if (this.isLoading)
            {
                return;
            }
            NumericUpDown box = (NumericUpDown)sender;
            this.setparam.iComNum = (int)box.Value;
        }

        /// <summary>
        /// After loading, stores the interval and raises commInterval so the subscriber can apply
        /// it; the box limits the value to 1..100000.
        /// </summary>
        private void numericUpDownComInterval_ValueChanged(object sender, EventArgs e)
        {
            if (this.isLoading)
            {
                return;
            }
            NumericUpDown box = (NumericUpDown)sender;
            this.setparam.commInterval = (int)box.Value;
            this.commInterval();
        }

        /// <summary>
        /// Writes the box value into setparam.baudrate, the same field comboBoxCom fills with an
        /// item index.
        /// </summary>
        private void numericUpDownComBaudRate_ValueChanged(object sender, EventArgs e)
        {
            if (this.isLoading)
            {
                return;
            }
            NumericUpDown box = (NumericUpDown)sender;
            this.setparam.baudrate = (int)box.Value;
        }

        /// <summary>
        /// No isLoading guard; Load's assignment only writes back the value it just read.
        /// </summary>
        private void checkBoxComSearch_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox)sender;
            this.setparam.isSearchCom = box.Checked;
        }

        /// <summary>
        /// Stores the selected index, not the rate; only start mode also updates the baudrate field
        /// used by getRadarVer.
        /// </summary>
        private void comboBoxCom_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            this.setparam.baudrate = box.SelectedIndex;

            if (isStartMode)
            {
                this.baudrate = this.baudratelist[this.comboBoxCom.SelectedIndex];
            }
        }

        /// <summary>
        /// In start mode this reruns the probe with the current port and rate; otherwise it hands
        /// the connection to the commConnect subscriber.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            if (this.isStartMode)
            {
                this.getRadarVer();
                return;
            }
            this.commConnect();
        }

        private void buttonCheck_Click(object sender, EventArgs e)
        {
        }

        private void buttonDisconnect_Click(object sender, EventArgs e)
        {
            this.commDisconnect();
        }

        /// <summary>
        /// Closes any probe port; start mode then returns without saving geometry, otherwise
        /// location and size go to the FMCW or FSK slot chosen by radarMode, matching Load.
        /// </summary>
        private void FormPrefComm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.serialPort != null)
            {
                this.serialPort.Close();
            }
            if (this.isStartMode) return;

            if (this.setparam.radarMode == 0)
            {
                this.setparam.formCommX = this.Location.X;
                this.setparam.formCommY = this.Location.Y;
                this.setparam.formCommH = this.Height;
                this.setparam.formCommW = this.Width;
            }
            else
            {
                this.setparam.formCommFskX = this.Location.X;
                this.setparam.formCommFskY = this.Location.Y;
                this.setparam.formCommFskH = this.Height;
                this.setparam.formCommFskW = this.Width;
            }
        }

        /// <summary>
        /// Records the chosen name in setparamOrg, creates the folder of sInitFilePath if needed
        /// and rewrites the init file from setparamOrg. A failed write is swallowed and initChange
        /// is raised either way; picking the appended empty entry stores an empty name.
        /// </summary>
        private void comboBoxInit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.isLoading) return;
            ComboBox box = (ComboBox)sender;
            this.setparamOrg.sInitFileName = (string)box.Items[box.SelectedIndex];
            string directoryName = Path.GetDirectoryName(this.sInitFilePath);
            if (!Directory.Exists(directoryName))
            {
                Directory.CreateDirectory(directoryName);
            }
            XmlInitSet set = new XmlInitSet();
            try
            {
                set.writeXmlInitfile(this.setparamOrg, this.sInitFilePath);
            }
            catch (Exception exception)
            {
            }
            this.initChange();
        }
        /// <summary>
        /// Only from here on do the handlers guarded by isLoading act.
        /// </summary>
        private void FormPrefComm_Shown(object sender, EventArgs e)
        {
            this.isLoading = false;
        }

        #region 接続時のCOM Port選択ロジック

        private void buttonFind_Click(object sender, EventArgs e)
        {
            this.serialSearch();
        }

        /// <summary>
        /// Rebuilds the port list and returns the port count; with none, a single "--" entry is
        /// shown and 0 is returned. Setting SelectedIndex to 0 after Clear fires
        /// comboBoxSerialName_SelectedIndexChanged first. After that, iComNum is taken from the
        /// trailing digits of the first name, e.g. "COM12" gives 12.
        /// </summary>
        private int serialSearch()
        {
            this.comboBoxSerialName.Items.Clear();
            var portList = System.IO.Ports.SerialPort.GetPortNames();
            int num = portList.Length;
            if (portList.Length > 0)
            {
                this.comboBoxSerialName.Items.AddRange(portList);
            }
            else
            {
                this.comboBoxSerialName.Items.Add("--");
            }
            this.comboBoxSerialName.SelectedIndex = 0;

            if (portList.Length > 0)
            {
                this.setparam.iComNum = int.Parse(System.Text.RegularExpressions.Regex.Match(portList[0], @"\d+$").Value);
            }
            return (num);
        }

        /// <summary>
        /// Parses the text after the first three characters, e.g. "COM7" gives 7. For "--" the
        /// parse throws and is swallowed, so sComNum is rebuilt from the previous iComNum.
        /// </summary>
        private void comboBoxSerialName_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox bx = (ComboBox)sender;
            string s = bx.Text;
            try
            {
                this.setparam.iComNum = int.Parse(s.Substring(3, s.Length - 3));
            }
            catch (Exception ex)
            {
            }

            this.sComNum = "COM" + this.setparam.iComNum.ToString();
        }

        #endregion

        /// <summary>
        /// mode 0 comes from the FMCW buttons and 1 from the FSK buttons; viewer is true for the
        /// buttons in the Viewer group.
        /// </summary>
        public delegate void setStartModeHandler(int mode, bool viewer);
        public event setStartModeHandler setStartMode;

        private void button2_Click(object sender, EventArgs e)
        {
            this.setStartMode(0, false);
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.setStartMode(1, false);
            this.Close();
        }

        private void buttonViewerFmcw_Click(object sender, EventArgs e)
        {
            this.setStartMode(0, true);
            this.Close();
        }

        private void buttonViewerFsk_Click(object sender, EventArgs e)
        {
            this.setStartMode(1, true);
            this.Close();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// setparam.baudrate indexes comboBoxCom's seven items, and in start mode the same index
        /// reads baudratelist, so reordering the items changes which rate a stored index means.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.buttonDisconnect = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.panel28 = new System.Windows.Forms.Panel();
            this.panel45 = new System.Windows.Forms.Panel();
            this.checkBoxComSearch = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel48 = new System.Windows.Forms.Panel();
            this.comboBoxCom = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel49 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownComInterval = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel50 = new System.Windows.Forms.Panel();
            this.buttonFind = new System.Windows.Forms.Button();
            this.comboBoxSerialName = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxInit = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelModelName = new System.Windows.Forms.Panel();
            this.labelVer = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.groupBoxRadar = new System.Windows.Forms.GroupBox();
            this.panelModeSel = new System.Windows.Forms.Panel();
            this.buttonFsk = new System.Windows.Forms.Button();
            this.panel13 = new System.Windows.Forms.Panel();
            this.buttonFmcw = new System.Windows.Forms.Button();
            this.groupBoxViewer = new System.Windows.Forms.GroupBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.buttonViewerFsk = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.buttonViewerFmcw = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.groupBox5.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel45.SuspendLayout();
            this.panel48.SuspendLayout();
            this.panel49.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownComInterval)).BeginInit();
            this.panel50.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelModelName.SuspendLayout();
            this.groupBoxRadar.SuspendLayout();
            this.panelModeSel.SuspendLayout();
            this.groupBoxViewer.SuspendLayout();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.panel5);
            this.groupBox5.Controls.Add(this.panel28);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.ForeColor = System.Drawing.Color.Navy;
            this.groupBox5.Location = new System.Drawing.Point(6, 8);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.groupBox5.Size = new System.Drawing.Size(257, 163);
            this.groupBox5.TabIndex = 9;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "SerialPort";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.buttonDisconnect);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.buttonConnect);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(3, 133);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(10, 2, 0, 2);
            this.panel5.Size = new System.Drawing.Size(251, 26);
            this.panel5.TabIndex = 28;
            // 
            // buttonDisconnect
            // 
            this.buttonDisconnect.BackColor = System.Drawing.Color.Pink;
            this.buttonDisconnect.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonDisconnect.Location = new System.Drawing.Point(112, 2);
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.Size = new System.Drawing.Size(81, 22);
            this.buttonDisconnect.TabIndex = 7;
            this.buttonDisconnect.Text = "Disconnect";
            this.buttonDisconnect.UseVisualStyleBackColor = false;
            this.buttonDisconnect.Click += new EventHandler(this.buttonDisconnect_Click);
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(91, 2);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(21, 22);
            this.panel6.TabIndex = 6;
            // 
            // buttonConnect
            // 
            this.buttonConnect.BackColor = System.Drawing.Color.LightCyan;
            this.buttonConnect.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonConnect.Location = new System.Drawing.Point(10, 2);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(81, 22);
            this.buttonConnect.TabIndex = 5;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.UseVisualStyleBackColor = false;
            this.buttonConnect.Click += new EventHandler(this.buttonConnect_Click);
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.panel45);
            this.panel28.Controls.Add(this.panel4);
            this.panel28.Controls.Add(this.panel48);
            this.panel28.Controls.Add(this.panel3);
            this.panel28.Controls.Add(this.panel49);
            this.panel28.Controls.Add(this.panel1);
            this.panel28.Controls.Add(this.panel50);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel28.Location = new System.Drawing.Point(3, 21);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(251, 112);
            this.panel28.TabIndex = 12;
            // 
            // panel45
            // 
            this.panel45.Controls.Add(this.checkBoxComSearch);
            this.panel45.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel45.Location = new System.Drawing.Point(0, 84);
            this.panel45.Name = "panel45";
            this.panel45.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.panel45.Size = new System.Drawing.Size(251, 26);
            this.panel45.TabIndex = 27;
            // 
            // checkBoxComSearch
            // 
            this.checkBoxComSearch.AutoSize = true;
            this.checkBoxComSearch.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxComSearch.Location = new System.Drawing.Point(8, 2);
            this.checkBoxComSearch.Name = "checkBoxComSearch";
            this.checkBoxComSearch.Size = new System.Drawing.Size(98, 22);
            this.checkBoxComSearch.TabIndex = 1;
            this.checkBoxComSearch.Text = "Com Search";
            this.checkBoxComSearch.UseVisualStyleBackColor = true;
            this.checkBoxComSearch.CheckedChanged += new EventHandler(this.checkBoxComSearch_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 82);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(251, 2);
            this.panel4.TabIndex = 26;
            // 
            // panel48
            // 
            this.panel48.Controls.Add(this.comboBoxCom);
            this.panel48.Controls.Add(this.label23);
            this.panel48.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel48.Location = new System.Drawing.Point(0, 56);
            this.panel48.Name = "panel48";
            this.panel48.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.panel48.Size = new System.Drawing.Size(251, 26);
            this.panel48.TabIndex = 24;
            // 
            // comboBoxCom
            // 
            this.comboBoxCom.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCom.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxCom.FormattingEnabled = true;
            this.comboBoxCom.Items.AddRange(new object[] {
            "1500k",
            "600k",
            "750k",
            "1M",
            "230.4k",
            "115.2k",
            "9600"});
            this.comboBoxCom.Location = new System.Drawing.Point(101, 2);
            this.comboBoxCom.Name = "comboBoxCom";
            this.comboBoxCom.Size = new System.Drawing.Size(81, 25);
            this.comboBoxCom.TabIndex = 2;
            this.comboBoxCom.SelectedIndexChanged += new EventHandler(this.comboBoxCom_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.Dock = System.Windows.Forms.DockStyle.Left;
            this.label23.Location = new System.Drawing.Point(8, 2);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(93, 22);
            this.label23.TabIndex = 0;
            this.label23.Text = "BaudRate";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 54);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(251, 2);
            this.panel3.TabIndex = 23;
            // 
            // panel49
            // 
            this.panel49.Controls.Add(this.label1);
            this.panel49.Controls.Add(this.numericUpDownComInterval);
            this.panel49.Controls.Add(this.label24);
            this.panel49.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel49.Location = new System.Drawing.Point(0, 28);
            this.panel49.Name = "panel49";
            this.panel49.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.panel49.Size = new System.Drawing.Size(251, 26);
            this.panel49.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(182, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 22);
            this.label1.TabIndex = 3;
            this.label1.Text = "ms";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // numericUpDownComInterval
            // 
            this.numericUpDownComInterval.Dock = System.Windows.Forms.DockStyle.Left;
            this.numericUpDownComInterval.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownComInterval.Location = new System.Drawing.Point(101, 2);
            this.numericUpDownComInterval.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownComInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownComInterval.Name = "numericUpDownComInterval";
            this.numericUpDownComInterval.Size = new System.Drawing.Size(81, 24);
            this.numericUpDownComInterval.TabIndex = 2;
            this.numericUpDownComInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownComInterval.ValueChanged += new EventHandler(this.numericUpDownComInterval_ValueChanged);
            // 
            // label24
            // 
            this.label24.Dock = System.Windows.Forms.DockStyle.Left;
            this.label24.Location = new System.Drawing.Point(8, 2);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(93, 22);
            this.label24.TabIndex = 0;
            this.label24.Text = "Com Interval";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(251, 2);
            this.panel1.TabIndex = 19;
            // 
            // panel50
            // 
            this.panel50.Controls.Add(this.buttonFind);
            this.panel50.Controls.Add(this.comboBoxSerialName);
            this.panel50.Controls.Add(this.label25);
            this.panel50.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel50.Location = new System.Drawing.Point(0, 0);
            this.panel50.Name = "panel50";
            this.panel50.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.panel50.Size = new System.Drawing.Size(251, 26);
            this.panel50.TabIndex = 12;
            // 
            // buttonFind
            // 
            this.buttonFind.BackColor = System.Drawing.Color.Bisque;
            this.buttonFind.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonFind.Location = new System.Drawing.Point(182, 2);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(65, 22);
            this.buttonFind.TabIndex = 6;
            this.buttonFind.Text = "Search";
            this.buttonFind.UseVisualStyleBackColor = false;
            this.buttonFind.Click += new EventHandler(this.buttonFind_Click);
            // 
            // comboBoxSerialName
            // 
            this.comboBoxSerialName.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxSerialName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSerialName.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxSerialName.FormattingEnabled = true;
            this.comboBoxSerialName.Items.AddRange(new object[] {
            "--"});
            this.comboBoxSerialName.Location = new System.Drawing.Point(101, 2);
            this.comboBoxSerialName.Name = "comboBoxSerialName";
            this.comboBoxSerialName.Size = new System.Drawing.Size(81, 25);
            this.comboBoxSerialName.TabIndex = 7;
            this.comboBoxSerialName.SelectedIndexChanged += new EventHandler(this.comboBoxSerialName_SelectedIndexChanged);
            // 
            // label25
            // 
            this.label25.Dock = System.Windows.Forms.DockStyle.Left;
            this.label25.Location = new System.Drawing.Point(8, 2);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(93, 22);
            this.label25.TabIndex = 0;
            this.label25.Text = "Port Num.";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxInit);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.ForeColor = System.Drawing.Color.Navy;
            this.groupBox1.Location = new System.Drawing.Point(6, 176);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(5, 3, 5, 5);
            this.groupBox1.Size = new System.Drawing.Size(257, 52);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Initial File";
            // 
            // comboBoxInit
            // 
            this.comboBoxInit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxInit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInit.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxInit.FormattingEnabled = true;
            this.comboBoxInit.Location = new System.Drawing.Point(5, 21);
            this.comboBoxInit.Name = "comboBoxInit";
            this.comboBoxInit.Size = new System.Drawing.Size(247, 25);
            this.comboBoxInit.TabIndex = 3;
            this.comboBoxInit.SelectedIndexChanged += new EventHandler(this.comboBoxInit_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(6, 171);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(257, 5);
            this.panel2.TabIndex = 27;
            // 
            // panelModelName
            // 
            this.panelModelName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelModelName.Controls.Add(this.labelVer);
            this.panelModelName.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelModelName.Location = new System.Drawing.Point(6, 386);
            this.panelModelName.Name = "panelModelName";
            this.panelModelName.Size = new System.Drawing.Size(257, 26);
            this.panelModelName.TabIndex = 28;
            // 
            // labelVer
            // 
            this.labelVer.BackColor = System.Drawing.Color.MintCream;
            this.labelVer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelVer.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVer.ForeColor = System.Drawing.Color.Indigo;
            this.labelVer.Location = new System.Drawing.Point(0, 0);
            this.labelVer.Name = "labelVer";
            this.labelVer.Size = new System.Drawing.Size(253, 22);
            this.labelVer.TabIndex = 29;
            this.labelVer.Text = "Model:      V.--";
            this.labelVer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(6, 228);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(257, 5);
            this.panel8.TabIndex = 29;
            // 
            // groupBoxRadar
            // 
            this.groupBoxRadar.Controls.Add(this.panelModeSel);
            this.groupBoxRadar.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxRadar.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxRadar.Location = new System.Drawing.Point(6, 233);
            this.groupBoxRadar.Name = "groupBoxRadar";
            this.groupBoxRadar.Padding = new System.Windows.Forms.Padding(5, 2, 5, 5);
            this.groupBoxRadar.Size = new System.Drawing.Size(257, 74);
            this.groupBoxRadar.TabIndex = 33;
            this.groupBoxRadar.TabStop = false;
            this.groupBoxRadar.Text = "Radar";
            // 
            // panelModeSel
            // 
            this.panelModeSel.Controls.Add(this.buttonFsk);
            this.panelModeSel.Controls.Add(this.panel13);
            this.panelModeSel.Controls.Add(this.buttonFmcw);
            this.panelModeSel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelModeSel.Location = new System.Drawing.Point(5, 20);
            this.panelModeSel.Name = "panelModeSel";
            this.panelModeSel.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
            this.panelModeSel.Size = new System.Drawing.Size(247, 48);
            this.panelModeSel.TabIndex = 31;
            // 
            // buttonFsk
            // 
            this.buttonFsk.BackColor = System.Drawing.Color.MediumVioletRed;
            this.buttonFsk.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonFsk.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonFsk.ForeColor = System.Drawing.Color.White;
            this.buttonFsk.Location = new System.Drawing.Point(132, 0);
            this.buttonFsk.Name = "buttonFsk";
            this.buttonFsk.Size = new System.Drawing.Size(81, 48);
            this.buttonFsk.TabIndex = 8;
            this.buttonFsk.Text = "FSK";
            this.buttonFsk.UseVisualStyleBackColor = false;
            this.buttonFsk.Click += new EventHandler(this.button1_Click);
            // 
            // panel13
            // 
            this.panel13.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel13.Location = new System.Drawing.Point(111, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(21, 48);
            this.panel13.TabIndex = 6;
            // 
            // buttonFmcw
            // 
            this.buttonFmcw.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonFmcw.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonFmcw.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonFmcw.ForeColor = System.Drawing.Color.White;
            this.buttonFmcw.Location = new System.Drawing.Point(30, 0);
            this.buttonFmcw.Name = "buttonFmcw";
            this.buttonFmcw.Size = new System.Drawing.Size(81, 48);
            this.buttonFmcw.TabIndex = 7;
            this.buttonFmcw.Text = "FMCW";
            this.buttonFmcw.UseVisualStyleBackColor = false;
            this.buttonFmcw.Click += new EventHandler(this.button2_Click);
            // 
            // groupBoxViewer
            // 
            this.groupBoxViewer.Controls.Add(this.panel10);
            this.groupBoxViewer.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxViewer.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxViewer.Location = new System.Drawing.Point(6, 312);
            this.groupBoxViewer.Name = "groupBoxViewer";
            this.groupBoxViewer.Padding = new System.Windows.Forms.Padding(5, 2, 5, 5);
            this.groupBoxViewer.Size = new System.Drawing.Size(257, 74);
            this.groupBoxViewer.TabIndex = 34;
            this.groupBoxViewer.TabStop = false;
            this.groupBoxViewer.Text = "Viewer";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.buttonViewerFsk);
            this.panel10.Controls.Add(this.panel11);
            this.panel10.Controls.Add(this.buttonViewerFmcw);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(5, 20);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
            this.panel10.Size = new System.Drawing.Size(247, 48);
            this.panel10.TabIndex = 31;
            // 
            // buttonViewerFsk
            // 
            this.buttonViewerFsk.BackColor = System.Drawing.Color.MediumVioletRed;
            this.buttonViewerFsk.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonViewerFsk.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonViewerFsk.ForeColor = System.Drawing.Color.White;
            this.buttonViewerFsk.Location = new System.Drawing.Point(132, 0);
            this.buttonViewerFsk.Name = "buttonViewerFsk";
            this.buttonViewerFsk.Size = new System.Drawing.Size(81, 48);
            this.buttonViewerFsk.TabIndex = 7;
            this.buttonViewerFsk.Text = "FSK";
            this.buttonViewerFsk.UseVisualStyleBackColor = false;
            this.buttonViewerFsk.Click += new EventHandler(this.buttonViewerFsk_Click);
            // 
            // panel11
            // 
            this.panel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel11.Location = new System.Drawing.Point(111, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(21, 48);
            this.panel11.TabIndex = 6;
            // 
            // buttonViewerFmcw
            // 
            this.buttonViewerFmcw.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonViewerFmcw.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonViewerFmcw.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonViewerFmcw.ForeColor = System.Drawing.Color.White;
            this.buttonViewerFmcw.Location = new System.Drawing.Point(30, 0);
            this.buttonViewerFmcw.Name = "buttonViewerFmcw";
            this.buttonViewerFmcw.Size = new System.Drawing.Size(81, 48);
            this.buttonViewerFmcw.TabIndex = 5;
            this.buttonViewerFmcw.Text = "FMCW";
            this.buttonViewerFmcw.UseVisualStyleBackColor = false;
            this.buttonViewerFmcw.Click += new EventHandler(this.buttonViewerFmcw_Click);
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(6, 307);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(257, 5);
            this.panel7.TabIndex = 35;
            // 
            // FormPrefComm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(269, 416);
            this.Controls.Add(this.panelModelName);
            this.Controls.Add(this.groupBoxViewer);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.groupBoxRadar);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox5);
            this.Font = new System.Drawing.Font("メイリオ", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormPrefComm";
            this.Padding = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.Text = "Initial Setting";
            this.FormClosed += new FormClosedEventHandler(this.FormPrefComm_FormClosed);
            this.Load += new EventHandler(this.FormPrefComm_Load);
            this.Shown += new EventHandler(this.FormPrefComm_Shown);
            this.groupBox5.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel45.ResumeLayout(false);
            this.panel45.PerformLayout();
            this.panel48.ResumeLayout(false);
            this.panel49.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownComInterval)).EndInit();
            this.panel50.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panelModelName.ResumeLayout(false);
            this.groupBoxRadar.ResumeLayout(false);
            this.panelModeSel.ResumeLayout(false);
            this.groupBoxViewer.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Disposed in Dispose when non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox5;
        private Panel panel5;
        private Button buttonDisconnect;
        private Panel panel6;
        private Button buttonConnect;
        private Panel panel28;
        private Panel panel45;
        private CheckBox checkBoxComSearch;
        private Panel panel4;
        private Panel panel48;
        private Label label23;
        private ComboBox comboBoxCom;
        private Panel panel3;
        private Panel panel49;
        private Label label1;
        private NumericUpDown numericUpDownComInterval;
        private Label label24;
        private Panel panel1;
        private Panel panel50;
        private Button buttonFind;
        private ComboBox comboBoxSerialName;
        private Label label25;
        private GroupBox groupBox1;
        private ComboBox comboBoxInit;
        private Panel panel2;
        private Panel panelModelName;
        private Label labelVer;
        private Panel panel8;
        private GroupBox groupBoxRadar;
        private Panel panelModeSel;
        private Button buttonFsk;
        private Panel panel13;
        private Button buttonFmcw;
        private GroupBox groupBoxViewer;
        private Panel panel10;
        private Button buttonViewerFsk;
        private Panel panel11;
        private Button buttonViewerFmcw;
        private Panel panel7;
    }
}
