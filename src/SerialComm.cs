/*
 * Drives a radar unit over a serial port and plays back the binary logs it records. startCom opens
 * the port, attaches the receive handler and calls DetectBox, which probes with 'c' and reads a
 * comma-separated version reply with 'V'. After that a caller polls nextData; each pass sends any
 * commands queued by the Req_command_* flags and then one data request. SerialPort_DataReceived
 * waits until BytesToRead reaches datalen, stores the chunk in rcvDataList and, unless
 * isContCommand marks it as a command reply, rcvDataProc joins the chunks, optionally appends them
 * to the log, hands them to RadarProc and sets isDataProcEnd so the next request may go out. Info
 * modes instead read fixed-size records on threading timers, and readPbData seeks through saved
 * bin files by pbCount using the record layouts that writeBinFileInit and the logging paths write.
 */
namespace DALROZA
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.IO;
	using System.Windows.Forms;
	using System.IO.Ports;
	using System.Threading;

	/// <summary>
	/// シリアルポート制御クラス
	/// </summary>
	public class SerialComm
	{
		// シリアルポートオブジェクト
		private SerialPort serialPort = new SerialPort();
		// 受信バッファ
		private byte[] bRcvDataBuff = new byte[0];
		// 送信データステック
		private List<byte[]> byteListSendData = new List<byte[]>();

		// モニター変数
		// 送信バッファ
		private byte[] bretmsg = new byte[100];

		// 種別有無チェック用サイズ
		// -1:なし 1:種別チェック
		public int datalen = -1;

		// IFゲイン
		private int req_command_ifgain = -1;

		// IFゲイン(4005モード)
		private int req_command_4005ifgain = -1;

		// BGT60送信パワー
		private int req_command_bgttxpoer = -1;

		// 接続チェック用タイマー
		private System.Windows.Forms.Timer timerConnect = new System.Windows.Forms.Timer();

		// レーダー動作コマンド
		private byte cmdfBuf = (byte)'f';
		/// <summary>
		/// Cleared at the end of DetectBox.
		/// </summary>
		private bool bdetectreq = true;

		// 受信コマンド
		private List<byte[]> rcvDataList = new List<byte[]>();
		// データ受信ロック
		private Object thisLock = new Object();
		// 受信データ処理フラグ
		private bool isDataProcEnd = true;
		// 受信データ路処理対象生データ
		private byte[] infoRawBkData = new byte[0];

		#region 変数
		/// <summary>
		/// COMポート番号
		/// </summary>
		private string sComNum;
		/// <summary>
		/// ボーレート
		/// </summary>
		private int baudrate;
		/// <summary>
		/// ストップビット
		/// </summary>
		private System.IO.Ports.StopBits stopbit;
		/// <summary>
		/// 送信コマンド
		/// </summary>
		private string sCommand;
		/// <summary>
		/// データ受信するかどうか
		/// </summary>
		private bool dataReceivedEnable;
		/// <summary>
		/// 光リンクからのデータ受信するかどうか
		/// </summary>
		private bool isIfrawCHeckFragment;
		/// <summary>
		/// 光リンクからのデータフラグメント数
		/// </summary>
		private long ifRawFragmentNum;
		/// <summary>
		/// 外部メモリオブジェクト
		/// </summary>
		private Setparam setparam;
		/// <summary>
		/// データ処理
		/// </summary>
		private RadarProc radarProc;
		/// <summary>
		/// FFT処理
		/// </summary>
		private object fftProcess;
		/// <summary>
		/// 平均回数リスト
		/// </summary>
		private object[] radarAveNumList;
		/// <summary>
		/// 最大ポインター位置
		/// </summary>
		private int pbMaxPos;
		/// <summary>
		/// 送信リクエスト
		/// </summary>
		private bool req_command_z;
		/// <summary>
		/// 送信リクエスト
		/// </summary>
		private bool req_command_0;
		/// <summary>
		/// 送信リクエスト
		/// </summary>
		private bool req_command_g;
		/// <summary>
		/// 送信リクエスト
		/// </summary>
		private bool req_command_fft;
		/// <summary>
		/// 送信リクエスト
		/// </summary>
		private bool req_command_pllfmcw;
		/// <summary>
		/// 送信リクエスト
		/// </summary>
		private bool req_command_pllfsk;
		/// <summary>
		/// 送信リクエスト
		/// </summary>
		private bool req_command_pllfmcwRead;
		/// <summary>
		/// 送信リクエスト
		/// </summary>
		private bool req_command_pllfskRead;
		/// <summary>
		/// 送信リクエスト
		/// </summary>
		private bool req_command_o;
		/// <summary>
		/// 送信リクエスト
		/// </summary>
		private bool req_command_fskreg;
		/// <summary>
		/// 送信リクエスト
		/// </summary>
		private bool req_command_freq_set;
		/// <summary>
		/// モード変更リクエスト
		/// </summary>
		private bool req_command_nearmode;
		/// <summary>
		/// パラメータ書き込みリクエスト
		/// </summary>
		private bool req_command_nearset_write;
		/// <summary>
		/// パラメータ読み込みリクエスト
		/// </summary>
		private bool req_command_nearset_read;
		/// <summary>
		/// 周波数設定モードデータ
		/// </summary>
		private byte[] freq_set_data;
		/// <summary>
		/// SDログ実行リクエスト
		/// </summary>
		private bool isSdLogCmd;
		/// <summary>
		/// SDログ終了リクエスト
		/// </summary>
		private bool isSdLogStopCmd;
		/// <summary>
		/// セーブモード
		/// </summary>
		private bool is_save_mode;
		/// <summary>
		/// シリアルポート接続タイムカウント
		/// </summary>
		private int connectTm;
		/// <summary>
		/// ポインターバーポインター
		/// </summary>
		private int pbOfs;
		/// <summary>
		/// ログ保存リクエスト
		/// 0:なし 1:リクエスト受付済 2:リクエスト
		/// </summary>
		private int saveModeReq;
		/// <summary>
		/// ログ書き込みバイト数
		/// </summary>
		private int logFileWriteByte;
		/// <summary>
		/// ビンデータ書き込み生データ
		/// </summary>
		private byte[] bctgRaw;
		/// <summary>
		/// ログ保存名
		/// </summary>
		private string sSaveFileName;
		/// <summary>
		/// ログ保存基本ディレクトリ
		/// </summary>
		private string sSaveFileNameBase;
		/// <summary>
		/// ログ保存接尾
		/// </summary>
		private string sSaveFileNameSuffix;
		/// <summary>
		/// ログ番号
		/// </summary>
		private int logNameNum;
		/// <summary>
		/// PLL読みこみ完了フラグ
		/// </summary>
		private bool getPllData;
		/// <summary>
		/// スライダーデータ送信するためのフラグ
		/// </summary>
		private bool isSliderReq;
		/// <summary>
		/// CWモードリクエスト
		/// </summary>
		private bool isCwMode;
		/// <summary>
		/// CWモード
		/// </summary>
		private bool is_CwMode;
		/// <summary>
		/// パラメータコマンド新仕様
		/// </summary>
		private bool isParamCommanNew;
		/// <summary>
		/// fsk csv 
		/// </summary>
		private bool isFskCsv = false;
		/// <summary>
		/// IFrawデータ
		/// </summary>
		private bool isIfRawMode = false;
		/// <summary>
		/// 標準GUIでff送りコマンド送らないように
		/// </summary>
		private bool isNewCommandInh = true;
		/// <summary>
		/// ポートオープン失敗カウント
		/// </summary>
		private int opencnt;
		/// <summary>
		/// FSKインフォタイマー動作許可
		/// </summary>
		private bool isFskInfoEnable;
		/// <summary>
		/// デテクト済みかどうか
		/// </summary>
		private bool isDetect;
		/// <summary>
		/// 4005モデル
		/// </summary>
		private bool isModel4005;
		/// <summary>
		/// 受信データ長
		/// </summary>
		public int rcvDataLength;
		/// <summary>
		/// 連続コマンド処理中
		/// </summary>
		private bool isContCommand;
		/// <summary>
		/// コマンド送信禁止
		/// </summary>
		private bool isCommandInh;
		/// <summary>
		/// インフォモード用タイマー
		/// </summary>
		private System.Threading.Timer timer;
		/// <summary>
		/// インフォモード(FSK)用タイマー
		/// </summary>
		private System.Threading.Timer timerFsk;
		/// <summary>
		/// インフォモード中
		/// </summary>
		private bool isInfoMode;
		/// <summary>
		/// インフォモード(FSK)中
		/// </summary>
		private bool isInfoModeFsk;
		/// <summary>
		/// 外部メモリオブジェクトセット
		/// </summary>
		public Setparam setSetParam
		{
			set
			{
				setparam = value;
			}
		}
		/// <summary>
		/// データ処理オブジェクトセット
		/// </summary>
		public RadarProc SetRadarProc
		{
			set
			{
				radarProc = value;
			}
		}
		/// <summary>
		/// FFT処理オブジェクトセット
		/// </summary>
		public object SetFftProcess
		{
			set
			{
				// Forwards straight to radarProc, so SetRadarProc must be assigned first or this
				// setter throws NullReferenceException.
				radarProc.SetFftProcess = value;
			}
		}
		/// <summary>
		/// 平均回数リスト
		/// </summary>
		public object[] RadarAveNumList
		{
			set
			{
				radarAveNumList = value;
			}
		}
		/// <summary>
		/// COMポート番号
		/// </summary>
		public string SetComNum
		{
			set
			{
				sComNum = value;
			}
		}
		/// <summary>
		/// ボーレート
		/// </summary>
		public int SetBaudRate
		{
			set
			{
				baudrate = value;
			}
		}
		/// <summary>
		/// ストップビット
		/// </summary>
		public System.IO.Ports.StopBits SetStopBit
		{
			set
			{
				stopbit = value;
			}
		}
		/// <summary>
		/// 接続状態
		/// </summary>
		public bool GetisConnect
		{
			get
			{
				// Reads the live port state, so it turns false after CloseCOM or endComThread.
				return serialPort.IsOpen;
			}
		}
		/// <summary>
		/// シリアルポートオブジェクト
		/// </summary>
		public System.IO.Ports.SerialPort GetSerialPort
		{
			get
			{
				return serialPort;
			}
		}
		/// <summary>
		/// シリアルポートを閉じる
		/// </summary>
		public int CloseCOM()
		{
			// Returns 0 unconditionally. Unlike endComThread it leaves the DataReceived
			// subscription and dataReceivedEnable as they are.
			serialPort.Close();
			return 0;
		}
		/// <summary>
		/// 最大ポインター位置
		/// </summary>
		public int PbMaxPos
		{
			set
			{
				pbMaxPos = value;
			}
		}
		/// <summary>
		/// Each Req_command_* bool setter raises a one-shot flag; sendCommandCheck clears the flag
		/// and sends the matching command on the next nextData pass in which isDataProcEnd is true.
		/// </summary>
		public bool Req_command_z
		{
			set
			{
				req_command_z = value;
			}
		}
		public bool Req_command_0
		{
			set
			{
				req_command_0 = value;
			}
		}
		public bool Req_command_g
		{
			set
			{
				req_command_g = value;
			}
		}
		public bool Req_command_fft
		{
			set
			{
				req_command_fft = value;
			}
		}
		public bool Req_command_pllfmcw
		{
			set
			{
				req_command_pllfmcw = value;
			}
		}
		public bool Req_command_pllfsk
		{
			set
			{
				req_command_pllfsk = value;
			}
		}
		public bool Req_command_pllfmcwRead
		{
			set
			{
				req_command_pllfmcwRead = value;
			}
		}
		public bool Req_command_pllfskRead
		{
			set
			{
				req_command_pllfskRead = value;
			}
		}
		public bool Req_command_o
		{
			set
			{
				req_command_o = value;
			}
		}
		public bool Req_command_fskreg
		{
			set
			{
				req_command_fskreg = value;
			}
		}
		/// <summary>
		/// The int requests use -1 to mean "nothing pending"; sendCommandCheck passes the value on
		/// and then puts -1 back.
		/// </summary>
		public int Req_command_ifgain
		{
			set
			{
				req_command_ifgain = value;
			}
		}
		public int Req_command_4005ifgain
		{
			set
			{
				req_command_4005ifgain = value;
			}
		}
		public int Req_command_bgttxpoer
		{
			set
			{
				req_command_bgttxpoer = value;
			}
		}
		public bool Req_command_freq_set
		{
			set
			{
				req_command_freq_set = value;
			}
		}
		public bool Req_command_nearmode
		{
			set
			{
				req_command_nearmode = value;
			}
		}
		public bool Req_command_nearset_write
		{
			set
			{
				req_command_nearset_write = value;
			}
		}
		public bool Req_command_nearset_read
		{
			set
			{
				req_command_nearset_read = value;
			}
		}
		/// <summary>
		/// セーブモード
		/// </summary>
		public bool Is_save_mode
		{
			get
			{
				return is_save_mode;
			}
		}
		/// <summary>
		/// シリアルポート接続タイムカウント
		/// </summary>
		public int ConnectTm
		{
			get
			{
				// Reset to 0 by SerialPort_DataReceived on every arrival and counted up once per
				// TimerConnect_Tick.
				return connectTm;
			}
			set
			{
				connectTm = value;
			}
		}
		/// <summary>
		/// 接続チェック用タイマー
		/// </summary>
		public System.Windows.Forms.Timer TimerConnect
		{
			get
			{
				return timerConnect;
			}
		}
		/// <summary>
		/// ポインターバーポインター
		/// </summary>
		public int PbOfs
		{
			set
			{
				pbOfs = value;
			}
		}
		/// <summary>
		/// 光リンクからのデータ受信するかどうか
		/// </summary>
		public bool IsIfrawCHeckFragment
		{
			get
			{
				return isIfrawCHeckFragment;
			}
			set
			{
				isIfrawCHeckFragment = value;
			}
		}
		/// <summary>
		/// 光リンクからのデータフラグメント数
		/// </summary>
		public long IfRawFragmentNum
		{
			get
			{
				return ifRawFragmentNum;
			}
			set
			{
				ifRawFragmentNum = value;
			}
		}
		/// <summary>
		/// 接続チェック用タイマー初期化
		/// </summary>
		public void initConnectTm()
		{
			// A 1000 ms interval makes connectTm a rough count of seconds. Each call adds another
			// Tick subscription, so calling this twice would run TimerConnect_Tick twice per tick.
			timerConnect.Interval = 1000;
			TimerConnect.Tick += new EventHandler(TimerConnect_Tick);
		}
		/// <summary>
		/// 接続チェック用タイマー処理
		/// </summary>
		private void TimerConnect_Tick(object sender, EventArgs e)
		{
			// Reaching 2 means about two ticks passed with no received byte, because any arrival
			// sets connectTm back to 0.
			connectTm++;
			if (connectTm >= 2)
			{
				// 応答がなければ受信バッファを捨ててコマンド再送
				int nReadByte = serialPort.BytesToRead;
				// Reading and discarding whatever partial reply is waiting gives the resent
				// request a buffer that starts empty.
				byte[] buf = new byte[nReadByte];
				serialPort.Read(buf, 0, nReadByte);
				connectTm = 0;
				// In FSK mode (radarMode 1) the width setting is sent again before the data
				// request. setfskreg2 does not clear rcvDataList or set isContCommand, unlike
				// setfskreg.
				if (setparam.radarMode == 1)
					setfskreg2();
				radarCommand_f();
			}
		}
		/// <summary>
		/// ログ保存モード設定
		/// </summary>
		public void setSaveMode(bool value)
		{
			// In info-log modes the change is only recorded in saveModeReq (1 = on, 2 = off).
			// InfoTick or InfoTickFsk applies it to is_save_mode at the end of its next tick.
			// Otherwise is_save_mode changes at once.
			if (setparam.isInfoLogMode || setparam.isInfoLogModeFsk)
			{
				if (value)
					saveModeReq = 1;
				else
					saveModeReq = 2;
			}
			else
				is_save_mode = value;
			// Restarts the byte count used by checkLogFileSize, so a split is measured from this
			// point.
			logFileWriteByte = 0;
		}
		/// <summary>
		/// ビンデータ書き込み生データ
		/// </summary>
		public byte[] BctgRaw
		{
			set
			{
				bctgRaw = value;
			}
		}
		/// <summary>
		/// ログ保存名
		/// </summary>
		public string SSaveFileName
		{
			get
			{
				return sSaveFileName;
			}
			set
			{
				sSaveFileName = value;
			}
		}
		/// <summary>
		/// ログ保存基本ディレクトリ
		/// </summary>
		public string SSaveFileNameBase
		{
			get
			{
				return sSaveFileNameBase;
			}
			set
			{
				sSaveFileNameBase = value;
			}
		}
		/// <summary>
		/// ログ保存接尾
		/// </summary>
		public string SSaveFileNameSuffix
		{
			get
			{
				return sSaveFileNameSuffix;
			}
			set
			{
				sSaveFileNameSuffix = value;
			}
		}
		/// <summary>
		/// ログ番号
		/// </summary>
		public int LogNameNum
		{
			get
			{
				return logNameNum;
			}
			set
			{
				logNameNum = value;
			}
		}
		/// <summary>
		/// PLL読みこみ完了フラグ
		/// </summary>
		public bool GetPllData
		{
			get
			{
				return getPllData;
			}
			set
			{
				getPllData = value;
			}
		}
		/// <summary>
		/// スライダーデータ送信するためのフラグ
		/// </summary>
		public bool IsSliderReq
		{
			get
			{
				return isSliderReq;
			}
			set
			{
				isSliderReq = value;
			}
		}
		/// <summary>
		/// CWモード
		/// </summary>
		public bool Is_CwMode
		{
			get
			{
				return is_CwMode;
			}
			set
			{
				is_CwMode = value;
			}
		}
		/// <summary>
		/// パラメータコマンド新仕様
		/// </summary>
		public bool IsParamCommanNew
		{
			get
			{
				return isParamCommanNew;
			}
			set
			{
				isParamCommanNew = value;
			}
		}
		/// <summary>
		/// fsk csv 
		/// </summary>
		public bool IsFskCsv
		{
			get
			{
				return isFskCsv;
			}
			set
			{
				isFskCsv = value;
			}
		}
		/// <summary>
		/// IFrawデータ
		/// </summary>
		public bool IsIfRawMode
		{
			get
			{
				return isIfRawMode;
			}
			set
			{
				isIfRawMode = value;
			}
		}
		/// <summary>
		/// 標準GUIでff送りコマンド送らないように
		/// </summary>
		public bool IsNewCommandInh
		{
			set
			{
				isNewCommandInh = value;
			}
		}
		/// <summary>
		/// レーダー動作バッファ
		/// </summary>
		public byte CmdFBuf 
		{
			set
			{
				cmdfBuf = value;
			}
		}
		/// <summary>
		/// SDログ書き込みリクエスト
		/// </summary>
		public bool IsSdLogCmd
		{
			set
			{
				isSdLogCmd = value;
			}
		}
		/// <summary>
		/// SDログ終了リクエスト
		/// </summary>
		public bool IsSdLogStopCmd
		{
			set
			{
				isSdLogStopCmd = value;
			}
		}
		/// <summary>
		/// スライダーデータ送信イベント
		/// </summary>
		public event sendSliderDataHandler sendSliderData;
		/// <summary>
		/// 受信データ処理実行スレッド
		/// </summary>
		public event receiveDataHandler receiveData;
		/// <summary>
		/// デテクト後の通信機能設定イベント
		/// </summary>
		public event setDetectHandler setDetect;
		/// <summary>
		/// 再生中ポインタオーバーイベント
		/// </summary>
		public event reqPbEndHandler reqPbEnd;
		/// <summary>
		/// ファーム、ハードバージョンディスプレイイベント
		/// </summary>
		public event setVerDispHandler setVerDisp;
		#endregion

		#region メソッド

		/// <summary>
		/// コマンド送信後の待機ロック
		/// </summary>
		/// <returns>処理結果</returns>
		private int waitReturnMessage()
		{
			// Polls every 20 ms for up to 50 rounds, about one second, until the handler-updated
			// rcvDataLength reaches datalen. Returns 0 on success and -1 on timeout.
			for (int i = 0; i < 50; i++)
			{
				Thread.Sleep(20);
				if (this.rcvDataLength >= this.datalen)
					return 0;
			}
			return -1;
		}
		/// <summary>
		/// コマンド送信後の待機ロック デテクト用コマンド
		/// </summary>
		/// <returns>処理結果</returns>
		private int waitReturnMessage_c()
		{
			// len1 counts the polls in which exactly one byte is pending.
			int len1 = 0;
			for (int i = 0; i < 50; i++)
			{
				Thread.Sleep(20);
				if (this.rcvDataLength >= this.datalen)
					return 0;
				// When the unit answers with a single byte while datalen expects more (8 for 'c'),
				// 15 such polls (about 300 ms) are taken as a valid answer.
				if (this.rcvDataLength == 1)
				{
					len1++;
					if (len1 >= 15)
					{
						byte[] buf = new byte[rcvDataLength];
						// Reads the byte straight from the port so it is not handed later to
						// rcvDataProc as data.
						this.serialPort.Read(buf, 0, buf.GetLength(0));
						return 0;
					}
				}
			}
			return -1;
		}

		/// <summary>
		/// バイトデータ送信
		/// </summary>
		/// <param name="dat">バイトデータの配列</param>
		/// <returns>処理結果</returns>
		internal int writeByteData(byte[] dat)
		{
			if (this.serialPort.IsOpen)
			{
				Array.Resize(ref this.bretmsg, 0);
				// Sends one byte per Write call. An exception on any byte returns -2 and leaves
				// the rest unsent. A closed port returns -1 and success returns 0.
				for (int i = 0; i < dat.Length; i++)
				{
					try
					{
						this.serialPort.Write(dat, i, 1);
					}
					catch (Exception)
					{
						return -2;
					}
				}
				return 0;
			}
			else
				return -1;
		}

		/// <summary>
		/// シリアル通信開始
		/// </summary>
		internal void startCom(bool cmd_g)
		{
			// SetBaudRate, SetStopBit and SetComNum must be assigned before this call, and
			// setparam and radarProc must be set too, because both are read below.
			this.serialPort.BaudRate = this.baudrate;
			this.serialPort.StopBits = this.stopbit;
			// COMポート番号
			this.serialPort.PortName = this.sComNum;

			// Gives the driver 32768 bytes of buffer, since full data frames are left there until
			// BytesToRead reaches datalen.
			serialPort.ReadBufferSize = 32768;
			isIfRawMode = setparam.isIfRawMode;
			// Copies the IF raw choice into both this class and RadarProc so the request byte and
			// the parser agree.
			radarProc.IsIfRawMode = setparam.isIfRawMode;
			try
			{
				// Drops any earlier disconnect request, so the next nextData pass does not close
				// the port that is being opened.
				reqComDisconnect = false;
				// SerialPort.Openメソッドでシリアルポートを開く
				serialPort.Open();
				// Open failures are swallowed here; the IsOpen test below decides the outcome.
				serialPort.DtrEnable = false;
				serialPort.RtsEnable = false;
			}
			catch (Exception)
			{
			}


			// 開かれていれば
			if (serialPort.IsOpen == true)
			{
				// The handler is attached before DetectBox because the waits in DetectBox read
				// rcvDataLength, which only the handler updates.
				setDataReceived();
				// ラベルで接続状態を通知
				DetectBox(cmd_g);
			}
			else
			{
				// Records a failed open attempt in opencnt.
				opencnt = 1;
			}
			return;
		}

		/// <summary>
		/// シリアル通信データ受信セット
		/// </summary>
		private void setDataReceived()
		{
			// dataReceivedEnable keeps the handler from being attached twice, which would handle
			// each arrival twice.
			if (!dataReceivedEnable)
			{
				dataReceivedEnable = true;
				serialPort.DataReceived += new SerialDataReceivedEventHandler(SerialPort_DataReceived);
			}
		}
		/// <summary>
		/// シリアル通信データ受信キャンセル
		/// </summary>
		private void clearDataReceived()
		{
			if (dataReceivedEnable)
			{
				dataReceivedEnable = false;
				// Removing with a new delegate instance works because delegates compare equal by
				// target object and method.
				serialPort.DataReceived -= new SerialDataReceivedEventHandler(SerialPort_DataReceived);
			}
		}
		/// <summary>
		/// FSKタイマー動作キャンセル
		/// </summary>
		public void infoTimerStop()
		{
			// InfoTickFsk checks this flag and returns early; the timer itself keeps firing.
			isFskInfoEnable = false;
		}
		/// <summary>
		/// 240モデル判定
		/// </summary>
		public bool IsModel4005
		{
			set
			{
				isModel4005 = value;
			}
		}
		/// <summary>
		/// データ受信するかどうか
		/// </summary>
		public bool IsDetect
		{
			get
			{
				return isDetect;
			}
			set
			{
				isDetect = value;
			}
		}

		/// <summary>
		/// シリアル通信ポートを開く
		/// </summary>
		/// <param name="cmd_g">平均化コマンド送信要求</param>
		internal void DetectBox(bool cmd_g)
		{
			// Resets the detection and info-mode state, probes the unit, reads the version text
			// and then queues the start-up commands. setDetect and setVerDisp are raised without
			// null checks, so both need subscribers.
			byte[] rcvdata = new byte[5];
			string[] sver = new string[2];
			isDetect = false;

			isInfoMode = false;
			isInfoModeFsk = false;
			// 開かれていれば
			if (serialPort.IsOpen == true)
			{
				// 値受け入れ用バッファセット
				setVerDisp(false, sver);
				// 文字列送信
				radarCommand_c();
				// レスポンス待ち
				if (waitReturnMessage_c() == 0)
				{
					// Reached when at least 8 reply bytes arrived, or a lone byte lingered for 15
					// polls.
					setDetect(true);
					isDetect = true;
					// 情報要求
					radarCommand_V();
					// データ取得待ち
					if (waitReturnMessage() == 0)
					{
						// The version reply may arrive as several chunks, so their lengths are
						// summed and the chunks are copied end to end.
						int totalByte = 0;
						for (int t = 0; t < rcvDataList.Count; t++)
						{
							totalByte += this.rcvDataList[t].Length;
						}
						byte[] ByteBuf = new byte[totalByte];
						int offset = 0;
						for (int t = 0; t < rcvDataList.Count; t++)
						{
							Array.Copy(rcvDataList[t], 0, ByteBuf, offset, rcvDataList[t].Length);
							offset += rcvDataList[t].Length;
						}
						// A reply of "1.0,2.3" becomes the array {"1.0", "2.3"}. The number of
						// fields depends on how many commas the unit sends.
						sver = System.Text.Encoding.UTF8.GetString(ByteBuf).Split(',');

						// 値表示処理
						setVerDisp(true, sver);
					}
					// FSK mode writes the width setting right away. FMCW queues the averaging
					// command only when cmd_g is true.
					if (setparam.radarMode == 1)
						setfskreg();
					else if (cmd_g)
						req_command_g = true;

					// Queues the FFT request, and setting isDataProcEnd lets the next nextData
					// pass run sendCommandCheck.
					req_command_fft = true;
					isDataProcEnd = true;
				}
				else
				{
					setDetect(false);
				}
			}
			else
			{
				setDetect(false);
			}
			// Marks the detection attempt as finished, whatever its result.
			bdetectreq = false;
		}

		/// <summary>
		/// 周波数設定フォームのオブジェクトセット
		/// </summary>
		public FormFreqSetting setFormFreqSetting
		{
			set
			{
				formFreqSetting = value;
			}
		}
		/// <summary>
		/// 周波数設定モード
		/// </summary>
		public bool IsFreqSetMode
		{
			set
			{
				isFreqSetMode = value;
			}
		}
		/// <summary>
		/// While set and isFreqSetMode is true, SerialPort_DataReceived passes raw chunks to this
		/// form, and radarCommand_f sends nothing.
		/// </summary>
		private FormFreqSetting formFreqSetting;
		/// <summary>
		/// 周波数設定モード
		/// </summary>
		private bool isFreqSetMode;
		/// <summary>
		/// ニアモードのパラメータ読み込み用のシリアル受信イベント
		/// </summary>
		/// <param name="sender">加工せず利用</param>
		/// <param name="e">加工せずに利用</param>
		private void SerialPort_DataReceivedNear(object sender, SerialDataReceivedEventArgs e)
		{
			// Used only while sendCommandCheck reads near-mode settings. It stores each chunk of
			// at least datalen bytes and does no further processing.
			SerialPort sp = (SerialPort)sender;
			this.rcvDataLength = sp.BytesToRead;
			if (rcvDataLength >= this.datalen)
			{
				byte[] buf = new byte[rcvDataLength];
				sp.Read(buf, 0, buf.GetLength(0));
				lock (thisLock)
				{
					this.rcvDataList.Add(buf);
				}
			}
		}

		/// <summary>
		/// 受信データ処理の停止
		/// </summary>
		public void removeSerialDataReceived()
		{
			// isCommandInh makes nextData return at once. The 300 ms pause gives a request already
			// in progress time before the handler is detached.
			isCommandInh = true;
			Thread.Sleep(300);
			clearDataReceived();
		}
		/// <summary>
		/// 受信データ処理の開始
		/// </summary>
		public void setSerialDataReceived()
		{
			// The reverse order: the handler is attached before commands are allowed again, so the
			// first reply is not missed.
			setDataReceived();
			isCommandInh = false;
		}
		/// <summary>
		/// シリアルポートからのデータ受信イベント
		/// </summary>
		/// <param name="sender">加工せず利用</param>
		/// <param name="e">加工せずに利用</param>
		private void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			// SerialPort raises this event on a worker thread, not on the form thread.
			SerialPort sp = (SerialPort)sender;

			if (sp.BytesToRead <= 0)
				return;
			// Any byte counts as a sign of life and postpones the resend in TimerConnect_Tick.
			connectTm = 0;

			// Nothing is read until the whole expected frame is waiting. For example, with datalen
			// 2048 and 1500 bytes pending, the bytes stay in the driver and the next event checks
			// again. With 2100 pending, all 2100 are read as one chunk.
			this.rcvDataLength = sp.BytesToRead;
			if (rcvDataLength >= this.datalen)
			{
				byte[] buf = new byte[rcvDataLength];
				sp.Read(buf, 0, buf.GetLength(0));
				if (isFreqSetMode)
				{
					// Once the form has left set mode, the chunk is dropped, the form is released
					// and isDataProcEnd lets normal polling resume.
					if (!formFreqSetting.IsSetMode)
					{
						formFreqSetting = null;
						isFreqSetMode = false;
						isDataProcEnd = true;
						return;
					}
					formFreqSetting.rcvMessage(buf);
					return;
				}
				// The lock covers only this add; the other readers and Clear calls on rcvDataList
				// do not take it.
				lock (thisLock)
				{
					this.rcvDataList.Add(buf);
				}
				// A chunk that arrives while a command is in progress is kept but not processed.
				// The flag is cleared, so the next full chunk goes to rcvDataProc.
				if (isContCommand)
				{
					isContCommand = false;
				}
				else
					rcvDataProc();
			}

		}

		/// <summary>
		/// フラッシュ判定読み込みイベント
		/// </summary>
		public event readJudgeFlashHandler readJudgeFlash;
		/// <summary>
		/// 動画保存イベント
		/// </summary>
		public event saveMovieHandler saveMovie;

		/// <summary>
		/// 受信データ処理
		/// </summary>
		private void rcvDataProc()
		{
			// バッファサイズ
			int nBuffSzie = 0;
			// Joins every stored chunk in arrival order into one buffer before parsing or logging.
			for (int t = 0; t < rcvDataList.Count; t++)
			{
				nBuffSzie += this.rcvDataList[t].Length;
			}
			byte[] ByteBuf = new byte[nBuffSzie];
			int offset = 0;
			for (int t = 0; t < rcvDataList.Count; t++)
			{
				Array.Copy(rcvDataList[t], 0, ByteBuf, offset, rcvDataList[t].Length);
				offset += rcvDataList[t].Length;
			}

			// One timestamp is shared by the log record and the auto CSV, so both carry the same
			// time.
			DateTime dt = DateTime.Now;
			// ログ保存
			if (this.is_save_mode)
			{
				// Outside info-log mode each record is an 8-byte DateTime.ToBinary value, then
				// bctgRaw, then the frame. bctgRaw must be set through BctgRaw first, because
				// Stream.Write throws on a null buffer.
				byte[] btm = BitConverter.GetBytes(dt.ToBinary());
				// The file is opened in append mode for each frame and closed again, so no handle
				// stays open between frames.
				FileStream fsb = new System.IO.FileStream(this.sSaveFileName, FileMode.Append, FileAccess.Write);
				if (!setparam.isInfoLogMode)
				{
					fsb.Write(btm, 0, btm.Length);
					fsb.Write(bctgRaw, 0, bctgRaw.Length);
				}
				fsb.Write(ByteBuf, 0, ByteBuf.Length);
				// This may switch sSaveFileName to the next split file. The current write still
				// lands in the file already opened.
				checkLogFileSize(ByteBuf.Length);
				fsb.Close();
				saveMovie();
			}

			// In info-log modes the list is cleared here. In normal mode the next request method
			// clears it.
			if (setparam.isInfoLogMode)
			{
				radarProc.dataProcInfoLog(ByteBuf);
				this.rcvDataLength = 0;
				this.rcvDataList.Clear();
			}
			else if (setparam.isInfoLogModeFsk)
			{
				radarProc.dataProcInfoLogFsk(ByteBuf);
				this.rcvDataLength = 0;
				this.rcvDataList.Clear();
			}
			else
			{
				// 'G' as the current data command sets if512mod before dataProc parses the frame.
				if (cmdfBuf == 'G')
					setparam.if512mod = true;
				else
					setparam.if512mod = false;
				radarProc.dataProc(ByteBuf);

				if (this.setparam.isAutoCsvEnable && is_save_mode)
				{
					AutoCsv.makeLogCsv(dt);
				}
			}
			// receiveData is raised without a null check. Setting isDataProcEnd afterwards lets
			// nextData send the next request, so only one data request is outstanding at a time.
			receiveData();
			isDataProcEnd = true;
		}
		/// <summary>
		/// ビンデータのヘッダー部分書き込み
		/// </summary>
		public void writeBinFileInit()
		{
			// Writes the header records that start a bin file. Each record is an 8-byte timestamp,
			// a 4-byte identifier and a payload whose size depends on the identifier. In 4-phase
			// mode the file is only opened and closed.
			DateTime dt = DateTime.Now;
			byte[] btm = BitConverter.GetBytes(dt.ToBinary());
			FileStream fsb = new System.IO.FileStream(this.SSaveFileName, FileMode.Append, FileAccess.Write);

			if (!setparam.is4Phase)
			{
				if (setparam.radarMode == 0)
				{
					// isRawNum 512 is tested first, then 64; is2AntIfData only matters when
					// isRawNum is neither.
					if (setparam.isRawNum == 512)
					{
						writeBinPhaseOfs512(btm, fsb);
						writeBinSpecDiff512(btm, fsb);
					}
					else if (setparam.isRawNum == 64)
					{
						writeBinPhaseOfs642Ant(btm, fsb);
						writeBinSpecDiff642Ant(btm, fsb);
					}
					else if (setparam.is2AntIfData)
					{
						writeBinPhaseOfs2Ant(btm, fsb);
						writeBinSpecDiff2Ant(btm, fsb);
					}
					else
					{
						writeBinPhaseOfs(btm, fsb);
						writeBinSpecDiff(btm, fsb);
					}
				}
				else
				{
					writeBinFsk(btm, fsb);
				}
			}
			fsb.Close();
		}
		/// <summary>
		/// ビンデータのヘッダー位相差書き込み
		/// </summary>
		private void writeBinPhaseOfs(byte[] btm, FileStream fsb)
		{
			// Identifier 1. The bytes of dPhase0Can go at the start of a zero-filled 3172-byte
			// payload, so the record is 8 + 4 + 3172 bytes.
			fsb.Write(btm, 0, btm.Length);
			byte[] bcmnd = BitConverter.GetBytes(1);
			fsb.Write(bcmnd, 0, bcmnd.Length);
			byte[] bl = BitConverter.GetBytes(setparam.dPhase0Can);
			byte[] bs = new byte[3172];
			Array.Copy(bl, bs, bl.Length);
			fsb.Write(bs, 0, bs.Length);

		}
		/// <summary>
		/// ビンデータのヘッダー位相差書き込み512
		/// </summary>
		private void writeBinPhaseOfs512(byte[] btm, FileStream fsb)
		{
			fsb.Write(btm, 0, btm.Length);
			// Identifier 257 (256 + 1), followed by an 8292-byte payload that starts with
			// dPhase0Can.
			byte[] bcmnd = BitConverter.GetBytes(256 + 1);
			fsb.Write(bcmnd, 0, bcmnd.Length);
			byte[] bl = BitConverter.GetBytes(setparam.dPhase0Can);
			byte[] bs = new byte[8292];
			Array.Copy(bl, bs, bl.Length);
			fsb.Write(bs, 0, bs.Length);

		}
		/// <summary>
		/// ビンデータのヘッダー位相差書き込み(64　2アンテナエレベーション)
		/// </summary>
		private void writeBinPhaseOfs642Ant(byte[] btm, FileStream fsb)
		{
			fsb.Write(btm, 0, btm.Length);
			// Identifier 1281 (256 * 5 + 1), followed by a 1124-byte zero payload.
			byte[] bcmnd = BitConverter.GetBytes(256 * 5 + 1);
			fsb.Write(bcmnd, 0, bcmnd.Length);
			byte[] bl = new byte[1124];
			fsb.Write(bl, 0, bl.Length);
		}
		/// <summary>
		/// ビンデータのヘッダー差分書き込み(64　2アンテナエレベーション)
		/// </summary>
		private void writeBinSpecDiff642Ant(byte[] btm, FileStream fsb)
		{
			fsb.Write(btm, 0, btm.Length);
			// Two zero-filled 1124-byte records, with identifiers 1282 and 1283. readPbData copies
			// 1282 into its reference buffer and steps past 1283.
			byte[] bcmnd = BitConverter.GetBytes(256 * 5 + 2);
			fsb.Write(bcmnd, 0, bcmnd.Length);
			byte[] bl = new byte[1124];
			fsb.Write(bl, 0, bl.Length);
			fsb.Write(btm, 0, btm.Length);
			bcmnd = BitConverter.GetBytes(256 * 5 + 3);
			fsb.Write(bcmnd, 0, bcmnd.Length);
			bl = new byte[1124];
			fsb.Write(bl, 0, bl.Length);
		}
		/// <summary>
		/// ビンデータのヘッダー位相差書き込み
		/// </summary>
		private void writeBinPhaseOfs2Ant(byte[] btm, FileStream fsb)
		{
			fsb.Write(btm, 0, btm.Length);
			// Identifier 1025 (1024 + 1), followed by a 4196-byte payload that starts with
			// dPhase0Can.
			byte[] bcmnd = BitConverter.GetBytes(1024 + 1);
			fsb.Write(bcmnd, 0, bcmnd.Length);
			byte[] bl = BitConverter.GetBytes(setparam.dPhase0Can);
			byte[] bs = new byte[4196];
			Array.Copy(bl, bs, bl.Length);
			fsb.Write(bs, 0, bs.Length);

		}

		/// <summary>
		/// ビンデータのヘッダー差分書き込み
		/// </summary>
		private void writeBinSpecDiff(byte[] btm, FileStream fsb)
		{
			fsb.Write(btm, 0, btm.Length);
			// Packs 520 values of radarProc.DatadSPECCAN at 8 bytes each, 520 * 8 = 4160 bytes.
			byte[] bd = new byte[4160];

			// 各ピーク値の値書き込み
			for (int t = 0; t < 520; t++)
			{
				byte[] bl = BitConverter.GetBytes(radarProc.DatadSPECCAN[t]);
				Array.Copy(bl, 0, bd, t * 8, bl.Length);
			}

			// 識別コード
			byte[] bcmnd = BitConverter.GetBytes(2);
			fsb.Write(bcmnd, 0, bcmnd.Length);
			// データ書き込み
			byte[] bs = new byte[3172];
			Array.Copy(bd, bs, bs.Length);
			fsb.Write(bs, 0, bs.Length);

			fsb.Write(btm, 0, btm.Length);
			// 識別コード
			bcmnd = BitConverter.GetBytes(3);
			fsb.Write(bcmnd, 0, bcmnd.Length);
			// データ書き込み
			bs = new byte[3172];
			// Identifier 3 carries the remaining 4160 - 3172 = 988 bytes, zero-padded to 3172.
			// readPbData puts them back at offset 3172 of its reference buffer.
			Array.Copy(bd, 3172, bs, 0, bd.Length - 3172);
			fsb.Write(bs, 0, bs.Length);
		}
		/// <summary>
		/// ビンデータのヘッダー差分書き込み 512用
		/// </summary>
		private void writeBinSpecDiff512(byte[] btm, FileStream fsb)
		{
			fsb.Write(btm, 0, btm.Length);

			// 識別コード
			byte[] bcmnd = BitConverter.GetBytes(256 + 2);
			// Identifiers 258 and 259, each followed by an 8292-byte zero payload.
			fsb.Write(bcmnd, 0, bcmnd.Length);
			// データ書き込み
			byte[] bs = new byte[8292];
			fsb.Write(bs, 0, bs.Length);

			fsb.Write(btm, 0, btm.Length);
			// 識別コード
			bcmnd = BitConverter.GetBytes(256 + 3);
			fsb.Write(bcmnd, 0, bcmnd.Length);
			// データ書き込み
			bs = new byte[8292];
			fsb.Write(bs, 0, bs.Length);
		}
		/// <summary>
		/// ビンデータのヘッダー差分書き込み
		/// </summary>
		private void writeBinSpecDiff2Ant(byte[] btm, FileStream fsb)
		{
			fsb.Write(btm, 0, btm.Length);
			byte[] bd = new byte[4160];

			// 各ピーク値の値書き込み
			for (int t = 0; t < 520; t++)
			{
				byte[] bl = BitConverter.GetBytes(radarProc.DatadSPECCAN[t]);
				Array.Copy(bl, 0, bd, t * 8, bl.Length);
			}

			// 識別コード
			byte[] bcmnd = BitConverter.GetBytes(1024 + 2);
			fsb.Write(bcmnd, 0, bcmnd.Length);
			// データ書き込み
			byte[] bs = new byte[4196];
			Array.Copy(bd, bs, bd.Length);
			fsb.Write(bs, 0, bs.Length);

			fsb.Write(btm, 0, btm.Length);
			// 識別コード
			bcmnd = BitConverter.GetBytes(1024 + 3);
			fsb.Write(bcmnd, 0, bcmnd.Length);
			// データ書き込み
			bs = new byte[4196];
			Array.Copy(bd, 3172, bs, 0, bd.Length - 3172);
			fsb.Write(bs, 0, bs.Length);
		}
		/// <summary>
		/// ビンデータのFSKログ情報書き込み
		/// </summary>
		private byte[] makeBinFsk()
		{
			// Packs six FSK settings into a 100-byte block in a fixed order. readPbData reads them
			// back at offsets 0, 8, 12, 16, 20 and 24, so the first value takes 8 bytes and the
			// rest take 4 each. The rest of the block stays zero.
			int offset = 0;
			byte[] bl = new byte[100];
			byte[] bd = BitConverter.GetBytes(setparam.fskSpeedCoef);
			Array.Copy(bd, 0, bl, offset, bd.Length);
			offset += bd.Length;
			bd = BitConverter.GetBytes(setparam.fskDistCoef);
			Array.Copy(bd, 0, bl, offset, bd.Length);
			offset += bd.Length;
			bd = BitConverter.GetBytes(setparam.fsk_width);
			Array.Copy(bd, 0, bl, offset, bd.Length);
			offset += bd.Length;
			bd = BitConverter.GetBytes(setparam.fsk_widthsel);
			Array.Copy(bd, 0, bl, offset, bd.Length);
			offset += bd.Length;
			bd = BitConverter.GetBytes(setparam.fsk_coefsel);
			Array.Copy(bd, 0, bl, offset, bd.Length);
			offset += bd.Length;
			bd = BitConverter.GetBytes(setparam.fsk_coef);
			Array.Copy(bd, 0, bl, offset, bd.Length);
			return bl;
		}
		/// <summary>
		/// ビンデータのFSKログ情報書き込み
		/// </summary>
		private void writeBinFsk(byte[] btm, FileStream fsb)
		{
			fsb.Write(btm, 0, btm.Length);

			// Identifier 769 (768 + 1) marks the FSK settings record that readPbData reads before
			// the FSK data records.
			byte[] bcmnd = BitConverter.GetBytes(768 + 1);
			fsb.Write(bcmnd, 0, bcmnd.Length);

			byte[] bop = makeBinFsk();
			fsb.Write(bop, 0, bop.Length);

		}

		/// <summary>
		/// 再生処理
		/// </summary>
		/// <param name="rawdat">データ</param>
		/// <param name="isPb">スレッド動作中判定</param>
		public void pbProc(byte[] rawdat, bool isPb)
		{
			// Picks the parser in the same order as rcvDataProc, with an extra IF raw branch for
			// playback.
			if (setparam.isInfoLogMode)
			{
				radarProc.dataProcInfoLog(rawdat);
			}
			else if (setparam.isInfoLogModeFsk)
			{
				radarProc.dataProcInfoLogFsk(rawdat);
			}
			else if (setparam.isIfRawMode)
			{
				radarProc.ifRawFft(rawdat);
			}
			else
				radarProc.dataProc(rawdat);

			// Bulk scans pass false so the screens are not refreshed for every record.
			if (isPb)
				receiveData();
		}
		/// <summary>
		/// FFT表示タブ表示時
		/// </summary>
		public event setFftHandler setFft;

		/// <summary>
		/// Set by ReqComDisconnect and acted on in the next nextData pass; startCom clears it.
		/// </summary>
		private bool reqComDisconnect;
		/// <summary>
		/// 通信を切断するリクエスト
		/// </summary>
		public bool ReqComDisconnect
		{
			set
			{
				reqComDisconnect = value;
			}
		}

		/// <summary>
		/// シリアルポート通信スレッド
		/// </summary>
		public void nextData()
		{
			// Called repeatedly by the owner. It returns at once while removeSerialDataReceived or
			// serialStopwBuffClear have blocked commands.
			if (this.isCommandInh)
				return;
			if (reqComDisconnect)
			{
				// Stops whichever info stream is running with 'l' or '}' before the port is
				// closed.
				if (isInfoMode)
					radarCommand_l();
				if (isInfoModeFsk)
					radarCommand_kakko_r();
				reqComDisconnect = false;
				endComThread();
			}
			else
			{
				// Runs only after the previous frame was processed, because rcvDataProc, DetectBox
				// and the CW paths are what set isDataProcEnd back to true.
				if (isDataProcEnd)
				{
					isDataProcEnd = false;
					// タグ変更有った時だけ
					if (setparam.isGuiFft != setparam.isGuiFftBuf)
					{
						// A tab change is applied only when the buffered value differs. Opening
						// the FFT tab raises setFft and queues the FFT request.
						setparam.isGuiFft = setparam.isGuiFftBuf;
						if (setparam.isGuiFftBuf)
							setFft();
						req_command_fft = true;
					}
					// Copying is4Phase here makes a mode change take effect between frames and not
					// in the middle of one.
					setparam.is4Phase = setparam.is4Phasebuf;
					sendCommandCheck();
				}
				// Frequency data is sent on each pass when requested, whether or not a frame is
				// pending. datalen 1 makes any single reply byte count.
				if (req_command_freq_set)
				{
					req_command_freq_set = false;
					rcvDataList.Clear();
					datalen = 1;
					radarCommand_freq_set();
				}
			}
		}
		/// <summary>
		/// 周波数設定モードデータセット
		/// </summary>
		/// <param name="b"></param>
		public void setFreqData(byte[] b)
		{
			// Keeps a private copy so the caller may reuse its array before the data is sent.
			freq_set_data = new byte[b.Length];
			Array.Copy(b, freq_set_data, b.Length);
			req_command_freq_set = true;
		}
		/// <summary>
		/// リクエストチェック
		/// </summary>
		private void sendCommandCheck()
		{
			// 各コマンドに対応するフラグが存在したなら、送信リクエスト
			if (req_command_z)
			{
				// Each request follows one pattern: clear the flag, mark a command in progress,
				// expect 1 byte, send, wait, then clear isContCommand. The reply is stored but not
				// processed during the wait.
				req_command_z = false;
				this.setContCommand();
				this.datalen = 1;
				this.radarCommand_z();
				// 'z' gets 500 ms to settle; the other single commands get 100 ms.
				Thread.Sleep(500);
				this.isContCommand = false;
			}
			if (req_command_0)
			{
				req_command_0 = false;
				setContCommand();
				this.datalen = 1;
				this.radarCommand_0();
				Thread.Sleep(100);
				this.isContCommand = false;
			}
			if (req_command_g)
			{
				req_command_g = false;
				setContCommand();
				this.datalen = 1;
				this.radarCommand_g();
				Thread.Sleep(100);
				this.isContCommand = false;
			}
			if (req_command_fft)
			{
				req_command_fft = false;
				setContCommand();
				this.datalen = 1;
				this.radarCommand_fft();
				Thread.Sleep(100);
				this.isContCommand = false;
			}
			if (req_command_pllfmcw)
			{
				req_command_pllfmcw = false;
				setContCommand();
				this.datalen = 1;
				this.radarCommand_pllfmcw();
				Thread.Sleep(100);
				this.isContCommand = false;
			}

			if (req_command_pllfsk)
			{
				req_command_pllfsk = false;
				setContCommand();
				// The FSK PLL write is given datalen 32.
				this.datalen = 32;
				this.radarCommand_pllfsk();
				Thread.Sleep(100);
				this.isContCommand = false;
			}

			// スライダーデータ送信するためのフラグ
			if (isSliderReq)
			{
				isSliderReq = false;
				// sendSliderData is raised without a null check, then there is a 100 ms pause
				// before the next command.
				sendSliderData();
				System.Threading.Thread.Sleep(100);
			}

			if (req_command_pllfmcwRead)
			{
				req_command_pllfmcwRead = false;
				setContCommand();
				// 34 bytes are expected: 8 registers of 4 bytes plus a 2-byte sweep wait.
				// getPllData stays false unless a reply of exactly that size is parsed.
				this.datalen = 34;
				this.getPllData = false;
				this.radarCommand_pllfmcwRead();
				Thread.Sleep(100);
				this.isContCommand = false;
				// PLL値読み出し
				if (this.rcvDataList.Count > 0)
				{
					int totalByte = 0;
					for (int t = 0; t < rcvDataList.Count; t++)
					{
						totalByte += this.rcvDataList[t].Length;
					}
					byte[] ByteBuf = new byte[totalByte];
					totalByte = 0;
					for (int t = 0; t < rcvDataList.Count; t++)
					{
						Array.Copy(rcvDataList[t], 0, ByteBuf, totalByte, rcvDataList[t].Length);
						totalByte += rcvDataList[t].Length;
					}

					// 受信サイズ
					if (ByteBuf.Length == 34)
					{
						// PLL値取り込み
						byte[] b = new byte[4];
						for (int i = 0; i < 8; i++)
						{
							Array.Copy(ByteBuf, i * 4, b, 0, 4);
							// Reversing treats the 4 bytes as most significant first. Bytes 00 12
							// 34 56 give the string "00123456".
							Array.Reverse(b);
							string s0 = BitConverter.ToUInt32(b, 0).ToString("X8");
							setparam.pllSettingFmcw[i] = s0;
						}
						b = new byte[2];
						Array.Copy(ByteBuf, 32, b, 0, 2);
						Array.Reverse(b);
						// Bytes 32 and 33 are read the same way as the sweep wait.
						UInt16 lll = BitConverter.ToUInt16(b, 0);
						setparam.sweepwait_fmcw = lll;

						this.getPllData = true;
					}
				}
			}

			// Same layout as the FMCW read, but stored in pllSettingFsk and sweepwait_fsk.
			if (req_command_pllfskRead)
			{
				req_command_pllfskRead = false;
				setContCommand();
				this.datalen = 34;
				this.getPllData = false;
				this.radarCommand_pllfskRead();
				Thread.Sleep(100);
				this.isContCommand = false;
				// PLL値読み出し
				if (this.rcvDataList.Count > 0)
				{
					int totalByte = 0;
					for (int t = 0; t < rcvDataList.Count; t++)
					{
						totalByte += this.rcvDataList[t].Length;
					}
					byte[] ByteBuf = new byte[totalByte];
					totalByte = 0;
					for (int t = 0; t < rcvDataList.Count; t++)
					{
						Array.Copy(rcvDataList[t], 0, ByteBuf, totalByte, rcvDataList[t].Length);
						totalByte += rcvDataList[t].Length;
					}

					// 受信サイズ
					if (ByteBuf.Length == 34)
					{
						// PLL値取り込み
						byte[] b = new byte[4];
						for (int i = 0; i < 8; i++)
						{
							Array.Copy(ByteBuf, i * 4, b, 0, 4);
							Array.Reverse(b);
							string s0 = BitConverter.ToUInt32(b, 0).ToString("X8");
							setparam.pllSettingFsk[i] = s0;
						}
						b = new byte[2];
						Array.Copy(ByteBuf, 32, b, 0, 2);
						Array.Reverse(b);
						UInt16 lll = BitConverter.ToUInt16(b, 0);
						setparam.sweepwait_fsk = lll;

						this.getPllData = true;
					}
				}
			}

			if (req_command_o)
			{
				req_command_o = false;
				setContCommand();
				this.datalen = 1;
				this.radarCommand_o();
				Thread.Sleep(100);
				this.isContCommand = false;
			}
			if (req_command_fskreg)
			{
				req_command_fskreg = false;
				setContCommand();
				this.datalen = 1;
				// setfskreg sets isContCommand itself before its last byte.
				this.setfskreg();
				Thread.Sleep(100);
				this.isContCommand = false;
			}
			if (req_command_ifgain != -1)
			{
				setContCommand();
				this.datalen = 1;
				this.setIfGain(req_command_ifgain);
				req_command_ifgain = -1;
				Thread.Sleep(100);
				this.isContCommand = false;
			}
			// Gain values 0 and 1 select distinct bytes in set4005IfGain; any other value selects
			// the third byte.
			if (req_command_4005ifgain != -1)
			{
				this.datalen = 1;
				this.set4005IfGain(req_command_4005ifgain);
				req_command_4005ifgain = -1;
				Thread.Sleep(100);
				this.isContCommand = false;
			}
			
			if (req_command_bgttxpoer != -1)
			{
				setContCommand();
				this.datalen = 1;
				this.setTxPower(req_command_bgttxpoer);
				req_command_bgttxpoer = -1;
				Thread.Sleep(100);
				this.isContCommand = false;
			}
			if (req_command_nearmode)
			{
				req_command_nearmode = false;
				setContCommand();
				this.datalen = 1;
				this.setNearMode();
				Thread.Sleep(100);
				this.isContCommand = false;
			}
			if (req_command_nearset_write)
			{
				req_command_nearset_write = false;
				setContCommand();
				this.datalen = 1;
				this.setNearSetWrite();
				Thread.Sleep(100);
				this.isContCommand = false;
			}
			// For the near-mode read the normal handler is swapped for SerialPort_DataReceivedNear
			// for 100 ms, so the text reply is only collected. The normal handler is then restored
			// and the text parsed.
			if (req_command_nearset_read)
			{
				req_command_nearset_read = false;
				setContCommand();
				this.datalen = 1;
				clearDataReceived();
				serialPort.DataReceived += new SerialDataReceivedEventHandler(SerialPort_DataReceivedNear);	// 受信イベント
				this.setNearSetRead();
				Thread.Sleep(100);
				serialPort.DataReceived -= new SerialDataReceivedEventHandler(SerialPort_DataReceivedNear);	// 受信イベント
				setDataReceived();
				checkNeadSetData();
				this.isContCommand = false;
			}
			if (isSdLogCmd)
			{
				isSdLogCmd = false;
				setContCommand();
				this.datalen = 1;
				this.radarCommand_sdlog();
				Thread.Sleep(100);
				this.isContCommand = false;
			}
			if (isSdLogStopCmd)
			{
				isSdLogStopCmd = false;
				setContCommand();
				this.datalen = 1;
				this.radarCommand_sdlogStop();
				Thread.Sleep(100);
				this.isContCommand = false;
			}
			// The first pass in an info-log mode starts the matching timer. Later passes skip this
			// block while the mode flag is set. Outside info modes each pass sends one data
			// request.
			if (!isInfoMode)
			{
				if (setparam.isInfoLogMode)
				{
					int nInfoReadByte = 0;
					// In info mode the timer reads the port directly, so the event handler is
					// detached.
					clearDataReceived();
					radarCommand_f();
					// Waits up to 10 × 20 ms for at least 3172 bytes after the 'f' request, then
					// drains whatever arrived before 'n' starts the info stream.
					for (int i = 0; i < 10; i++)
					{
						Thread.Sleep(20);
						nInfoReadByte = serialPort.BytesToRead;
						if (nInfoReadByte >= 3172)
							break;
					}
					byte[] bRet = new byte[nInfoReadByte];
					this.serialPort.Read(bRet, 0, nInfoReadByte);
					isInfoMode = true;
					radarCommand_n();
					// Ticks every 1000 ms while saving, otherwise every commInterval ms.
					timer = new System.Threading.Timer(this.InfoTick);
					if (is_save_mode)
						timer.Change(0, 1000);//タイマースタート、時間指定

					else
						timer.Change(0, setparam.commInterval);//タイマースタート、時間指定
				}
				else if (setparam.isInfoLogModeFsk)
				{
					clearDataReceived();
					isInfoModeFsk = true;
					radarCommand_verticalbar();
					timerFsk = new System.Threading.Timer(this.InfoTickFsk); //初期化
					if (is_save_mode)
						timerFsk.Change(0, 1000);//タイマースタート、時間指定
					else
						timerFsk.Change(0, setparam.commInterval);//タイマースタート、時間指定
					isFskInfoEnable = true;
				}
				else
				{
					this.isContCommand = false;
					if (setparam.is4Phase)
					{
						// Both sizes equal to 4 gives 4096-byte frames; any other combination
						// gives 2048.
						if (setparam.radarFftDataSize == 4 && setparam.radarFftFftSize == 4)
							radarProc.RawDataSize = 4096;
						else
							radarProc.RawDataSize = 2048;
						radarCommand_4phase();
					}
					else
					{
						setparam.isIfMode = setparam.isIfModeBuff;
						// checkRawDataSize is raised without a null check so its subscriber can
						// set RawDataSize first, because the request below copies RawDataSize into
						// datalen.
						checkRawDataSize();
						if (!setparam.isIfMode)
						{	// FFT
							radarCommand_f();
						}
						else
						{	// IF
							radarCommand_IfMode();
						}
					}
				}
			}
		}
		/// <summary>
		/// FSKセーブメーシレス再生接続
		/// </summary>
		public void sendFskLogSeamlessStartCommand()
		{
			// Detaches the handler, drains the port for 200 ms and sends '/'. From then on
			// saveFskLogSeamless reads the stream directly until the stop command.
			if (!serialPort.IsOpen)
				return;
			clearDataReceived();
			System.Threading.Thread.Sleep(200);
			int nInfoReadByte = serialPort.BytesToRead;
			byte[] infoRawBkData = new byte[nInfoReadByte];
			serialPort.Read(infoRawBkData, 0, nInfoReadByte);

			byte[] cl = new byte[1];
			cl[0] = (byte)'/';
			writeByteData(cl);
		}
		/// <summary>
		/// FSKセーブメーシレス再生切断
		/// </summary>
		public void sendFskLogSeamlessStopCommand()
		{
			// Sends 'c', drains 200 ms of trailing bytes, then attaches the normal handler again.
			if (!serialPort.IsOpen)
				return;
			byte[] cl = new byte[1];
			cl[0] = (byte)'c';
			writeByteData(cl);

			System.Threading.Thread.Sleep(200);
			int nInfoReadByte = serialPort.BytesToRead;
			byte[] infoRawBkData = new byte[nInfoReadByte];
			serialPort.Read(infoRawBkData, 0, nInfoReadByte);
			setDataReceived();
		}
		/// <summary>
		/// if raw　データ停止
		/// </summary>
		public void sendIfrawStopCommand()
		{
			// Does nothing unless IF raw mode is on and the port is open; any reply within 200 ms
			// is read and discarded.
			if (!setparam.isIfRawMode)
				return;
			if (!serialPort.IsOpen)
				return;
			byte[] cl = new byte[1];
			cl[0] = (byte)'±';
			writeByteData(cl);

			System.Threading.Thread.Sleep(200);
			int nInfoReadByte = serialPort.BytesToRead;
			byte[] infoRawBkData = new byte[nInfoReadByte];
			serialPort.Read(infoRawBkData, 0, nInfoReadByte);
		}
		/// <summary>
		/// if raw　データ開始
		/// </summary>
		public void sendIfrawStartCommand()
		{
			if (!setparam.isIfRawMode)
				return;
			if (!serialPort.IsOpen)
				return;
			byte[] cl = new byte[1];
			cl[0] = (byte)'°';
			writeByteData(cl);

			System.Threading.Thread.Sleep(200);
			int nInfoReadByte = serialPort.BytesToRead;
			byte[] infoRawBkData = new byte[nInfoReadByte];
			serialPort.Read(infoRawBkData, 0, nInfoReadByte);
		}
		/// <summary>
		/// FSKセーブメーシレスデータ保存
		/// </summary>
		public void saveFskLogSeamless()
		{
			// Appends every pending byte as it is, with no alignment to record size, then checks
			// the split size.
			int nInfoReadByte = serialPort.BytesToRead;
			if (nInfoReadByte <= 0)
				return;
			byte[] infoRawBkData = new byte[nInfoReadByte];
			serialPort.Read(infoRawBkData, 0, nInfoReadByte);

			// ログデータ書き込み
			System.IO.FileStream fsb = new System.IO.FileStream(this.sSaveFileName, FileMode.Append, FileAccess.Write);
			fsb.Write(infoRawBkData, 0, infoRawBkData.Length);
			checkLogFileSize(infoRawBkData.Length);
			fsb.Close();
			saveMovie();
		}
		/// <summary>
		/// インフォモード情報取得
		/// </summary>
		private void InfoTick(System.Object state)
		{
			// Reads only whole 66-byte records and leaves any remainder for the next tick. For
			// example, 200 pending bytes give 3 records (198 bytes) and 2 bytes wait.
			if (!serialPort.IsOpen)
				return;
			int nInfoReadByte = serialPort.BytesToRead;
			if (nInfoReadByte <= 0)
				return;
			int nRdSize = nInfoReadByte / 66;
			if (nRdSize <= 0)
				return;
			nRdSize *= 66;
			byte[] infoRawBkData = new byte[nRdSize];
			this.serialPort.Read(infoRawBkData, 0, nRdSize);
			if (this.is_save_mode)
			{
				// ログデータ書き込み
				System.IO.FileStream fsb = new System.IO.FileStream(this.sSaveFileName, FileMode.Append, FileAccess.Write);
				fsb.Write(infoRawBkData, 0, infoRawBkData.Length);
				checkLogFileSize(infoRawBkData.Length);
				fsb.Close();
				saveMovie();
			}

			// 情報要求中はコマンドをスルー
			radarProc.dataProcInfoLog(infoRawBkData);
			receiveData();
			// saveModeReq 1 turns saving on with a 1 s period. Any other value, including 0, turns
			// it off and goes back to commInterval.
			if (this.saveModeReq == 1)
			{
				is_save_mode = true;
				timer.Change(0, 1000);//タイマースタート、時間指定
			}
			else
			{
				is_save_mode = false;
				timer.Change(0, setparam.commInterval);//タイマースタート、時間指定
			}
		}
		/// <summary>
		/// インフォモード(FSK)情報取得
		/// </summary>
		private void InfoTickFsk(System.Object state)
		{
			if (!isFskInfoEnable)
				return;
			// Records are 66 bytes, or 130 when fskInfoDataMode is 1. For example, 300 pending
			// bytes in mode 1 read 2 × 130 = 260 bytes.
			int nInfo = 66;
			if (setparam.fskInfoDataMode == 1)
				nInfo = 130;

			int nInfoReadByte = serialPort.BytesToRead;
			if (nInfoReadByte <= 0)
				return;
			int nRdSize = nInfoReadByte / nInfo;
			if (nRdSize <= 0)
				return;
			nRdSize *= nInfo;
			byte[] infoRawBkData = new byte[nRdSize];
			serialPort.Read(infoRawBkData, 0, nRdSize);

			if (is_save_mode)
			{
				// ログデータ書き込み
				System.IO.FileStream fsb = new System.IO.FileStream(this.sSaveFileName, FileMode.Append, FileAccess.Write);
				fsb.Write(infoRawBkData, 0, infoRawBkData.Length);
				checkLogFileSize(infoRawBkData.Length);
				fsb.Close();
				saveMovie();
			}

			// 情報要求中はコマンドをスルー
			radarProc.dataProcInfoLogFsk(infoRawBkData);
			receiveData();
			if (this.saveModeReq == 1)
			{
				is_save_mode = true;
				timerFsk.Change(0, 1000);//タイマースタート、時間指定
			}
			else
			{
				is_save_mode = false;
				timerFsk.Change(0, setparam.commInterval);//タイマースタート、時間指定
			}
		}
		/// <summary>
		/// ニアモードのパラメータ登録
		/// </summary>
		private void checkNeadSetData()
		{
			// Joins the collected chunks as ASCII text and looks up each setting by its label. A
			// value is applied only when it is above 0, so a missing label, a zero or text that is
			// not a number keeps the old setting.
			if (rcvDataList.Count > 0)
			{
				int totalByte = 0;
				for (int t = 0; t < rcvDataList.Count; t++)
				{
					totalByte += this.rcvDataList[t].Length;
				}
				byte[] ByteBuf = new byte[totalByte];
				totalByte = 0;
				for (int t = 0; t < rcvDataList.Count; t++)
				{
					Array.Copy(rcvDataList[t], 0, ByteBuf, totalByte, rcvDataList[t].Length);
					totalByte += rcvDataList[t].Length;
				}
				string str = System.Text.Encoding.ASCII.GetString(ByteBuf);
				int val = 0;
				val = getNearChara(str, "set_dtlevel:", "\n");
				if (val > 0)
					setparam.near_dtlevel = (Int16)val;
				val = getNearChara(str, "set_distmin:", "\n");
				// The byte casts keep only the low 8 bits; 300 would become 44.
				if (val > 0)
					setparam.near_distmin = (byte)val;
				val = getNearChara(str, "set_distmax:", "\n");
				if (val > 0)
					setparam.near_distmax = (byte)val;
				val = getNearChara(str, "set_dttime:", "\n");
				if (val > 0)
					setparam.near_dttime = (byte)val;
				val = getNearChara(str, "set_satrange:", "(");
				if (val > 0)
					setparam.near_satrange = (byte)val;
				val = getNearChara(str, "state_back:", "/");
				if (val > 0)
					setparam.near_stateback = (byte)val;
				val = getNearChara(str, "+Now:", "\n");
				if (val > 0)
					setparam.near_forgetnow = (Int16)val;
			}
		}
		/// <summary>
		/// Returns the integer between s1 and the first s2 after it. "set_distmin:12\n" gives 12.
		/// It returns -1 when either marker is missing or the text does not parse.
		/// </summary>
		private int getNearChara(string text, string s1, string s2)
		{
			int nRet = -1;
			int n = text.IndexOf(s1);
			if (n < 0)
				return nRet;
			int n2 = text.IndexOf(s2, n);
			if (n2 < 0)
				return nRet;
			// The start skips the label: n + s1.Length. The length is the distance to s2 minus the
			// label length.
			string s = text.Substring(n+s1.Length, n2-n-s1.Length);
			try
			{
				nRet = int.Parse(s);
			}
			catch (Exception)
			{ }
			return nRet;
		}

		/// <summary>
		/// ニアモードパラメータ読み込み要求
		/// </summary>
		private void setNearSetRead()
		{
			// 'w' asks for the settings text; the list is cleared first so only the reply is
			// parsed.
			byte[] bcmnd = new byte[1];
			bcmnd[0] = (byte)'w';
			rcvDataList.Clear();
			// コマンド送信
			writeByteData(bcmnd);
			Thread.Sleep(50);
		}
		/// <summary>
		/// ニアモードモード変更
		/// </summary>
		private void setNearMode()
		{
			byte[] bcmnd = new byte[1];
			// 'J' turns near mode on and 'j' turns it off.
			if (setparam.isNearMode)
			{
				bcmnd[0] = (byte)'J';
			}
			else
			{
				bcmnd[0] = (byte)'j';
			}
			rcvDataList.Clear();
			writeByteData(bcmnd);
		}
		/// <summary>
		/// ニアモード用ライトレーパラメータ送信
		/// </summary>
		private void setNearSetWrite()
		{
			// Sends 0x81, waits 50 ms, then an 11-byte block. Each 16-bit value is high byte
			// first.
			byte[] bcmnd = new byte[1];
			bcmnd[0] = 0x81;
			rcvDataList.Clear();
			// コマンド送信
			writeByteData(bcmnd);
			Thread.Sleep(50);

			byte[] bw = new byte[11];
			byte[] be = BitConverter.GetBytes(setparam.near_dtlevel);
			bw[0] = be[1];
			bw[1] = be[0];
			bw[2] = setparam.near_distmin;
			bw[3] = setparam.near_distmax;
			bw[4] = setparam.near_dttime;
			bw[5] = setparam.near_satrange;
			bw[6] = setparam.near_stateback;
			// The block carries 1000 - near_forgetnow and then near_forgetnow. With 200 the bytes
			// are 03 20 (800) followed by 00 C8 (200).
			be = BitConverter.GetBytes((Int16)(1000 - setparam.near_forgetnow));
			bw[7] = be[1];
			bw[8] = be[0];
			be = BitConverter.GetBytes(setparam.near_forgetnow);
			bw[9] = be[1];
			bw[10] = be[0];
			// Marks the reply to the block as a command reply so it is not parsed as a data frame.
			isContCommand = true;
			writeByteData(bw);
		}
		/// <summary>
		/// 周波数データ送信
		/// </summary>
		private void radarCommand_freq_set()
		{
			// 送信リクエスト送信
			writeByteData(freq_set_data);
		}
		/// <summary>
		/// BGT360送信パワー変更
		/// </summary>
		private void setTxPower(int pwr)
		{
		}

		/// <summary>
		/// IFゲイン変更
		/// </summary>
		private void setIfGain(int gain)
		{
			byte[] cmdbuf = new byte[1];
			// Gains from 8 up are sent as one character: 9 as '=', 10 as '>', and 8 or anything
			// above 10 as '<'.
			if (gain >= 8)
			{
				setContCommand();
				switch (gain)
				{
					case 9:
						cmdbuf[0] = (byte)'=';
						break;
					case 10:
						cmdbuf[0] = (byte)'>';
						break;
					default: /* 省略可 */
						cmdbuf[0] = (byte)'<';
						break;
				}
			}
			else
			{
				#region
				Thread.Sleep(50);
				// Gains below 8 are sent as 'O' followed by a digit, so gain 5 sends 'O' and then
				// '5'.
				cmdbuf[0] = (byte)'O';
				rcvDataList.Clear();
				// コマンド送信
				writeByteData(cmdbuf);
				Thread.Sleep(50);
				#endregion
				cmdbuf[0] = (byte)('0' + gain);
			}
			rcvDataList.Clear();
			isContCommand = true;
			writeByteData(cmdbuf);
		}
		/// <summary>
		/// IFゲイン変更4005モード
		/// </summary>
		private void set4005IfGain(int gain)
		{
			byte[] cmdbuf = new byte[1];
			// radarMode 0 uses one set of three command bytes and other modes use another. Gains
			// other than 0 and 1 share the third byte.
			if (setparam.radarMode == 0)
			{	// fmcw
				switch (gain)
				{
					case 0:
						cmdbuf[0] = 0x93;
						break;
					case 1:
						cmdbuf[0] = 0x94;
						break;
					default: /* 省略可 */
						cmdbuf[0] = 0x95;
						break;
				}
			}
			else
			{
				switch (gain)
				{
					case 0:
						cmdbuf[0] = 0x90;
						break;
					case 1:
						cmdbuf[0] = 0x91;
						break;
					default: /* 省略可 */
						cmdbuf[0] = 0x92;
						break;
				}
			}
			rcvDataList.Clear();
			writeByteData(cmdbuf);
		}
		/// <summary>
		/// FSKパラメータ変更
		/// </summary>
		private void setfskreg()
		{
			// fsk_widthsel 0 sends 's' and 1 sends 't'. Any other value sends a 5-byte frame with
			// a custom width and then 'w'.
			byte[] bcmnd = new byte[1];
			if (setparam.fsk_widthsel == 0)
				bcmnd[0] = (byte)'s';
			else if (setparam.fsk_widthsel == 1)
				bcmnd[0] = (byte)'t';
			else
			{
				bcmnd = new byte[5];
				// Traced for fsk_width 100: 873.8 truncates to 873, × 8 gives 6984 (0x1B48), and
				// OR 1048581 (0x100005) gives 0x101B4D.
				int resdata = (int)(setparam.fsk_width * 8.738);
				resdata *= 8;
				resdata |= 1048581;
				bcmnd[0] = 0x98;
				// The value goes out most significant byte first: 00 10 1B 4D in the example
				// above.
				bcmnd[1] = (byte)((resdata / 0x1000000) & 0xff);
				bcmnd[2] = (byte)((resdata / 0x10000) & 0xff);
				bcmnd[3] = (byte)((resdata / 0x100) & 0xff);
				bcmnd[4] = (byte)((resdata / 0x1) & 0xff);
				rcvDataList.Clear();
				writeByteData(bcmnd);
				// Waits 300 ms after the frame before the final 'w'.
				Thread.Sleep(300);
				bcmnd = new byte[1];
				bcmnd[0] = (byte)'w';
			}
			rcvDataList.Clear();
			isContCommand = true;
			writeByteData(bcmnd);
		}
		/// <summary>
		/// FSKパラメータ変更2
		/// </summary>
		private void setfskreg2()
		{
			// Builds the same bytes as setfskreg. TimerConnect_Tick uses this one before resending
			// a data request.
			byte[] bcmnd = new byte[1];
			if (setparam.fsk_widthsel == 0)
				bcmnd[0] = (byte)'s';
			else if (setparam.fsk_widthsel == 1)
				bcmnd[0] = (byte)'t';
			else
			{
				bcmnd = new byte[5];
				int resdata = (int)(setparam.fsk_width * 8.738);
				resdata *= 8;
				resdata |= 1048581;
				bcmnd[0] = 0x98;
				bcmnd[1] = (byte)((resdata / 0x1000000) & 0xff);
				bcmnd[2] = (byte)((resdata / 0x10000) & 0xff);
				bcmnd[3] = (byte)((resdata / 0x100) & 0xff);
				bcmnd[4] = (byte)((resdata / 0x1) & 0xff);
				rcvDataList.Clear();
				writeByteData(bcmnd);
				Thread.Sleep(300);
				bcmnd = new byte[1];
				bcmnd[0] = (byte)'w';
			}
			writeByteData(bcmnd);
		}

		/// <summary>
		/// 連続コマンド処理中でデータは0として返す
		/// </summary>
		private void setContCommand()
		{
			// Marks that a command reply is expected and empties the list, so
			// SerialPort_DataReceived keeps the next chunk without processing it.
			isContCommand = true;
			rcvDataList.Clear();
		}
		/// <summary>
		/// コマンド受信サイズ設定
		/// </summary>
		public event checkRawDataSizeHandler checkRawDataSize;
		/// <summary>
		/// レーダー動作'd'送信(Absen-FMCW)
		///	レーダー動作'f'送信(通常：FMCW)
		///	レーダー動作'v'送信(仮称：高速FM-CW方式)
		/// </summary>
		public void radarCommand_f()
		{
			// Sends nothing before detection or while the frequency form is attached.
			byte[] bcmnd = new byte[1];
			if (!isDetect)
				return;
			if (formFreqSetting != null)
				return;
			// isCwMode lags is_CwMode by one call. While is_CwMode is true each call sends the CW
			// byte ('Y' for modelType 7, else 'r'). When is_CwMode turns false, one more byte is
			// sent and isCwMode follows, after which normal requests resume.
			if (isCwMode)
			{
				// CWモード切替コマンド送信
				setContCommand();
				this.datalen = 1;
				if (setparam.modelType == 7)
				{
					bcmnd[0] = (byte)'Y';
				}
				else
				{
					bcmnd[0] = (byte)'r';
				}
				writeByteData(bcmnd);
				Thread.Sleep(100);
				this.isContCommand = false;
				isCwMode = is_CwMode;
				isDataProcEnd = true;
				return;
			}
			else if (is_CwMode)
			{
				// CWモードはストップ/スタートコマンド送る
				setContCommand();
				this.datalen = 1;
				if (setparam.modelType == 7)
				{
					bcmnd[0] = (byte)'Y';
				}
				else
				{
					bcmnd[0] = (byte)'r';
				}
				writeByteData(bcmnd);
				Thread.Sleep(20);
				this.isContCommand = false;
				isCwMode = true;
				isDataProcEnd = true;
				return;
			}
			// Expects a whole frame of RawDataSize bytes; with 2048, SerialPort_DataReceived reads
			// nothing until 2048 bytes wait.
			datalen = radarProc.RawDataSize;
			this.rcvDataLength = 0;
			this.rcvDataList.Clear();
			// IF raw mode sends 'b'. FSK sends 'N' or 'M' depending on is2AntIfData. Otherwise
			// cmdfBuf is sent, 'f' unless CmdFBuf changed it.
			if (isIfRawMode)
			{
				bcmnd[0] = (byte)'b';
			}
			else if (setparam.radarMode == 1)
			{
				if (setparam.is2AntIfData)
					bcmnd[0] = (byte)'N';
				else
					bcmnd[0] = (byte)'M';
			}
			else
			{
				bcmnd[0] = this.cmdfBuf;
			}
			// レスポンス待ち用タイマー動作開始
			timerConnect.Enabled = true;
			writeByteData(bcmnd);
		}
		/// <summary>
		/// IFデータ要求送信
		/// </summary>
		private void radarCommand_IfMode()
		{
			byte[] bcmnd = new byte[1];
			datalen = radarProc.RawDataSize;
			this.rcvDataLength = 0;
			this.rcvDataList.Clear();
			// GuiFftDataSize 4 selects 0xB4; anything else selects 0xB3.
			if (setparam.GuiFftDataSize == 4)
				bcmnd[0] = 0xB4;
			else
				bcmnd[0] = 0xB3;
			writeByteData(bcmnd);
		}
		/// <summary>
		/// レーダー動作'¨'送信(位相モード)
		/// </summary>
		private void radarCommand_4phase()
		{
			byte[] bcmnd = new byte[1];
			datalen = radarProc.RawDataSize;
			this.rcvDataLength = 0;
			this.rcvDataList.Clear();
			bcmnd[0] = (byte)'¨';
			writeByteData(bcmnd);
		}
		/// <summary>
		/// 情報読み出し'n'送信
		/// </summary>
		private void radarCommand_n()
		{
			byte[] bcmnd = new byte[1];
			// Sets datalen to 330, though InfoTick reads the stream directly.
			datalen = 330;
			this.rcvDataLength = 0;
			this.rcvDataList.Clear();
			bcmnd[0] = (byte)'n';
			writeByteData(bcmnd);
		}
		/// <summary>
		/// 情報読み出し'|'送信
		/// </summary>
		private void radarCommand_verticalbar()
		{
			byte[] bcmnd = new byte[1];
			// fskInfoDataMode 0 gives 330; any other value gives 650.
			if (setparam.fskInfoDataMode == 0)
				datalen = 330;
			else
				datalen = 650;
			this.rcvDataLength = 0;
			this.rcvDataList.Clear();
			bcmnd[0] = (byte)'|';
			writeByteData(bcmnd);
		}
		/// <summary>
		/// 情報読み出し'l'送信
		/// </summary>
		public void radarCommand_l()
		{
			byte[] bcmnd = new byte[1];
			datalen = 320;
			this.rcvDataLength = 0;
			this.rcvDataList.Clear();
			bcmnd[0] = (byte)'l';
			writeByteData(bcmnd);
		}
		/// <summary>
		/// 情報読み出し'}'送信
		/// </summary>
		public void radarCommand_kakko_r()
		{
			byte[] bcmnd = new byte[1];
			datalen = 320;
			this.rcvDataLength = 0;
			this.rcvDataList.Clear();
			bcmnd[0] = (byte)'}';
			writeByteData(bcmnd);
		}
		/// <summary>
		/// 送信停止コマンド：Z送信
		/// </summary>
		private void radarCommand_z()
		{
			byte[] bcmnd = new byte[1];
			datalen = 1;
			this.rcvDataLength = 0;
			this.rcvDataList.Clear();
			bcmnd[0] = (byte)'z';
			writeByteData(bcmnd);
		}
		/// <summary>
		/// 送信停止コマンド：0送信
		/// </summary>
		private void radarCommand_0()
		{
			byte[] bcmnd = new byte[1];
			datalen = 1;
			this.rcvDataLength = 0;
			this.rcvDataList.Clear();
			bcmnd[0] = (byte)'0';
			writeByteData(bcmnd);
		}
		/// <summary>
		/// デテクト用コマンド：c送信
		/// </summary>
		public void radarCommand_c()
		{
			byte[] bcmnd = new byte[1];
			// The detect reply is expected to be 8 bytes. isContCommand keeps it out of
			// rcvDataProc.
			datalen = 8;
			isContCommand = true;
			this.rcvDataLength = 0;
			this.rcvDataList.Clear();
			bcmnd[0] = (byte)'c';
			writeByteData(bcmnd);
		}
		/// <summary>
		/// デバッグ用コマンド送信
		/// </summary>
		public void sendRadarCommand(byte[] b)
		{
			// Sends arbitrary bytes and treats a single reply byte as enough.
			datalen = 1;
			this.rcvDataLength = 0;
			this.rcvDataList.Clear();
			writeByteData(b);
		}
		/// <summary>
		/// 送信バッファクリア（ログ再生時に相関機能のデータ送信前に実施）
		/// </summary>
		public void serialStopwBuffClear()
		{
			if (this.serialPort.IsOpen)
			{
				// Blocks nextData and detaches the handler, then sends 'c' and drains the port for
				// 20 × 10 ms. Commands stay blocked until setSerialDataReceived is called.
				removeSerialDataReceived();
				radarCommand_c();
				for (int i = 0; i < 20; i++)
				{
					Thread.Sleep(10);
					int nInfoReadByte = serialPort.BytesToRead;
					if (nInfoReadByte > 0)
					{
						byte[] bRet = new byte[nInfoReadByte];
						this.serialPort.Read(bRet, 0, nInfoReadByte);
					}
				}
			}
		}
		/// <summary>
		/// 動作情報取得
		/// </summary>
		private void radarCommand_V()
		{
			// VコマンドとRawデータ送信を阻害
			isNewCommandInh = true;
			byte[] bcmnd = new byte[1];
			// The version reply is expected to be 30 bytes; DetectBox joins and splits it.
			datalen = 30;
			isContCommand = true;
			this.rcvDataLength = 0;
			this.rcvDataList.Clear();
			bcmnd[0] = (byte)'V';
			writeByteData(bcmnd);
		}
		/// <summary>
		/// 情報読み出し'g？'送信
		/// </summary>
		private void radarCommand_g()
		{
			byte[] bcmnd = new byte[1];

			bcmnd[0] = (byte)'g';
			writeByteData(bcmnd);
			Thread.Sleep(50);
			// After 'g' one byte follows: an average count of 2, 4, ... 256 maps to 0x10, 0x20,
			// ... 0x80, and any other count or disabled averaging sends 0. A count of 16 sends
			// 0x40.
			if (setparam.isAddAverage)
			{
				byte n = 0;
				// The list entry is unboxed with (int), so it must hold a boxed int or the cast
				// throws.
				int radarAveNum = (int)radarAveNumList[setparam.radarAveNum];
				if (radarAveNum == 2)
					n = 0x10;
				else if (radarAveNum == 4)
					n = 0x20;
				else if (radarAveNum == 8)
					n = 0x30;
				else if (radarAveNum == 16)
					n = 0x40;
				else if (radarAveNum == 32)
					n = 0x50;
				else if (radarAveNum == 64)
					n = 0x60;
				else if (radarAveNum == 128)
					n = 0x70;
				else if (radarAveNum == 256)
					n = 0x80;
				else
					n = 0;
				bcmnd[0] = n;
				isContCommand = true;
				writeByteData(bcmnd);
				Thread.Sleep(50);
			}
			else
			{
				bcmnd[0] = 0;
				isContCommand = true;
				writeByteData(bcmnd);
				Thread.Sleep(50);
			}
		}
		/// <summary>
		/// 情報読み出し'c ？'送信
		///	レーダー動作(1以上なら112の倍数、BG3ならクロック周波数合わせ？)
		/// </summary>
		public void radarCommand_corr1(byte[] bd)
		{
			byte[] bcmnd = new byte[1];
			// Sends the first four bytes of bd one at a time, 2 ms apart; bd needs at least 4
			// bytes.
			for (int i = 0; i < 4; i++)
			{
				bcmnd[0] = bd[i];
				writeByteData(bcmnd);
				Thread.Sleep(2);
			}
		}
		/// <summary>
		/// SDログ書き込み開始コマンド送信
		/// </summary>
		private void radarCommand_sdlog()
		{
			// Sends '[' and then a 140-byte block: bytes 0-1 hold commInterval / 20 (100 ms gives
			// 5), bytes 2-5 the identifier, and bytes 6-13 the timestamp.
			byte[] bcmnd = new byte[1];
			bcmnd[0] = (byte)'[';
			writeByteData(bcmnd);
			Thread.Sleep(100);
			byte[] bb = new byte[140];
			Array.Copy(BitConverter.GetBytes((UInt16)(setparam.commInterval / 20)), 0, bb, 0, 2);
			if (setparam.radarMode == 1)
			{
				// FSK mode writes 769; the other modes write 1024.
				Array.Copy(BitConverter.GetBytes(768 + 1), 0, bb, 2, 4);
			}
			else
			{
				Array.Copy(BitConverter.GetBytes(1024), 0, bb, 2, 4);
			}
			DateTime dt = DateTime.Now;
			Array.Copy(BitConverter.GetBytes(dt.ToBinary()), 0, bb, 6, 8);
			// The name is yyyyMMdd_HHmmss, 15 characters. With a prefix and ".bin" the name is 21
			// ASCII bytes at offsets 14-34.
			string ss = dt.Year.ToString("0000") + dt.Month.ToString("00") + dt.Day.ToString("00") + "_" + dt.Hour.ToString("00") + dt.Minute.ToString("00") + dt.Second.ToString("00");
			string fn = "";
			if (setparam.radarMode == 0)
			{
				fn = "sd" + ss;
			}
			else
			{
				fn = "sf" + ss;
			}
			fn += ".bin";
			var bf = System.Text.Encoding.ASCII.GetBytes(fn);
			Array.Copy(bf, 0, bb, 14, bf.Length);
			if (setparam.radarMode == 0)
				bb[39] = 0x1;
			byte[] bop = makeBinFsk();
			Array.Copy(bop, 0, bb, 40, bop.Length);
			writeByteData(bb);
		}
		/// <summary>
		/// SDログ書き込み終了コマンド送信
		/// </summary>
		private void radarCommand_sdlogStop()
		{
			byte[] bcmnd = new byte[1];
			bcmnd[0] = (byte)'[';
			writeByteData(bcmnd);
			Thread.Sleep(50);
			// Same 140-byte layout as the start command, but the interval is 0, the identifier is
			// 1024 and the prefix is "sd" in every mode.
			byte[] bb = new byte[140];
			Array.Copy(BitConverter.GetBytes((UInt16)0), 0, bb, 0, 2);
			Array.Copy(BitConverter.GetBytes(1024), 0, bb, 2, 4);
			DateTime dt = DateTime.Now;
			Array.Copy(BitConverter.GetBytes(dt.ToBinary()), 0, bb, 6, 8);
			string ss = dt.Year.ToString("0000") + dt.Month.ToString("00") + dt.Day.ToString("00") + "_" + dt.Hour.ToString("00") + dt.Minute.ToString("00") + dt.Second.ToString("00");
			string fn = "sd" + ss;
			fn += ".bin";
			var bf = System.Text.Encoding.ASCII.GetBytes(fn);
			Array.Copy(bf, 0, bb, 14, bf.Length);
			if (setparam.radarMode == 0)
				bb[39] = 0x1;
			byte[] bop = makeBinFsk();
			Array.Copy(bop, 0, bb, 40, bop.Length);
			writeByteData(bb);
		}
		/// <summary>
		/// 情報読み出し'o'送信
		/// </summary>
		private void radarCommand_o()
		{
			byte[] bcmnd = new byte[1];
			bcmnd[0] = (byte)'o';
			writeByteData(bcmnd);
			Thread.Sleep(50);
			// After 'o', ifGain 0 to 5 selects one of six characters; any other value sends 'c'.
			if (setparam.ifGain == 0)
				bcmnd[0] = (byte)'1';
			else if (setparam.ifGain == 1)
				bcmnd[0] = (byte)'2';
			else if (setparam.ifGain == 2)
				bcmnd[0] = (byte)'4';
			else if (setparam.ifGain == 3)
				bcmnd[0] = (byte)'6';
			else if (setparam.ifGain == 4)
				bcmnd[0] = (byte)'8';
			else if (setparam.ifGain == 5)
				bcmnd[0] = (byte)'a';
			else
				bcmnd[0] = (byte)'c';
			writeByteData(bcmnd);
			Thread.Sleep(50);
		}
		/// <summary>
		/// FFT演算2
		/// </summary>
		private void radarCommand_fft()
		{
		}
		/// <summary>
		/// FMCW PLL値書き込み
		/// </summary>
		private void radarCommand_pllfmcw()
		{
			// For each of the 8 registers, 0x99 is sent and then the 4 bytes of its hex string,
			// high byte first, one write per byte. "0000ABCD" goes out as 00 00 AB CD.
			byte[] bcmnd = new byte[1];
			bcmnd[0] = 0x99;
			for (int i = 0; i < 8; i++)
			{
				writeByteData(bcmnd);
				Thread.Sleep(20);
				byte[] b = BitConverter.GetBytes(Convert.ToInt32(setparam.pllSettingFmcw[i], 16));
				byte[] bs = new byte[1];
				for (int j = 0; j < 4; j++)
				{
					bs[0] = b[3 - j];
					writeByteData(bs);
					Thread.Sleep(10);
				}

			}
			// A ninth 0x99 is followed by the word {0, 0, sweep wait, 15}; only the low byte of
			// sweepwait_fmcw fits.
			writeByteData(bcmnd);
			Thread.Sleep(20);
			byte[] ww = new byte[] { 0, 0, 0, 15 };
			//データ値 3 の X の値
			ww[2] = (byte)setparam.sweepwait_fmcw;
			byte[] bss = new byte[1];
			for (int j = 0; j < 4; j++)
			{
				bss[0] = ww[j];
				writeByteData(bss);
			}
		}
		/// <summary>
		/// FMCW PLL値呼び出し
		/// </summary>
		private void radarCommand_pllfmcwRead()
		{
			byte[] bcmnd = new byte[1];
			// Asks for the FMCW registers; sendCommandCheck parses the 34-byte reply.
			bcmnd[0] = 0x9B;
			writeByteData(bcmnd);
		}

		/// <summary>
		/// FSK PLL値書き込み
		/// </summary>
		private void radarCommand_pllfsk()
		{
			// Same framing as the FMCW write with 0x98, but register bytes go without the 10 ms
			// gaps.
			byte[] bcmnd = new byte[1];
			bcmnd[0] = 0x98;
			for (int i = 0; i < 8; i++)
			{
				writeByteData(bcmnd);
				Thread.Sleep(20);
				byte[] bl = BitConverter.GetBytes(Convert.ToInt32(setparam.pllSettingFsk[i], 16));
				byte[] bs = new byte[1];
				for (int j = 0; j < 4; j++)
				{
					bs[0] = bl[3 - j];
					writeByteData(bs);
				}
			}
			writeByteData(bcmnd);
			Thread.Sleep(20);
			byte[] ww = new byte[] { 0, 0, 0, 15 };
			//データ値 3 の X の値
			ww[1] = (byte)(((UInt16)setparam.sweepwait_fsk >> 8) & 0xff);
			ww[2] = (byte)((UInt16)setparam.sweepwait_fsk & 0xff);
			byte[] bss = new byte[1];
			for (int j = 0; j < 4; j++)
			{
				bss[0] = ww[j];
				writeByteData(bss);
			}
		}
		/// <summary>
		/// FSK PLL値呼び出し
		/// </summary>
		private void radarCommand_pllfskRead()
		{
			byte[] bcmnd = new byte[1];
			// Asks for the FSK registers; the 34-byte reply is parsed in sendCommandCheck.
			bcmnd[0] = 0x9A;
			writeByteData(bcmnd);
		}

		/// <summary>
		/// シリアルポートスレッド終了
		/// </summary>
		internal void endComThread()
		{
			// Detaches the handler before closing; errors raised by Close are ignored.
			if (serialPort.IsOpen)
			{
				clearDataReceived();
				// 閉じる
				try
				{
					serialPort.Close();
				}
				catch (Exception)
				{
				}
			}
		}
		#endregion

		#region 再生処理

		/// <summary>
		/// Set by startComThread and cleared when readPbData reaches the end or endPbThread runs.
		/// </summary>
		private bool is_pb = false;
		/// <summary>
		/// ビンデータ再生対象であることを示すフラグ
		/// </summary>
		public bool Is_pb
		{
			get { return is_pb; }
			set { is_pb = value; }
		}		
		/// <summary>
		/// ポインタ位置
		/// </summary>
		private int pbCount = 0;
		public int PbCount
		{
			get { return pbCount; }
			set { pbCount = value; }
		}
		/// <summary>
		/// 再生スタートポジション
		/// </summary>
		private int pbStartPos = 0;
		public int PbStartPos
		{
			get { return pbStartPos; }
			set { pbStartPos = value; }
		}
		/// <summary>
		/// 再生スタートポジションセット
		/// </summary>
		private bool isSetPbStartPos = false;
		public bool IsSetPbStartPos
		{
			get { return isSetPbStartPos; }
			set { isSetPbStartPos = value; }
		}
		/// <summary>
		/// 先頭判定
		/// </summary>
		private bool isOldBin = false;
		public bool IsOldBin
		{
			get { return isOldBin; }
			set { isOldBin = value; }
		}
		/// <summary>
		/// 一度のbinファイル読み込みバイト数
		/// </summary>
		private int binReadSize = 0;
		public int BinReadSize
		{
			get { return binReadSize; }
			set { binReadSize = value; }
		}
		/// <summary>
		/// 一度のbinファイル読み込みで間に少しデータがあるとき
		/// </summary>
		private int iaddnum = 0;
		/// <summary>
		/// Extra bytes added to each record stride in the offset pbCount * (binReadSize + iaddnum).
		/// </summary>
		public int Iaddnum
		{
			get { return iaddnum; }
			set { iaddnum = value; }
		}
		/// <summary>
		/// 再生速度
		/// </summary>
		private int pbSpeed = 0;
		public int PbSpeed
		{
			get { return pbSpeed; }
			set { pbSpeed = value; }
		}
		/// <summary>
		/// 再生データの時刻
		/// </summary>
		private DateTime dtData;
		public DateTime DtData
		{
			get
			{
				return dtData;
			}
			set
			{
				dtData = value;
			}
		}
		/// <summary>
		/// Created on the first IF bin read and reused for later reads.
		/// </summary>
		private DataProcIf dataProcIf;
		/// <summary>
		/// 再生処理スレッド
		/// </summary>
		private Thread thread;

		/// <summary>
		/// 再生処理
		/// </summary>
		private void threadPb()
		{
			// Sleeps pbInterval ms between frames, or 20 ms in info-log mode and 80 ms in FSK info
			// mode.
			int siz = setparam.pbInterval;
			if (setparam.isInfoLogMode)
				siz = 20;
			else if (setparam.isInfoLogModeFsk)
				siz = 80;

			try
			{
				int ret = 0;
				do
				{
					System.Threading.Thread.Sleep(siz);
					// Moves pbSpeed records per step, then reads with direction 1. The loop ends
					// when readPbData returns a negative value.
					this.pbCount += this.pbSpeed;
					ret = readPbData(true, true, 1);
					setPbPosition();
				}
				while (ret >= 0);
				// reqPbEnd is raised only after a normal end; an exception leaves through the
				// catch without it.
				this.reqPbEnd();
			}
			catch (Exception)
			{
			}
		}

		public event setPbPositionHandler setPbPosition;
		/// <summary>
		/// ポインタマスタ位置移動
		/// </summary>
		public void makeHist3D()
		{
			// Reads every record from pbCount to the end without screen refresh; each record still
			// goes through the parsers.
			while (true)
			{
				if (readPbData(false, true, 1) < 0)
					break;
				this.pbCount++;
			}
		}
		

		/// <summary>
		/// 再生データ読み込み
		/// </summary>
		/// <param name="isPb">各画面に反映するのか</param>
		/// <param name="is_add">再生ポインター移動するのか</param>
		/// <param name="adddir">再生ポインター進行方向、0:停止 1:時間正方向 -1:負方向</param>
		/// <returns>正常-1</returns>
		public int readPbData(bool isPb, bool is_add, int adddir)
		{
			// Returns 0 after a record is parsed, -1 at end of data or when the file is missing,
			// and pbCount for a start-position probe.
			int ret = 0;
			if (!File.Exists(setparam.sPbFileName))
				return -1;
			// FSK CSV playback goes through RadarProc by index and ends after one step.
			if (isFskCsv && setparam.radarMode == 1)
			{
				radarProc.dataProcFskCsv(pbCount);
				if (isPb)
				{
					this.pbCount++;
					this.receiveData();
				}
				return ret;
			}
			// IFビンデータ
			if (setparam.isIfBin)
			{
				// IF bin playback ends when pbCount reaches pbMaxPos set through PbMaxPos.
				if (dataProcIf == null)
				{
					dataProcIf = new DataProcIf();
					dataProcIf.setSetParam = setparam;
					dataProcIf.SetRadarProc = radarProc;
				}
				dataProcIf.makeSpecData(this.pbCount);
				if (isPb)
				{
					this.receiveData();
				}
				if (this.pbCount >= this.pbMaxPos)
				{
					ret = -1;
					is_pb = false;
				}
				return ret;
			}
			// The file is opened for each call, so another writer may keep appending while it
			// plays.
			using (FileStream fs = new System.IO.FileStream(setparam.sPbFileName, FileMode.Open, FileAccess.Read))
			{
				//ファイルのサイズ取得
				int fslen = (int)fs.Length;

				// 再生サイズ
				byte[] bl2 = new byte[0];
				// 再生中データの時刻
				byte[] bl = new byte[8];
				byte[] bident = new byte[4];
				bool bPhaseRead = false;
				byte[] bPhaseRefDat = new byte[0];
				int ident = 0;
				int fragmentSize = 0;
				fs.Seek(0, System.IO.SeekOrigin.Begin);
				// Info-log files hold bare 66-byte records starting at pbOfs, with no per-record
				// header.
				if (setparam.isInfoLogMode || setparam.isInfoLogModeFsk)
				{
					bl2 = new byte[66];
					bPhaseRefDat = new byte[66];
					iaddnum = 0;
					binReadSize = 66;
					isOldBin = false;
					fragmentSize = pbOfs;
				}
				else if (isOldBin)
				{
					// In this branch and in the 0x400, 0x500 and default branches binReadSize is
					// not set, so the stride comes from BinReadSize.
					bl2 = new byte[3172];
					bPhaseRefDat = new byte[25376];
					iaddnum = 0;
				}
				else
				{
					// The first record's identifier decides the payload size for the whole file.
					fs.Read(bl, 0, bl.Length);
					fs.Read(bident, 0, bident.Length);
					ident = BitConverter.ToInt32(bident, 0);
					// The masked tests come before the range tests. 1281 (0x501) takes the 0x500
					// branch, 1025 the 0x400 branch, 769 the ≥0x300 branch with 16397-byte strides
					// and 257 the ≥0x100 branch.
					if (ident == 512)
					{
						binReadSize = 2060;
						bl2 = new byte[2048];
						bPhaseRefDat = new byte[16384];
						iaddnum = 0;
						setparam.is4Phase = true;
						radarProc.RawDataSize = 2048;
						setparam.isGuiFft = true;
					}
					else if ((ident & 0xf00) == 0x400)
					{	// fskの物は別処理(FSKは0x300)
						bl2 = new byte[4196];
						bPhaseRefDat = new byte[25376];
						iaddnum = 0;
					}
					else if ((ident & 0xf00) == 0x500)
					{	// fsk ２アンテナ
						bl2 = new byte[1124];
						bPhaseRefDat = new byte[8992];
						iaddnum = 0;
					}
					else if (ident >= 0x500)
					{	// info読みだしパラメータ
						binReadSize = 1136;
						bl2 = new byte[1136];
						bPhaseRefDat = new byte[0];
						iaddnum = 0;
					}
					else if (ident >= 0x300)
					{	// FSK spec
						binReadSize = 16397;
						bl2 = new byte[16397];
						bPhaseRefDat = new byte[0];
						iaddnum = 0;
					}
					else if (ident >= 0x100)
					{
						binReadSize = 8304;
						bl2 = new byte[6294628];
						bPhaseRefDat = new byte[49952];
						iaddnum = 0;
					}
					else
					{
						bl2 = new byte[3172];
						bPhaseRefDat = new byte[25376];
						iaddnum = 0;
					}
				}
				// Each pass locates one record. Header records move pbCount by adddir and continue
				// until a data record or the end of the file.
				while (true)
				{
					int curpos = 0;
					if (setparam.isIfRawMode)
					{
						// IF raw offsets add ifRawFragmentNum. pbCount 3 with binReadSize 8304
						// gives 24912 plus the fragment count.
						curpos = this.pbCount * binReadSize + (int)ifRawFragmentNum;
					}
					else
						curpos = this.pbCount * (binReadSize + iaddnum) + fragmentSize;
					// Running past the end stops playback and returns -1.
					if (fslen <= curpos)
					{
						this.is_pb = false;
						return -1;
					}
					// FSK files start with a 12-byte header and a 100-byte settings block, so
					// every record is shifted by 12 + 100 = 112 bytes. pbCount 2 with stride 16397
					// starts at 32906.
					if ((ident & 0xf00) == 0x300 && (this.pbCount >= 0))
					{		// FSK
						if (ident == 768+1)
						{
							byte[] br = new byte[100];
							// Reads the settings from the current stream position, which right
							// after the first header read is offset 12.
							fs.Read(br, 0, br.Length);

							setparam.fskSpeedCoef = BitConverter.ToDouble(br, 0);
							setparam.fskDistCoef = BitConverter.ToInt32(br, 8);
							setparam.fsk_width = BitConverter.ToInt32(br, 12);
							setparam.fsk_widthsel = BitConverter.ToInt32(br, 16);
							setparam.fsk_coefsel = BitConverter.ToInt32(br, 20);
							setparam.fsk_coef = BitConverter.ToInt32(br, 24);
							radarProc.getRadarProcFsk.setDataSize();
						}
						curpos += 112;
						if (fslen <= curpos)
						{
							this.is_pb = false;
							return -1;
						}
					}
					fs.Seek(curpos, System.IO.SeekOrigin.Begin);
					// New-format records start with an 8-byte timestamp and a 4-byte identifier.
					if (!isOldBin && !setparam.isInfoLogMode && !setparam.isInfoLogModeFsk)
					{
						fs.Read(bl, 0, bl.Length);
						fs.Read(bident, 0, bident.Length);
						ident = BitConverter.ToInt32(bident, 0);
						UInt64 l1 = BitConverter.ToUInt64(bl, 0);
						try
						{
							// A timestamp that FromBinary rejects leaves dtData at its previous
							// value.
							dtData = DateTime.FromBinary((Int64)l1);
						}
						catch (Exception )
						{ }
					}
					if (ident == 768)
					{   // fsk data
						// An FSK data record holds 16385 payload bytes, which with its 12-byte
						// header makes the 16397-byte stride.
						bl2 = new byte[16385];
						fs.Read(bl2, 0, bl2.Length);
						break;
					}
					// A settings record reached in place of data reloads the FSK settings and
					// restarts at record 0. fsk_widthsel 0 or 1 forces the width to 500 or 1000.
					if (ident == 769)
					{
						//FSK読み込み
						byte[] br = new byte[100];
						fs.Read(br, 0, br.Length);

						setparam.fskSpeedCoef = BitConverter.ToDouble(br, 0);
						setparam.fskDistCoef = BitConverter.ToInt32(br, 8);
						setparam.fsk_width = BitConverter.ToInt32(br, 12);
						setparam.fsk_widthsel = BitConverter.ToInt32(br, 16);
						setparam.fsk_coefsel = BitConverter.ToInt32(br, 20);
						setparam.fsk_coef = BitConverter.ToInt32(br, 24);

						pbCount = 0;
						int widthwork = 0;
						if (setparam.fsk_widthsel == 0)
							widthwork = 500;
						else if (setparam.fsk_widthsel == 1)
							widthwork = 1000;
						else
							widthwork = setparam.fsk_width;
						setparam.fsk_width = widthwork;
						break;
					}
					// Files of the older format have no record header: 4100 bytes per record in IF
					// raw mode, else 3172.
					if (isOldBin)
					{	// ver2.0より前
						if (setparam.isIfRawMode)
							bl2 = new byte[4100];
						else
							bl2 = new byte[3172];
						fs.Read(bl2, 0, bl2.Length);
						break;
					}
					fs.Read(bl2, 0, bl2.Length);
					// Video records 1, 257 and 1025 are passed over.
					if ((ident == 1) || (ident == 257) || (ident == 1025))//ＦＦビデオ
					{
						pbCount += adddir;
						continue;
					}
					if (ident == 2)//ＦＦ位相基準スペクトラム
					{
						// Identifier 2 fills the first 3172 bytes and identifier 3 fills from 3172
						// on, rebuilding the 4160-byte block that writeBinSpecDiff split.
						bPhaseRead = true;
						Array.Copy(bl2, bPhaseRefDat, bl2.Length);
						pbCount += adddir;
					}
					else if (ident == 3)	//ＦＦ差分スペクトラム
					{
						if (bPhaseRead)
						{
							Array.Copy(bl2, 0, bPhaseRefDat, 3172, bl2.Length);
							// Reads 8 bytes per entry of DatadSPECCAN from the rebuilt block.
							for (int t = 0; t < radarProc.DatadSPECCAN.Length; t++)
								radarProc.DatadSPECCAN[t] = BitConverter.ToDouble(bPhaseRefDat, t * 8);
						}
						this.pbCount += adddir;
					}
					else if (ident == 258)
					{
						bPhaseRead = true;
						pbCount += adddir;
					}
					else if (ident == 259)
					{
						if (bPhaseRead)
						{
							// Identifier 259 copies part of its payload and zeroes DatadSPECCAN.
							Array.Copy(bl2, 0, bPhaseRefDat, 6244, 6244);
							for (int t = 0; t < radarProc.DatadSPECCAN.Length; t++)
								radarProc.DatadSPECCAN[t] = 0;
						}
						this.pbCount += adddir;
					}
					else if (ident == 1282)
					{
						bPhaseRead = true;
						Array.Copy(bl2, bPhaseRefDat, bl2.Length);
						pbCount += adddir;
					}
					else if (ident == 1283)
					{
						this.pbCount += adddir;
					}
					else
						break;
				}

				// A start-position probe returns the index that was found without parsing or
				// displaying the record.
				if (this.isSetPbStartPos)
				{
					this.isSetPbStartPos = false;
					return pbCount;
				}
				pbProc(bl2, isPb);
			}
			return ret;
		}
		/// <summary>
		/// 再生処理スレッド開始
		/// </summary>
		public void startComThread()
		{
			is_pb = true;
			// スレッドの生成
			thread = new Thread(new ThreadStart(threadPb));
			// Playback runs on its own thread at the highest priority, with threadPb pacing it.
			thread.Priority = ThreadPriority.Highest;
			// スレッドの開始
			thread.Start();
		}
		/// <summary>
		/// 再生処理スレッド終了
		/// </summary>
		public void endPbThread()
		{
			is_pb = false;
			if (thread != null)
			{
				// スレッドが生きていれば
				if (thread.IsAlive)
				{
					// Thread.Abort raises an exception inside threadPb, which its catch absorbs,
					// so reqPbEnd is not raised.
					thread.Abort();
				}
			}
		}

		#endregion

		/// <summary>
		/// ログファイルサイズ確認
		/// </summary>
		private void checkLogFileSize(int len)
		{
			// ログ分割ありなら
			if (setparam.isLogDivide)
			{
				// Counts the bytes written since the last split or setSaveMode.
				logFileWriteByte += len;
				// The limit is logSplitFileSize million bytes computed as an int, so it must stay
				// below 2148 to fit.
				int maxsiz = setparam.logSplitFileSize * 1000000;
				if (logFileWriteByte > maxsiz)
				{
					logFileWriteByte = 0;
					logNameNum++;
					// The number is padded to 8 digits, so logNameNum 3 gives base + "00000003" +
					// suffix.
					sSaveFileName = sSaveFileNameBase + logNameNum.ToString("00000000") + sSaveFileNameSuffix;
					// bin用ヘッダーのみ書き込み
					if (!setparam.isInfoLogMode && !setparam.isInfoLogModeFsk)
						writeBinFileInit();
				}
			}
		}

		/// <summary>
		/// Each event here is raised without a null check, so any event that a path raises needs a
		/// subscriber before that path runs.
		/// </summary>
		public delegate void checkRawDataSizeHandler();
		public delegate void readJudgeFlashHandler();
		public delegate void receiveDataHandler();
		public delegate void reqPbEndHandler();
		public delegate void saveMovieHandler();
		public delegate void sendSliderDataHandler();
		public delegate void setDetectHandler(bool bRet);
		public delegate void setFftHandler();
		public delegate void setPbPositionHandler();
		public delegate void setVerDispHandler(bool bdisp, string[] sver);
	}
}
