/*
 * Holds the program's settings as public fields with default values. The class has no logic, so
 * any field can be read or changed directly and nothing checks its range. Most fields fall into
 * groups: per-form open flags, per-form MDI flags with a position and size, chart styles and
 * colors, judge and threshold tables kept as parallel arrays, playback options, and radar
 * coefficients. Trim.writeTrimFile reads three of them: sPbFileName as its input file, radarMode
 * to choose how the header is copied, and pbstartpos. A new instance carries exactly the defaults
 * written here.
 */
namespace DALROZA
{
    public class Setparam
    {
		//フォームの配置座標・サイズ
		public int formX = 0;
		/// <summary>
		/// With formX, these hold one rectangle as left, top, width and height. The defaults place
		/// a 1300 by 825 form at the origin.
		/// </summary>
		public int formY = 0;
		public int formW = 1300;
		public int formH = 825;

		//フォームの開閉設定
		//FM-CW----------------
		public bool isFormSpecOpen = true;
		/// <summary>
		/// Each named form has an isForm...Open flag. Only some start true: here the spectrum, IF,
		/// histogram, FMCW angle histogram and target forms.
		/// </summary>
		public bool isFormSpecDiffOpen = false;
		public bool isFormMovDiffOpen = false;
		public bool isFormIfOpen = true;
		public bool isFormHistOpen = true;
		public bool isFormHistFmcwAngleOpen = true;
		public bool isFormTargetOpen = true;
		public bool isFormHistFmcwRangeOpen = false;
		/// <summary>
		/// This MDI flag for the FMCW range histogram sits among the open flags. Its rectangle at
		/// formHistFmcwRangeX has no MDI flag beside it.
		/// </summary>
		public bool isFormHistFmcwRangeMdi = false;
		public bool isFormJudgeOpen = false;
		public bool isFormLevelOpen = false;
		public bool isFormRangeOpen = false;
		//FSK-----------------
		public bool isFormSpecFskOpen = true;
		public bool isFormTargetFskOpen = false;
		public bool isFormHistFskSpeedOpen = false;
		/// <summary>
		/// The X coordinate of the FSK speed histogram is declared here. Its Y, W, H and MDI flag
		/// follow formHistFskSpeedMdi further down.
		/// </summary>
		public int formHistFskSpeedX = 0;
		public bool isFormHistFskLevelOpen = false;
		public bool isFormFskLevelOpen = false;
		public bool isFormFskSpeedOpen = false;
		public bool isFormFskAngleOpen = false;
		public bool isFormFskRangeOpen = false;
		//共通---------
		public bool isFormIfFskOpen = true;
		public bool isFormHistFskRangeOpen = true;
		/// <summary>
		/// The Y coordinate of the FSK range form is declared here. Its X, W, H and MDI flag are
		/// declared with the other FSK forms.
		/// </summary>
		public int formFskRangeY = 0;
		public bool isFormHistFskAngleOpen = true;
		public bool isFormPpiOpen = true;
		public bool isFormInfoOpen = false;
		public bool isForm3dHistOpen = true;

		public bool isFormCamOpen = false;

		public bool isFormSliderOpen = false;
		public bool isFormInfoLogOpen = true;
		/// <summary>
		/// The info-log form keeps X and Y here. Its MDI flag, width and height come later, in the
		/// placement block.
		/// </summary>
		public int formInfoLogX = 0;
		public int formInfoLogY = 0;
		public bool isFormCommOpen = true;
		public bool isFormCommFskOpen = true;

		public bool isForm3dHistFskRangeOpen = false;
		public bool isForm3dHistFskAngleOpen = false;

		public bool isFormLevelMeterOpen = false;

		public bool isFormPortOutOpen = false;
		public bool isFormPortOutGuiOpen = false;
		
		//フォームの開閉設定-------------------
		//FMCW--------------
		public bool isFormSpecMdi = true;
		/// <summary>
		/// From here on, each form is a group: an isForm...Mdi flag followed by X, Y, W and H
		/// integers. All of these MDI flags default to true.
		/// </summary>
		public int formSpecX = 2;
		public int formSpecY = 2;
		public int formSpecW = 720;
		public int formSpecH = 275;

