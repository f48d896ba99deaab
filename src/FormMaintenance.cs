/*
 * Edits the radar's maintenance settings in a shared Setparam object and moves them to and from
 * the device over a SerialComm port. On Load, setItem copies Setparam into the controls. Once
 * Shown sets isLoadEnd, the value-changed handlers copy user edits back into Setparam.
 * Correction-coefficient edits also recompute the combined coefficient and raise changeCorr. Flash
 * Write serialises Setparam into a fixed sequence of 4-byte fields and checks a one-byte echo.
 * Flash Read requests the same block, parses it back into Setparam, and refreshes the controls on
 * the UI thread through setItemFlash.
 */
namespace DALROZA {
  using System;
  using System.Text;
  using System.Threading;
  using System.Windows.Forms;
  using System.IO;       //csvread用
  using System.Drawing.Imaging;  //web camera用

  /// <summary>
  /// 設定ダイアログ
  /// </summary>
  public partial class FormMaintenance : Form {
    /// <summary>
    /// Signature of the changeCorr event, which is raised after a range-correction coefficient or
    /// the range interval changes.
    /// </summary>
    public delegate void changeCorrHandler();

    // 設定項目
    private Setparam setparam;
    /// <summary>
    /// Port used for the synchronous write/read exchanges; it must be assigned through
    /// setSerialComm before either Flash button is pressed.
    /// </summary>
    private SerialComm serialComm;

    /// <summary>
    /// Stays false until the Shown event, so the ValueChanged, Scroll and CheckedChanged handlers
    /// ignore the changes that setItem makes during Load and write nothing back into setparam.
    /// </summary>
    private bool isLoadEnd;
    private bool isIfDispEnable;
    /// <summary>
    /// Zero shows the eight-entry IF gain list, any other value shows the four-entry list; it is
    /// read only in Load, so it must be set before the form is first shown.
    /// </summary>
    private int ifGainSel;

    //-----------------------------------------------------
    /// <summary>
    /// コンストラクタ
    /// </summary>
    public FormMaintenance() {
      InitializeComponent();
    }

    //------------------------------------------------------
    /// <summary>
    /// 設定情報を格納した設定クラスを受け取る 
    /// </summary>
    public Setparam setSetParam {
      // The form edits this object in place rather than a copy, so every handler's change is
      // visible to other holders of the same Setparam.
      set {
        setparam = value;
      }
    }

    //-------------------------------------------------------------
    //シリアル通信インスタンスを受け取る
    public SerialComm setSerialComm {
      set {
        serialComm = value;
      }
    }

    //-------------------------------------------------------------
    /// <summary>
    /// 設定ダイアログ起動時イベント
    /// </summary>
    private void FormSettingRadar_Load(object sender, EventArgs e) {
      // Only one of the two IF gain combos is visible; setItem later checks this visibility to
      // decide whether to fill the short list.
      if (ifGainSel == 0) {
        comboBoxInitIfGain.Visible = true;
        comboBoxInitIfGain905.Visible = false;
      }
      else {

        comboBoxInitIfGain.Visible = false;
        comboBoxInitIfGain905.Visible = true;
      }

      //--------------------
      // 各項目の値設定
      setItem();
    }

    //--------------------------------------
    public bool IsIfDispEnable {
      set {
        isIfDispEnable = value;
      }
    }

    //--------------------------------------
    public int IfGainSel {
      set {
        ifGainSel = value;
      }
    }

