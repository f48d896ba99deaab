namespace DALROZA
{
	partial class Form1
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panel1 = new System.Windows.Forms.Panel();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.panel38 = new System.Windows.Forms.Panel();
			this.numericUpDownAngle = new System.Windows.Forms.NumericUpDown();
			this.label12 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.panel34 = new System.Windows.Forms.Panel();
			this.panel36 = new System.Windows.Forms.Panel();
			this.label1EmergencyThreshSet = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panel35 = new System.Windows.Forms.Panel();
			this.radioButtonDataTypeRaw = new System.Windows.Forms.RadioButton();
			this.radioButtonDataTypeNormal = new System.Windows.Forms.RadioButton();
			this.groupBoxStc = new System.Windows.Forms.GroupBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label11 = new System.Windows.Forms.Label();
			this.numericUpDownStcRange2 = new System.Windows.Forms.NumericUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.panel6 = new System.Windows.Forms.Panel();
			this.label10 = new System.Windows.Forms.Label();
			this.numericUpDownStcRange1 = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.checkBoxStcEnable = new System.Windows.Forms.CheckBox();
			this.groupBoxSelFsk = new System.Windows.Forms.GroupBox();
			this.panelPhaseResetBase = new System.Windows.Forms.Panel();
			this.labelAngleReset = new System.Windows.Forms.Label();
			this.panelSelFsk = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.radioButtonFsk = new System.Windows.Forms.RadioButton();
			this.radioButtonFmcw = new System.Windows.Forms.RadioButton();
			this.panel22 = new System.Windows.Forms.Panel();
			this.labelFskParam = new System.Windows.Forms.Label();
			this.panel27 = new System.Windows.Forms.Panel();
			this.labelRadarMode = new System.Windows.Forms.Label();
			this.groupBoxAverage = new System.Windows.Forms.GroupBox();
			this.panel8 = new System.Windows.Forms.Panel();
			this.comboBoxMoving = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.panel7 = new System.Windows.Forms.Panel();
			this.comboBoxArithmetic = new System.Windows.Forms.ComboBox();
			this.checkBoxArithmetic = new System.Windows.Forms.CheckBox();
			this.panelSdLog = new System.Windows.Forms.Panel();
			this.labelSdIn = new System.Windows.Forms.Label();
			this.checkBoxSdLog = new System.Windows.Forms.CheckBox();
			this.panel28 = new System.Windows.Forms.Panel();
			this.panelBtnRec = new System.Windows.Forms.Panel();
			this.button5 = new System.Windows.Forms.Button();
			this.panel10 = new System.Windows.Forms.Panel();
			this.buttonStop = new System.Windows.Forms.Button();
			this.panel37 = new System.Windows.Forms.Panel();
			this.buttonRec = new System.Windows.Forms.Button();
			this.panelBtnView = new System.Windows.Forms.Panel();
			this.comboBoxPbSpeed = new System.Windows.Forms.ComboBox();
			this.panel12 = new System.Windows.Forms.Panel();
			this.buttonFf = new System.Windows.Forms.Button();
			this.panel20 = new System.Windows.Forms.Panel();
			this.buttonPause = new System.Windows.Forms.Button();
			this.buttonPb = new System.Windows.Forms.Button();
			this.panel21 = new System.Windows.Forms.Panel();
			this.buttonRf = new System.Windows.Forms.Button();
			this.panel9 = new System.Windows.Forms.Panel();
			this.checkBoxViewer = new System.Windows.Forms.CheckBox();
			this.groupBoxPeak = new System.Windows.Forms.GroupBox();
			this.panel16 = new System.Windows.Forms.Panel();
			this.radioButtonPeakMotion = new System.Windows.Forms.RadioButton();
			this.radioButtonPeakBack = new System.Windows.Forms.RadioButton();
			this.radioButtonPeakAmp = new System.Windows.Forms.RadioButton();
			this.groupBoxBasic = new System.Windows.Forms.GroupBox();
			this.panel5 = new System.Windows.Forms.Panel();
			this.groupBoxRangeGate = new System.Windows.Forms.GroupBox();
			this.panel25 = new System.Windows.Forms.Panel();
			this.numericUpDownLSide = new System.Windows.Forms.NumericUpDown();
			this.checkBoxLSide = new System.Windows.Forms.CheckBox();
			this.label16 = new System.Windows.Forms.Label();
			this.panel24 = new System.Windows.Forms.Panel();
			this.numericUpDownHSide = new System.Windows.Forms.NumericUpDown();
			this.checkBoxHSide = new System.Windows.Forms.CheckBox();
			this.label13 = new System.Windows.Forms.Label();
			this.groupBoxPhaseThred = new System.Windows.Forms.GroupBox();
			this.panel19 = new System.Windows.Forms.Panel();
			this.button1 = new System.Windows.Forms.Button();
			this.trackBarPThresh = new System.Windows.Forms.TrackBar();
			this.labelPThresh = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.trackBarThresh = new System.Windows.Forms.TrackBar();
			this.labelThresh = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.trackBarGain = new System.Windows.Forms.TrackBar();
			this.labelGain = new System.Windows.Forms.Label();
			this.panelIfCal = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.pictureBoxBgCancel = new System.Windows.Forms.PictureBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.pictureBoxCalClear = new System.Windows.Forms.PictureBox();
			this.panelBtnIfCal = new System.Windows.Forms.Panel();
			this.pictureBoxIfCal = new System.Windows.Forms.PictureBox();
			this.panelExciter = new System.Windows.Forms.Panel();
			this.checkBoxNorm = new System.Windows.Forms.CheckBox();
			this.checkBoxRangeMinus = new System.Windows.Forms.CheckBox();
			this.checkBoxNormalize = new System.Windows.Forms.CheckBox();
			this.groupBoxRange = new System.Windows.Forms.GroupBox();
			this.radioButtonRange4 = new System.Windows.Forms.RadioButton();
			this.radioButtonRange3 = new System.Windows.Forms.RadioButton();
			this.radioButtonRange2 = new System.Windows.Forms.RadioButton();
			this.radioButtonRange1 = new System.Windows.Forms.RadioButton();
			this.panelAlvoria2 = new System.Windows.Forms.Panel();
			this.contextMenuStripLogo = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.logoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panelAlvoria = new System.Windows.Forms.Panel();
			this.labelAlvoria2 = new System.Windows.Forms.Label();
			this.labelAlvoria = new System.Windows.Forms.Label();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.initialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.preferenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cSVConverterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.iFToCSVConverterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.judgeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.initFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.freqSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.remoteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.factSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pLLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bATSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.radarSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.logFileMergeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.spectrumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.spectrumDiffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.differencialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.iFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.histry2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.historyFSKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.historyFSKRangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.historyFSKAngleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.historyFSKSpeedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.historyFSKLevelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.historyFMCWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.historyFMCWRangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.historyFMCWAngleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.historyRangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.historyAngleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.peakToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.judgeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.levelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fSKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.levelToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.rangeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.angleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.speedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.targetListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.targetListFSKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.historyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.iNFOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sliderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.cAMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pPIScopeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.portOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gUIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.radarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.iFGainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.x0ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.x1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.x2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.x5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.x10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.x20ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.x50ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.x100ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.txPowerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.highToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.midToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.lowToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.m162ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.smallToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.middleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.largeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.nearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bGT24ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tXSelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nearToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.settingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.cOMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.iFGain4005ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dBToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.dBToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.iFGainLtc6911ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.dBToolStripMenuItemIfGain6911_0dB = new System.Windows.Forms.ToolStripMenuItem();
			this.dBToolStripMenuItemIfGain6911_1dB = new System.Windows.Forms.ToolStripMenuItem();
			this.dBToolStripMenuItemIfGain6911_2dB = new System.Windows.Forms.ToolStripMenuItem();
			this.dBToolStripMenuItemIfGain6911_5dB = new System.Windows.Forms.ToolStripMenuItem();
			this.dBToolStripMenuItemIfGain6911_10dB = new System.Windows.Forms.ToolStripMenuItem();
			this.dBToolStripMenuItemIfGain6911_20dB = new System.Windows.Forms.ToolStripMenuItem();
			this.dBToolStripMenuItemIfGain6911_50dB = new System.Windows.Forms.ToolStripMenuItem();
			this.dBToolStripMenuItemIfGain6911_100dB = new System.Windows.Forms.ToolStripMenuItem();
			this.cAMToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.selectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.panel11 = new System.Windows.Forms.Panel();
			this.panel23 = new System.Windows.Forms.Panel();
			this.labelRemote = new System.Windows.Forms.Label();
			this.panel14 = new System.Windows.Forms.Panel();
			this.labelVer = new System.Windows.Forms.Label();
			this.labelRangeBin = new System.Windows.Forms.Label();
			this.labelConnect = new System.Windows.Forms.Label();
			this.panelViewer = new System.Windows.Forms.Panel();
			this.panelViewerPos = new System.Windows.Forms.Panel();
			this.trackBarPos = new System.Windows.Forms.TrackBar();
			this.panel18 = new System.Windows.Forms.Panel();
			this.panel31 = new System.Windows.Forms.Panel();
			this.panelHistAll = new System.Windows.Forms.Panel();
			this.panelHistWd = new System.Windows.Forms.Panel();
			this.panel30 = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.panel13 = new System.Windows.Forms.Panel();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.panel15 = new System.Windows.Forms.Panel();
			this.panel26 = new System.Windows.Forms.Panel();
			this.panel33 = new System.Windows.Forms.Panel();
			this.numericUpDownTrimEnd = new System.Windows.Forms.NumericUpDown();
			this.buttonTrimEnd = new System.Windows.Forms.Button();
			this.panel32 = new System.Windows.Forms.Panel();
			this.numericUpDownTrimStart = new System.Windows.Forms.NumericUpDown();
			this.buttonTrimStart = new System.Windows.Forms.Button();
			this.panel29 = new System.Windows.Forms.Panel();
			this.buttonTrimWrite = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.panel17 = new System.Windows.Forms.Panel();
			this.textBoxOutFile = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.panelViewBar2 = new System.Windows.Forms.Panel();
			this.textBoxDataFileName = new System.Windows.Forms.TextBox();
			this.button4 = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.timerLog = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.panel38.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAngle)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.panel34.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.panel35.SuspendLayout();
			this.groupBoxStc.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownStcRange2)).BeginInit();
			this.panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownStcRange1)).BeginInit();
			this.groupBoxSelFsk.SuspendLayout();
			this.panelPhaseResetBase.SuspendLayout();
			this.panelSelFsk.SuspendLayout();
			this.panel22.SuspendLayout();
			this.groupBoxAverage.SuspendLayout();
			this.panel8.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panelSdLog.SuspendLayout();
			this.panel28.SuspendLayout();
			this.panelBtnRec.SuspendLayout();
			this.panelBtnView.SuspendLayout();
			this.panel9.SuspendLayout();
			this.groupBoxPeak.SuspendLayout();
			this.panel16.SuspendLayout();
			this.groupBoxBasic.SuspendLayout();
			this.panel5.SuspendLayout();
			this.groupBoxRangeGate.SuspendLayout();
			this.panel25.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLSide)).BeginInit();
			this.panel24.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownHSide)).BeginInit();
			this.groupBoxPhaseThred.SuspendLayout();
			this.panel19.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarPThresh)).BeginInit();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarThresh)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarGain)).BeginInit();
			this.panelIfCal.SuspendLayout();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBgCancel)).BeginInit();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCalClear)).BeginInit();
			this.panelBtnIfCal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxIfCal)).BeginInit();
			this.panelExciter.SuspendLayout();
			this.groupBoxRange.SuspendLayout();
			this.panelAlvoria2.SuspendLayout();
			this.contextMenuStripLogo.SuspendLayout();
			this.panelAlvoria.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.panel11.SuspendLayout();
			this.panel23.SuspendLayout();
			this.panel14.SuspendLayout();
			this.panelViewer.SuspendLayout();
			this.panelViewerPos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarPos)).BeginInit();
			this.panel18.SuspendLayout();
			this.panel31.SuspendLayout();
			this.panelHistAll.SuspendLayout();
			this.panel30.SuspendLayout();
			this.panel13.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			this.panel26.SuspendLayout();
			this.panel33.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTrimEnd)).BeginInit();
			this.panel32.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTrimStart)).BeginInit();
			this.panel29.SuspendLayout();
			this.panel17.SuspendLayout();
			this.panelViewBar2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.groupBox4);
			this.panel1.Controls.Add(this.groupBox2);
			this.panel1.Controls.Add(this.groupBox1);
			this.panel1.Controls.Add(this.groupBoxStc);
			this.panel1.Controls.Add(this.groupBoxSelFsk);
			this.panel1.Controls.Add(this.groupBoxAverage);
			this.panel1.Controls.Add(this.panelSdLog);
			this.panel1.Controls.Add(this.panel28);
			this.panel1.Controls.Add(this.groupBoxPeak);
			this.panel1.Controls.Add(this.groupBoxBasic);
			this.panel1.Controls.Add(this.panelAlvoria2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel1.Location = new System.Drawing.Point(0, 24);
			this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(6, 8, 6, 8);
			this.panel1.Size = new System.Drawing.Size(271, 896);
			this.panel1.TabIndex = 2;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.panel38);
			this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox4.ForeColor = System.Drawing.Color.LightGoldenrodYellow;
			this.groupBox4.Location = new System.Drawing.Point(6, 729);
			this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Padding = new System.Windows.Forms.Padding(20, 0, 10, 2);
			this.groupBox4.Size = new System.Drawing.Size(259, 48);
			this.groupBox4.TabIndex = 37;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "View Angle";
			// 
			// panel38
			// 
			this.panel38.Controls.Add(this.numericUpDownAngle);
			this.panel38.Controls.Add(this.label12);
			this.panel38.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel38.Location = new System.Drawing.Point(20, 18);
			this.panel38.Name = "panel38";
			this.panel38.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
			this.panel38.Size = new System.Drawing.Size(229, 25);
			this.panel38.TabIndex = 3;
			// 
			// numericUpDownAngle
			// 
			this.numericUpDownAngle.Dock = System.Windows.Forms.DockStyle.Left;
			this.numericUpDownAngle.Location = new System.Drawing.Point(23, 2);
			this.numericUpDownAngle.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
			this.numericUpDownAngle.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownAngle.Name = "numericUpDownAngle";
			this.numericUpDownAngle.Size = new System.Drawing.Size(84, 25);
			this.numericUpDownAngle.TabIndex = 2;
			this.numericUpDownAngle.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownAngle.ValueChanged += new System.EventHandler(this.numericUpDownAngle_ValueChanged);
			// 
			// label12
			// 
			this.label12.Dock = System.Windows.Forms.DockStyle.Left;
			this.label12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label12.ForeColor = System.Drawing.Color.White;
			this.label12.Location = new System.Drawing.Point(0, 2);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(23, 21);
			this.label12.TabIndex = 3;
			this.label12.Text = "±";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.panel34);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox2.ForeColor = System.Drawing.Color.LightGoldenrodYellow;
			this.groupBox2.Location = new System.Drawing.Point(6, 681);
			this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new System.Windows.Forms.Padding(20, 0, 10, 2);
			this.groupBox2.Size = new System.Drawing.Size(259, 48);
			this.groupBox2.TabIndex = 36;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Emergency";
			this.groupBox2.Visible = false;
			// 
			// panel34
			// 
			this.panel34.Controls.Add(this.panel36);
			this.panel34.Controls.Add(this.label1EmergencyThreshSet);
			this.panel34.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel34.Location = new System.Drawing.Point(20, 18);
			this.panel34.Name = "panel34";
			this.panel34.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
			this.panel34.Size = new System.Drawing.Size(229, 25);
			this.panel34.TabIndex = 3;
			// 
			// panel36
			// 
			this.panel36.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel36.Location = new System.Drawing.Point(82, 2);
			this.panel36.Name = "panel36";
			this.panel36.Size = new System.Drawing.Size(26, 21);
			this.panel36.TabIndex = 31;
			// 
			// label1EmergencyThreshSet
			// 
			this.label1EmergencyThreshSet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(97)))), ((int)(((byte)(131)))));
			this.label1EmergencyThreshSet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1EmergencyThreshSet.Dock = System.Windows.Forms.DockStyle.Left;
			this.label1EmergencyThreshSet.Location = new System.Drawing.Point(0, 2);
			this.label1EmergencyThreshSet.Name = "label1EmergencyThreshSet";
			this.label1EmergencyThreshSet.Size = new System.Drawing.Size(82, 21);
			this.label1EmergencyThreshSet.TabIndex = 30;
			this.label1EmergencyThreshSet.Text = "Emergency";
			this.label1EmergencyThreshSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label1EmergencyThreshSet.Click += new System.EventHandler(this.label1EmergencyThreshSet_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.panel35);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.ForeColor = System.Drawing.Color.LightGoldenrodYellow;
			this.groupBox1.Location = new System.Drawing.Point(6, 633);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(6, 0, 10, 2);
			this.groupBox1.Size = new System.Drawing.Size(259, 48);
			this.groupBox1.TabIndex = 35;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Bin Data Type";
			this.groupBox1.Visible = false;
			// 
			// panel35
			// 
			this.panel35.Controls.Add(this.radioButtonDataTypeRaw);
			this.panel35.Controls.Add(this.radioButtonDataTypeNormal);
			this.panel35.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel35.Location = new System.Drawing.Point(6, 18);
			this.panel35.Name = "panel35";
			this.panel35.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
			this.panel35.Size = new System.Drawing.Size(243, 25);
			this.panel35.TabIndex = 3;
			// 
			// radioButtonDataTypeRaw
			// 
			this.radioButtonDataTypeRaw.AutoSize = true;
			this.radioButtonDataTypeRaw.Dock = System.Windows.Forms.DockStyle.Left;
			this.radioButtonDataTypeRaw.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.radioButtonDataTypeRaw.Location = new System.Drawing.Point(103, 2);
			this.radioButtonDataTypeRaw.Name = "radioButtonDataTypeRaw";
			this.radioButtonDataTypeRaw.Size = new System.Drawing.Size(67, 21);
			this.radioButtonDataTypeRaw.TabIndex = 29;
			this.radioButtonDataTypeRaw.Text = "Raw IF";
			this.radioButtonDataTypeRaw.UseVisualStyleBackColor = true;
			this.radioButtonDataTypeRaw.CheckedChanged += new System.EventHandler(this.radioButtonDataTypeRaw_CheckedChanged);
			// 
			// radioButtonDataTypeNormal
			// 
			this.radioButtonDataTypeNormal.Checked = true;
			this.radioButtonDataTypeNormal.Dock = System.Windows.Forms.DockStyle.Left;
			this.radioButtonDataTypeNormal.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.radioButtonDataTypeNormal.Location = new System.Drawing.Point(0, 2);
			this.radioButtonDataTypeNormal.Name = "radioButtonDataTypeNormal";
			this.radioButtonDataTypeNormal.Size = new System.Drawing.Size(103, 21);
			this.radioButtonDataTypeNormal.TabIndex = 28;
			this.radioButtonDataTypeNormal.TabStop = true;
			this.radioButtonDataTypeNormal.Text = "Normal";
			this.radioButtonDataTypeNormal.UseVisualStyleBackColor = true;
			this.radioButtonDataTypeNormal.CheckedChanged += new System.EventHandler(this.radioButtonDataTypeNormal_CheckedChanged);
			// 
			// groupBoxStc
			// 
			this.groupBoxStc.Controls.Add(this.panel2);
			this.groupBoxStc.Controls.Add(this.panel6);
			this.groupBoxStc.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBoxStc.ForeColor = System.Drawing.Color.LightGoldenrodYellow;
			this.groupBoxStc.Location = new System.Drawing.Point(6, 562);
			this.groupBoxStc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBoxStc.Name = "groupBoxStc";
			this.groupBoxStc.Padding = new System.Windows.Forms.Padding(6, 0, 3, 2);
			this.groupBoxStc.Size = new System.Drawing.Size(259, 71);
			this.groupBoxStc.TabIndex = 34;
			this.groupBoxStc.TabStop = false;
			this.groupBoxStc.Text = "STC";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.label11);
			this.panel2.Controls.Add(this.numericUpDownStcRange2);
			this.panel2.Controls.Add(this.label9);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(6, 43);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
			this.panel2.Size = new System.Drawing.Size(250, 22);
			this.panel2.TabIndex = 4;
			// 
			// label11
			// 
			this.label11.Dock = System.Windows.Forms.DockStyle.Left;
			this.label11.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label11.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.label11.Location = new System.Drawing.Point(186, 2);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(30, 18);
			this.label11.TabIndex = 47;
			this.label11.Text = "[m]";
			this.label11.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// numericUpDownStcRange2
			// 
			this.numericUpDownStcRange2.DecimalPlaces = 1;
			this.numericUpDownStcRange2.Dock = System.Windows.Forms.DockStyle.Left;
			this.numericUpDownStcRange2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.numericUpDownStcRange2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numericUpDownStcRange2.Location = new System.Drawing.Point(131, 2);
			this.numericUpDownStcRange2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.numericUpDownStcRange2.Name = "numericUpDownStcRange2";
			this.numericUpDownStcRange2.Size = new System.Drawing.Size(55, 25);
			this.numericUpDownStcRange2.TabIndex = 24;
			this.numericUpDownStcRange2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownStcRange2.ValueChanged += new System.EventHandler(this.numericUpDownStcRange2_ValueChanged);
			// 
			// label9
			// 
			this.label9.Dock = System.Windows.Forms.DockStyle.Left;
			this.label9.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.label9.Location = new System.Drawing.Point(0, 2);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(131, 18);
			this.label9.TabIndex = 46;
			this.label9.Text = "Range2";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.label10);
			this.panel6.Controls.Add(this.numericUpDownStcRange1);
			this.panel6.Controls.Add(this.label8);
			this.panel6.Controls.Add(this.checkBoxStcEnable);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel6.Location = new System.Drawing.Point(6, 18);
			this.panel6.Name = "panel6";
			this.panel6.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
			this.panel6.Size = new System.Drawing.Size(250, 25);
			this.panel6.TabIndex = 3;
			// 
			// label10
			// 
			this.label10.Dock = System.Windows.Forms.DockStyle.Left;
			this.label10.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label10.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.label10.Location = new System.Drawing.Point(186, 2);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(30, 21);
			this.label10.TabIndex = 46;
			this.label10.Text = "[m]";
			this.label10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// numericUpDownStcRange1
			// 
			this.numericUpDownStcRange1.DecimalPlaces = 1;
			this.numericUpDownStcRange1.Dock = System.Windows.Forms.DockStyle.Left;
			this.numericUpDownStcRange1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.numericUpDownStcRange1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numericUpDownStcRange1.Location = new System.Drawing.Point(131, 2);
			this.numericUpDownStcRange1.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.numericUpDownStcRange1.Name = "numericUpDownStcRange1";
			this.numericUpDownStcRange1.Size = new System.Drawing.Size(55, 25);
			this.numericUpDownStcRange1.TabIndex = 24;
			this.numericUpDownStcRange1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownStcRange1.ValueChanged += new System.EventHandler(this.numericUpDownStcRange1_ValueChanged);
			// 
			// label8
			// 
			this.label8.Dock = System.Windows.Forms.DockStyle.Left;
			this.label8.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.label8.Location = new System.Drawing.Point(75, 2);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(56, 21);
			this.label8.TabIndex = 45;
			this.label8.Text = "Range1";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// checkBoxStcEnable
			// 
			this.checkBoxStcEnable.Dock = System.Windows.Forms.DockStyle.Left;
			this.checkBoxStcEnable.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.checkBoxStcEnable.Location = new System.Drawing.Point(0, 2);
			this.checkBoxStcEnable.Name = "checkBoxStcEnable";
			this.checkBoxStcEnable.Size = new System.Drawing.Size(75, 21);
			this.checkBoxStcEnable.TabIndex = 23;
			this.checkBoxStcEnable.Text = "Enable";
			this.checkBoxStcEnable.UseVisualStyleBackColor = true;
			this.checkBoxStcEnable.CheckedChanged += new System.EventHandler(this.checkBoxStcEnable_CheckedChanged);
			// 
			// groupBoxSelFsk
			// 
			this.groupBoxSelFsk.Controls.Add(this.panelPhaseResetBase);
			this.groupBoxSelFsk.Controls.Add(this.panelSelFsk);
			this.groupBoxSelFsk.Controls.Add(this.panel22);
			this.groupBoxSelFsk.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBoxSelFsk.ForeColor = System.Drawing.Color.LightGoldenrodYellow;
			this.groupBoxSelFsk.Location = new System.Drawing.Point(6, 493);
			this.groupBoxSelFsk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBoxSelFsk.Name = "groupBoxSelFsk";
			this.groupBoxSelFsk.Padding = new System.Windows.Forms.Padding(5, 0, 5, 2);
			this.groupBoxSelFsk.Size = new System.Drawing.Size(259, 69);
			this.groupBoxSelFsk.TabIndex = 9;
			this.groupBoxSelFsk.TabStop = false;
			this.groupBoxSelFsk.Text = "Radar ";
			// 
			// panelPhaseResetBase
			// 
			this.panelPhaseResetBase.Controls.Add(this.labelAngleReset);
			this.panelPhaseResetBase.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelPhaseResetBase.Location = new System.Drawing.Point(5, 68);
			this.panelPhaseResetBase.Name = "panelPhaseResetBase";
			this.panelPhaseResetBase.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
			this.panelPhaseResetBase.Size = new System.Drawing.Size(249, 25);
			this.panelPhaseResetBase.TabIndex = 4;
			this.panelPhaseResetBase.Visible = false;
			// 
			// labelAngleReset
			// 
			this.labelAngleReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(89)))), ((int)(((byte)(157)))));
			this.labelAngleReset.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelAngleReset.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelAngleReset.Location = new System.Drawing.Point(5, 2);
			this.labelAngleReset.Name = "labelAngleReset";
			this.labelAngleReset.Size = new System.Drawing.Size(86, 21);
			this.labelAngleReset.TabIndex = 28;
			this.labelAngleReset.Text = "Phase Reset";
			this.labelAngleReset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelAngleReset.Click += new System.EventHandler(this.labelAngleReset_Click);
			// 
			// panelSelFsk
			// 
			this.panelSelFsk.Controls.Add(this.label2);
			this.panelSelFsk.Controls.Add(this.radioButtonFsk);
			this.panelSelFsk.Controls.Add(this.radioButtonFmcw);
			this.panelSelFsk.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelSelFsk.Location = new System.Drawing.Point(5, 43);
			this.panelSelFsk.Name = "panelSelFsk";
			this.panelSelFsk.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
			this.panelSelFsk.Size = new System.Drawing.Size(249, 25);
			this.panelSelFsk.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(97)))), ((int)(((byte)(131)))));
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label2.Dock = System.Windows.Forms.DockStyle.Left;
			this.label2.Location = new System.Drawing.Point(173, 2);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(63, 21);
			this.label2.TabIndex = 28;
			this.label2.Text = "Param";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label2.Visible = false;
			this.label2.Click += new System.EventHandler(this.label2_Click);
			// 
			// radioButtonFsk
			// 
			this.radioButtonFsk.AutoSize = true;
			this.radioButtonFsk.Dock = System.Windows.Forms.DockStyle.Left;
			this.radioButtonFsk.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.radioButtonFsk.Location = new System.Drawing.Point(124, 2);
			this.radioButtonFsk.Name = "radioButtonFsk";
			this.radioButtonFsk.Size = new System.Drawing.Size(49, 21);
			this.radioButtonFsk.TabIndex = 27;
			this.radioButtonFsk.Text = "FSK";
			this.radioButtonFsk.UseVisualStyleBackColor = true;
			this.radioButtonFsk.CheckedChanged += new System.EventHandler(this.radioButtonFsk_CheckedChanged);
			// 
			// radioButtonFmcw
			// 
			this.radioButtonFmcw.Checked = true;
			this.radioButtonFmcw.Dock = System.Windows.Forms.DockStyle.Left;
			this.radioButtonFmcw.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.radioButtonFmcw.Location = new System.Drawing.Point(0, 2);
			this.radioButtonFmcw.Name = "radioButtonFmcw";
			this.radioButtonFmcw.Size = new System.Drawing.Size(124, 21);
			this.radioButtonFmcw.TabIndex = 26;
			this.radioButtonFmcw.TabStop = true;
			this.radioButtonFmcw.Text = "Advanced FMCW";
			this.radioButtonFmcw.UseVisualStyleBackColor = true;
			this.radioButtonFmcw.CheckedChanged += new System.EventHandler(this.radioButtonFmcw_CheckedChanged);
			// 
			// panel22
			// 
			this.panel22.Controls.Add(this.labelFskParam);
			this.panel22.Controls.Add(this.panel27);
			this.panel22.Controls.Add(this.labelRadarMode);
			this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel22.Location = new System.Drawing.Point(5, 18);
			this.panel22.Name = "panel22";
			this.panel22.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
			this.panel22.Size = new System.Drawing.Size(249, 25);
			this.panel22.TabIndex = 5;
			// 
			// labelFskParam
			// 
			this.labelFskParam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(97)))), ((int)(((byte)(131)))));
			this.labelFskParam.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelFskParam.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelFskParam.Location = new System.Drawing.Point(131, 2);
			this.labelFskParam.Name = "labelFskParam";
			this.labelFskParam.Size = new System.Drawing.Size(63, 21);
			this.labelFskParam.TabIndex = 47;
			this.labelFskParam.Text = "Param";
			this.labelFskParam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelFskParam.Click += new System.EventHandler(this.label2_Click);
			// 
			// panel27
			// 
			this.panel27.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel27.Location = new System.Drawing.Point(123, 2);
			this.panel27.Name = "panel27";
			this.panel27.Size = new System.Drawing.Size(8, 21);
			this.panel27.TabIndex = 48;
			// 
			// labelRadarMode
			// 
			this.labelRadarMode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelRadarMode.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelRadarMode.ForeColor = System.Drawing.Color.White;
			this.labelRadarMode.Location = new System.Drawing.Point(5, 2);
			this.labelRadarMode.Name = "labelRadarMode";
			this.labelRadarMode.Size = new System.Drawing.Size(118, 21);
			this.labelRadarMode.TabIndex = 45;
			this.labelRadarMode.Text = "Advanced FMCW";
			this.labelRadarMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBoxAverage
			// 
			this.groupBoxAverage.Controls.Add(this.panel8);
			this.groupBoxAverage.Controls.Add(this.panel7);
			this.groupBoxAverage.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBoxAverage.ForeColor = System.Drawing.Color.LightGoldenrodYellow;
			this.groupBoxAverage.Location = new System.Drawing.Point(6, 420);
			this.groupBoxAverage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBoxAverage.Name = "groupBoxAverage";
			this.groupBoxAverage.Padding = new System.Windows.Forms.Padding(5, 0, 5, 2);
			this.groupBoxAverage.Size = new System.Drawing.Size(259, 73);
			this.groupBoxAverage.TabIndex = 1;
			this.groupBoxAverage.TabStop = false;
			this.groupBoxAverage.Text = "Average";
			// 
			// panel8
			// 
			this.panel8.Controls.Add(this.comboBoxMoving);
			this.panel8.Controls.Add(this.label3);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel8.Location = new System.Drawing.Point(5, 43);
			this.panel8.Name = "panel8";
			this.panel8.Padding = new System.Windows.Forms.Padding(16, 2, 0, 2);
			this.panel8.Size = new System.Drawing.Size(249, 25);
			this.panel8.TabIndex = 4;
			// 
			// comboBoxMoving
			// 
			this.comboBoxMoving.Dock = System.Windows.Forms.DockStyle.Left;
			this.comboBoxMoving.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxMoving.FormattingEnabled = true;
			this.comboBoxMoving.Location = new System.Drawing.Point(123, 2);
			this.comboBoxMoving.Name = "comboBoxMoving";
			this.comboBoxMoving.Size = new System.Drawing.Size(70, 26);
			this.comboBoxMoving.TabIndex = 43;
			this.comboBoxMoving.SelectedIndexChanged += new System.EventHandler(this.comboBoxMoving_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.Dock = System.Windows.Forms.DockStyle.Left;
			this.label3.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.label3.Location = new System.Drawing.Point(16, 2);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(107, 21);
			this.label3.TabIndex = 44;
			this.label3.Text = "Moving Average";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.comboBoxArithmetic);
			this.panel7.Controls.Add(this.checkBoxArithmetic);
			this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel7.Location = new System.Drawing.Point(5, 18);
			this.panel7.Name = "panel7";
			this.panel7.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
			this.panel7.Size = new System.Drawing.Size(249, 25);
			this.panel7.TabIndex = 3;
			// 
			// comboBoxArithmetic
			// 
			this.comboBoxArithmetic.Dock = System.Windows.Forms.DockStyle.Left;
			this.comboBoxArithmetic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxArithmetic.FormattingEnabled = true;
			this.comboBoxArithmetic.Location = new System.Drawing.Point(124, 2);
			this.comboBoxArithmetic.Name = "comboBoxArithmetic";
			this.comboBoxArithmetic.Size = new System.Drawing.Size(70, 26);
			this.comboBoxArithmetic.TabIndex = 43;
			this.comboBoxArithmetic.SelectedIndexChanged += new System.EventHandler(this.comboBoxArithmetic_SelectedIndexChanged);
			// 
			// checkBoxArithmetic
			// 
			this.checkBoxArithmetic.Dock = System.Windows.Forms.DockStyle.Left;
			this.checkBoxArithmetic.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.checkBoxArithmetic.Location = new System.Drawing.Point(0, 2);
			this.checkBoxArithmetic.Name = "checkBoxArithmetic";
			this.checkBoxArithmetic.Size = new System.Drawing.Size(124, 21);
			this.checkBoxArithmetic.TabIndex = 24;
			this.checkBoxArithmetic.Text = "Arithmetic Mean";
			this.checkBoxArithmetic.UseVisualStyleBackColor = true;
			this.checkBoxArithmetic.CheckedChanged += new System.EventHandler(this.checkBoxArithmetic_CheckedChanged);
			// 
			// panelSdLog
			// 
			this.panelSdLog.Controls.Add(this.labelSdIn);
			this.panelSdLog.Controls.Add(this.checkBoxSdLog);
			this.panelSdLog.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelSdLog.Location = new System.Drawing.Point(6, 816);
			this.panelSdLog.Name = "panelSdLog";
			this.panelSdLog.Size = new System.Drawing.Size(259, 20);
			this.panelSdLog.TabIndex = 11;
			this.panelSdLog.Visible = false;
			// 
			// labelSdIn
			// 
			this.labelSdIn.BackColor = System.Drawing.Color.RoyalBlue;
			this.labelSdIn.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelSdIn.ForeColor = System.Drawing.Color.Honeydew;
			this.labelSdIn.Location = new System.Drawing.Point(124, 0);
			this.labelSdIn.Name = "labelSdIn";
			this.labelSdIn.Size = new System.Drawing.Size(107, 20);
			this.labelSdIn.TabIndex = 45;
			this.labelSdIn.Text = "SD IN";
			this.labelSdIn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelSdIn.Visible = false;
			// 
			// checkBoxSdLog
			// 
			this.checkBoxSdLog.Dock = System.Windows.Forms.DockStyle.Left;
			this.checkBoxSdLog.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.checkBoxSdLog.Location = new System.Drawing.Point(0, 0);
			this.checkBoxSdLog.Name = "checkBoxSdLog";
			this.checkBoxSdLog.Size = new System.Drawing.Size(124, 20);
			this.checkBoxSdLog.TabIndex = 25;
			this.checkBoxSdLog.Text = "SD Card Log";
			this.checkBoxSdLog.UseVisualStyleBackColor = true;
			this.checkBoxSdLog.CheckedChanged += new System.EventHandler(this.checkBoxSdLog_CheckedChanged);
			// 
			// panel28
			// 
			this.panel28.Controls.Add(this.panelBtnRec);
			this.panel28.Controls.Add(this.panelBtnView);
			this.panel28.Controls.Add(this.panel9);
			this.panel28.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel28.Location = new System.Drawing.Point(6, 836);
			this.panel28.Name = "panel28";
			this.panel28.Size = new System.Drawing.Size(259, 52);
			this.panel28.TabIndex = 10;
			// 
			// panelBtnRec
			// 
			this.panelBtnRec.Controls.Add(this.button5);
			this.panelBtnRec.Controls.Add(this.panel10);
			this.panelBtnRec.Controls.Add(this.buttonStop);
			this.panelBtnRec.Controls.Add(this.panel37);
			this.panelBtnRec.Controls.Add(this.buttonRec);
			this.panelBtnRec.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelBtnRec.Location = new System.Drawing.Point(0, 4);
			this.panelBtnRec.Name = "panelBtnRec";
			this.panelBtnRec.Size = new System.Drawing.Size(191, 24);
			this.panelBtnRec.TabIndex = 29;
			// 
			// button5
			// 
			this.button5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.button5.Dock = System.Windows.Forms.DockStyle.Left;
			this.button5.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button5.ForeColor = System.Drawing.Color.White;
			this.button5.Location = new System.Drawing.Point(88, 0);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(95, 24);
			this.button5.TabIndex = 27;
			this.button5.Text = "DATA SAVE";
			this.button5.UseVisualStyleBackColor = false;
			// 
			// panel10
			// 
			this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel10.Location = new System.Drawing.Point(81, 0);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(7, 24);
			this.panel10.TabIndex = 22;
			// 
			// buttonStop
			// 
			this.buttonStop.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonStop.Enabled = false;
			this.buttonStop.Image = global::DALROZA.Properties.Resources.Stroke;
			this.buttonStop.Location = new System.Drawing.Point(44, 0);
			this.buttonStop.Name = "buttonStop";
			this.buttonStop.Size = new System.Drawing.Size(37, 24);
			this.buttonStop.TabIndex = 21;
			this.buttonStop.UseVisualStyleBackColor = true;
			this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
			// 
			// panel37
			// 
			this.panel37.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel37.Location = new System.Drawing.Point(37, 0);
			this.panel37.Name = "panel37";
			this.panel37.Size = new System.Drawing.Size(7, 24);
			this.panel37.TabIndex = 20;
			// 
			// buttonRec
			// 
			this.buttonRec.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonRec.Image = global::DALROZA.Properties.Resources.BreakpointEnabled_6584_16x;
			this.buttonRec.Location = new System.Drawing.Point(0, 0);
			this.buttonRec.Name = "buttonRec";
			this.buttonRec.Size = new System.Drawing.Size(37, 24);
			this.buttonRec.TabIndex = 19;
			this.buttonRec.UseVisualStyleBackColor = true;
			this.buttonRec.Click += new System.EventHandler(this.buttonRec_Click);
			// 
			// panelBtnView
			// 
			this.panelBtnView.Controls.Add(this.comboBoxPbSpeed);
			this.panelBtnView.Controls.Add(this.panel12);
			this.panelBtnView.Controls.Add(this.buttonFf);
			this.panelBtnView.Controls.Add(this.panel20);
			this.panelBtnView.Controls.Add(this.buttonPause);
			this.panelBtnView.Controls.Add(this.buttonPb);
			this.panelBtnView.Controls.Add(this.panel21);
			this.panelBtnView.Controls.Add(this.buttonRf);
			this.panelBtnView.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelBtnView.Location = new System.Drawing.Point(0, 28);
			this.panelBtnView.Name = "panelBtnView";
			this.panelBtnView.Size = new System.Drawing.Size(191, 24);
			this.panelBtnView.TabIndex = 28;
			// 
			// comboBoxPbSpeed
			// 
			this.comboBoxPbSpeed.Dock = System.Windows.Forms.DockStyle.Left;
			this.comboBoxPbSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPbSpeed.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBoxPbSpeed.FormattingEnabled = true;
			this.comboBoxPbSpeed.Location = new System.Drawing.Point(149, 0);
			this.comboBoxPbSpeed.Name = "comboBoxPbSpeed";
			this.comboBoxPbSpeed.Size = new System.Drawing.Size(50, 25);
			this.comboBoxPbSpeed.TabIndex = 37;
			this.comboBoxPbSpeed.SelectedIndexChanged += new System.EventHandler(this.comboBoxPbSpeed_SelectedIndexChanged);
			// 
			// panel12
			// 
			this.panel12.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel12.Location = new System.Drawing.Point(144, 0);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(5, 24);
			this.panel12.TabIndex = 36;
			// 
			// buttonFf
			// 
			this.buttonFf.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.buttonFf.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonFf.Image = global::DALROZA.Properties.Resources.p1;
			this.buttonFf.Location = new System.Drawing.Point(114, 0);
			this.buttonFf.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.buttonFf.Name = "buttonFf";
			this.buttonFf.Size = new System.Drawing.Size(30, 24);
			this.buttonFf.TabIndex = 35;
			this.buttonFf.UseVisualStyleBackColor = true;
			this.buttonFf.Click += new System.EventHandler(this.button3_Click);
			// 
			// panel20
			// 
			this.panel20.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel20.Location = new System.Drawing.Point(109, 0);
			this.panel20.Name = "panel20";
			this.panel20.Size = new System.Drawing.Size(5, 24);
			this.panel20.TabIndex = 34;
			// 
			// buttonPause
			// 
			this.buttonPause.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonPause.Image = global::DALROZA.Properties.Resources.Breakall_6323;
			this.buttonPause.Location = new System.Drawing.Point(72, 0);
			this.buttonPause.Name = "buttonPause";
			this.buttonPause.Size = new System.Drawing.Size(37, 24);
			this.buttonPause.TabIndex = 33;
			this.buttonPause.UseVisualStyleBackColor = true;
			this.buttonPause.Visible = false;
			this.buttonPause.Click += new System.EventHandler(this.buttonPause_Click);
			// 
			// buttonPb
			// 
			this.buttonPb.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonPb.Image = global::DALROZA.Properties.Resources.startwithoutdebugging_6556;
			this.buttonPb.Location = new System.Drawing.Point(35, 0);
			this.buttonPb.Name = "buttonPb";
			this.buttonPb.Size = new System.Drawing.Size(37, 24);
			this.buttonPb.TabIndex = 32;
			this.buttonPb.UseVisualStyleBackColor = true;
			this.buttonPb.Click += new System.EventHandler(this.buttonPb_Click);
			// 
			// panel21
			// 
			this.panel21.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel21.Location = new System.Drawing.Point(30, 0);
			this.panel21.Name = "panel21";
			this.panel21.Size = new System.Drawing.Size(5, 24);
			this.panel21.TabIndex = 29;
			// 
			// buttonRf
			// 
			this.buttonRf.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.buttonRf.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonRf.Image = global::DALROZA.Properties.Resources.m1;
			this.buttonRf.Location = new System.Drawing.Point(0, 0);
			this.buttonRf.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.buttonRf.Name = "buttonRf";
			this.buttonRf.Size = new System.Drawing.Size(30, 24);
			this.buttonRf.TabIndex = 27;
			this.buttonRf.UseVisualStyleBackColor = true;
			this.buttonRf.Click += new System.EventHandler(this.button2_Click);
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.checkBoxViewer);
			this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel9.Location = new System.Drawing.Point(191, 0);
			this.panel9.Name = "panel9";
			this.panel9.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.panel9.Size = new System.Drawing.Size(68, 52);
			this.panel9.TabIndex = 30;
			// 
			// checkBoxViewer
			// 
			this.checkBoxViewer.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxViewer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.checkBoxViewer.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.checkBoxViewer.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBoxViewer.ForeColor = System.Drawing.Color.MidnightBlue;
			this.checkBoxViewer.Location = new System.Drawing.Point(1, 30);
			this.checkBoxViewer.Name = "checkBoxViewer";
			this.checkBoxViewer.Size = new System.Drawing.Size(66, 22);
			this.checkBoxViewer.TabIndex = 37;
			this.checkBoxViewer.Text = "Viewer";
			this.checkBoxViewer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBoxViewer.UseVisualStyleBackColor = false;
			this.checkBoxViewer.CheckedChanged += new System.EventHandler(this.checkBoxViewer_CheckedChanged);
			// 
			// groupBoxPeak
			// 
			this.groupBoxPeak.Controls.Add(this.panel16);
			this.groupBoxPeak.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBoxPeak.ForeColor = System.Drawing.Color.LightGoldenrodYellow;
			this.groupBoxPeak.Location = new System.Drawing.Point(6, 371);
			this.groupBoxPeak.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBoxPeak.Name = "groupBoxPeak";
			this.groupBoxPeak.Padding = new System.Windows.Forms.Padding(5, 0, 5, 2);
			this.groupBoxPeak.Size = new System.Drawing.Size(259, 49);
			this.groupBoxPeak.TabIndex = 3;
			this.groupBoxPeak.TabStop = false;
			this.groupBoxPeak.Text = "Peak Search";
			// 
			// panel16
			// 
			this.panel16.Controls.Add(this.radioButtonPeakMotion);
			this.panel16.Controls.Add(this.radioButtonPeakBack);
			this.panel16.Controls.Add(this.radioButtonPeakAmp);
			this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel16.Location = new System.Drawing.Point(5, 18);
			this.panel16.Name = "panel16";
			this.panel16.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.panel16.Size = new System.Drawing.Size(249, 25);
			this.panel16.TabIndex = 3;
			// 
			// radioButtonPeakMotion
			// 
			this.radioButtonPeakMotion.AutoSize = true;
			this.radioButtonPeakMotion.Dock = System.Windows.Forms.DockStyle.Left;
			this.radioButtonPeakMotion.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.radioButtonPeakMotion.Location = new System.Drawing.Point(152, 3);
			this.radioButtonPeakMotion.Name = "radioButtonPeakMotion";
			this.radioButtonPeakMotion.Size = new System.Drawing.Size(65, 22);
			this.radioButtonPeakMotion.TabIndex = 28;
			this.radioButtonPeakMotion.Text = "Motion";
			this.radioButtonPeakMotion.UseVisualStyleBackColor = true;
			this.radioButtonPeakMotion.CheckedChanged += new System.EventHandler(this.radioButtonPeakMotion_CheckedChanged);
			// 
			// radioButtonPeakBack
			// 
			this.radioButtonPeakBack.AutoSize = true;
			this.radioButtonPeakBack.Dock = System.Windows.Forms.DockStyle.Left;
			this.radioButtonPeakBack.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.radioButtonPeakBack.Location = new System.Drawing.Point(71, 3);
			this.radioButtonPeakBack.Name = "radioButtonPeakBack";
			this.radioButtonPeakBack.Size = new System.Drawing.Size(81, 22);
			this.radioButtonPeakBack.TabIndex = 27;
			this.radioButtonPeakBack.Text = "Spec Diff.";
			this.radioButtonPeakBack.UseVisualStyleBackColor = true;
			this.radioButtonPeakBack.CheckedChanged += new System.EventHandler(this.radioButtonPeakBack_CheckedChanged);
			// 
			// radioButtonPeakAmp
			// 
			this.radioButtonPeakAmp.Checked = true;
			this.radioButtonPeakAmp.Dock = System.Windows.Forms.DockStyle.Left;
			this.radioButtonPeakAmp.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.radioButtonPeakAmp.Location = new System.Drawing.Point(0, 3);
			this.radioButtonPeakAmp.Name = "radioButtonPeakAmp";
			this.radioButtonPeakAmp.Size = new System.Drawing.Size(71, 22);
			this.radioButtonPeakAmp.TabIndex = 26;
			this.radioButtonPeakAmp.TabStop = true;
			this.radioButtonPeakAmp.Text = "A-Scope";
			this.radioButtonPeakAmp.UseVisualStyleBackColor = true;
			this.radioButtonPeakAmp.CheckedChanged += new System.EventHandler(this.radioButtonPeakAmp_CheckedChanged);
			// 
			// groupBoxBasic
			// 
			this.groupBoxBasic.Controls.Add(this.panel5);
			this.groupBoxBasic.Controls.Add(this.panelIfCal);
			this.groupBoxBasic.Controls.Add(this.panelExciter);
			this.groupBoxBasic.Controls.Add(this.groupBoxRange);
			this.groupBoxBasic.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBoxBasic.ForeColor = System.Drawing.Color.LightGoldenrodYellow;
			this.groupBoxBasic.Location = new System.Drawing.Point(6, 36);
			this.groupBoxBasic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBoxBasic.Name = "groupBoxBasic";
			this.groupBoxBasic.Padding = new System.Windows.Forms.Padding(5, 0, 5, 2);
			this.groupBoxBasic.Size = new System.Drawing.Size(259, 335);
			this.groupBoxBasic.TabIndex = 0;
			this.groupBoxBasic.TabStop = false;
			this.groupBoxBasic.Text = "Basic";
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.groupBoxRangeGate);
			this.panel5.Controls.Add(this.groupBoxPhaseThred);
			this.panel5.Controls.Add(this.groupBox5);
			this.panel5.Controls.Add(this.groupBox3);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel5.Location = new System.Drawing.Point(5, 89);
			this.panel5.Name = "panel5";
			this.panel5.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.panel5.Size = new System.Drawing.Size(168, 241);
			this.panel5.TabIndex = 3;
			// 
			// groupBoxRangeGate
			// 
			this.groupBoxRangeGate.Controls.Add(this.panel25);
			this.groupBoxRangeGate.Controls.Add(this.panel24);
			this.groupBoxRangeGate.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBoxRangeGate.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.groupBoxRangeGate.Location = new System.Drawing.Point(0, 170);
			this.groupBoxRangeGate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBoxRangeGate.Name = "groupBoxRangeGate";
			this.groupBoxRangeGate.Padding = new System.Windows.Forms.Padding(6, 0, 3, 2);
			this.groupBoxRangeGate.Size = new System.Drawing.Size(168, 70);
			this.groupBoxRangeGate.TabIndex = 33;
			this.groupBoxRangeGate.TabStop = false;
			this.groupBoxRangeGate.Text = "Range Gate";
			// 
			// panel25
			// 
			this.panel25.Controls.Add(this.numericUpDownLSide);
			this.panel25.Controls.Add(this.checkBoxLSide);
			this.panel25.Controls.Add(this.label16);
			this.panel25.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel25.Location = new System.Drawing.Point(6, 43);
			this.panel25.Name = "panel25";
			this.panel25.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
			this.panel25.Size = new System.Drawing.Size(159, 22);
			this.panel25.TabIndex = 4;
			// 
			// numericUpDownLSide
			// 
			this.numericUpDownLSide.DecimalPlaces = 1;
			this.numericUpDownLSide.Dock = System.Windows.Forms.DockStyle.Left;
			this.numericUpDownLSide.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.numericUpDownLSide.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numericUpDownLSide.Location = new System.Drawing.Point(65, 2);
			this.numericUpDownLSide.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.numericUpDownLSide.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
			this.numericUpDownLSide.Name = "numericUpDownLSide";
			this.numericUpDownLSide.Size = new System.Drawing.Size(55, 25);
			this.numericUpDownLSide.TabIndex = 24;
			this.numericUpDownLSide.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownLSide.ValueChanged += new System.EventHandler(this.numericUpDownLSide_ValueChanged);
			// 
			// checkBoxLSide
			// 
			this.checkBoxLSide.Dock = System.Windows.Forms.DockStyle.Left;
			this.checkBoxLSide.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.checkBoxLSide.Location = new System.Drawing.Point(0, 2);
			this.checkBoxLSide.Name = "checkBoxLSide";
			this.checkBoxLSide.Size = new System.Drawing.Size(65, 18);
			this.checkBoxLSide.TabIndex = 23;
			this.checkBoxLSide.Text = "min.";
			this.checkBoxLSide.UseVisualStyleBackColor = true;
			this.checkBoxLSide.CheckedChanged += new System.EventHandler(this.checkBoxLSide_CheckedChanged);
			// 
			// label16
			// 
			this.label16.Dock = System.Windows.Forms.DockStyle.Right;
			this.label16.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label16.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.label16.Location = new System.Drawing.Point(129, 2);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(30, 18);
			this.label16.TabIndex = 22;
			this.label16.Text = "[m]";
			this.label16.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// panel24
			// 
			this.panel24.Controls.Add(this.numericUpDownHSide);
			this.panel24.Controls.Add(this.checkBoxHSide);
			this.panel24.Controls.Add(this.label13);
			this.panel24.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel24.Location = new System.Drawing.Point(6, 18);
			this.panel24.Name = "panel24";
			this.panel24.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
			this.panel24.Size = new System.Drawing.Size(159, 25);
			this.panel24.TabIndex = 3;
			// 
			// numericUpDownHSide
			// 
			this.numericUpDownHSide.DecimalPlaces = 1;
			this.numericUpDownHSide.Dock = System.Windows.Forms.DockStyle.Left;
			this.numericUpDownHSide.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.numericUpDownHSide.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numericUpDownHSide.Location = new System.Drawing.Point(65, 2);
			this.numericUpDownHSide.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.numericUpDownHSide.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
			this.numericUpDownHSide.Name = "numericUpDownHSide";
			this.numericUpDownHSide.Size = new System.Drawing.Size(55, 25);
			this.numericUpDownHSide.TabIndex = 24;
			this.numericUpDownHSide.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownHSide.ValueChanged += new System.EventHandler(this.numericUpDownHSide_ValueChanged);
			// 
			// checkBoxHSide
			// 
			this.checkBoxHSide.Dock = System.Windows.Forms.DockStyle.Left;
			this.checkBoxHSide.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.checkBoxHSide.Location = new System.Drawing.Point(0, 2);
			this.checkBoxHSide.Name = "checkBoxHSide";
			this.checkBoxHSide.Size = new System.Drawing.Size(65, 21);
			this.checkBoxHSide.TabIndex = 23;
			this.checkBoxHSide.Text = "max.";
			this.checkBoxHSide.UseVisualStyleBackColor = true;
			this.checkBoxHSide.CheckedChanged += new System.EventHandler(this.checkBoxHSide_CheckedChanged);
			// 
			// label13
			// 
			this.label13.Dock = System.Windows.Forms.DockStyle.Right;
			this.label13.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label13.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.label13.Location = new System.Drawing.Point(129, 2);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(30, 21);
			this.label13.TabIndex = 22;
			this.label13.Text = "[m]";
			this.label13.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// groupBoxPhaseThred
			// 
			this.groupBoxPhaseThred.Controls.Add(this.panel19);
			this.groupBoxPhaseThred.Controls.Add(this.trackBarPThresh);
			this.groupBoxPhaseThred.Controls.Add(this.labelPThresh);
			this.groupBoxPhaseThred.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBoxPhaseThred.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.groupBoxPhaseThred.Location = new System.Drawing.Point(0, 95);
			this.groupBoxPhaseThred.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBoxPhaseThred.Name = "groupBoxPhaseThred";
			this.groupBoxPhaseThred.Padding = new System.Windows.Forms.Padding(6, 0, 3, 2);
			this.groupBoxPhaseThred.Size = new System.Drawing.Size(168, 75);
			this.groupBoxPhaseThred.TabIndex = 31;
			this.groupBoxPhaseThred.TabStop = false;
			this.groupBoxPhaseThred.Text = "Phase Threshold";
			// 
			// panel19
			// 
			this.panel19.Controls.Add(this.button1);
			this.panel19.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel19.Location = new System.Drawing.Point(6, 45);
			this.panel19.Name = "panel19";
			this.panel19.Size = new System.Drawing.Size(144, 22);
			this.panel19.TabIndex = 21;
			// 
			// button1
			// 
			this.button1.Dock = System.Windows.Forms.DockStyle.Left;
			this.button1.ForeColor = System.Drawing.Color.DarkBlue;
			this.button1.Location = new System.Drawing.Point(0, 0);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(98, 22);
			this.button1.TabIndex = 22;
			this.button1.Text = "Phase Reset";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// trackBarPThresh
			// 
			this.trackBarPThresh.AutoSize = false;
			this.trackBarPThresh.Dock = System.Windows.Forms.DockStyle.Top;
			this.trackBarPThresh.Location = new System.Drawing.Point(6, 18);
			this.trackBarPThresh.Maximum = 1500;
			this.trackBarPThresh.Minimum = 10;
			this.trackBarPThresh.Name = "trackBarPThresh";
			this.trackBarPThresh.Size = new System.Drawing.Size(144, 27);
			this.trackBarPThresh.TabIndex = 20;
			this.trackBarPThresh.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarPThresh.Value = 10;
			this.trackBarPThresh.Scroll += new System.EventHandler(this.trackBarPThresh_Scroll);
			// 
			// labelPThresh
			// 
			this.labelPThresh.AutoSize = true;
			this.labelPThresh.Dock = System.Windows.Forms.DockStyle.Right;
			this.labelPThresh.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelPThresh.ForeColor = System.Drawing.Color.MintCream;
			this.labelPThresh.Location = new System.Drawing.Point(150, 18);
			this.labelPThresh.Name = "labelPThresh";
			this.labelPThresh.Size = new System.Drawing.Size(15, 18);
			this.labelPThresh.TabIndex = 19;
			this.labelPThresh.Text = "0";
			this.labelPThresh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.trackBarThresh);
			this.groupBox5.Controls.Add(this.labelThresh);
			this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox5.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.groupBox5.Location = new System.Drawing.Point(0, 49);
			this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Padding = new System.Windows.Forms.Padding(6, 0, 3, 2);
			this.groupBox5.Size = new System.Drawing.Size(168, 46);
			this.groupBox5.TabIndex = 32;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Level Threshold";
			// 
			// trackBarThresh
			// 
			this.trackBarThresh.AutoSize = false;
			this.trackBarThresh.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.trackBarThresh.Location = new System.Drawing.Point(6, 17);
			this.trackBarThresh.Maximum = 1500;
			this.trackBarThresh.Name = "trackBarThresh";
			this.trackBarThresh.Size = new System.Drawing.Size(144, 27);
			this.trackBarThresh.TabIndex = 13;
			this.trackBarThresh.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarThresh.Scroll += new System.EventHandler(this.trackBarThresh_Scroll);
			// 
			// labelThresh
			// 
			this.labelThresh.AutoSize = true;
			this.labelThresh.Dock = System.Windows.Forms.DockStyle.Right;
			this.labelThresh.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelThresh.ForeColor = System.Drawing.Color.MintCream;
			this.labelThresh.Location = new System.Drawing.Point(150, 18);
			this.labelThresh.Name = "labelThresh";
			this.labelThresh.Size = new System.Drawing.Size(15, 18);
			this.labelThresh.TabIndex = 12;
			this.labelThresh.Text = "0";
			this.labelThresh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.trackBarGain);
			this.groupBox3.Controls.Add(this.labelGain);
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox3.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.groupBox3.Location = new System.Drawing.Point(0, 3);
			this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Padding = new System.Windows.Forms.Padding(6, 0, 3, 2);
			this.groupBox3.Size = new System.Drawing.Size(168, 46);
			this.groupBox3.TabIndex = 30;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Gain";
			// 
			// trackBarGain
			// 
			this.trackBarGain.AutoSize = false;
			this.trackBarGain.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.trackBarGain.Location = new System.Drawing.Point(6, 17);
			this.trackBarGain.Maximum = 1000;
			this.trackBarGain.Minimum = 10;
			this.trackBarGain.Name = "trackBarGain";
			this.trackBarGain.Size = new System.Drawing.Size(126, 27);
			this.trackBarGain.TabIndex = 16;
			this.trackBarGain.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarGain.Value = 10;
			this.trackBarGain.Scroll += new System.EventHandler(this.trackBarGain_Scroll);
			// 
			// labelGain
			// 
			this.labelGain.AutoSize = true;
			this.labelGain.Dock = System.Windows.Forms.DockStyle.Right;
			this.labelGain.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelGain.ForeColor = System.Drawing.Color.MintCream;
			this.labelGain.Location = new System.Drawing.Point(132, 18);
			this.labelGain.Name = "labelGain";
			this.labelGain.Size = new System.Drawing.Size(33, 18);
			this.labelGain.TabIndex = 15;
			this.labelGain.Text = "x1.0";
			this.labelGain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelIfCal
			// 
			this.panelIfCal.Controls.Add(this.panel4);
			this.panelIfCal.Controls.Add(this.panel3);
			this.panelIfCal.Controls.Add(this.panelBtnIfCal);
			this.panelIfCal.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelIfCal.Location = new System.Drawing.Point(173, 89);
			this.panelIfCal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelIfCal.Name = "panelIfCal";
			this.panelIfCal.Padding = new System.Windows.Forms.Padding(6, 8, 6, 8);
			this.panelIfCal.Size = new System.Drawing.Size(81, 244);
			this.panelIfCal.TabIndex = 2;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.pictureBoxBgCancel);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(6, 146);
			this.panel4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel4.Name = "panel4";
			this.panel4.Padding = new System.Windows.Forms.Padding(5);
			this.panel4.Size = new System.Drawing.Size(69, 69);
			this.panel4.TabIndex = 2;
			// 
			// pictureBoxBgCancel
			// 
			this.pictureBoxBgCancel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxBgCancel.Image = global::DALROZA.Properties.Resources.BG_Cancel1;
			this.pictureBoxBgCancel.Location = new System.Drawing.Point(5, 5);
			this.pictureBoxBgCancel.Name = "pictureBoxBgCancel";
			this.pictureBoxBgCancel.Size = new System.Drawing.Size(59, 59);
			this.pictureBoxBgCancel.TabIndex = 0;
			this.pictureBoxBgCancel.TabStop = false;
			this.pictureBoxBgCancel.Click += new System.EventHandler(this.pictureBoxBgCancel_Click);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.pictureBoxCalClear);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(6, 77);
			this.panel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel3.Name = "panel3";
			this.panel3.Padding = new System.Windows.Forms.Padding(5);
			this.panel3.Size = new System.Drawing.Size(69, 69);
			this.panel3.TabIndex = 1;
			// 
			// pictureBoxCalClear
			// 
			this.pictureBoxCalClear.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxCalClear.Image = global::DALROZA.Properties.Resources.CAL_CLEAR1;
			this.pictureBoxCalClear.Location = new System.Drawing.Point(5, 5);
			this.pictureBoxCalClear.Name = "pictureBoxCalClear";
			this.pictureBoxCalClear.Size = new System.Drawing.Size(59, 59);
			this.pictureBoxCalClear.TabIndex = 0;
			this.pictureBoxCalClear.TabStop = false;
			this.pictureBoxCalClear.Click += new System.EventHandler(this.pictureBoxCalClear_Click);
			// 
			// panelBtnIfCal
			// 
			this.panelBtnIfCal.Controls.Add(this.pictureBoxIfCal);
			this.panelBtnIfCal.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelBtnIfCal.Location = new System.Drawing.Point(6, 8);
			this.panelBtnIfCal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelBtnIfCal.Name = "panelBtnIfCal";
			this.panelBtnIfCal.Padding = new System.Windows.Forms.Padding(5);
			this.panelBtnIfCal.Size = new System.Drawing.Size(69, 69);
			this.panelBtnIfCal.TabIndex = 0;
			// 
			// pictureBoxIfCal
			// 
			this.pictureBoxIfCal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxIfCal.Image = global::DALROZA.Properties.Resources.IF_CAL2;
			this.pictureBoxIfCal.Location = new System.Drawing.Point(5, 5);
			this.pictureBoxIfCal.Name = "pictureBoxIfCal";
			this.pictureBoxIfCal.Size = new System.Drawing.Size(59, 59);
			this.pictureBoxIfCal.TabIndex = 0;
			this.pictureBoxIfCal.TabStop = false;
			this.pictureBoxIfCal.Click += new System.EventHandler(this.pictureBoxIfCal_Click);
			// 
			// panelExciter
			// 
			this.panelExciter.Controls.Add(this.checkBoxNorm);
			this.panelExciter.Controls.Add(this.checkBoxRangeMinus);
			this.panelExciter.Controls.Add(this.checkBoxNormalize);
			this.panelExciter.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelExciter.Location = new System.Drawing.Point(5, 64);
			this.panelExciter.Name = "panelExciter";
			this.panelExciter.Size = new System.Drawing.Size(249, 25);
			this.panelExciter.TabIndex = 28;
			// 
			// checkBoxNorm
			// 
			this.checkBoxNorm.Dock = System.Windows.Forms.DockStyle.Left;
			this.checkBoxNorm.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBoxNorm.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.checkBoxNorm.Location = new System.Drawing.Point(189, 0);
			this.checkBoxNorm.Name = "checkBoxNorm";
			this.checkBoxNorm.Size = new System.Drawing.Size(91, 25);
			this.checkBoxNorm.TabIndex = 30;
			this.checkBoxNorm.Text = "Normalize";
			this.checkBoxNorm.UseVisualStyleBackColor = true;
			this.checkBoxNorm.CheckedChanged += new System.EventHandler(this.checkBoxNorm_CheckedChanged);
			// 
			// checkBoxRangeMinus
			// 
			this.checkBoxRangeMinus.Dock = System.Windows.Forms.DockStyle.Left;
			this.checkBoxRangeMinus.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBoxRangeMinus.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.checkBoxRangeMinus.Location = new System.Drawing.Point(91, 0);
			this.checkBoxRangeMinus.Name = "checkBoxRangeMinus";
			this.checkBoxRangeMinus.Size = new System.Drawing.Size(98, 25);
			this.checkBoxRangeMinus.TabIndex = 29;
			this.checkBoxRangeMinus.Text = "Range Minus";
			this.checkBoxRangeMinus.UseVisualStyleBackColor = true;
			this.checkBoxRangeMinus.Visible = false;
			this.checkBoxRangeMinus.CheckedChanged += new System.EventHandler(this.checkBoxRangeMinus_CheckedChanged);
			// 
			// checkBoxNormalize
			// 
			this.checkBoxNormalize.Dock = System.Windows.Forms.DockStyle.Left;
			this.checkBoxNormalize.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBoxNormalize.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.checkBoxNormalize.Location = new System.Drawing.Point(0, 0);
			this.checkBoxNormalize.Name = "checkBoxNormalize";
			this.checkBoxNormalize.Size = new System.Drawing.Size(91, 25);
			this.checkBoxNormalize.TabIndex = 28;
			this.checkBoxNormalize.Text = "Exciter";
			this.checkBoxNormalize.UseVisualStyleBackColor = true;
			this.checkBoxNormalize.CheckedChanged += new System.EventHandler(this.checkBoxNormalize_CheckedChanged);
			// 
			// groupBoxRange
			// 
			this.groupBoxRange.Controls.Add(this.radioButtonRange4);
			this.groupBoxRange.Controls.Add(this.radioButtonRange3);
			this.groupBoxRange.Controls.Add(this.radioButtonRange2);
			this.groupBoxRange.Controls.Add(this.radioButtonRange1);
			this.groupBoxRange.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBoxRange.ForeColor = System.Drawing.Color.DarkTurquoise;
			this.groupBoxRange.Location = new System.Drawing.Point(5, 18);
			this.groupBoxRange.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBoxRange.Name = "groupBoxRange";
			this.groupBoxRange.Padding = new System.Windows.Forms.Padding(6, 0, 3, 2);
			this.groupBoxRange.Size = new System.Drawing.Size(249, 46);
			this.groupBoxRange.TabIndex = 1;
			this.groupBoxRange.TabStop = false;
			this.groupBoxRange.Text = "Range";
			// 
			// radioButtonRange4
			// 
			this.radioButtonRange4.Dock = System.Windows.Forms.DockStyle.Left;
			this.radioButtonRange4.Location = new System.Drawing.Point(183, 18);
			this.radioButtonRange4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioButtonRange4.Name = "radioButtonRange4";
			this.radioButtonRange4.Size = new System.Drawing.Size(59, 26);
			this.radioButtonRange4.TabIndex = 3;
			this.radioButtonRange4.TabStop = true;
			this.radioButtonRange4.Text = "25m";
			this.radioButtonRange4.UseVisualStyleBackColor = true;
			this.radioButtonRange4.CheckedChanged += new System.EventHandler(this.radioButtonRange4_CheckedChanged);
			// 
			// radioButtonRange3
			// 
			this.radioButtonRange3.Dock = System.Windows.Forms.DockStyle.Left;
			this.radioButtonRange3.Location = new System.Drawing.Point(124, 18);
			this.radioButtonRange3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioButtonRange3.Name = "radioButtonRange3";
			this.radioButtonRange3.Size = new System.Drawing.Size(59, 26);
			this.radioButtonRange3.TabIndex = 2;
			this.radioButtonRange3.TabStop = true;
			this.radioButtonRange3.Text = "12m";
			this.radioButtonRange3.UseVisualStyleBackColor = true;
			this.radioButtonRange3.CheckedChanged += new System.EventHandler(this.radioButtonRange3_CheckedChanged);
			// 
			// radioButtonRange2
			// 
			this.radioButtonRange2.Dock = System.Windows.Forms.DockStyle.Left;
			this.radioButtonRange2.Location = new System.Drawing.Point(65, 18);
			this.radioButtonRange2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioButtonRange2.Name = "radioButtonRange2";
			this.radioButtonRange2.Size = new System.Drawing.Size(59, 26);
			this.radioButtonRange2.TabIndex = 1;
			this.radioButtonRange2.TabStop = true;
			this.radioButtonRange2.Text = "5m";
			this.radioButtonRange2.UseVisualStyleBackColor = true;
			this.radioButtonRange2.CheckedChanged += new System.EventHandler(this.radioButtonRange2_CheckedChanged);
			// 
			// radioButtonRange1
			// 
			this.radioButtonRange1.Dock = System.Windows.Forms.DockStyle.Left;
			this.radioButtonRange1.Location = new System.Drawing.Point(6, 18);
			this.radioButtonRange1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioButtonRange1.Name = "radioButtonRange1";
			this.radioButtonRange1.Size = new System.Drawing.Size(59, 26);
			this.radioButtonRange1.TabIndex = 0;
			this.radioButtonRange1.TabStop = true;
			this.radioButtonRange1.Text = "2m";
			this.radioButtonRange1.UseVisualStyleBackColor = true;
			this.radioButtonRange1.CheckedChanged += new System.EventHandler(this.radioButtonRange1_CheckedChanged);
			// 
			// panelAlvoria2
			// 
			this.panelAlvoria2.ContextMenuStrip = this.contextMenuStripLogo;
			this.panelAlvoria2.Controls.Add(this.panelAlvoria);
			this.panelAlvoria2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelAlvoria2.Location = new System.Drawing.Point(6, 8);
			this.panelAlvoria2.Name = "panelAlvoria2";
			this.panelAlvoria2.Padding = new System.Windows.Forms.Padding(0, 2, 5, 2);
			this.panelAlvoria2.Size = new System.Drawing.Size(259, 28);
			this.panelAlvoria2.TabIndex = 8;
			// 
			// contextMenuStripLogo
			// 
			this.contextMenuStripLogo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logoToolStripMenuItem});
			this.contextMenuStripLogo.Name = "contextMenuStripLogo";
			this.contextMenuStripLogo.Size = new System.Drawing.Size(102, 26);
			// 
			// logoToolStripMenuItem
			// 
			this.logoToolStripMenuItem.Name = "logoToolStripMenuItem";
			this.logoToolStripMenuItem.Size = new System.Drawing.Size(101, 22);
			this.logoToolStripMenuItem.Text = "Logo";
			this.logoToolStripMenuItem.Click += new System.EventHandler(this.logoToolStripMenuItem_Click);
			// 
			// panelAlvoria
			// 
			this.panelAlvoria.Controls.Add(this.labelAlvoria2);
			this.panelAlvoria.Controls.Add(this.labelAlvoria);
			this.panelAlvoria.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelAlvoria.Location = new System.Drawing.Point(0, 2);
			this.panelAlvoria.Name = "panelAlvoria";
			this.panelAlvoria.Size = new System.Drawing.Size(178, 24);
			this.panelAlvoria.TabIndex = 26;
			// 
			// labelAlvoria2
			// 
			this.labelAlvoria2.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelAlvoria2.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelAlvoria2.ForeColor = System.Drawing.Color.Lavender;
			this.labelAlvoria2.Location = new System.Drawing.Point(50, 0);
			this.labelAlvoria2.Name = "labelAlvoria2";
			this.labelAlvoria2.Size = new System.Drawing.Size(129, 24);
			this.labelAlvoria2.TabIndex = 17;
			this.labelAlvoria2.Text = "Corporation";
			this.labelAlvoria2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelAlvoria
			// 
			this.labelAlvoria.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelAlvoria.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelAlvoria.ForeColor = System.Drawing.Color.DeepPink;
			this.labelAlvoria.Location = new System.Drawing.Point(0, 0);
			this.labelAlvoria.Name = "labelAlvoria";
			this.labelAlvoria.Size = new System.Drawing.Size(50, 24);
			this.labelAlvoria.TabIndex = 16;
			this.labelAlvoria.Text = "ALVORIA";
			this.labelAlvoria.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolToolStripMenuItem,
            this.windowToolStripMenuItem,
            this.iFGainToolStripMenuItem,
            this.txPowerToolStripMenuItem1,
            this.m162ToolStripMenuItem,
            this.bGT24ToolStripMenuItem,
            this.nearToolStripMenuItem1,
            this.cOMToolStripMenuItem,
            this.iFGain4005ToolStripMenuItem,
            this.iFGainLtc6911ToolStripMenuItem1,
            this.cAMToolStripMenuItem1,
            this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1080, 24);
			this.menuStrip1.TabIndex = 4;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.initialToolStripMenuItem,
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// initialToolStripMenuItem
			// 
			this.initialToolStripMenuItem.Name = "initialToolStripMenuItem";
			this.initialToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
			this.initialToolStripMenuItem.Text = "Initial...";
			this.initialToolStripMenuItem.Click += new System.EventHandler(this.initialToolStripMenuItem_Click);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// toolToolStripMenuItem
			// 
			this.toolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.preferenceToolStripMenuItem,
            this.cSVConverterToolStripMenuItem,
            this.iFToCSVConverterToolStripMenuItem,
            this.judgeToolStripMenuItem1,
            this.initFileToolStripMenuItem,
            this.freqSettingToolStripMenuItem,
            this.remoteToolStripMenuItem,
            this.factSettingToolStripMenuItem,
            this.pLLToolStripMenuItem,
            this.bATSettingToolStripMenuItem,
            this.radarSettingToolStripMenuItem,
            this.logFileMergeToolStripMenuItem});
			this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
			this.toolToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
			this.toolToolStripMenuItem.Text = "Tool";
			this.toolToolStripMenuItem.DropDownClosed += new System.EventHandler(this.toolToolStripMenuItem_DropDownClosed);
			this.toolToolStripMenuItem.DropDownOpening += new System.EventHandler(this.toolToolStripMenuItem_DropDownOpening);
			// 
			// preferenceToolStripMenuItem
			// 
			this.preferenceToolStripMenuItem.Name = "preferenceToolStripMenuItem";
			this.preferenceToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.preferenceToolStripMenuItem.Text = "Preference...";
			this.preferenceToolStripMenuItem.Click += new System.EventHandler(this.preferenceToolStripMenuItem_Click);
			// 
			// cSVConverterToolStripMenuItem
			// 
			this.cSVConverterToolStripMenuItem.Name = "cSVConverterToolStripMenuItem";
			this.cSVConverterToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.cSVConverterToolStripMenuItem.Text = "CSV Converter";
			this.cSVConverterToolStripMenuItem.Click += new System.EventHandler(this.cSVConverterToolStripMenuItem_Click);
			// 
			// iFToCSVConverterToolStripMenuItem
			// 
			this.iFToCSVConverterToolStripMenuItem.Name = "iFToCSVConverterToolStripMenuItem";
			this.iFToCSVConverterToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.iFToCSVConverterToolStripMenuItem.Text = "IF to CSV Converter";
			this.iFToCSVConverterToolStripMenuItem.Visible = false;
			this.iFToCSVConverterToolStripMenuItem.Click += new System.EventHandler(this.iFToCSVConverterToolStripMenuItem_Click);
			// 
			// judgeToolStripMenuItem1
			// 
			this.judgeToolStripMenuItem1.Name = "judgeToolStripMenuItem1";
			this.judgeToolStripMenuItem1.Size = new System.Drawing.Size(174, 22);
			this.judgeToolStripMenuItem1.Text = "Judge...";
			this.judgeToolStripMenuItem1.Visible = false;
			this.judgeToolStripMenuItem1.Click += new System.EventHandler(this.judgeToolStripMenuItem1_Click);
			// 
			// initFileToolStripMenuItem
			// 
			this.initFileToolStripMenuItem.Name = "initFileToolStripMenuItem";
			this.initFileToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.initFileToolStripMenuItem.Text = "Init. File";
			this.initFileToolStripMenuItem.Visible = false;
			this.initFileToolStripMenuItem.Click += new System.EventHandler(this.initFileToolStripMenuItem_Click);
			// 
			// freqSettingToolStripMenuItem
			// 
			this.freqSettingToolStripMenuItem.Name = "freqSettingToolStripMenuItem";
			this.freqSettingToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.freqSettingToolStripMenuItem.Text = "Freq. Setting";
			this.freqSettingToolStripMenuItem.Visible = false;
			this.freqSettingToolStripMenuItem.Click += new System.EventHandler(this.freqSettingToolStripMenuItem_Click);
			// 
			// remoteToolStripMenuItem
			// 
			this.remoteToolStripMenuItem.Name = "remoteToolStripMenuItem";
			this.remoteToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.remoteToolStripMenuItem.Text = "Remote";
			this.remoteToolStripMenuItem.Click += new System.EventHandler(this.remoteToolStripMenuItem_Click);
			// 
			// factSettingToolStripMenuItem
			// 
			this.factSettingToolStripMenuItem.Name = "factSettingToolStripMenuItem";
			this.factSettingToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.factSettingToolStripMenuItem.Text = "Developers...";
			this.factSettingToolStripMenuItem.Visible = false;
			this.factSettingToolStripMenuItem.Click += new System.EventHandler(this.factSettingToolStripMenuItem_Click);
			// 
			// pLLToolStripMenuItem
			// 
			this.pLLToolStripMenuItem.Name = "pLLToolStripMenuItem";
			this.pLLToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.pLLToolStripMenuItem.Text = "Fact. Setting";
			this.pLLToolStripMenuItem.Visible = false;
			this.pLLToolStripMenuItem.Click += new System.EventHandler(this.pLLToolStripMenuItem_Click);
			// 
			// bATSettingToolStripMenuItem
			// 
			this.bATSettingToolStripMenuItem.Name = "bATSettingToolStripMenuItem";
			this.bATSettingToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.bATSettingToolStripMenuItem.Text = "4005BAT Setting";
			this.bATSettingToolStripMenuItem.Visible = false;
			this.bATSettingToolStripMenuItem.Click += new System.EventHandler(this.bATSettingToolStripMenuItem_Click);
			// 
			// radarSettingToolStripMenuItem
			// 
			this.radarSettingToolStripMenuItem.Name = "radarSettingToolStripMenuItem";
			this.radarSettingToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.radarSettingToolStripMenuItem.Text = "Maintenance";
			this.radarSettingToolStripMenuItem.Click += new System.EventHandler(this.radarSettingToolStripMenuItem_Click);
			// 
			// logFileMergeToolStripMenuItem
			// 
			this.logFileMergeToolStripMenuItem.Name = "logFileMergeToolStripMenuItem";
			this.logFileMergeToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.logFileMergeToolStripMenuItem.Text = "Log file merge";
			this.logFileMergeToolStripMenuItem.Click += new System.EventHandler(this.logFileMergeToolStripMenuItem_Click);
			// 
			// windowToolStripMenuItem
			// 
			this.windowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.spectrumToolStripMenuItem,
            this.spectrumDiffToolStripMenuItem,
            this.differencialToolStripMenuItem,
            this.iFToolStripMenuItem,
            this.histry2ToolStripMenuItem,
            this.historyFSKToolStripMenuItem,
            this.historyFMCWToolStripMenuItem,
            this.historyRangeToolStripMenuItem,
            this.historyAngleToolStripMenuItem,
            this.peakToolStripMenuItem,
            this.fSKToolStripMenuItem,
            this.targetListToolStripMenuItem,
            this.targetListFSKToolStripMenuItem,
            this.historyToolStripMenuItem,
            this.iNFOToolStripMenuItem,
            this.sliderToolStripMenuItem,
            this.toolStripMenuItem1,
            this.cAMToolStripMenuItem,
            this.pPIScopeToolStripMenuItem,
            this.portOutToolStripMenuItem});
			this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
			this.windowToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.windowToolStripMenuItem.Text = "View";
			this.windowToolStripMenuItem.DropDownClosed += new System.EventHandler(this.windowToolStripMenuItem_DropDownClosed);
			this.windowToolStripMenuItem.DropDownOpening += new System.EventHandler(this.windowToolStripMenuItem_DropDownOpening);
			// 
			// spectrumToolStripMenuItem
			// 
			this.spectrumToolStripMenuItem.Name = "spectrumToolStripMenuItem";
			this.spectrumToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.spectrumToolStripMenuItem.Text = "Spectrum";
			this.spectrumToolStripMenuItem.Click += new System.EventHandler(this.spectramToolStripMenuItem_Click);
			// 
			// spectrumDiffToolStripMenuItem
			// 
			this.spectrumDiffToolStripMenuItem.Name = "spectrumDiffToolStripMenuItem";
			this.spectrumDiffToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.spectrumDiffToolStripMenuItem.Text = "Spectrum Diff";
			this.spectrumDiffToolStripMenuItem.Click += new System.EventHandler(this.spectrumDiffToolStripMenuItem_Click);
			// 
			// differencialToolStripMenuItem
			// 
			this.differencialToolStripMenuItem.Name = "differencialToolStripMenuItem";
			this.differencialToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.differencialToolStripMenuItem.Text = "Differential";
			this.differencialToolStripMenuItem.Click += new System.EventHandler(this.differencialToolStripMenuItem_Click);
			// 
			// iFToolStripMenuItem
			// 
			this.iFToolStripMenuItem.Name = "iFToolStripMenuItem";
			this.iFToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.iFToolStripMenuItem.Text = "IF";
			this.iFToolStripMenuItem.Click += new System.EventHandler(this.iFToolStripMenuItem_Click);
			// 
			// histry2ToolStripMenuItem
			// 
			this.histry2ToolStripMenuItem.Name = "histry2ToolStripMenuItem";
			this.histry2ToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.histry2ToolStripMenuItem.Text = "History";
			this.histry2ToolStripMenuItem.Click += new System.EventHandler(this.histry2ToolStripMenuItem_Click);
			// 
			// historyFSKToolStripMenuItem
			// 
			this.historyFSKToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.historyFSKRangeToolStripMenuItem,
            this.historyFSKAngleToolStripMenuItem,
            this.historyFSKSpeedToolStripMenuItem,
            this.historyFSKLevelToolStripMenuItem});
			this.historyFSKToolStripMenuItem.Name = "historyFSKToolStripMenuItem";
			this.historyFSKToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.historyFSKToolStripMenuItem.Text = "History FSK";
			this.historyFSKToolStripMenuItem.Visible = false;
			// 
			// historyFSKRangeToolStripMenuItem
			// 
			this.historyFSKRangeToolStripMenuItem.Name = "historyFSKRangeToolStripMenuItem";
			this.historyFSKRangeToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
			this.historyFSKRangeToolStripMenuItem.Text = "History FSK Range";
			this.historyFSKRangeToolStripMenuItem.Click += new System.EventHandler(this.historyFSKRangeToolStripMenuItem_Click);
			// 
			// historyFSKAngleToolStripMenuItem
			// 
			this.historyFSKAngleToolStripMenuItem.Name = "historyFSKAngleToolStripMenuItem";
			this.historyFSKAngleToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
			this.historyFSKAngleToolStripMenuItem.Text = "History FSK Angle";
			this.historyFSKAngleToolStripMenuItem.Click += new System.EventHandler(this.historyFSKAngleToolStripMenuItem_Click);
			// 
			// historyFSKSpeedToolStripMenuItem
			// 
			this.historyFSKSpeedToolStripMenuItem.Name = "historyFSKSpeedToolStripMenuItem";
			this.historyFSKSpeedToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
			this.historyFSKSpeedToolStripMenuItem.Text = "History FSK Speed";
			this.historyFSKSpeedToolStripMenuItem.Click += new System.EventHandler(this.historyFSKSpeedToolStripMenuItem_Click);
			// 
			// historyFSKLevelToolStripMenuItem
			// 
			this.historyFSKLevelToolStripMenuItem.Name = "historyFSKLevelToolStripMenuItem";
			this.historyFSKLevelToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
			this.historyFSKLevelToolStripMenuItem.Text = "History FSK Level";
			this.historyFSKLevelToolStripMenuItem.Click += new System.EventHandler(this.historyFSKLevelToolStripMenuItem_Click);
			// 
			// historyFMCWToolStripMenuItem
			// 
			this.historyFMCWToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.historyFMCWRangeToolStripMenuItem,
            this.historyFMCWAngleToolStripMenuItem});
			this.historyFMCWToolStripMenuItem.Name = "historyFMCWToolStripMenuItem";
			this.historyFMCWToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.historyFMCWToolStripMenuItem.Text = "History FMCW";
			// 
			// historyFMCWRangeToolStripMenuItem
			// 
			this.historyFMCWRangeToolStripMenuItem.Name = "historyFMCWRangeToolStripMenuItem";
			this.historyFMCWRangeToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.historyFMCWRangeToolStripMenuItem.Text = "History FMCW Range";
			this.historyFMCWRangeToolStripMenuItem.Click += new System.EventHandler(this.HistoryFMCWRangeToolStripMenuItem_Click);
			// 
			// historyFMCWAngleToolStripMenuItem
			// 
			this.historyFMCWAngleToolStripMenuItem.Name = "historyFMCWAngleToolStripMenuItem";
			this.historyFMCWAngleToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.historyFMCWAngleToolStripMenuItem.Text = "History FMCW Angle";
			this.historyFMCWAngleToolStripMenuItem.Click += new System.EventHandler(this.HistoryFMCWAngleToolStripMenuItem_Click);
			// 
			// historyRangeToolStripMenuItem
			// 
			this.historyRangeToolStripMenuItem.Name = "historyRangeToolStripMenuItem";
			this.historyRangeToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.historyRangeToolStripMenuItem.Text = "History Range";
			this.historyRangeToolStripMenuItem.Visible = false;
			this.historyRangeToolStripMenuItem.Click += new System.EventHandler(this.historyRangeToolStripMenuItem_Click);
			// 
			// historyAngleToolStripMenuItem
			// 
			this.historyAngleToolStripMenuItem.Name = "historyAngleToolStripMenuItem";
			this.historyAngleToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.historyAngleToolStripMenuItem.Text = "History Angle";
			this.historyAngleToolStripMenuItem.Visible = false;
			this.historyAngleToolStripMenuItem.Click += new System.EventHandler(this.historyAngleToolStripMenuItem_Click);
			// 
			// peakToolStripMenuItem
			// 
			this.peakToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.judgeToolStripMenuItem,
            this.levelToolStripMenuItem,
            this.rangeToolStripMenuItem});
			this.peakToolStripMenuItem.Name = "peakToolStripMenuItem";
			this.peakToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.peakToolStripMenuItem.Text = "Peak";
			// 
			// judgeToolStripMenuItem
			// 
			this.judgeToolStripMenuItem.Name = "judgeToolStripMenuItem";
			this.judgeToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
			this.judgeToolStripMenuItem.Text = "Detect";
			this.judgeToolStripMenuItem.Click += new System.EventHandler(this.judgeToolStripMenuItem_Click);
			// 
			// levelToolStripMenuItem
			// 
			this.levelToolStripMenuItem.Name = "levelToolStripMenuItem";
			this.levelToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
			this.levelToolStripMenuItem.Text = "Level";
			this.levelToolStripMenuItem.Click += new System.EventHandler(this.levelToolStripMenuItem_Click);
			// 
			// rangeToolStripMenuItem
			// 
			this.rangeToolStripMenuItem.Name = "rangeToolStripMenuItem";
			this.rangeToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
			this.rangeToolStripMenuItem.Text = "Range";
			this.rangeToolStripMenuItem.Click += new System.EventHandler(this.rangeToolStripMenuItem_Click);
			// 
			// fSKToolStripMenuItem
			// 
			this.fSKToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.levelToolStripMenuItem1,
            this.rangeToolStripMenuItem1,
            this.angleToolStripMenuItem,
            this.speedToolStripMenuItem});
			this.fSKToolStripMenuItem.Name = "fSKToolStripMenuItem";
			this.fSKToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.fSKToolStripMenuItem.Text = "FSK";
			this.fSKToolStripMenuItem.Visible = false;
			// 
			// levelToolStripMenuItem1
			// 
			this.levelToolStripMenuItem1.Name = "levelToolStripMenuItem1";
			this.levelToolStripMenuItem1.Size = new System.Drawing.Size(107, 22);
			this.levelToolStripMenuItem1.Text = "Level";
			this.levelToolStripMenuItem1.Click += new System.EventHandler(this.levelToolStripMenuItem1_Click);
			// 
			// rangeToolStripMenuItem1
			// 
			this.rangeToolStripMenuItem1.Name = "rangeToolStripMenuItem1";
			this.rangeToolStripMenuItem1.Size = new System.Drawing.Size(107, 22);
			this.rangeToolStripMenuItem1.Text = "Range";
			this.rangeToolStripMenuItem1.Click += new System.EventHandler(this.rangeToolStripMenuItem1_Click);
			// 
			// angleToolStripMenuItem
			// 
			this.angleToolStripMenuItem.Name = "angleToolStripMenuItem";
			this.angleToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
			this.angleToolStripMenuItem.Text = "Angle";
			this.angleToolStripMenuItem.Click += new System.EventHandler(this.angleToolStripMenuItem_Click);
			// 
			// speedToolStripMenuItem
			// 
			this.speedToolStripMenuItem.Name = "speedToolStripMenuItem";
			this.speedToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
			this.speedToolStripMenuItem.Text = "Speed";
			this.speedToolStripMenuItem.Click += new System.EventHandler(this.speedToolStripMenuItem_Click);
			// 
			// targetListToolStripMenuItem
			// 
			this.targetListToolStripMenuItem.Name = "targetListToolStripMenuItem";
			this.targetListToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.targetListToolStripMenuItem.Text = "Target List";
			this.targetListToolStripMenuItem.Click += new System.EventHandler(this.targetListToolStripMenuItem_Click);
			// 
			// targetListFSKToolStripMenuItem
			// 
			this.targetListFSKToolStripMenuItem.Name = "targetListFSKToolStripMenuItem";
			this.targetListFSKToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.targetListFSKToolStripMenuItem.Text = "Target List FSK";
			this.targetListFSKToolStripMenuItem.Visible = false;
			this.targetListFSKToolStripMenuItem.Click += new System.EventHandler(this.targetListFSKToolStripMenuItem_Click);
			// 
			// historyToolStripMenuItem
			// 
			this.historyToolStripMenuItem.Name = "historyToolStripMenuItem";
			this.historyToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.historyToolStripMenuItem.Text = "Phase Monitor";
			this.historyToolStripMenuItem.Click += new System.EventHandler(this.historyToolStripMenuItem_Click);
			// 
			// iNFOToolStripMenuItem
			// 
			this.iNFOToolStripMenuItem.Name = "iNFOToolStripMenuItem";
			this.iNFOToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.iNFOToolStripMenuItem.Text = "INFO";
			this.iNFOToolStripMenuItem.Visible = false;
			this.iNFOToolStripMenuItem.Click += new System.EventHandler(this.iNFOToolStripMenuItem_Click);
			// 
			// sliderToolStripMenuItem
			// 
			this.sliderToolStripMenuItem.Name = "sliderToolStripMenuItem";
			this.sliderToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.sliderToolStripMenuItem.Text = "Slider";
			this.sliderToolStripMenuItem.Visible = false;
			this.sliderToolStripMenuItem.Click += new System.EventHandler(this.sliderToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(151, 22);
			this.toolStripMenuItem1.Text = "Level Meter";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
			// 
			// cAMToolStripMenuItem
			// 
			this.cAMToolStripMenuItem.Name = "cAMToolStripMenuItem";
			this.cAMToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.cAMToolStripMenuItem.Text = "CAM";
			this.cAMToolStripMenuItem.Visible = false;
			this.cAMToolStripMenuItem.Click += new System.EventHandler(this.cAMToolStripMenuItem_Click);
			// 
			// pPIScopeToolStripMenuItem
			// 
			this.pPIScopeToolStripMenuItem.Name = "pPIScopeToolStripMenuItem";
			this.pPIScopeToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.pPIScopeToolStripMenuItem.Text = "PPI Scope";
			this.pPIScopeToolStripMenuItem.Click += new System.EventHandler(this.pPIScopeToolStripMenuItem_Click);
			// 
			// portOutToolStripMenuItem
			// 
			this.portOutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gUIToolStripMenuItem,
            this.radarToolStripMenuItem});
			this.portOutToolStripMenuItem.Name = "portOutToolStripMenuItem";
			this.portOutToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.portOutToolStripMenuItem.Text = "PortOut";
			// 
			// gUIToolStripMenuItem
			// 
			this.gUIToolStripMenuItem.Name = "gUIToolStripMenuItem";
			this.gUIToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
			this.gUIToolStripMenuItem.Text = "GUI";
			this.gUIToolStripMenuItem.Click += new System.EventHandler(this.gUIToolStripMenuItem_Click);
			// 
			// radarToolStripMenuItem
			// 
			this.radarToolStripMenuItem.Name = "radarToolStripMenuItem";
			this.radarToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
			this.radarToolStripMenuItem.Text = "Radar";
			this.radarToolStripMenuItem.Click += new System.EventHandler(this.radarToolStripMenuItem_Click);
			// 
			// iFGainToolStripMenuItem
			// 
			this.iFGainToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.x0ToolStripMenuItem,
            this.x1ToolStripMenuItem,
            this.x2ToolStripMenuItem,
            this.x5ToolStripMenuItem,
            this.x10ToolStripMenuItem,
            this.x20ToolStripMenuItem,
            this.x50ToolStripMenuItem,
            this.x100ToolStripMenuItem});
			this.iFGainToolStripMenuItem.Name = "iFGainToolStripMenuItem";
			this.iFGainToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
			this.iFGainToolStripMenuItem.Text = "IF Gain";
			this.iFGainToolStripMenuItem.Visible = false;
			// 
			// x0ToolStripMenuItem
			// 
			this.x0ToolStripMenuItem.Name = "x0ToolStripMenuItem";
			this.x0ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
			this.x0ToolStripMenuItem.Text = "OFF";
			this.x0ToolStripMenuItem.Click += new System.EventHandler(this.x0ToolStripMenuItem_Click);
			// 
			// x1ToolStripMenuItem
			// 
			this.x1ToolStripMenuItem.Name = "x1ToolStripMenuItem";
			this.x1ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
			this.x1ToolStripMenuItem.Text = "0dB";
			this.x1ToolStripMenuItem.Click += new System.EventHandler(this.x1ToolStripMenuItem_Click);
			// 
			// x2ToolStripMenuItem
			// 
			this.x2ToolStripMenuItem.Name = "x2ToolStripMenuItem";
			this.x2ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
			this.x2ToolStripMenuItem.Text = "+6dB";
			this.x2ToolStripMenuItem.Click += new System.EventHandler(this.x2ToolStripMenuItem_Click);
			// 
			// x5ToolStripMenuItem
			// 
			this.x5ToolStripMenuItem.Name = "x5ToolStripMenuItem";
			this.x5ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
			this.x5ToolStripMenuItem.Text = "+14dB";
			this.x5ToolStripMenuItem.Click += new System.EventHandler(this.x5ToolStripMenuItem_Click);
			// 
			// x10ToolStripMenuItem
			// 
			this.x10ToolStripMenuItem.Name = "x10ToolStripMenuItem";
			this.x10ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
			this.x10ToolStripMenuItem.Text = "+20dB";
			this.x10ToolStripMenuItem.Click += new System.EventHandler(this.x10ToolStripMenuItem_Click);
			// 
			// x20ToolStripMenuItem
			// 
			this.x20ToolStripMenuItem.Name = "x20ToolStripMenuItem";
			this.x20ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
			this.x20ToolStripMenuItem.Text = "+26dB";
			this.x20ToolStripMenuItem.Click += new System.EventHandler(this.x20ToolStripMenuItem_Click);
			// 
			// x50ToolStripMenuItem
			// 
			this.x50ToolStripMenuItem.Name = "x50ToolStripMenuItem";
			this.x50ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
			this.x50ToolStripMenuItem.Text = "+34dB";
			this.x50ToolStripMenuItem.Click += new System.EventHandler(this.x50ToolStripMenuItem_Click);
			// 
			// x100ToolStripMenuItem
			// 
			this.x100ToolStripMenuItem.Name = "x100ToolStripMenuItem";
			this.x100ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
			this.x100ToolStripMenuItem.Text = "+40dB";
			this.x100ToolStripMenuItem.Click += new System.EventHandler(this.x100ToolStripMenuItem_Click);
			// 
			// txPowerToolStripMenuItem1
			// 
			this.txPowerToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.highToolStripMenuItem1,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.midToolStripMenuItem1,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.lowToolStripMenuItem1});
			this.txPowerToolStripMenuItem1.Name = "txPowerToolStripMenuItem1";
			this.txPowerToolStripMenuItem1.Size = new System.Drawing.Size(66, 20);
			this.txPowerToolStripMenuItem1.Text = "Tx Power";
			this.txPowerToolStripMenuItem1.Visible = false;
			// 
			// highToolStripMenuItem1
			// 
			this.highToolStripMenuItem1.Name = "highToolStripMenuItem1";
			this.highToolStripMenuItem1.Size = new System.Drawing.Size(109, 22);
			this.highToolStripMenuItem1.Text = "0:High";
			this.highToolStripMenuItem1.Click += new System.EventHandler(this.highToolStripMenuItem1_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(109, 22);
			this.toolStripMenuItem3.Text = "1:";
			this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(109, 22);
			this.toolStripMenuItem4.Text = "2:";
			this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
			// 
			// midToolStripMenuItem1
			// 
			this.midToolStripMenuItem1.Name = "midToolStripMenuItem1";
			this.midToolStripMenuItem1.Size = new System.Drawing.Size(109, 22);
			this.midToolStripMenuItem1.Text = "3:";
			this.midToolStripMenuItem1.Click += new System.EventHandler(this.midToolStripMenuItem1_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(109, 22);
			this.toolStripMenuItem5.Text = "4:";
			this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(109, 22);
			this.toolStripMenuItem6.Text = "5:";
			this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(109, 22);
			this.toolStripMenuItem7.Text = "6:";
			this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
			// 
			// lowToolStripMenuItem1
			// 
			this.lowToolStripMenuItem1.Name = "lowToolStripMenuItem1";
			this.lowToolStripMenuItem1.Size = new System.Drawing.Size(109, 22);
			this.lowToolStripMenuItem1.Text = "7:Low";
			this.lowToolStripMenuItem1.Click += new System.EventHandler(this.lowToolStripMenuItem1_Click);
			// 
			// m162ToolStripMenuItem
			// 
			this.m162ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gainToolStripMenuItem,
            this.nearToolStripMenuItem});
			this.m162ToolStripMenuItem.Name = "m162ToolStripMenuItem";
			this.m162ToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
			this.m162ToolStripMenuItem.Text = "VELRIVIK162";
			this.m162ToolStripMenuItem.Visible = false;
			// 
			// gainToolStripMenuItem
			// 
			this.gainToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smallToolStripMenuItem1,
            this.middleToolStripMenuItem1,
            this.largeToolStripMenuItem1});
			this.gainToolStripMenuItem.Name = "gainToolStripMenuItem";
			this.gainToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
			this.gainToolStripMenuItem.Text = "Gain";
			// 
			// smallToolStripMenuItem1
			// 
			this.smallToolStripMenuItem1.Name = "smallToolStripMenuItem1";
			this.smallToolStripMenuItem1.Size = new System.Drawing.Size(111, 22);
			this.smallToolStripMenuItem1.Text = "Small";
			this.smallToolStripMenuItem1.Click += new System.EventHandler(this.smallToolStripMenuItem1_Click);
			// 
			// middleToolStripMenuItem1
			// 
			this.middleToolStripMenuItem1.Name = "middleToolStripMenuItem1";
			this.middleToolStripMenuItem1.Size = new System.Drawing.Size(111, 22);
			this.middleToolStripMenuItem1.Text = "Middle";
			this.middleToolStripMenuItem1.Click += new System.EventHandler(this.middleToolStripMenuItem1_Click);
			// 
			// largeToolStripMenuItem1
			// 
			this.largeToolStripMenuItem1.Name = "largeToolStripMenuItem1";
			this.largeToolStripMenuItem1.Size = new System.Drawing.Size(111, 22);
			this.largeToolStripMenuItem1.Text = "Large";
			this.largeToolStripMenuItem1.Click += new System.EventHandler(this.largeToolStripMenuItem1_Click);
			// 
			// nearToolStripMenuItem
			// 
			this.nearToolStripMenuItem.Name = "nearToolStripMenuItem";
			this.nearToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
			this.nearToolStripMenuItem.Text = "Near";
			this.nearToolStripMenuItem.Click += new System.EventHandler(this.nearToolStripMenuItem_Click);
			// 
			// bGT24ToolStripMenuItem
			// 
			this.bGT24ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tXSelToolStripMenuItem});
			this.bGT24ToolStripMenuItem.Name = "bGT24ToolStripMenuItem";
			this.bGT24ToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
			this.bGT24ToolStripMenuItem.Text = "BGT24";
			this.bGT24ToolStripMenuItem.Visible = false;
			// 
			// tXSelToolStripMenuItem
			// 
			this.tXSelToolStripMenuItem.Name = "tXSelToolStripMenuItem";
			this.tXSelToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
			this.tXSelToolStripMenuItem.Text = "Setting";
			this.tXSelToolStripMenuItem.Click += new System.EventHandler(this.tXSelToolStripMenuItem_Click);
			// 
			// nearToolStripMenuItem1
			// 
			this.nearToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingToolStripMenuItem1});
			this.nearToolStripMenuItem1.Name = "nearToolStripMenuItem1";
			this.nearToolStripMenuItem1.Size = new System.Drawing.Size(44, 20);
			this.nearToolStripMenuItem1.Text = "Near";
			this.nearToolStripMenuItem1.Visible = false;
			// 
			// settingToolStripMenuItem1
			// 
			this.settingToolStripMenuItem1.Name = "settingToolStripMenuItem1";
			this.settingToolStripMenuItem1.Size = new System.Drawing.Size(111, 22);
			this.settingToolStripMenuItem1.Text = "Setting";
			this.settingToolStripMenuItem1.Click += new System.EventHandler(this.settingToolStripMenuItem1_Click);
			// 
			// cOMToolStripMenuItem
			// 
			this.cOMToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingToolStripMenuItem});
			this.cOMToolStripMenuItem.Name = "cOMToolStripMenuItem";
			this.cOMToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
			this.cOMToolStripMenuItem.Text = "COM";
			this.cOMToolStripMenuItem.Visible = false;
			// 
			// settingToolStripMenuItem
			// 
			this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
			this.settingToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
			this.settingToolStripMenuItem.Text = "Setting";
			// 
			// iFGain4005ToolStripMenuItem
			// 
			this.iFGain4005ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dBToolStripMenuItem,
            this.dBToolStripMenuItem1,
            this.dBToolStripMenuItem2});
			this.iFGain4005ToolStripMenuItem.Name = "iFGain4005ToolStripMenuItem";
			this.iFGain4005ToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
			this.iFGain4005ToolStripMenuItem.Text = "IF Gain";
			this.iFGain4005ToolStripMenuItem.Visible = false;
			// 
			// dBToolStripMenuItem
			// 
			this.dBToolStripMenuItem.Name = "dBToolStripMenuItem";
			this.dBToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
			this.dBToolStripMenuItem.Text = "0dB";
			this.dBToolStripMenuItem.Click += new System.EventHandler(this.dBToolStripMenuItem_Click);
			// 
			// dBToolStripMenuItem1
			// 
			this.dBToolStripMenuItem1.Name = "dBToolStripMenuItem1";
			this.dBToolStripMenuItem1.Size = new System.Drawing.Size(108, 22);
			this.dBToolStripMenuItem1.Text = "+6dB";
			this.dBToolStripMenuItem1.Click += new System.EventHandler(this.dBToolStripMenuItem1_Click);
			// 
			// dBToolStripMenuItem2
			// 
			this.dBToolStripMenuItem2.Name = "dBToolStripMenuItem2";
			this.dBToolStripMenuItem2.Size = new System.Drawing.Size(108, 22);
			this.dBToolStripMenuItem2.Text = "+25dB";
			this.dBToolStripMenuItem2.Click += new System.EventHandler(this.dBToolStripMenuItem2_Click);
			// 
			// iFGainLtc6911ToolStripMenuItem1
			// 
			this.iFGainLtc6911ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dBToolStripMenuItemIfGain6911_0dB,
            this.dBToolStripMenuItemIfGain6911_1dB,
            this.dBToolStripMenuItemIfGain6911_2dB,
            this.dBToolStripMenuItemIfGain6911_5dB,
            this.dBToolStripMenuItemIfGain6911_10dB,
            this.dBToolStripMenuItemIfGain6911_20dB,
            this.dBToolStripMenuItemIfGain6911_50dB,
            this.dBToolStripMenuItemIfGain6911_100dB});
			this.iFGainLtc6911ToolStripMenuItem1.Name = "iFGainLtc6911ToolStripMenuItem1";
			this.iFGainLtc6911ToolStripMenuItem1.Size = new System.Drawing.Size(55, 20);
			this.iFGainLtc6911ToolStripMenuItem1.Text = "IF Gain";
			this.iFGainLtc6911ToolStripMenuItem1.Visible = false;
			// 
			// dBToolStripMenuItemIfGain6911_0dB
			// 
			this.dBToolStripMenuItemIfGain6911_0dB.Name = "dBToolStripMenuItemIfGain6911_0dB";
			this.dBToolStripMenuItemIfGain6911_0dB.Size = new System.Drawing.Size(111, 22);
			this.dBToolStripMenuItemIfGain6911_0dB.Text = "-120dB";
			this.dBToolStripMenuItemIfGain6911_0dB.Click += new System.EventHandler(this.dBToolStripMenuItemIfGain6911_0dB_Click);
			// 
			// dBToolStripMenuItemIfGain6911_1dB
			// 
			this.dBToolStripMenuItemIfGain6911_1dB.Name = "dBToolStripMenuItemIfGain6911_1dB";
			this.dBToolStripMenuItemIfGain6911_1dB.Size = new System.Drawing.Size(111, 22);
			this.dBToolStripMenuItemIfGain6911_1dB.Text = "0dB";
			this.dBToolStripMenuItemIfGain6911_1dB.Click += new System.EventHandler(this.dBToolStripMenuItemIfGain6911_1dB_Click);
			// 
			// dBToolStripMenuItemIfGain6911_2dB
			// 
			this.dBToolStripMenuItemIfGain6911_2dB.Name = "dBToolStripMenuItemIfGain6911_2dB";
			this.dBToolStripMenuItemIfGain6911_2dB.Size = new System.Drawing.Size(111, 22);
			this.dBToolStripMenuItemIfGain6911_2dB.Text = "6dB";
			this.dBToolStripMenuItemIfGain6911_2dB.Click += new System.EventHandler(this.dBToolStripMenuItemIfGain6911_2dB_Click);
			// 
			// dBToolStripMenuItemIfGain6911_5dB
			// 
			this.dBToolStripMenuItemIfGain6911_5dB.Name = "dBToolStripMenuItemIfGain6911_5dB";
			this.dBToolStripMenuItemIfGain6911_5dB.Size = new System.Drawing.Size(111, 22);
			this.dBToolStripMenuItemIfGain6911_5dB.Text = "14dB";
			this.dBToolStripMenuItemIfGain6911_5dB.Click += new System.EventHandler(this.dBToolStripMenuItemIfGain6911_5dB_Click);
			// 
			// dBToolStripMenuItemIfGain6911_10dB
			// 
			this.dBToolStripMenuItemIfGain6911_10dB.Name = "dBToolStripMenuItemIfGain6911_10dB";
			this.dBToolStripMenuItemIfGain6911_10dB.Size = new System.Drawing.Size(111, 22);
			this.dBToolStripMenuItemIfGain6911_10dB.Text = "20dB";
			this.dBToolStripMenuItemIfGain6911_10dB.Click += new System.EventHandler(this.dBToolStripMenuItemIfGain6911_10dB_Click);
			// 
			// dBToolStripMenuItemIfGain6911_20dB
			// 
			this.dBToolStripMenuItemIfGain6911_20dB.Name = "dBToolStripMenuItemIfGain6911_20dB";
			this.dBToolStripMenuItemIfGain6911_20dB.Size = new System.Drawing.Size(111, 22);
			this.dBToolStripMenuItemIfGain6911_20dB.Text = "26dB";
			this.dBToolStripMenuItemIfGain6911_20dB.Click += new System.EventHandler(this.dBToolStripMenuItemIfGain6911_20dB_Click);
			// 
			// dBToolStripMenuItemIfGain6911_50dB
			// 
			this.dBToolStripMenuItemIfGain6911_50dB.Name = "dBToolStripMenuItemIfGain6911_50dB";
			this.dBToolStripMenuItemIfGain6911_50dB.Size = new System.Drawing.Size(111, 22);
			this.dBToolStripMenuItemIfGain6911_50dB.Text = "34dB";
			this.dBToolStripMenuItemIfGain6911_50dB.Click += new System.EventHandler(this.dBToolStripMenuItemIfGain6911_50dB_Click);
			// 
			// dBToolStripMenuItemIfGain6911_100dB
			// 
			this.dBToolStripMenuItemIfGain6911_100dB.Name = "dBToolStripMenuItemIfGain6911_100dB";
			this.dBToolStripMenuItemIfGain6911_100dB.Size = new System.Drawing.Size(111, 22);
			this.dBToolStripMenuItemIfGain6911_100dB.Text = "40dB";
			this.dBToolStripMenuItemIfGain6911_100dB.Click += new System.EventHandler(this.dBToolStripMenuItemIfGain6911_100dB_Click);
			// 
			// cAMToolStripMenuItem1
			// 
			this.cAMToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectToolStripMenuItem});
			this.cAMToolStripMenuItem1.Name = "cAMToolStripMenuItem1";
			this.cAMToolStripMenuItem1.Size = new System.Drawing.Size(45, 20);
			this.cAMToolStripMenuItem1.Text = "CAM";
			this.cAMToolStripMenuItem1.Visible = false;
			// 
			// selectToolStripMenuItem
			// 
			this.selectToolStripMenuItem.Name = "selectToolStripMenuItem";
			this.selectToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
			this.selectToolStripMenuItem.Text = "Select";
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
			this.aboutToolStripMenuItem.Text = "About...";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// timer1
			// 
			this.timer1.Interval = 200;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// panel11
			// 
			this.panel11.Controls.Add(this.panel23);
			this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel11.Location = new System.Drawing.Point(0, 920);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(1080, 24);
			this.panel11.TabIndex = 8;
			// 
			// panel23
			// 
			this.panel23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.panel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel23.Controls.Add(this.labelRemote);
			this.panel23.Controls.Add(this.panel14);
			this.panel23.Controls.Add(this.labelRangeBin);
			this.panel23.Controls.Add(this.labelConnect);
			this.panel23.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel23.Location = new System.Drawing.Point(0, 0);
			this.panel23.Name = "panel23";
			this.panel23.Padding = new System.Windows.Forms.Padding(10, 2, 10, 0);
			this.panel23.Size = new System.Drawing.Size(1080, 24);
			this.panel23.TabIndex = 12;
			// 
			// labelRemote
			// 
			this.labelRemote.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelRemote.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelRemote.ForeColor = System.Drawing.Color.Beige;
			this.labelRemote.Location = new System.Drawing.Point(406, 2);
			this.labelRemote.Name = "labelRemote";
			this.labelRemote.Size = new System.Drawing.Size(88, 20);
			this.labelRemote.TabIndex = 26;
			this.labelRemote.Text = "Remote ID:";
			this.labelRemote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelRemote.Visible = false;
			// 
			// panel14
			// 
			this.panel14.Controls.Add(this.labelVer);
			this.panel14.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel14.Location = new System.Drawing.Point(171, 2);
			this.panel14.Name = "panel14";
			this.panel14.Size = new System.Drawing.Size(235, 20);
			this.panel14.TabIndex = 27;
			// 
			// labelVer
			// 
			this.labelVer.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelVer.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelVer.ForeColor = System.Drawing.Color.PaleTurquoise;
			this.labelVer.Location = new System.Drawing.Point(0, 0);
			this.labelVer.Name = "labelVer";
			this.labelVer.Size = new System.Drawing.Size(234, 20);
			this.labelVer.TabIndex = 26;
			this.labelVer.Text = "Model:      V.--";
			this.labelVer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelVer.Visible = false;
			// 
			// labelRangeBin
			// 
			this.labelRangeBin.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelRangeBin.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelRangeBin.ForeColor = System.Drawing.Color.OldLace;
			this.labelRangeBin.Location = new System.Drawing.Point(75, 2);
			this.labelRangeBin.Name = "labelRangeBin";
			this.labelRangeBin.Size = new System.Drawing.Size(96, 20);
			this.labelRangeBin.TabIndex = 24;
			this.labelRangeBin.Text = "[]";
			this.labelRangeBin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelConnect
			// 
			this.labelConnect.BackColor = System.Drawing.Color.WhiteSmoke;
			this.labelConnect.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelConnect.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelConnect.ForeColor = System.Drawing.Color.Black;
			this.labelConnect.Location = new System.Drawing.Point(10, 2);
			this.labelConnect.Name = "labelConnect";
			this.labelConnect.Size = new System.Drawing.Size(65, 20);
			this.labelConnect.TabIndex = 23;
			this.labelConnect.Text = "---";
			this.labelConnect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panelViewer
			// 
			this.panelViewer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(109)))), ((int)(((byte)(169)))));
			this.panelViewer.Controls.Add(this.panelViewerPos);
			this.panelViewer.Controls.Add(this.panel18);
			this.panelViewer.Controls.Add(this.panel15);
			this.panelViewer.Controls.Add(this.panel26);
			this.panelViewer.Controls.Add(this.panel17);
			this.panelViewer.Controls.Add(this.panelViewBar2);
			this.panelViewer.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelViewer.Location = new System.Drawing.Point(271, 815);
			this.panelViewer.Name = "panelViewer";
			this.panelViewer.Padding = new System.Windows.Forms.Padding(3);
			this.panelViewer.Size = new System.Drawing.Size(809, 105);
			this.panelViewer.TabIndex = 10;
			// 
			// panelViewerPos
			// 
			this.panelViewerPos.Controls.Add(this.trackBarPos);
			this.panelViewerPos.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelViewerPos.Location = new System.Drawing.Point(3, 76);
			this.panelViewerPos.Name = "panelViewerPos";
			this.panelViewerPos.Size = new System.Drawing.Size(618, 24);
			this.panelViewerPos.TabIndex = 42;
			// 
			// trackBarPos
			// 
			this.trackBarPos.AutoSize = false;
			this.trackBarPos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(75)))), ((int)(((byte)(114)))));
			this.trackBarPos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trackBarPos.Location = new System.Drawing.Point(0, 0);
			this.trackBarPos.Maximum = 256;
			this.trackBarPos.Name = "trackBarPos";
			this.trackBarPos.Size = new System.Drawing.Size(618, 24);
			this.trackBarPos.TabIndex = 37;
			this.trackBarPos.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trackBarPos.Value = 10;
			this.trackBarPos.Scroll += new System.EventHandler(this.trackBarPos_Scroll);
			// 
			// panel18
			// 
			this.panel18.Controls.Add(this.panel31);
			this.panel18.Controls.Add(this.panel30);
			this.panel18.Controls.Add(this.panel13);
			this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel18.Location = new System.Drawing.Point(3, 52);
			this.panel18.Name = "panel18";
			this.panel18.Size = new System.Drawing.Size(618, 24);
			this.panel18.TabIndex = 39;
			// 
			// panel31
			// 
			this.panel31.Controls.Add(this.panelHistAll);
			this.panel31.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel31.Location = new System.Drawing.Point(64, 0);
			this.panel31.Name = "panel31";
			this.panel31.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
			this.panel31.Size = new System.Drawing.Size(484, 24);
			this.panel31.TabIndex = 2;
			// 
			// panelHistAll
			// 
			this.panelHistAll.BackColor = System.Drawing.Color.Silver;
			this.panelHistAll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelHistAll.Controls.Add(this.panelHistWd);
			this.panelHistAll.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelHistAll.Location = new System.Drawing.Point(0, 5);
			this.panelHistAll.Name = "panelHistAll";
			this.panelHistAll.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
			this.panelHistAll.Size = new System.Drawing.Size(484, 14);
			this.panelHistAll.TabIndex = 41;
			// 
			// panelHistWd
			// 
			this.panelHistWd.BackColor = System.Drawing.Color.LightCoral;
			this.panelHistWd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelHistWd.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelHistWd.Location = new System.Drawing.Point(0, 0);
			this.panelHistWd.Name = "panelHistWd";
			this.panelHistWd.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
			this.panelHistWd.Size = new System.Drawing.Size(517, 12);
			this.panelHistWd.TabIndex = 41;
			// 
			// panel30
			// 
			this.panel30.Controls.Add(this.label4);
			this.panel30.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel30.Location = new System.Drawing.Point(0, 0);
			this.panel30.Name = "panel30";
			this.panel30.Size = new System.Drawing.Size(64, 24);
			this.panel30.TabIndex = 1;
			// 
			// label4
			// 
			this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label4.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(0, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 24);
			this.label4.TabIndex = 10;
			this.label4.Text = "Position";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panel13
			// 
			this.panel13.Controls.Add(this.numericUpDown1);
			this.panel13.Controls.Add(this.label5);
			this.panel13.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel13.Location = new System.Drawing.Point(548, 0);
			this.panel13.Name = "panel13";
			this.panel13.Size = new System.Drawing.Size(70, 24);
			this.panel13.TabIndex = 0;
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.DecimalPlaces = 1;
			this.numericUpDown1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericUpDown1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numericUpDown1.Location = new System.Drawing.Point(16, 0);
			this.numericUpDown1.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(54, 25);
			this.numericUpDown1.TabIndex = 12;
			this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
			// 
			// label5
			// 
			this.label5.Dock = System.Windows.Forms.DockStyle.Left;
			this.label5.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(0, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(16, 24);
			this.label5.TabIndex = 11;
			this.label5.Text = "x";
			this.label5.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// panel15
			// 
			this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel15.Location = new System.Drawing.Point(3, 47);
			this.panel15.Name = "panel15";
			this.panel15.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
			this.panel15.Size = new System.Drawing.Size(618, 5);
			this.panel15.TabIndex = 37;
			// 
			// panel26
			// 
			this.panel26.BackColor = System.Drawing.Color.LightSteelBlue;
			this.panel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel26.Controls.Add(this.panel33);
			this.panel26.Controls.Add(this.panel32);
			this.panel26.Controls.Add(this.panel29);
			this.panel26.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel26.Location = new System.Drawing.Point(621, 47);
			this.panel26.Name = "panel26";
			this.panel26.Size = new System.Drawing.Size(185, 55);
			this.panel26.TabIndex = 43;
			// 
			// panel33
			// 
			this.panel33.Controls.Add(this.numericUpDownTrimEnd);
			this.panel33.Controls.Add(this.buttonTrimEnd);
			this.panel33.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel33.Location = new System.Drawing.Point(52, 24);
			this.panel33.Name = "panel33";
			this.panel33.Padding = new System.Windows.Forms.Padding(3, 2, 2, 0);
			this.panel33.Size = new System.Drawing.Size(131, 24);
			this.panel33.TabIndex = 33;
			// 
			// numericUpDownTrimEnd
			// 
			this.numericUpDownTrimEnd.Dock = System.Windows.Forms.DockStyle.Top;
			this.numericUpDownTrimEnd.Location = new System.Drawing.Point(47, 2);
			this.numericUpDownTrimEnd.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.numericUpDownTrimEnd.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownTrimEnd.Name = "numericUpDownTrimEnd";
			this.numericUpDownTrimEnd.Size = new System.Drawing.Size(82, 25);
			this.numericUpDownTrimEnd.TabIndex = 32;
			this.numericUpDownTrimEnd.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownTrimEnd.ValueChanged += new System.EventHandler(this.numericUpDownTrimEnd_ValueChanged);
			// 
			// buttonTrimEnd
			// 
			this.buttonTrimEnd.BackColor = System.Drawing.Color.Yellow;
			this.buttonTrimEnd.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonTrimEnd.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonTrimEnd.Location = new System.Drawing.Point(3, 2);
			this.buttonTrimEnd.Name = "buttonTrimEnd";
			this.buttonTrimEnd.Size = new System.Drawing.Size(44, 22);
			this.buttonTrimEnd.TabIndex = 31;
			this.buttonTrimEnd.Text = "End";
			this.buttonTrimEnd.UseVisualStyleBackColor = false;
			this.buttonTrimEnd.Click += new System.EventHandler(this.buttonTrimEnd_Click);
			// 
			// panel32
			// 
			this.panel32.Controls.Add(this.numericUpDownTrimStart);
			this.panel32.Controls.Add(this.buttonTrimStart);
			this.panel32.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel32.Location = new System.Drawing.Point(52, 0);
			this.panel32.Name = "panel32";
			this.panel32.Padding = new System.Windows.Forms.Padding(3, 2, 2, 0);
			this.panel32.Size = new System.Drawing.Size(131, 24);
			this.panel32.TabIndex = 32;
			// 
			// numericUpDownTrimStart
			// 
			this.numericUpDownTrimStart.Dock = System.Windows.Forms.DockStyle.Top;
			this.numericUpDownTrimStart.Location = new System.Drawing.Point(47, 2);
			this.numericUpDownTrimStart.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.numericUpDownTrimStart.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownTrimStart.Name = "numericUpDownTrimStart";
			this.numericUpDownTrimStart.Size = new System.Drawing.Size(82, 25);
			this.numericUpDownTrimStart.TabIndex = 31;
			this.numericUpDownTrimStart.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownTrimStart.ValueChanged += new System.EventHandler(this.numericUpDownTrimStart_ValueChanged);
			// 
			// buttonTrimStart
			// 
			this.buttonTrimStart.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.buttonTrimStart.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonTrimStart.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonTrimStart.Location = new System.Drawing.Point(3, 2);
			this.buttonTrimStart.Name = "buttonTrimStart";
			this.buttonTrimStart.Size = new System.Drawing.Size(44, 22);
			this.buttonTrimStart.TabIndex = 30;
			this.buttonTrimStart.Text = "Start";
			this.buttonTrimStart.UseVisualStyleBackColor = false;
			this.buttonTrimStart.Click += new System.EventHandler(this.buttonTrimStart_Click);
			// 
			// panel29
			// 
			this.panel29.Controls.Add(this.buttonTrimWrite);
			this.panel29.Controls.Add(this.label7);
			this.panel29.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel29.Location = new System.Drawing.Point(0, 0);
			this.panel29.Name = "panel29";
			this.panel29.Padding = new System.Windows.Forms.Padding(3, 5, 2, 5);
			this.panel29.Size = new System.Drawing.Size(52, 53);
			this.panel29.TabIndex = 31;
			// 
			// buttonTrimWrite
			// 
			this.buttonTrimWrite.BackColor = System.Drawing.Color.PaleTurquoise;
			this.buttonTrimWrite.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonTrimWrite.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonTrimWrite.Location = new System.Drawing.Point(3, 22);
			this.buttonTrimWrite.Name = "buttonTrimWrite";
			this.buttonTrimWrite.Size = new System.Drawing.Size(47, 20);
			this.buttonTrimWrite.TabIndex = 33;
			this.buttonTrimWrite.Text = "Write";
			this.buttonTrimWrite.UseVisualStyleBackColor = false;
			this.buttonTrimWrite.Click += new System.EventHandler(this.buttonTrimWrite_Click);
			// 
			// label7
			// 
			this.label7.Dock = System.Windows.Forms.DockStyle.Top;
			this.label7.Location = new System.Drawing.Point(3, 5);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(47, 17);
			this.label7.TabIndex = 1;
			this.label7.Text = "Trim";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel17
			// 
			this.panel17.Controls.Add(this.textBoxOutFile);
			this.panel17.Controls.Add(this.label1);
			this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel17.Location = new System.Drawing.Point(3, 25);
			this.panel17.Name = "panel17";
			this.panel17.Padding = new System.Windows.Forms.Padding(3, 0, 40, 0);
			this.panel17.Size = new System.Drawing.Size(803, 22);
			this.panel17.TabIndex = 38;
			// 
			// textBoxOutFile
			// 
			this.textBoxOutFile.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxOutFile.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxOutFile.Location = new System.Drawing.Point(94, 0);
			this.textBoxOutFile.Name = "textBoxOutFile";
			this.textBoxOutFile.Size = new System.Drawing.Size(669, 20);
			this.textBoxOutFile.TabIndex = 27;
			this.textBoxOutFile.TextChanged += new System.EventHandler(this.textBoxOutFile_TextChanged);
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Left;
			this.label1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(3, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(91, 22);
			this.label1.TabIndex = 9;
			this.label1.Text = "Output File :";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panelViewBar2
			// 
			this.panelViewBar2.Controls.Add(this.textBoxDataFileName);
			this.panelViewBar2.Controls.Add(this.button4);
			this.panelViewBar2.Controls.Add(this.label6);
			this.panelViewBar2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelViewBar2.Location = new System.Drawing.Point(3, 3);
			this.panelViewBar2.Name = "panelViewBar2";
			this.panelViewBar2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.panelViewBar2.Size = new System.Drawing.Size(803, 22);
			this.panelViewBar2.TabIndex = 36;
			// 
			// textBoxDataFileName
			// 
			this.textBoxDataFileName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxDataFileName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxDataFileName.Location = new System.Drawing.Point(94, 0);
			this.textBoxDataFileName.Name = "textBoxDataFileName";
			this.textBoxDataFileName.ReadOnly = true;
			this.textBoxDataFileName.Size = new System.Drawing.Size(669, 20);
			this.textBoxDataFileName.TabIndex = 27;
			// 
			// button4
			// 
			this.button4.Dock = System.Windows.Forms.DockStyle.Right;
			this.button4.Image = global::DALROZA.Properties.Resources.OpenFileDialog_692;
			this.button4.Location = new System.Drawing.Point(763, 0);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(37, 22);
			this.button4.TabIndex = 10;
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// label6
			// 
			this.label6.Dock = System.Windows.Forms.DockStyle.Left;
			this.label6.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label6.ForeColor = System.Drawing.Color.White;
			this.label6.Location = new System.Drawing.Point(3, 0);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(91, 22);
			this.label6.TabIndex = 9;
			this.label6.Text = "Data File :";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timerLog
			// 
			this.timerLog.Tick += new System.EventHandler(this.timerLog_Tick);
			// 
			// Form1
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(16)))), ((int)(((byte)(16)))));
			this.ClientSize = new System.Drawing.Size(1080, 944);
			this.Controls.Add(this.panelViewer);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.panel11);
			this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.IsMdiContainer = true;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "Form1";
			this.Text = "VELRIVIK-STD-GUI";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Shown += new System.EventHandler(this.Form1_Shown);
			this.panel1.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.panel38.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAngle)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.panel34.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.panel35.ResumeLayout(false);
			this.panel35.PerformLayout();
			this.groupBoxStc.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownStcRange2)).EndInit();
			this.panel6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownStcRange1)).EndInit();
			this.groupBoxSelFsk.ResumeLayout(false);
			this.panelPhaseResetBase.ResumeLayout(false);
			this.panelSelFsk.ResumeLayout(false);
			this.panelSelFsk.PerformLayout();
			this.panel22.ResumeLayout(false);
			this.groupBoxAverage.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panelSdLog.ResumeLayout(false);
			this.panel28.ResumeLayout(false);
			this.panelBtnRec.ResumeLayout(false);
			this.panelBtnView.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.groupBoxPeak.ResumeLayout(false);
			this.panel16.ResumeLayout(false);
			this.panel16.PerformLayout();
			this.groupBoxBasic.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.groupBoxRangeGate.ResumeLayout(false);
			this.panel25.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLSide)).EndInit();
			this.panel24.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownHSide)).EndInit();
			this.groupBoxPhaseThred.ResumeLayout(false);
			this.groupBoxPhaseThred.PerformLayout();
			this.panel19.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBarPThresh)).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarThresh)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarGain)).EndInit();
			this.panelIfCal.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBgCancel)).EndInit();
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCalClear)).EndInit();
			this.panelBtnIfCal.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxIfCal)).EndInit();
			this.panelExciter.ResumeLayout(false);
			this.groupBoxRange.ResumeLayout(false);
			this.panelAlvoria2.ResumeLayout(false);
			this.contextMenuStripLogo.ResumeLayout(false);
			this.panelAlvoria.ResumeLayout(false);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.panel11.ResumeLayout(false);
			this.panel23.ResumeLayout(false);
			this.panel14.ResumeLayout(false);
			this.panelViewer.ResumeLayout(false);
			this.panelViewerPos.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBarPos)).EndInit();
			this.panel18.ResumeLayout(false);
			this.panel31.ResumeLayout(false);
			this.panelHistAll.ResumeLayout(false);
			this.panel30.ResumeLayout(false);
			this.panel13.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			this.panel26.ResumeLayout(false);
			this.panel33.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTrimEnd)).EndInit();
			this.panel32.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTrimStart)).EndInit();
			this.panel29.ResumeLayout(false);
			this.panel17.ResumeLayout(false);
			this.panel17.PerformLayout();
			this.panelViewBar2.ResumeLayout(false);
			this.panelViewBar2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