		public bool isFormSpecDiffMdi = true;
		public int formSpecDiffX = 8;
		public int formSpecDiffY = 170;
		public int formSpecDiffW = 430;
		public int formSpecDiffH = 170;
		
		public bool isFormMovDiffMdi = true;
		public int formMovDiffX = 8;
		public int formMovDiffY = 340;
		public int formMovDiffW = 430;
		public int formMovDiffH = 170;

		public bool isFormIfMdi = true;
		public int formIfX = 2;
		public int formIfY = 280;
		public int formIfW = 333;
		public int formIfH = 200;

		public bool isFormHistMdi = true;
		public int formHistX = 335;
		public int formHistY = 280;
		public int formHistW = 387;
		public int formHistH = 200;
		

		public bool isFormHistFskAngleMdi = true;
		/// <summary>
		/// The FSK angle histogram and the FMCW angle histogram below share the same default
		/// rectangle of 2, 489, 512 by 242.
		/// </summary>
		public int formHistFskAngleX = 2;
		public int formHistFskAngleY = 489;
		public int formHistFskAngleW = 512;
		public int formHistFskAngleH = 242;
		
		public bool isFormHistFmcwAngleMdi = true;
		public int formHistFmcwAngleX = 2;
		public int formHistFmcwAngleY = 489;
		public int formHistFmcwAngleW = 512;
		public int formHistFmcwAngleH = 242;

		public bool isFormJudgeMdi = true;
		public int formJudgeX = 770;
		public int formJudgeY = 280;
		public int formJudgeW = 170;
		public int formJudgeH = 170;

		public bool isFormLevelMdi = true;
		public int formLevelX = 170;
		public int formLevelY = 225;
		public int formLevelW = 170;
		public int formLevelH = 170;

		public bool isFormRangeMdi = true;
		public int formRangeX = 2;
		public int formRangeY = 225;
		public int formRangeW = 170;
		public int formRangeH = 170;

		//FSK-----------
		public bool isFormSpecFskMdi = true;
		public int formSpecFskX = 2;
		public int formSpecFskY = 2;
		public int formSpecFskW = 512;
		public int formSpecFskH = 242;

		public bool isFormIfFskMdi = true;
		public int formIfFskX = 516;
		public int formIfFskY = 2;
		public int formIfFskW = 250;
		public int formIfFskH = 242;

		public bool isFormHistFskRangeMdi = true;
		/// <summary>
		/// This rectangle matches the FMCW range histogram's defaults of 2, 244, 512 by 242.
		/// Changing one leaves the other as it is.
		/// </summary>
		public int formHistFskRangeX = 2;
		public int formHistFskRangeY = 244;
		public int formHistFskRangeW = 512;
		public int formHistFskRangeH = 242;

		public bool isFormHistFskSpeedMdi = true;
		/// <summary>
		/// Together with formHistFskSpeedX declared near the top, these fields complete the FSK
		/// speed histogram rectangle.
		/// </summary>
		public int formHistFskSpeedY = 400;
		public int formHistFskSpeedW = 460;
		public int formHistFskSpeedH = 200;

		public bool isFormHistFskLevelMdi = true;
		public int formHistFskLevelX = 460;
		public int formHistFskLevelY = 520;
		public int formHistFskLevelW = 430;
		public int formHistFskLevelH = 200;

		public int formHistFmcwRangeX = 2;
		public int formHistFmcwRangeY = 244;
		public int formHistFmcwRangeW = 512;
		public int formHistFmcwRangeH = 242;

		public bool isFormFskLevelMdi = true;
		public int formFskLevelX = 850;
		public int formFskLevelY = 570;
		public int formFskLevelW = 145;
		public int formFskLevelH = 145;

		public bool isFormFskRangeMdi = true;
		/// <summary>
		/// formFskRangeY, declared in the common open-flag block, supplies the missing Y of this
		/// rectangle.
		/// </summary>
		public int formFskRangeX = 460;
		public int formFskRangeW = 170;
		public int formFskRangeH = 170;

		public bool isFormFskSpeedMdi = true;
		public int formFskSpeedX = 460;
		public int formFskSpeedY = 400;
		public int formFskSpeedW = 170;
		public int formFskSpeedH = 170;