    /// <summary>
    /// Copies every stored setting into its control; it is called from Load and, after a flash
    /// read, through setItemFlash on the UI thread.
    /// </summary>
    private void setItem() {
      //-----------------------
      // 設定クラスから設定値をセット
      //-----------------------
      //レベルスレッシュ最大値の取出し
      setTrackBarThreshMax();

      //ゲイン
      NudSet.checkValueIntTb(trackBarGain, ref setparam.infoGain);
      // The gain is stored as tenths, so an infoGain of 25 displays as "x2.5"; the track bar's 10
      // to 100 range gives x1.0 to x10.0.
      labelGain.Text = "x" + ((double)setparam.infoGain / 10).ToString("0.0");

      //レンジリミット
      checkBoxHSide.Checked = setparam.isEnableInfoHSide;
      checkBoxLSide.Checked = setparam.isEnableInfoLSide;
      NudSet.checkValueDouble(numericUpDownHSide, ref setparam.infoHSide);
      NudSet.checkValueDouble(numericUpDownLSide, ref setparam.infoLSide);

      //Rangeｺﾚｸｼｮﾝ
      setItemCorr();

      // The long list is always selected from the stored index, even when it is hidden; it has
      // eight entries, so indices 0 to 7 are valid here.
      comboBoxInitIfGain.SelectedIndex = setparam.initialIfGainSel;

      if (comboBoxInitIfGain905.Visible) {
        // The short list has only four entries, so an index of 4 to 7 carried over from the long
        // list is reset to 0 before selection, and that reset is saved back into setparam.
        if (setparam.initialIfGainSel > 3) {
          //error
          setparam.initialIfGainSel = 0;
        }
        comboBoxInitIfGain905.SelectedIndex = setparam.initialIfGainSel;
      }

      //tx power
      comboBoxTxPower.SelectedIndex = setparam.txpower;

    }

    //-------------------------------------------------------------
    /// <summary>
    /// トラックバーの最大値設定
    /// </summary>
    private void setTrackBarThreshMax() {

      //最大値超えチェック
      if (setparam.infoLevThresh > setparam.levThreshMax) {
        // Clamping first keeps the track bar Value assignment below within the new Maximum.
        setparam.infoLevThresh = setparam.levThreshMax;
      }

      //トラックバーの最大値の設定
      trackBarThresh.Maximum = setparam.levThreshMax;
      // The stored threshold is a floating value, so the cast truncates any fraction, e.g. 12.7
      // shows as 12 on the bar while the label below still prints 12.7.
      trackBarThresh.Value = (int)setparam.infoLevThresh;
      labelThresh.Text = setparam.infoLevThresh.ToString();

    }

    //-------------------------------------------------------------
    /// <summary>
    /// Goal Rangeｺﾚｸｼｮﾝ設定
    /// </summary>
    private void setItemCorr() {
      // Each mantissa/exponent pair is loaded separately; the combined products rangeCorrA3 and
      // the others are not recomputed here but come from the handlers or from setCorrRead.
      try {
        NudSet.checkValueDouble(numericUpDownCorrA3_a, ref setparam.rangeCorrA3_a);
        NudSet.checkValueInt(numericUpDownCorrA3_b, ref setparam.rangeCorrA3_b);
        NudSet.checkValueDouble(numericUpDownCorrA2_a, ref setparam.rangeCorrA2_a);
        NudSet.checkValueInt(numericUpDownCorrA2_b, ref setparam.rangeCorrA2_b);
        NudSet.checkValueDouble(numericUpDownCorrA1_a, ref setparam.rangeCorrA1_a);
        NudSet.checkValueInt(numericUpDownCorrA1_b, ref setparam.rangeCorrA1_b);
        NudSet.checkValueDouble(numericUpDownCorrB_a, ref setparam.rangeCorrB_a);
        NudSet.checkValueInt(numericUpDownCorrB_b, ref setparam.rangeCorrB_b);
        NudSet.checkValueDouble(numericUpDownRangeBin, ref setparam.rangeInterval);
      } catch (Exception) {
        ;
      }
    }

    //-------------------------------------------------------------
    /// <summary>
    /// 距離分解能のNumericUpDown値変更時のイベント
    /// </summary>
    private void numericUpDownRangeBin_ValueChanged(object sender, EventArgs e) {

      // Besides the load guard, every coefficient handler follows one pattern: store the edited
      // half, rebuild the product with makeCorr, then raise changeCorr so listeners recompute.
      if (!isLoadEnd) {
        return;
      }

      //値の退避
      NumericUpDown numericUpDown = (NumericUpDown)sender;
      setparam.rangeInterval = (double)numericUpDown.Value;

      //phase計算に使われるため再描画通知
      changeCorr();
    }

