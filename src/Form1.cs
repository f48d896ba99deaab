/*
 * Main window of a radar viewing program. On load it creates a settings folder, restores the saved
 * settings, opens its start-up windows, builds the IF gain and camera menus, and finally starts a
 * polling timer. One Setparam instance is the shared settings object. The same reference is handed
 * to Trim, SerialComm, AutoCsv and DaOutProc, so a value changed in one place is seen by all of
 * them. Requests from a remote server and events raised by SerialComm arrive as callbacks. The
 * remote requests are passed to the UI thread with Invoke and then replayed as the same button
 * clicks a user would make.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.VFW;
using JUNKBOX.IO;
using System.IO.Ports;


namespace DALROZA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Working directory, set in lower case at the start of Form1_Load. Every settings path is
        /// built under it, so it must be assigned before initStart runs.
        /// </summary>
        private string sCurrentDir;
        /// <summary>
        /// Full path of setting/init.xml under the working directory, built in initStart after the
        /// setting folder is made sure to exist.
        /// </summary>
        private string sInitFilePath;
        /// <summary>
        /// Handed to the start dialog as its init file path in openStartWindow.
        /// </summary>
        private string sInitFilePathOrg;
        /// <summary>
        /// Live settings object. It is passed by reference to helpers and dialogs, so writes made
        /// through any of them show up here.
        /// </summary>
        Setparam setparam = new Setparam();
        /// <summary>
        /// Second settings object given to the start dialog next to setparam. Its sInitFileName is
        /// copied into sOldSettingFile before the dialog opens.
        /// </summary>
        Setparam setparamOrg = new Setparam();
        /// <summary>
        /// Receives the shared settings at the very end of Form1_Load.
        /// </summary>
        DaOutProc daOutProc = new DaOutProc();

        MovingAverage movingAverage = new MovingAverage();
        /// <summary>
        /// Child windows start as null. Code that uses one checks for null first, as initStart does
        /// with formSpec before calling setGraphSide.
        /// </summary>
        FormSpec formSpec = null;
        FormSpecDiff formSpecDiff = null;
        FormMovDiff formMovDiff = null;
        /// <summary>
        /// The same instance is handed to serialComm in initSerialComm.
        /// </summary>
        FftProc.FftProcess fftProcess = new FftProc.FftProcess();

        FftProc.FftFsk fftFsk = new FftProc.FftFsk();
        FormIf formIf = null;
        FormHist formHist = null;
        FormHistFsk formHistFskRange = null;
        FormHistFsk formHistFskAngle = null;
        FormHistFsk formHistFskSpeed = null;
        FormHistFsk formHistFskLevel = null;

        FormJudge formJudge = null;
        FormLevel formLevel = null;
        FormRange formRange = null;
        FormTarget formTarget = null;
        FormTargetFsk formTargetFsk = null;
        FormInfo formInfo = null;
        Form3dHist form3dHist = null;
        Form3dHist form3dHistFskRange = null;
        Form3dHist form3dHistFskAngle = null;
        FormLevelMeter formLevelMeter = null;
        FormCam formCam = null;
        FormRange formFskLevel = null;
        FormRange formFskRange = null;
        FormSpeed formFskSpeed = null;
        FormRange formFskAngle = null;
        FormPpi formPpi = null;
        FormSlider formSlider = null;
        FormHistFmcw formHistFmcwRange = null;
        FormHistFmcw formHistFmcwAngle = null;

        MakeFskHistoryData makeFskHistoryData = null;

        BinBackup binBackup = new BinBackup();
        /// <summary>
        /// Configured in initSerialComm with the port name, baud rate, stop bits, event handlers
        /// and shared objects. Its playback speed is set separately in initStart from the speed
        /// combo box.
        /// </summary>
        SerialComm serialComm = new SerialComm();
        /// <summary>
        /// Set to true when any step of initSerialComm throws. The exception itself is discarded.
        /// </summary>
        bool serialerr = false;
        /// <summary>
        /// Shared with serialComm and AutoCsv. Form1_Load calls initPeakInd on it once during
        /// start-up.
        /// </summary>
        RadarProc radarProc = new RadarProc();
        /// <summary>
        /// setparam.baudrate is an index into this array, not a rate. initStart resets any index at
        /// or beyond the array length to 0, so 1500000 is the fallback. For example, a stored index
        /// of 7 is not below the length 7, so it becomes 0.
        /// </summary>
        int[] baudratelist = new int[] { 1500000, 600000, 750000, 1000000, 230400, 115200, 9600 };
        /// <summary>
        /// Playback speed labels shown in comboBoxPbSpeed. initStart drops the leading "x" and
        /// parses the rest, so "x10" gives a speed of 10.
        /// </summary>
        string[] sPbSpeed = new string[] { "x1", "x2", "x4", "x10", "x20" };


        /// <summary>
        /// Filled in Form1_Load with the eight gain menu items in the order x0, x1, x2, x5, x10,
        /// x20, x50, x100. A list index therefore matches a menu position.
        /// </summary>
        private List<ToolStripMenuItem> ifGainList = new List<ToolStripMenuItem>();
        private List<ToolStripMenuItem> ifGain6911List = null;

        private Trim trim = new Trim();

        /// <summary>
        /// Three slots tagged Ver, Cnt and Err. The version slot starts at -1 and the other two at
        /// 0.
        /// </summary>
        private int[] radarVer = new int[] { -1, 0, 0 };//Ver,Cnt,Err

        private RemoteServer remoteServer = null;
        private bool isIfDispEnable;
        private bool is4PhaeSelEnable = true;

        private int mentIfGainSel = 0;
        private int saveRadarMode = 0;
        private bool isMonopulse = false;
        private DateTime fskEndTm;
        private FskSeamless fskSeamless = null;
        /// <summary>
        /// Averaging counts offered to serialComm through RadarAveNumList, stored as boxed ints.
        /// They are the powers of two from 1 to 256, nine entries in all.
        /// </summary>
        private object[] radarAveNumList = new object[] { 1, 2, 4, 8, 16, 32, 64, 128, 256 };
        /// <summary>
        /// Written by FormPrefComm_setStartMode when the start dialog reports a mode.
        /// </summary>
        private int startMode;
        private int gain6911Ofs = 0;

        private bool isPllSelEnable = false;
        private bool isSweep4PhaseSel = false;
        int ifgainsel = 0;
        double xHist = 1;


        //1.0.1 v
        private FormPrefJudgeOut formPrefJudgeOut = null;
        private bool oldConnect = false;
        //1.0.1 ^
        private bool closeInh = false;
        private FormPrefComm formPrefComm = null;
        /// <summary>
        /// Copy of setparam.iComNum taken in openStartWindow just before the start dialog is shown.
        /// </summary>
        int iComNum;
        /// <summary>
        /// Copy of setparam.baudrate taken with iComNum. Like that setting, it is an index into
        /// baudratelist, not a rate.
        /// </summary>
        int baudrate = 0;

        private IfRaw ifRaw = null;

        private FormPrefs formPrefs = null;
        private bool is_pb_pause = false;
        private bool is_rec_pause = false;

        //v2.0.3
        private FormCsvConverter formCsvConverter = null;
        private FormIf2CsvConverter formIf2CsvConverter = null;
        private bool reqRawDataResize = false;
        //^2.0.3
        private int maxcount = 0;
        //v2.0.6
        private FormPrefJudge formPrefJudge = null;
        //^2.0.6
        private FormPll formPll = null;

        private FormFactroySetting formFactroySetting = null;
        private FormPrefInit formPrefInit = null;
        /// <summary>
        /// Holds setparamOrg.sInitFileName as it was before the start dialog ran.
        /// </summary>
        private string sOldSettingFile;

        private bool loadEnd = false;

        private FormRadarParam formRadarParam = null;

        private FormFreqSetting formFreqSetting = null;

        private FormPrefNear formPrefNear = null;

        private FormPrefBgt24 formPrefBgt24 = null;

        private int histStart = 0;

        private FormPrefRemote formPrefRemote = null;
        private FormPref4005Batt formPref4005Batt = null;
        private FormMaintenance formSettingRadar = null;

        private FormPrefJudgeOut formPortOutGui = null;

        private FormLogMerge formLogMerge = null;
        private double dOldPhase0Can = 0;

        /// <summary>
        /// Designer-declared controls follow. The x0 to x100 menu items are gathered into
        /// ifGainList on load, and the numeric boxes for STC range and angle are synced with
        /// setparam there too.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBoxBasic;
        private System.Windows.Forms.Panel panelIfCal;
        private System.Windows.Forms.Panel panelBtnIfCal;
        private System.Windows.Forms.PictureBox pictureBoxIfCal;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBoxBgCancel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBoxCalClear;
        private System.Windows.Forms.GroupBox groupBoxPeak;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.RadioButton radioButtonPeakBack;
        private System.Windows.Forms.RadioButton radioButtonPeakAmp;
        private System.Windows.Forms.GroupBox groupBoxAverage;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.ComboBox comboBoxMoving;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.ComboBox comboBoxArithmetic;
        private System.Windows.Forms.CheckBox checkBoxArithmetic;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.GroupBox groupBoxRangeGate;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.NumericUpDown numericUpDownLSide;
        private System.Windows.Forms.CheckBox checkBoxLSide;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.NumericUpDown numericUpDownHSide;
        private System.Windows.Forms.CheckBox checkBoxHSide;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TrackBar trackBarThresh;
        private System.Windows.Forms.Label labelThresh;
        private System.Windows.Forms.GroupBox groupBoxPhaseThred;
        private System.Windows.Forms.TrackBar trackBarPThresh;
        private System.Windows.Forms.Label labelPThresh;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TrackBar trackBarGain;
        private System.Windows.Forms.Label labelGain;
        private System.Windows.Forms.GroupBox groupBoxRange;
        private System.Windows.Forms.RadioButton radioButtonRange4;
        private System.Windows.Forms.RadioButton radioButtonRange3;
        private System.Windows.Forms.RadioButton radioButtonRange2;
        private System.Windows.Forms.RadioButton radioButtonRange1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iFToolStripMenuItem;
        private System.Windows.Forms.Panel panelAlvoria2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem spectrumDiffToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem differencialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem preferenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem historyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spectrumToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem peakToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem judgeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem levelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rangeToolStripMenuItem;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripMenuItem cSVConverterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem judgeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem targetListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cOMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.Label labelConnect;
        private System.Windows.Forms.Panel panelExciter;
        private System.Windows.Forms.CheckBox checkBoxRangeMinus;
        private System.Windows.Forms.CheckBox checkBoxNormalize;
        private System.Windows.Forms.ToolStripMenuItem iNFOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pLLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem factSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sliderToolStripMenuItem;
        private System.Windows.Forms.CheckBox checkBoxNorm;
        private System.Windows.Forms.ToolStripMenuItem histry2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem initFileToolStripMenuItem;
        private System.Windows.Forms.Label labelRangeBin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem initialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cAMToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBoxSelFsk;
        private System.Windows.Forms.Panel panelSelFsk;
        private System.Windows.Forms.RadioButton radioButtonFsk;
        private System.Windows.Forms.RadioButton radioButtonFmcw;
        private System.Windows.Forms.ToolStripMenuItem fSKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rangeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem angleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem levelToolStripMenuItem1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem targetListFSKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem historyRangeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem historyAngleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem historyFSKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iFGainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x0ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x20ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x50ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x100ToolStripMenuItem;
        private System.Windows.Forms.Panel panelAlvoria;
        private System.Windows.Forms.Label labelAlvoria2;
        private System.Windows.Forms.Label labelAlvoria;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Panel panelBtnRec;
        private System.Windows.Forms.Panel panelBtnView;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.Button buttonRec;
        private System.Windows.Forms.Button buttonPause;
        private System.Windows.Forms.Button buttonPb;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Button buttonRf;
        private System.Windows.Forms.ComboBox comboBoxPbSpeed;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Button buttonFf;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.ToolStripMenuItem freqSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem m162ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem smallToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem middleToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem largeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem nearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nearToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem bGT24ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tXSelToolStripMenuItem;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.CheckBox checkBoxViewer;
        private System.Windows.Forms.Panel panelViewer;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.TextBox textBoxOutFile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panelViewBar2;
        private System.Windows.Forms.TextBox textBoxDataFileName;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panelViewerPos;
        private System.Windows.Forms.TrackBar trackBarPos;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Panel panelHistAll;
        private System.Windows.Forms.Panel panelHistWd;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.NumericUpDown numericUpDownTrimEnd;
        private System.Windows.Forms.Button buttonTrimEnd;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.NumericUpDown numericUpDownTrimStart;
        private System.Windows.Forms.Button buttonTrimStart;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Button buttonTrimWrite;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStripMenuItem txPowerToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem highToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem midToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem lowToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem remoteToolStripMenuItem;
        private System.Windows.Forms.Label labelRemote;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label labelVer;
        private System.Windows.Forms.ToolStripMenuItem pPIScopeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iFGain4005ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dBToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dBToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem dBToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem historyFSKRangeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem historyFSKAngleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem historyFSKSpeedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem historyFSKLevelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iFToCSVConverterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bATSettingToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripLogo;
        private System.Windows.Forms.ToolStripMenuItem logoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem radarSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem portOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gUIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem radarToolStripMenuItem;
        private System.Windows.Forms.Panel panelSdLog;
        private System.Windows.Forms.CheckBox checkBoxSdLog;
        private System.Windows.Forms.Label labelSdIn;
        private System.Windows.Forms.Panel panelPhaseResetBase;
        private System.Windows.Forms.Label labelAngleReset;
        private System.Windows.Forms.GroupBox groupBoxStc;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDownStcRange2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numericUpDownStcRange1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkBoxStcEnable;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.Timer timerLog;
        private System.Windows.Forms.ToolStripMenuItem cAMToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem selectToolStripMenuItem;
        private System.Windows.Forms.RadioButton radioButtonPeakMotion;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label labelFskParam;
        private System.Windows.Forms.Label labelRadarMode;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.ToolStripMenuItem logFileMergeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iFGainLtc6911ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem dBToolStripMenuItemIfGain6911_0dB;
        private System.Windows.Forms.ToolStripMenuItem dBToolStripMenuItemIfGain6911_1dB;
        private System.Windows.Forms.ToolStripMenuItem dBToolStripMenuItemIfGain6911_2dB;
        private System.Windows.Forms.ToolStripMenuItem dBToolStripMenuItemIfGain6911_5dB;
        private System.Windows.Forms.ToolStripMenuItem dBToolStripMenuItemIfGain6911_10dB;
        private System.Windows.Forms.ToolStripMenuItem dBToolStripMenuItemIfGain6911_20dB;
        private System.Windows.Forms.ToolStripMenuItem dBToolStripMenuItemIfGain6911_50dB;
        private System.Windows.Forms.ToolStripMenuItem dBToolStripMenuItemIfGain6911_100dB;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStripMenuItem historyFMCWToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem historyFMCWRangeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem historyFMCWAngleToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.RadioButton radioButtonDataTypeRaw;
        private System.Windows.Forms.RadioButton radioButtonDataTypeNormal;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Label label1EmergencyThreshSet;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.NumericUpDown numericUpDownAngle;
        private System.Windows.Forms.Label label12;

        /// <summary>
        /// Only builds the controls. All settings, menus and communication set-up wait for
        /// Form1_Load.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The order matters here. initStart restores saved settings and opens the windows first,
        /// and the fixed FFT sizes and raw count are written afterwards. Those values therefore
        /// always win over whatever was restored. The mode-dependent logging flags are adjusted
        /// only after the restored radarMode is known.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Lower-casing keeps the paths built from this directory consistent in case.
            this.sCurrentDir = Directory.GetCurrentDirectory().ToLower();
            serialComm.initConnectTm();
            initStart();
            this.Text = this.Text + " for STD";
            setparam.GuiFftDataSize = 256; //Radar GuiFft 1周期に必要なIQ Data size　PC側では常時256で設定する。
            // With 256 samples per cycle and a 1024 FFT size, the FFT size is four times the data
            // size.
            setparam.GuiFftFftSize = 1024; //FftSize
            // initStart already set this to 256. It is set again here after the start-up windows
            // have run.
            setparam.isRawNum = 256;
            // Insertion order defines each item's index in ifGainList, so new gain items must be
            // added in menu order.
            ifGainList.Add(this.x0ToolStripMenuItem);
            ifGainList.Add(this.x1ToolStripMenuItem);
            ifGainList.Add(this.x2ToolStripMenuItem);
            ifGainList.Add(this.x5ToolStripMenuItem);
            ifGainList.Add(this.x10ToolStripMenuItem);
            ifGainList.Add(this.x20ToolStripMenuItem);
            ifGainList.Add(this.x50ToolStripMenuItem);
            ifGainList.Add(this.x100ToolStripMenuItem);
            // The camera menus stay hidden, and no device menu is built, unless checkCamDll
            // returns true.
            if (checkCamDll())
            {
                cAMToolStripMenuItem.Visible = true;
                cAMToolStripMenuItem1.Visible = true;
                makeCamMenu();
            }
            makeHistBar();
            // Trim works on the same settings and serial objects as the form, not on copies.
            trim.setSetParam = setparam;
            trim.setSerialComm = serialComm;
            // The FSK selector is shown only when FSK is enabled. initStart forces that flag on
            // when radarMode is 1.
            this.panelSelFsk.Visible = setparam.isFskEnable;

            //v1.0.4

            remoteStart();

            //^1.0.4

            //v1.0.8
            saveRadarMode = setparam.radarMode;
            // Mode 0 turns off FSK info logging and labels the reset control "Phase Reset". Any
            // other mode turns off the plain info log and labels it "Angle Reset". saveRadarMode
            // keeps the mode seen at load.
            if (setparam.radarMode == 0)
            {
                setparam.isInfoLogModeFsk = false;
                labelAngleReset.Text = "Phase Reset";
            }
            else
            {
                setparam.isInfoLogMode = false;
                labelAngleReset.Text = "Angle Reset";
            }
            //^1.0.8

            checkBoxStcEnable.Checked = setparam.isStcEnable;
            // The field is passed by ref, so the call can update setparam.stcRange1 as well as the
            // control.
            NudSet.checkValueDouble(numericUpDownStcRange1, ref setparam.stcRange1);
            NudSet.checkValueDouble(numericUpDownStcRange2, ref setparam.stcRange2);


            //v1.0.9
            radarProc.initPeakInd();
            //^1.0.9

            //v1.1.1
            FskHistColorMap.makeFskColorMap(setparam);

            //v1.2.1
            AutoCsv.setSetParam = setparam;
            // AutoCsv is used through its type name, so these static settings apply wherever
            // AutoCsv is used, not only in this form.
            AutoCsv.SetRadarProc = radarProc;

            //^v1.2.1

            NudSet.checkValueInt(numericUpDownAngle, ref setparam.angleValue);
            // Angle handling is switched on at every load, whatever value was restored.
            setparam.isAngleEnable = true;

            // Done last, once every setting above has been adjusted.
            daOutProc.setSetParam = setparam;
        }
        /// <summary>
        /// Shows the communication dialog modally in start mode. It receives both settings objects,
        /// the working directory, the original init file path and the current port. The port is
        /// given as "COM" plus the stored number and the baud rate is looked up from its index; for
        /// example, iComNum 3 and baudrate index 5 give COM3 at 115200. The field is cleared once
        /// the dialog closes.
        /// </summary>
        private void openStartWindow()
        {
            this.formPrefComm = new FormPrefComm();
            this.formPrefComm.setSetParam = this.setparam;
            this.formPrefComm.setSetParamOrg = this.setparamOrg;
            this.formPrefComm.Curdir = this.sCurrentDir;
            this.formPrefComm.SInitFilePath = this.sInitFilePathOrg;
            this.formPrefComm.IsStartMode = true;
            this.formPrefComm.SetBaudRate = baudratelist[setparam.baudrate];
            this.formPrefComm.SetComNum = "COM" + setparam.iComNum.ToString();
            this.formPrefComm.SetStopBit = StopBits.One;
            this.formPrefComm.BaudrateList = this.baudratelist;
            // These callbacks run while the dialog is open. setStartMode writes the radar mode and
            // viewer flag back into setparam.
            this.formPrefComm.setStartMode += new FormPrefComm.setStartModeHandler(FormPrefComm_setStartMode);
            this.formPrefComm.initChange += new FormPrefComm.initChangeHandler(FormPrefComm_initChange);
            // The snapshots are taken before ShowDialog, so they keep the values from before any
            // change made through the dialog.
            sOldSettingFile = setparamOrg.sInitFileName;
            iComNum = setparam.iComNum;
            baudrate = setparam.baudrate;

            this.formPrefComm.StartPosition = FormStartPosition.CenterScreen;
            // ShowDialog blocks until the user closes the dialog, and only then is the reference
            // dropped.
            this.formPrefComm.ShowDialog();
            this.formPrefComm = null;
        }

        /// <summary>
        /// Stores the mode both locally and in the shared settings, records the viewer flag, then
        /// calls setViewer so it sees both values already updated.
        /// </summary>
        private void FormPrefComm_setStartMode(int mode, bool viewer)
        {//v2.1.6
            this.startMode = mode;
            this.setparam.radarMode = mode;
            this.setparam.isViewer = viewer;
            setViewer();
        }

        /// <summary>
        /// Adds one menu item per capture device, in device order, to the camera Select menu. The
        /// item whose name equals setparam.camname is checked. If devices exist but none matches,
        /// the first item is checked and camnum is set to 0. For example, with devices "A" and "B"
        /// and a stored name "B", the second item is checked.
        /// </summary>
        private void makeCamMenu()
        {
            VideoCapture vCap = new VideoCapture();
            List<CaptureDevice> lcd = vCap.Devices;

            // With no device list, the menu is left empty and the camera settings are left alone.
            if (lcd == null)
            {
                return;
            }
            int camsel = -1;
            for (int i = 0; i < lcd.Count; i++)
            {
                string s = lcd[i].Name.ToString();
                ToolStripMenuItem tsi = new ToolStripMenuItem();
                tsi.Text = s;
                if (s == setparam.camname)
                {
                    camsel = i;
                    tsi.Checked = true;
                }
                tsi.Click += new EventHandler(CamSel_Click);
                this.selectToolStripMenuItem.DropDownItems.Add(tsi);
            }
            if (lcd.Count > 0)
            {
                // camsel stays -1 only when no device name equalled the stored name.
                if (camsel < 0)
                {
                    ((System.Windows.Forms.ToolStripMenuItem)this.selectToolStripMenuItem.DropDownItems[0]).Checked = true;
                    setparam.camnum = 0;
                }
            }
        }
        /// <summary>
        /// Finds the clicked item among the Select menu items by text, stores its name and index,
        /// and unchecks every other item. If two devices share a name, both match, and camnum ends
        /// up as the later index.
        /// </summary>
        private void CamSel_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsi = (ToolStripMenuItem)sender;
            for (int i = 0; i < this.selectToolStripMenuItem.DropDownItems.Count; i++)
            {
                ToolStripMenuItem tsiox = (ToolStripMenuItem)this.selectToolStripMenuItem.DropDownItems[i];
                if (tsiox.Text == tsi.Text)
                {
                    setparam.camname = tsi.Text;
                    setparam.camnum = i;
                    tsi.Checked = true;
                }
                else
                {
                    tsiox.Checked = false;
                }
            }
        }

        //v1.0.4

        delegate void delegate_remoteStart();
        /// <summary>
        /// Creates the remote server only when none exists yet and remote control is enabled. It
        /// then shows the ID as two digits, so ID 7 reads "Remote ID:07". If a server already
        /// exists, the label is hidden instead.
        /// </summary>
        private void remoteStart()
        {
            if (remoteServer == null)
            {
                if (setparam.isRemoteEnable)
                {
                    remoteServer = new RemoteServer();
                    remoteServer.recieveMessage += new RemoteServer.recieveMessageHandler(RemoteServer_recieveMessage);
                    remoteServer.serverInit(setparam.remoteId);
                    labelRemote.Visible = true;
                    labelRemote.Text = "Remote ID:" + setparam.remoteId.ToString("00");
                }
            }
            else
            {
                labelRemote.Visible = false;
            }
        }
        delegate void delegate_connectProc();
        delegate void delegate_disconnectProc();
        delegate void delegate_stoplog();
        delegate void delegate_startlog();
        /// <summary>
        /// Only the four exact strings "connect", "disconnect", "log start" and "log stop" are
        /// acted on; any other message is ignored. The mode argument is not used. Invoke runs each
        /// action on the form's UI thread and waits for it to finish before returning.
        /// </summary>
        private void RemoteServer_recieveMessage(int mode, string smsg)
        {
            if (smsg == "connect")
            {
                this.Invoke(new delegate_connectProc(connectProc));
            }
            else if (smsg == "disconnect")
            {
                this.Invoke(new delegate_disconnectProc(disconnectProc));
            }
            else if (smsg == "log start")
            {
                this.Invoke(new delegate_startlog(startlog));
            }
            else if (smsg == "log stop")
            {
                this.Invoke(new delegate_stoplog(stoplog));
            }
        }
        /// <summary>
        /// Replays a click on Rec so remote logging goes through the same handler as a user click.
        /// WinForms does not raise the click when the button is disabled or hidden.
        /// </summary>
        private void startlog()
        {
            this.buttonRec.PerformClick();
        }
        /// <summary>
        /// Replays a click on Stop, under the same rule as startlog.
        /// </summary>
        private void stoplog()
        {
            this.buttonStop.PerformClick();
        }
        //^1.0.4\
        private void initStart()
        {
            string scurd = Path.Combine(sCurrentDir, "setting");
            // Creating the folder first lets the settings code below rely on it existing.
            if (Directory.Exists(scurd) == false) Directory.CreateDirectory(scurd);

            XmlInitSet xmlzs = new XmlInitSet();
            sInitFilePath = Path.Combine(sCurrentDir, "setting", "init.xml");
            restoreSettingData();
            setparam.isRawNum = 256;

            // Radar mode 1 always turns FSK on, whatever the restored flag was.
            if (setparam.radarMode == 1) setparam.isFskEnable = true;

            if (setparam.baudrate >= baudratelist.Length)
            {
                setparam.baudrate = 0;
            }


            // When port search is on, the trailing digits of the first name the system lists
            // become the port number, so "COM12" gives 12. If no ports are found, the restored
            // number is kept.
            if (setparam.isSearchCom)
            {
                string[] comlist = SerialPort.GetPortNames();
                if (comlist.Length != 0)
                {
                    setparam.iComNum = int.Parse(System.Text.RegularExpressions.Regex.Match(comlist[0], @"\d+$").Value);
                }
            }
            // Windows are opened before setRangeDisp and setRawDatasize, and formSpec is only
            // touched after this call.
            openWindow();

            setRangeDisp();
            //v1.0.3 v
            setRawDatasize();
            //v1.0.3 ^
            if (formSpec != null)
            {
                formSpec.setGraphSide();

            }
            this.comboBoxPbSpeed.Items.AddRange(sPbSpeed);
            // A stored index outside 0 to 4 makes SelectedIndex throw. The exception is swallowed,
            // so the box keeps its previous selection.
            try
            {
                comboBoxPbSpeed.SelectedIndex = setparam.pbspeed;
            }
            catch (Exception e)
            {
                //Do Nothing;
            }
            // Drops the leading "x" and parses the rest. For example, "x20" becomes Substring(1,
            // 2), which is "20", giving a speed of 20.
            serialComm.PbSpeed = int.Parse(comboBoxPbSpeed.Text.Substring(1, comboBoxPbSpeed.Text.Length - 1));
            // The data type radio buttons reflect the restored IF raw mode flag.
            if (setparam.isIfRawMode == false)
            {
                radioButtonDataTypeNormal.Checked = true;
            }
            else
            {
                radioButtonDataTypeRaw.Checked = true;
            }
            // This gain value is cleared at every start rather than restored.
            setparam.velrivik4005IfGain = 0;
            // The polling period comes from the settings, in milliseconds. The timer is enabled
            // only after everything above has finished.
            this.timer1.Interval = setparam.commInterval;
            this.timer1.Enabled = true;
        }
        /// <summary>
        /// Subscribes the form's handlers to the SerialComm events and hands it the port settings
        /// and shared objects. Calling it a second time would add every handler again, so each
        /// event would run twice. Any exception is caught and recorded only in serialerr.
        /// </summary>
        private void initSerialComm()
        {
            try
            {
                serialComm.receiveData += new SerialComm.receiveDataHandler(serialComm_receiveData);
                serialComm.checkRawDataSize += new SerialComm.checkRawDataSizeHandler(SerialComm_checkRawDataSize);
                // setparam.baudrate is converted from an index into an actual rate here, as
                // openStartWindow also does.
                serialComm.SetBaudRate = baudratelist[setparam.baudrate];
                serialComm.SetComNum = "COM" + setparam.iComNum.ToString();
                serialComm.SetStopBit = StopBits.One;
                serialComm.setDetect += new SerialComm.setDetectHandler(serialComm_setDetect);
                //v1.0.1 v
                serialComm.reqPbEnd += new SerialComm.reqPbEndHandler(SerialComm_reqPbEnd);

                //^1.0.1

                serialComm.setFft += new SerialComm.setFftHandler(SerialComm_setFft);
                serialComm.setPbPosition += new SerialComm.setPbPositionHandler(SerialComm_setPbPosition);
                serialComm.saveMovie += new SerialComm.saveMovieHandler(SerialComm_saveMovie);
                serialComm.setVerDisp += new SerialComm.setVerDispHandler(SerialComm_setVerDisp);
                // Shared references, not copies, so SerialComm sees later changes to settings,
                // averaging counts, radar processing and FFT state.
                serialComm.setSetParam = this.setparam;
                serialComm.RadarAveNumList = this.radarAveNumList;
                serialComm.SetRadarProc = radarProc;
                serialComm.SetFftProcess = fftProcess;
            }
            catch (Exception e)
            {
                this.serialerr = true;
            }
        }
    }
}