		public bool isFormFskAngleMdi = true;
		/// <summary>
		/// The FSK speed form and the FSK angle form default to the same 460, 400 corner and 170 by
		/// 170 size, so they start stacked.
		/// </summary>
		public int formFskAngleX = 460;
		public int formFskAngleY = 400;
		public int formFskAngleW = 170;
		public int formFskAngleH = 170;

		public bool isFormTargetMdi = true;
		public int formTargetX = 725;
		public int formTargetY = 1;
		public int formTargetW = 280;
		public int formTargetH = 220;

		public bool isFormTargetFskMdi = true;
		public int formTargetFskX = 600;
		public int formTargetFskY = 225;
		public int formTargetFskW = 260;
		public int formTargetFskH = 170;

		public bool isFormInfoMdi = true;
		public int formInfoX = 610;
		public int formInfoY = 470;
		public int formInfoW = 260;
		public int formInfoH = 240;

		public bool isFormSliderMdi = true;
		public int formSliderX = 280;
		public int formSliderY = 140;
		public int formSliderW = 640;
		public int formSliderH = 450;

		public bool isFormInfoLogMdi = true;
		/// <summary>
		/// The matching X and Y are formInfoLogX and formInfoLogY, declared among the open flags.
		/// </summary>
		public int formInfoLogW = 340;
		public int formInfoLogH = 450;

		public bool isFormCommMdi = true;
		public int formCommX = 722;
		public int formCommY = 457;
		public int formCommW = 285;
		public int formCommH = 270;

		public bool isFormCommFskMdi = true;
		/// <summary>
		/// Differs from the FMCW comm form only in Y: 462 against 457.
		/// </summary>
		public int formCommFskX = 722;
		public int formCommFskY = 462;
		public int formCommFskW = 285;
		public int formCommFskH = 270;

		public bool isForm3dHistMdi = true;
		public int form3dHistX = 1;
		public int form3dHistY = 483;
		public int form3dHistW = 720;
		public int form3dHistH = 245;

		public bool isForm3dHistFskRangeMdi = true;
		public int form3dHistFskRangeX = 2;
		public int form3dHistFskRangeY = 400;
		public int form3dHistFskRangeW = 600;
		public int form3dHistFskRangeH = 200;

		public bool isForm3dHistFskAngleMdi = true;
		/// <summary>
		/// The 3D FSK range and 3D FSK angle histograms share one default rectangle.
		/// </summary>
		public int form3dHistFskAngleX = 2;
		public int form3dHistFskAngleY = 400;
		public int form3dHistFskAngleW = 600;
		public int form3dHistFskAngleH = 200;

		public bool isFormLevelMeterMdi = true;
		public int formLevelMeterX = 2;
		public int formLevelMeterY = 400;
		public int formLevelMeterW = 300;
		public int formLevelMeterH = 450;

		public bool isFormCamMdi = true;
		public int formCamX = 2;
		public int formCamY = 400;
		public int formCamW = 336;
		public int formCamH = 299;

		public bool isFormPpiMdi = true;
		public int formPpiX = 516;
		public int formPpiY = 245;
		public int formPpiW = 251;
		public int formPpiH = 240;

		public bool isFormPortOutMdi = true;
		public int formPortOutX = 8;
		public int formPortOutY = 10; 
		public int formPortOutW = 300;
		public int formPortOutH = 300;
	
		public bool isFormPortOutGuiMdi = true;
		/// <summary>
		/// The port-out form and its GUI counterpart default to the same 8, 10 corner and 300 by
		/// 300 size.
		/// </summary>
		public int formPortOutGuiX = 8;
		public int formPortOutGuiY = 10; 
		public int formPortOutGuiW = 300;
		public int formPortOutGuiH = 300;

		//comport
		public bool isSearchCom = false;