  //-------------------------------------------------------------
    /// <summary>
    /// a3係数のNumericUpDown値変更時のイベント
    /// </summary>
    private void numericUpDownCorrA3_a_ValueChanged(object sender, EventArgs e) {
      if (!isLoadEnd) {
        return;
      }

      //値の退避
      NumericUpDown numericUpDown = (NumericUpDown)sender;
      // The a control holds the mantissa with seven decimals and the paired b control holds the
      // power-of-ten exponent, so both halves are needed to rebuild the coefficient.
      setparam.rangeCorrA3_a = (double)numericUpDown.Value;
      //関係式より算出
      setparam.rangeCorrA3 = makeCorr(setparam.rangeCorrA3_a, setparam.rangeCorrA3_b);
      //距離補正値再計算、再描画通知
      changeCorr();
    }

    private void numericUpDownCorrA3_b_ValueChanged(object sender, EventArgs e) {
      if (!isLoadEnd) {
        return;
      }

      //値の退避
      NumericUpDown numericUpDown = (NumericUpDown)sender;
      setparam.rangeCorrA3_b = (int)numericUpDown.Value;
      //関係式より算出
      setparam.rangeCorrA3 = makeCorr(setparam.rangeCorrA3_a, setparam.rangeCorrA3_b);
      //距離補正値再計算、再描画通知
      changeCorr();
    }

    //A2*X
    private void numericUpDownCorrA2_a_ValueChanged(object sender, EventArgs e) {
      if (!isLoadEnd) {
        return;
      }

      //値の退避
      NumericUpDown numericUpDown = (NumericUpDown)sender;
      setparam.rangeCorrA2_a = (double)numericUpDown.Value;
      //関係式より算出
      setparam.rangeCorrA2 = makeCorr(setparam.rangeCorrA2_a, setparam.rangeCorrA2_b);
      //距離補正値再計算、再描画通知
      changeCorr();
    }

    private void numericUpDownCorrA2_b_ValueChanged(object sender, EventArgs e) {
      if (!isLoadEnd) {
        return;
      }

      //値の退避
      NumericUpDown numericUpDown = (NumericUpDown)sender;
      setparam.rangeCorrA2_b = (int)numericUpDown.Value;
      //関係式より算出
      setparam.rangeCorrA2 = makeCorr(setparam.rangeCorrA2_a, setparam.rangeCorrA2_b);
      //距離補正値再計算、再描画通知
      changeCorr();
    }

    //A1*X
    private void numericUpDownCorrA1_a_ValueChanged(object sender, EventArgs e) {
      if (!isLoadEnd) {
        return;
      }

      //値の退避
      NumericUpDown numericUpDown = (NumericUpDown)sender;
      setparam.rangeCorrA1_a = (double)numericUpDown.Value;
      //関係式より算出
      setparam.rangeCorrA1 = makeCorr(setparam.rangeCorrA1_a, setparam.rangeCorrA1_b);
      //距離補正値再計算、再描画通知
      changeCorr();
    }

    private void numericUpDownCorrA1_b_ValueChanged(object sender, EventArgs e) {
      if (!isLoadEnd) {
        return;
      }

      //値の退避
      NumericUpDown numericUpDown = (NumericUpDown)sender;
      setparam.rangeCorrA1_b = (int)numericUpDown.Value;
      //関係式より算出
      setparam.rangeCorrA1 = makeCorr(setparam.rangeCorrA1_a, setparam.rangeCorrA1_b);
      //距離補正値再計算、再描画通知
      changeCorr();
    }

    //B*1
    private void numericUpDownCorrB_a_ValueChanged(object sender, EventArgs e) {
      if (!isLoadEnd) {
        return;
      }

      //値の退避
      NumericUpDown numericUpDown = (NumericUpDown)sender;
      setparam.rangeCorrB_a = (double)numericUpDown.Value;
      //関係式より算出
      setparam.rangeCorrB = makeCorr(setparam.rangeCorrB_a, setparam.rangeCorrB_b);
      //距離補正値再計算、再描画通知
      changeCorr();
    }