        //共通設定------------------
        public int iComNum = 1;
		/// <summary>
		/// commInterval, pbInterval and sweepInterval all default to 200.
		/// </summary>
		public int commInterval = 200;
		public int baudrate = 0;
		public string sSaveFolderName = "data";
		/// <summary>
		/// A relative Windows path prefix for the current directory. sBinFileFsk and sBinFileIf use
		/// the same default.
		/// </summary>
		public string sBinFile = ".\\";
		/// <summary>
		/// This is the file Trim.writeTrimFile opens for reading. If its name contains .bin or
		/// .ifraw, that text is replaced with .avi to find the video copied alongside the trim. The
		/// FMCW and FSK names below default to the same value.
		/// </summary>
		public string sPbFileName = "test.bin";
		public string sPbFileNameFmcw = "test.bin";
		public string sPbFileNameFsk = "test.bin";
		public string outputFile = "output.bin";


		//FMCW---------------------------
		public bool isAmpShow = true;
		public int ampGraphYMax = 25;
		public int ampLineStyle = 0;	//0:普通線	1:減衰	2:減算
		public int ampChartType = 1;
		public int ampLineWidth = 1;
		/// <summary>
		/// Each color here and below is a three-element int array whose values stay within 0 to
		/// 255.
		/// </summary>
		public int[] ampColor = { 255, 255, 80 };

		public int dispChartType = 0;
		public int backChartType = 0;

		public int dispLineStyle = 1;
		public int dispLineWidth = 2;
		public int[] dispColor = { 0, 250, 154 };

		public int backLineStyle = 0;
		public int backLineWidth = 1;
		public int[] backColor = { 250, 0, 0 };

		public bool isSpecDiffShow = true;
		public int specDiffGraphYMax = 25;
		public int specDiffLineStyle = 0;	//0:普通線	1:減衰	2:減算
		public int specDiffChartType = 1;
		public int specDiffLineWidth = 1;
		public int[] specDiffColor = { 255, 255, 80 };
		public bool isMovDiffShow = true;
		public int movDiffGraphYMax = 25;
		public int movDiffLineStyle = 0;	//0:普通線	1:減衰	2:減算
		public int movDiffChartType = 1;
		public int movDiffLineWidth = 1;
		public int[] movDiffColor = { 255, 255, 80 };

		public int histRangeChartType = 0;
		public int histRangeLineStyle = 0;	//0:普通線	1:減衰	2:減算
		public int histRangeLineWidth = 1;
		public int[] histRangeColor = { 255, 255, 80 };

		/// <summary>
		/// The four FSK histogram traces are configured by index across these arrays, each with one
		/// matching histFskColor1..4 array.
		/// </summary>
		public int[] histFskChartType = { 1, 1, 1, 1 };
		public int[] histFskLineStyle = { 0, 0, 0, 0 };	//0:普通線	1:減衰	2:減算
		public int[] histFskLineWidth = { 1, 1, 1, 1 };
		public int[] histFskColor1 = { 255, 255, 80 };
		public int[] histFskColor2 = { 255, 255, 80 };
		public int[] histFskColor3 = { 255, 255, 80 };
		public int[] histFskColor4 = { 255, 255, 80 };

		public int histDispChartType = 0;
		public int histDispLineStyle = 0;	//0:普通線	1:減衰	2:減算
		public int histDispLineWidth = 1;
		public int[] histDispColor = { 0, 250, 154 };

		public bool isSpecDiffAbs = false;
		public bool isMovDiffAbs = false;
		public double phaseThresh = 100;

		//判正GUI
		public bool isDispSpecSpec = true;
		public bool isDispSpecDisp = true;
		public bool isDispSpecBack = true;
		public bool isDispHistRange = true;
		public bool isDispHistDisp = true;
		
		public int tbGain = 10;
		public int tbThresh = 0;
		/// <summary>
		/// Fields without an initializer take C# defaults: 0 for numbers and false for bools. So
		/// hsideval and lsideval start at 0, and both side flags start off.
		/// </summary>
		public double hsideval;
		public double lsideval;
		public bool isHSide;
		public bool isLSide;
		/// <summary>
		/// rangeDist and rangeDisp line up by index: 5, 10, 20 and 50, each shown by default.
		/// </summary>
		public double[] rangeDist = { 5, 10, 20, 50 };
		public bool[] rangeDisp = { true, true, true, true };
		public double rangeInterval = 0.25;
		public int rangesel = 1;
		public int ifGraphYPos = 0;
		public int ifGraphXpos = 0;
		public int ifGraphYGain = 10;
		public int ifGraphXGain = 10;
		public int ifGraphYScale = 5;
		/// <summary>
		/// The FSK IF scale defaults to 10, twice the FMCW value of 5.
		/// </summary>
		public int ifGraphYScaleFsk = 10;
		public int ifGraphXScale = 10;
		public int graphIfYMax = 15000;//2023.1.26 0221相当の10000より5000大き目

		public int histGraphYScale = 10;

		public bool isIfOffsetCancel;
		public int ifOffset;

		public bool isPeakAmp = true;
		/// <summary>
		/// Entry i equals 2 to the power i, so index 3 holds 8 and the last index, 6, holds 64.
		/// </summary>
		public int[] avesel = { 1, 2, 4, 8, 16, 32, 64 };
		/// <summary>
		/// The same doubling sequence, extended to 11 entries ending at 1024.
		/// </summary>
		public int[] avesel2 = { 1, 2, 4, 8, 16, 32, 64, 128, 256, 512, 1024 };
		public int aveIndex;
		public int radarAveNum;
		public bool isAddAverage;

		/// <summary>
		/// Folder and CSV output switches start false, because none has an initializer.
		/// </summary>
		public bool withFolder;
		public bool withCsvMake;
		public bool isAllCsvMake;
		public bool csvInfo;
		public bool csvDist;
		public bool csvDiff;
		public bool csvPhase;
		public bool csvSDiff;
		public bool csvIf;
		public bool csvTarget;
		public bool if2CsvDiff;
		public bool if2CsvPhase;
		public bool if2CsvIf;
		public bool if2CsvTarget;

		public bool isGuiFft;
		public bool isGuiFftBuf;
		public bool isFft512;

		public double dPhase0Can = 0;

		public bool isPbReadDisp;
		public bool isPbReadSpecdiff;
		public bool isXMinus;

		//block size
		public int GuiFftDataSize = 256;
		/// <summary>
		/// The GUI FFT size of 1024 is four times the GUI data size of 256. Both radar sizes
		/// default to 3.
		/// </summary>
		public int GuiFftFftSize = 1024;
		public int radarFftDataSize = 3;
		public int radarFftFftSize = 3;

		//判定結果色
		public int[] judge_set_color_r = { 148, 255, 0, 255, 100 };
		public int[] judge_set_color_g = { 255, 0, 255, 255, 100 };
		public int[] judge_set_color_b = { 255, 0, 0, 0, 100 };

		public int[] judge_set_color_fr = { 255, 255, 255, 255, 255 };
		public int[] judge_set_color_fg = { 255, 255, 255, 255, 255 };
		public int[] judge_set_color_fb = { 255, 255, 255, 255, 255 };

		//判定レンジ
		public string[] judgeText = { "Range1", "Range2", "Range3", "Range4", "Range5" };
		/// <summary>
		/// The min and max arrays form touching bands. Index 2, labelled Range3, covers 2 to 3,
		/// with level 100 and enabled.
		/// </summary>
		public double[] judgeRangeMin = { 0, 1, 2, 3, 4 };
		public double[] judgeRangeMax = { 1, 2, 3, 4, 5 };
		public double[] judgeLevel = { 100, 100, 100, 100, 100 };
		public bool[] judgeEnable = { true, true, true, true, true };
		public int judgeDelay = 1;
		public int judgeDelayOff = 1;
		public int judgeLevelOff = 100;
        /// <summary>
        /// The second delay, delay-off and level-off trio repeats the first trio's defaults of 1, 1
        /// and 100.
        /// </summary>
        public int judgeDelay2 = 1;
		public int judgeDelayOff2 = 1;
		public int judgeLevelOff2 = 100;
		public string[] judgeImage = { "", "", "", "", "" };

		//FMCW  pll setting
		public string[] pllSettingFmcw = { "80190e60", "0ccd0001", "08008002", "00000443", "00180004", "2011999d", "000007fe", "00000007" };

        /// <summary>
        /// Both PLL tables hold eight strings of eight hex digits each. They are stored as text
        /// rather than as numbers.
        /// </summary>
        public string[] pllSettingFsk = { "00190D48", "0FBE0001", "08008002", "00000143", "00000004", "00133335", "00000006", "00000007" };