    private void numericUpDownCorrB_b_ValueChanged(object sender, EventArgs e) {
      if (!isLoadEnd) {
        return;
      }

      //値の退避
      NumericUpDown numericUpDown = (NumericUpDown)sender;
      setparam.rangeCorrB_b = (int)numericUpDown.Value;
      //関係式より算出
      setparam.rangeCorrB = makeCorr(setparam.rangeCorrB_a, setparam.rangeCorrB_b);
      //距離補正値再計算、再描画通知
      changeCorr();
    }

    /// <summary>
    /// Combines mantissa and exponent into one value, e.g. a = 1.5 and b = -3 give 1.5 × 10^-3 =
    /// 0.0015.
    /// </summary>
    private double makeCorr(double rangeCorra, int rangeCorr_b) {
      //関係式より算出
      return rangeCorra * Math.Pow(10, rangeCorr_b);
    }

    public event changeCorrHandler changeCorr; //FormMonitorへのイベント

    //-------------------------------------------------------------
    /// <summary>
    /// 書き込みボタンイベント
    /// </summary>
    private void buttonFlashWrite_Click(object sender, EventArgs e) {
      // The port is stopped and its buffer cleared first so that the later acknowledgement read in
      // radarCommand_corr sees only the reply to this write.
      serialComm.serialStopwBuffClear();
      // When modelType is 1, nothing is sent, but the receive handler is still reattached below.
      if (setparam.modelType != 1) {
      radarCommand_corr();//setting
      }
      serialComm.setSerialDataReceived();//変更　202203
    }

    //-------------------------------------------------------------
    private void radarCommand_corr() {
      byte cmd;
      byte[] sbuffw1 = new byte[1];
      // The command byte depends on IsParamCommanNew, and it is kept in cmd because the device
      // must echo it back as the first acknowledgement byte.
      sbuffw1[0] = 0x70;
      if (serialComm.IsParamCommanNew) {
        sbuffw1[0] = 0x85;
      }
      cmd = sbuffw1[0];
      serialComm.writeByteData(sbuffw1);
      // Short pause between the command byte and the payload fields.
      Thread.Sleep(10);
      //送信ビットを作る
      byte[] byteval = BitConverter.GetBytes((float)setparam.rangeCorrA3);
      // Payload order is A3, A2, A1, B, range interval, LSide, HSide, threshold, a flag/gain word
      // and tx power. Each field is 4 bytes: the floats are converted with BitConverter in machine
      // byte order. This order must match the offsets that setCorrRead parses.
      serialComm.radarCommand_corr1(byteval);
      byteval = BitConverter.GetBytes((float)setparam.rangeCorrA2);
      serialComm.radarCommand_corr1(byteval);
      byteval = BitConverter.GetBytes((float)setparam.rangeCorrA1);
      serialComm.radarCommand_corr1(byteval);
      byteval = BitConverter.GetBytes((float)setparam.rangeCorrB);
      serialComm.radarCommand_corr1(byteval);
      byteval = BitConverter.GetBytes((float)setparam.rangeInterval);
      serialComm.radarCommand_corr1(byteval);

      //target range limit
      byteval = BitConverter.GetBytes((float)setparam.infoLSide);
      serialComm.radarCommand_corr1(byteval);
      byteval = BitConverter.GetBytes((float)setparam.infoHSide);
      serialComm.radarCommand_corr1(byteval);

      //level threshold
      byteval = BitConverter.GetBytes((float)setparam.infoLevThresh);
      serialComm.radarCommand_corr1(byteval);

      //gain, range limit
      byteval = new byte[4];
      // The packed word is laid out as LSide enable, HSide enable, gain in tenths, then the IF
      // gain index, one byte each.
      if (setparam.isEnableInfoLSide) {
        byteval[0] = 0x01;
      }
      if (setparam.isEnableInfoHSide) {
        byteval[1] = 0x01;
      }
      byteval[2] = (byte)setparam.infoGain;
      byteval[3] = (byte)setparam.initialIfGainSel;
      serialComm.radarCommand_corr1(byteval);

      //tx power
      byteval = BitConverter.GetBytes(setparam.txpower);
      // txpower is an int, so GetBytes yields four bytes, the same width as the float fields.
      serialComm.radarCommand_corr1(byteval);

      // Only one byte is required, but every byte already waiting is read, and only the first one
      // is compared with cmd.
      int rsize = waitAck(1);
      if (rsize <= 0) {
          MessageBox.Show("Recieve Data Length Error.", "Error");
        return;
      }
      byte[] redbuff = new byte[rsize];
      serialComm.GetSerialPort.Read(redbuff, 0, rsize);
      // A mismatched first byte is reported as an acknowledgement error; the settings already sent
      // are not resent or rolled back.
      if (redbuff[0] != cmd) {
        MessageBox.Show("Ack Error.", "Error");
        return;
      }
      MessageBox.Show("Write Done.", "Complete");
    }