        /// <summary>
        /// The FMCW sweep wait defaults to 30, and the FSK one to 1.
        /// </summary>
        public int sweepwait_fmcw = 30;
		public int sweepwait_fsk = 1;

		//FMCW target 計算窓：調整できるターゲット検出数
		public int targetNum = 4;
		//FSK target 計算窓：調整できるターゲット検出数
		public int targetNumFsk = 4;

		//レンジ補正式の変数
		public double rangeCorrA3_a = 0;
		/// <summary>
		/// Each correction term exists three times: a double with suffix _a, an int with suffix _b,
		/// and a plain double. Only the A1 terms default to 1; all the others are 0.
		/// </summary>
		public double rangeCorrA2_a = 0;
		public double rangeCorrB_a = 0;

		public int rangeCorrA3_b = 0;
		public int rangeCorrA2_b = 0;
		public double rangeCorrA1_a = 1;
		public int rangeCorrA1_b = 0;
		public int rangeCorrB_b = 0;
		public double rangeCorrA3 = 0;
		public double rangeCorrA2 = 0;
		public double rangeCorrA1 = 1;
		public double rangeCorrB = 0;

		//情報報知
		public bool isEnableInfoLSide = false;
		public bool isEnableInfoHSide = false;
		/// <summary>
		/// The low and high info bounds default to 0 and 20. Both enable flags start false.
		/// </summary>
		public double infoLSide = 0;
		public double infoHSide = 20;
		public double infoLevThresh = 20;

		public int radarGain = 10;
		public int infoGain = 10;

		public int iSliderComNum = 1;
		public bool isViewer = false;

		public int pbspeed = 0;
		/// <summary>
		/// Trim uses this as a record count. In radarMode 0 it copies pbstartpos leading records as
		/// a header, and it subtracts pbstartpos from Startpos to find the first video frame. With
		/// pbstartpos 10 and Startpos 110, the offset before frame scaling is 100.
		/// </summary>
		public int pbstartpos = 0;

		public bool is4Phase = false;
		public bool is4Phasebuf = false;

		public int hist3dYMax = 2500;

		public int pbInterval = 200;
		public string sInitFileName = "";
		public int if1sel1 = 0;
		public int if1sel2 = 0;

		/// <summary>
		/// if2sel1 is the only one of the four IF selectors that does not default to 0.
		/// </summary>
		public int if2sel1 = 1;
		public int if2sel2 = 0;

		/// <summary>
		/// The top value of 0 is below the bottom value of 10 by default.
		/// </summary>
		public double levMeterTop = 0;
		public double levMeterBottom = 10;

		public bool isDetrend = false;
		public bool isSavitzkyGolay = false;
		public bool reqSavitzkyGolay0Can = false;

		public int selHistWave = 0;//0:DispLev,1:WaveLev

		//レーダーモード
		public int radarMode = 0;//0:FM-CW,1:FSK

		//IF表示モード
		public bool isIfMode = false;
		public bool isIfModeBuff = false;

		//FSKレーダーの生成可否
		public bool isFskEnable = false;

		//FSK ADC係数
		public int fsk_coefsel = 0;//0:18bitADC,1:12bitADC

		//VELRIVIK-S162 アンプゲイン
		public int velrivik162Gain = 0;//0:65dB,1:63dB,2:61dB,3:59dB

		//VELRIVIK-S6911 Pgain
		public int txpower = 0;

		//近傍検出設定
		public bool isNearMode = false;
		/// <summary>
		/// The near-detection fields use short and byte, so each byte value must fit in 0 to 255
		/// and each short in -32768 to 32767.
		/// </summary>
		public short near_dtlevel = 100;
		public byte near_distmin = 2;
		public byte near_distmax = 10;
		public byte near_dttime = 3;
		public byte near_satrange = 97;
		public byte near_stateback = 80;
		public short near_forgetsig = 995;
		public short near_forgetnow = 5;

		public int ifGain = 2;
		public bool isLogoEnable = true;

		//fsk速度係数
		public double fskSpeedCoef = 0.33;//周波数　　18ビット
		public int fskDistCoef = 4776;//距離　18ビット

		//TargetFsk詳細設定
		public int fsk_width = 100;//閾値横幅
		public int fsk_widthsel = 1;
		public int fsk_coef = 477;//レンジゲート設定18ビット

		public int bgt24IfGain = 7;
		public int velrivik148IfGain = 7;

		public string sBinFileFsk = ".\\";
		public string sBinFileIf = ".\\";

		public int If1LineStyle = 0;
		public int If2LineStyle = 0;
		public int If3LineStyle = 0;
		public int If4LineStyle = 0;
		public int If1LineWidth = 2;
		/// <summary>
		/// Four IF traces are configured by index: styles, widths and colors per number, with
		/// ifDispSel turning each one on.
		/// </summary>
		public int[] If1Color = { 255, 255, 0 };
		public int If2LineWidth = 2;
		public int[] If2Color = { 0, 255, 0 };
		public int If3LineWidth = 2;
		public int[] If3Color = { 0, 255, 255 };
		public int If4LineWidth = 2;
		public int[] If4Color = { 255, 0, 0 };
		public bool[] ifDispSel = { true, true, true, true };

		public double startPos3dHist = 0;
		public double startPosHist = 0;
		/// <summary>
		/// The histogram window defaults to 0 through 10.0. Both enable flags are off.
		/// </summary>
		public double endPosHist = 10.0;
		public bool isEnableStartPosHist = false;
		public bool isEnableEndPosHist = false;

		//ピーク検知方式
		public bool isFftSel = false;//0:カウンター方式,1:FFT方式
		public bool isFftWin = false;//0:方形窓,1:ハニング窓
		public bool isFftSwap = false;//IF1およびIF2チャンネルの位相差を反転
		public bool isFftQData = false;

		public bool isRemoteEnable = false;//リモートから操作を可能とするか否か
		public int remoteId = 0;//リモートからの操作を受け付けるID設定（機器ごとに設定を変える事で操作できる機器を限定する。

		public bool is_log = false;//ログ取りするか否か

		public int velrivik4005IfGain = 0;
		public bool isIfBin = false;

		public int velrivik4005BattIntervalSel = 0;//一画面あたりのバッテリデータ間隔
		public int velrivik4005BattDataNumSel = 0;//一画面あたりのバッテリデータ総数
		public int velrivik4005BattGain = 240;
		public int velrivik4005BattLSide = 1;
		public int velrivik4005BattHSide = 10;
		public bool isIfRawMode = false;
		public bool isSavGolay256to64 = false;

		public int modelType = 0;//0:VELRIVIK-S6911,1:VELRIVIK-S162,2:VELRIVIK-S148 3:VELRIVIK-S4005 4:VELRIVIK-S7501
		public bool isInfoLogMode = false;
		public bool isSweep4Phase = false;
		public bool is2AntIfData = false;//データコンバート時、送信アンテナ1系統ごとの2アンテナ（2系統）分のデータがバイナリファイルに存在することを認める

		public bool isSdLog = false;
		public int colorMapType = 0;
		public bool isInfoLogModeFsk = false;

		//SMR AMP LP
		public bool isSmrAlp = false;

		public bool isFskFilter = false;
		/// <summary>
		/// The FSK filter defaults are sampling 16, cutoff 200 and gain 1, with the filter turned
		/// off.
		/// </summary>
		public double fskFilterSamplingF = 16;
		public int fskFilterCutoffF = 200;
		public double fskFilterGain = 1;

		public bool isStcEnable = false;
		/// <summary>
		/// stcRange1 is below stcRange2 by default: 10 and 20.
		/// </summary>
		public double stcRange1 = 10;
		public double stcRange2 = 20;

		public string camname = "";
		public double diffAdd = 100;
		public double diffSub = 50;
		public bool diffSpecAddEnable = true;
		public bool difSpecPlusDataOnly = true;
		/// <summary>
		/// peakIndCOunt is spelled as declared here; other code must use that exact name.
		/// </summary>
		public int peakIndCOunt = 4;

		public bool isFskAngleInv = false;
		public int fskInfoDataMode = 0;
		public bool fskLogSeamless = false;
		public bool fskLogSeamlessEnable = false;
		public int camnum = 0;