    //-------------------------------------------------------------
    /// <summary>
    /// 再呼出ボタンイベント
    /// </summary>
    private void buttonFlashRead_Click(object sender, EventArgs e) {
      // The read is bracketed by removeSerialDataReceived and setSerialDataReceived, so the reply
      // is consumed here synchronously through waitAck and Read.
      serialComm.removeSerialDataReceived();
      setCorrRead();        //setting
      serialComm.setSerialDataReceived();
    }

    //-------------------------------------------------------------
    int waitAck(int datalen) {
      // Returns -1 if fewer than datalen bytes arrive. Otherwise it returns the full count
      // waiting, which can exceed datalen.
      int wTotRecSize = -1;
      int wPreRecSize = 0;
      // Polls up to 50 times at 10 ms intervals, roughly half a second in total, before giving up.
      for (int i = 0; i < 50; i++) {
        Thread.Sleep(10);
        wPreRecSize = serialComm.GetSerialPort.BytesToRead;
        if (wPreRecSize >= datalen) {
          wTotRecSize = wPreRecSize;
          break;
        }
      }

      return wTotRecSize;
    }

    //-------------------------------------------------------------
    /// <summary>
    /// 補正値、再呼び出しコマンドを送り、受け取る
    /// </summary>
    private void setCorrRead() {
      //送信データ
      byte[] sbuffr1 = new byte[1];
      sbuffr1[0] = 0x71;
      // Thirty-six bytes is the minimum reply: eight 4-byte floats followed by four single bytes.
      // The tx power field at offset 36 is read only if more bytes arrived.
      int eolSize = 36;
      if (serialComm.IsParamCommanNew) {
        sbuffr1[0] = 0x86;
      }

      if (serialComm.writeByteData(sbuffr1) == -1)
        return;
      Thread.Sleep(10);

      // On a timeout the method returns silently; setparam and the controls are left unchanged.
      int rsize = waitAck(eolSize);
      if (rsize <= 0) {
        return;
      }

      byte[] redbuff = new byte[rsize];
      serialComm.GetSerialPort.Read(redbuff, 0, rsize);

      // Each coefficient is split into mantissa and exponent by formatting it in "e" notation. For
      // example, 0.0015f formats as "1.500000e-003", so sa is "1.500000" and sb is "-003", which
      // parses to -3.
      float fvalue = BitConverter.ToSingle(redbuff, 0);
      string sval = fvalue.ToString("e");
      // The text before the 'e' is the mantissa and the text after it is the signed exponent; the
      // same steps repeat for A2, A1 and B at offsets 4, 8 and 12.
      int eindex = sval.IndexOf('e');
      string sa = sval.Substring(0, eindex);
      string sb = sval.Substring(eindex + 1, sval.Length - (eindex + 1));
      setparam.rangeCorrA3 = fvalue;
      setparam.rangeCorrA3_a = Double.Parse(sa);
      setparam.rangeCorrA3_b = Int32.Parse(sb);

      fvalue = BitConverter.ToSingle(redbuff, 4);
      sval = fvalue.ToString("e");
      eindex = sval.IndexOf('e');
      sa = sval.Substring(0, eindex);
      sb = sval.Substring(eindex + 1, sval.Length - (eindex + 1));
      setparam.rangeCorrA2 = fvalue;
      setparam.rangeCorrA2_a = Double.Parse(sa);
      setparam.rangeCorrA2_b = Int32.Parse(sb);

      fvalue = BitConverter.ToSingle(redbuff, 8);
      sval = fvalue.ToString("e");
      eindex = sval.IndexOf('e');
      sa = sval.Substring(0, eindex);
      sb = sval.Substring(eindex + 1, sval.Length - (eindex + 1));
      setparam.rangeCorrA1 = fvalue;
      setparam.rangeCorrA1_a = Double.Parse(sa);
      setparam.rangeCorrA1_b = Int32.Parse(sb);

      fvalue = BitConverter.ToSingle(redbuff, 12);
      sval = fvalue.ToString("e");
      eindex = sval.IndexOf('e');
      sa = sval.Substring(0, eindex);
      sb = sval.Substring(eindex + 1, sval.Length - (eindex + 1));
      setparam.rangeCorrB = fvalue;
      setparam.rangeCorrB_a = Double.Parse(sa);
      setparam.rangeCorrB_b = Int32.Parse(sb);

      //range interval
      fvalue = BitConverter.ToSingle(redbuff, 16);
      // The interval and the limits are stored as plain values because, unlike the coefficients,
      // their controls have no exponent field.
      setparam.rangeInterval = fvalue;

      //range limit
      fvalue = BitConverter.ToSingle(redbuff, 20);
      setparam.infoLSide = fvalue;
      fvalue = BitConverter.ToSingle(redbuff, 24);
      setparam.infoHSide = fvalue;

      //level threshold
      fvalue = BitConverter.ToSingle(redbuff, 28);
      setparam.infoLevThresh = fvalue;

      //gain, range limit
      if (redbuff[32] == 0x00) {
        // Any non-zero byte enables the limit, which mirrors the 0x01 written by
        // radarCommand_corr.
        setparam.isEnableInfoLSide = false;
      }
      else {
        setparam.isEnableInfoLSide = true;
      }
      if (redbuff[33] == 0x00) {
        setparam.isEnableInfoHSide = false;
      }
      else {
        setparam.isEnableInfoHSide = true;
      }
      setparam.infoGain = redbuff[34];

      setparam.initialIfGainSel = redbuff[35];

      // If the reply is exactly 36 bytes, reading four bytes at offset 36 throws; the catch then
      // leaves the stored txpower unchanged.
      try {
        //tx power
        int tmpTxPower = BitConverter.ToInt32(redbuff, 36);
        setparam.txpower = tmpTxPower;
      }
      catch (Exception) {
      }

      //値更新
      setItemFlash();

    }

    /// <summary>
    /// Sends the single byte 0x63, waits 150 ms, and reads and discards whatever arrived; a return
    /// of -1 from writeByteData is reported as a closed port.
    /// </summary>
    void command_c() {
      byte[] sbuffw1 = new byte[1];
      sbuffw1[0] = 0x63;
      if (serialComm.writeByteData(sbuffw1) == -1) {
        MessageBox.Show("Serial Port is Closed.", "Error");
        return;
      }

      Thread.Sleep(150);
      int rsize = serialComm.GetSerialPort.BytesToRead;
      byte[] redbuff;
      if (rsize > 0) {
        redbuff = new byte[rsize];
        serialComm.GetSerialPort.Read(redbuff, 0, rsize);
      }
    }

    //-------------------------------------------------------------
    // 補正値、再呼出し 強制更新
    //-------------------------------------------------------------
    public void setItemFlash() {
      // Invoke runs setItem on the UI thread and blocks until it finishes; any exception,
      // including one from a closed form, is swallowed.
      try {
        //invokeしてdelegateでsetItemメソッドを起動する
        this.Invoke(new delegate_setSettingValue(setItem));
      }
      catch (Exception) {
      }
    }

    //-------------------------------------------------------------
    /// <summary>
    /// フォーム初回表示時イベント
    /// </summary>
    private void FormSettingRadar_Shown(object sender, EventArgs e) {
      // Shown fires after Load has filled the controls, so user edits are tracked only from this
      // point.
      isLoadEnd = true;
    }