		public int peakDataSel = 0;//2019.6.18 VELRIVIK-S6911のみで使用するため0に変更

		public bool reqFskStart = false;

        public int peakHoldTm = 1;//2019.8.9 ブランクゲートを伝送する為、ゲートウィズを拡張

		public bool isLogDivide = false;

		//自動データ保存呼出
		public double dPeakHoldTm = 1;
		public bool isAutoCsvEnable = false;
		public bool isAutoCsvEnableBuf = false;
		public int autoCsvSaveIntervalHour = 0;
		public int autoCsvSaveIntervalMin = 0;
		/// <summary>
		/// The auto-CSV save interval is split into hours, minutes and seconds, defaulting to 0 h 0
		/// m 1 s. The split interval defaults to 0 h 1 m.
		/// </summary>
		public double autoCsvSaveIntervalSec = 1;
		public int autoCsvSplitIntervalHour = 0;
		public int autoCsvSplitIntervalMin = 1;
		public int logSplitFileSize = 20;
		/// <summary>
		/// This defaults to the same "data" folder name as sSaveFolderName.
		/// </summary>
		public string logMergeFolderName = "data";
		public bool isSwapIf = false;

		public bool isPhaseAngle = false;
		public bool if512mod = false;

		public int IfGain6911 = 7;

		//速度、レンジの小数点以下桁数設定
		public int targetListRangeDecimalPlaces = 2;

		public bool isAngleEnable = true;
		public int angleValue = 25;
		public bool isAngleInvert;

		/// <summary>
		/// A relative path to a CSV file inside a setting folder, using Windows separators.
		/// </summary>
		public string levcoef = "setting\\lev_corr.csv";
		public int ppiYMax = 1000;
		public double ppiAnglex = 2;
		public int sortSel = 1;
		public int exciterGain = 3;

		//閾値基準表示レベル
		public int levThreshMax = 1500;
		public int levThreshMaxFmcw = 1500;
		/// <summary>
		/// The FMCW threshold maximum equals the shared maximum of 1500. The FSK one is 100000,
		/// which still fits in an int.
		/// </summary>
		public int levThreshMaxFsk = 100000;

		public int fskSpeedGraphYMax = 50;
		public int fskLevelGraphYMax = 2500;

		public int threshProcSel = 1;
		public int sweepInterval = 200;
		public int initialIfGainSel = 7;
		public double pllWidth = 192;
		public double pllStartFreq = 24.054;
		public int speedMaxHoldTime = 1;

		//エアロゾル除去範囲設定(200m以下を消す予定だったっぽい
		public int isRawNum = 256;

		public bool isTrend = true;

		
		//疑似物体指定
		public bool isExciter = false;

		public bool isNormalize = false;

		/// <summary>
		/// Eight bands by index, each starting where the last one ends (RangeL[i+1] equals
		/// RangeH[i]), from 0 up to 200. Band 4 covers 80 to 100 at level 20 and is disabled; only
		/// bands 0 and 1 start enabled.
		/// </summary>
		public int[] threshTblRangeL = { 0, 20, 40, 60, 80, 100, 120, 160 };
		public int[] threshTblRangeH = { 20, 40, 60, 80, 100, 120, 160, 200 };
		public int[] threshTblRangeLevel = { 40, 40, 40, 40, 20, 20, 20, 20 };
		public bool[] threshTblRangeEnable = { true, true, false, false, false, false, false, false };

		/// <summary>
		/// Seven speed and distance pairs aligned by index, both ascending. For example, index 3
		/// pairs speed 30 with distance 24.
		/// </summary>
		public int[] emergencyTblSpeed = { 0, 15, 25, 30, 50, 70, 110 };
		public int[] emergencyTblDistance = { 4, 18, 20, 24, 54, 100, 200 };

		//2024.07.11追加
		public bool isDaOutEnable;
		/// <summary>
		/// isDaOutEnable has no initializer, so DA output starts disabled. The serial number, mode
		/// and range-bin count default to 10, 1 and 20.
		/// </summary>
		public int daOutSerialNum = 10;
		public int daMode = 1;
		public int daRangebinNum = 20;
	}
}