    //-------------------------------------------------------------
    /// <summary>
    /// ゲイン用トラックバー動作時イベント
    /// </summary>
    private void trackBarGain_Scroll(object sender, EventArgs e) {
      if (!isLoadEnd) {
        return;
      }

      TrackBar trackbar = (TrackBar)sender;
      double val = trackbar.Value;
      // Writing the bar's own value back leaves it where it already is; only the label and
      // setparam actually change.
      trackBarGain.Value = (int)val;
      labelGain.Text = "x" + (val / 10).ToString("0.0");
      //画面の値を退避
      setparam.infoGain = (int)val;
    }

    //-------------------------------------------------------------
    /// <summary>
    /// 左側レンジリミット用NumericUpDown値変更時イベント
    /// </summary>
    private void numericUpDownLSide_ValueChanged(object sender, EventArgs e) {
      if (!isLoadEnd) {
        return;
      }
      //値の退避
      NumericUpDown numericUpDown = (NumericUpDown)sender;
      // The range limits do not raise changeCorr; they are only stored until the next flash write.
      setparam.infoLSide = (double)numericUpDown.Value;
    }

    //-------------------------------------------------------------
    /// <summary>
    /// 左側レンジリミット用Check値変更時イベント
    /// </summary>
    private void checkBoxLSide_CheckedChanged(object sender, EventArgs e) {
      if (!isLoadEnd) {
        return;
      }
      //値の退避
      CheckBox checkBox = (CheckBox)sender;
      setparam.isEnableInfoLSide = checkBox.Checked;
    }

    //-------------------------------------------------------------
    /// <summary>
    /// 右側レンジリミット用NumericUpDown値変更時イベント
    /// </summary>
    private void numericUpDownHSide_ValueChanged(object sender, EventArgs e) {
      if (!isLoadEnd) {
        return;
      }
      //値の退避
      NumericUpDown numericUpDown = (NumericUpDown)sender;
      setparam.infoHSide = (double)numericUpDown.Value;
    }

    //-------------------------------------------------------------
    /// <summary>
    /// 右側レンジリミット用Check値変更時イベント
    /// </summary>
    private void checkBoxHSide_CheckedChanged(object sender, EventArgs e) {
      if (!isLoadEnd) {
        return;
      }
      //値の退避
      CheckBox checkBox = (CheckBox)sender;
      setparam.isEnableInfoHSide = checkBox.Checked;
    }

    //-------------------------------------------------------------
    private void trackBarThresh_Scroll(object sender, EventArgs e) {
      if (!isLoadEnd) {
        return;
      }

      TrackBar trackbar = (TrackBar)sender;
      // The threshold bar yields whole numbers, so a stored fraction is replaced by an integer
      // once the bar is moved.
      int val = trackbar.Value;
      labelThresh.Text = val.ToString();
      //画面の値を退避
      setparam.infoLevThresh = val;
    }

    private void comboBoxInitIfGain_SelectedIndexChanged(object sender, EventArgs e) {
      // Unlike the other handlers, the combo handlers have no isLoadEnd guard, so setItem's own
      // SelectedIndex assignments also run them and store the index being selected.
      setparam.initialIfGainSel = comboBoxInitIfGain.SelectedIndex;
    }

    private void comboBoxInitIfGain905_SelectedIndexChanged(object sender, EventArgs e) {
      setparam.initialIfGainSel = comboBoxInitIfGain905.SelectedIndex;
    }

    private void comboBoxTxPower_SelectedIndexChanged(object sender, EventArgs e) {
      // The list index is the stored tx power directly, from 0 ("0:High") to 7 ("7:Low").
      setparam.txpower = comboBoxTxPower.SelectedIndex;
    }
  }
}
