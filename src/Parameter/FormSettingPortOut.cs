/*
 * Lets the user edit the Port Out judgment settings held in a shared Setparam object, and moves
 * the whole judgment parameter block between that object and the device's flash over the serial
 * link. On Load, setItem copies Setparam values into the controls; once Shown sets isLoadEnd, each
 * control's change handler writes its value back into Setparam, and the two delay handlers also
 * raise calcDelay. Flash Write sends a command byte, then a fixed series of 4-byte fields, and
 * waits for a one-byte ack that must echo the command. Flash Read sends a prepare byte 'c' and a
 * read command, parses the 44- or 68-byte reply into Setparam, then refreshes the controls.
 * setSetParam and setSerialComm must both be assigned before the form loads.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace DALROZA
{
    public partial class FormSettingPortOut : Form
    {
        public delegate void changeCorrHandler();
        /// <summary>
        /// Signature of calcDelay, which is raised after either detect-time value changes.
        /// </summary>
        public delegate void calcDelayHandler();

        /// <summary>
        /// Read without a null check in setItem on Load, so it must be assigned through setSetParam
        /// before the form is shown.
        /// </summary>
        Setparam setparam;
        /// <summary>
        /// Used only by the flash read and write paths; assigned through setSerialComm.
        /// </summary>
        SerialComm serialComm;                  // シリアル通信クラス

        /// <summary>
        /// Stays false until Shown, so the control assignments made by setItem during Load do not
        /// echo back into Setparam or raise calcDelay. Later setItem calls from setItemFlash run
        /// with it true, so any control whose value actually changes fires its handler, which
        /// stores that same value back.
        /// </summary>
        bool isLoadEnd;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormSettingPortOut()
        {
            // Builds the controls only; settings are not read until Load.
            InitializeComponent();
        }

        /// <summary>
        /// 設定パラメータ
        /// </summary>
        public Setparam setSetParam
        {
            // Write-only; the form keeps the reference and changes the object's fields in place.
            set { setparam = value; }
        }

        /// <summary>
        /// シリアル通信クラス
        /// </summary>
        public SerialComm setSerialComm
        {
            set { serialComm = value; }
        }

        /// <summary>
        /// フォーム初期化
        /// </summary>
        private void FormSettingRadar_Load(object sender, EventArgs e)
        {
            //画面項目初期化
            setItem();
        }

        /// <summary>
        /// 画面項目セット処理
        /// </summary>
        private void setItem()
        {
            //検知レベル設定最大値セット
            setTrackBarThreshMax();

            //Port Out 判定設定
            checkBoxEnable.Checked = setparam.judgeEnable[0];
            // Passed by ref, so the call can change the Setparam array element itself as well as
            // the control.
            NudSet.checkValueDouble(numericUpDownLevel, ref setparam.judgeLevel[0]);
            // The OFF level is an int field while the ON level is a double, hence the Int variant.
            NudSet.checkValueInt(numericUpDownLevelOff, ref setparam.judgeLevelOff);

            //検知範囲
            NudSet.checkValueDouble(numericUpDownKyoriMin, ref setparam.judgeRangeMin[0]);
            // Nothing here or in the handlers keeps the minimum at or below the maximum.
            NudSet.checkValueDouble(numericUpDownKyoriMax, ref setparam.judgeRangeMax[0]);

            //検知時間
            NudSet.checkValueInt(numericUpDownJDelay, ref setparam.judgeDelay);
            // Both delays are ints; the controls allow 0 to 600 with no decimals.
            NudSet.checkValueInt(numericUpDownJDelayOff, ref setparam.judgeDelayOff);

            //@SMR 用
            if (setparam.isSmrAlp) {
                // In SMR mode the Enable box, the ON/OFF header row, the OFF level box and the
                // whole detect-time row are hidden, but their Setparam values are still sent by
                // Flash Write.
                checkBoxEnable.Visible = false;
                panel20.Visible = false;
                numericUpDownLevelOff.Visible = false;
                panel16.Visible = false;
            }


        }

        /// <summary>
        /// 検知レベル設定最大値セット
        /// </summary>
        private void setTrackBarThreshMax()
        {
            //情報出力判定の設定最大値を超えていた場合、設定最大値へ変更
            if (setparam.infoLevThresh > setparam.levThreshMax)
            {
                // Clamps the stored threshold, e.g. 1200 with a maximum of 1000 becomes 1000; no
                // control on this form shows it, but Flash Write sends it as the first field.
                setparam.infoLevThresh = setparam.levThreshMax;
            }
        }

        /// <summary>
        /// Port Out 判定有効無効の設定
        /// </summary>
        private void checkBoxEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Skips writes caused by setItem during Load, before Shown.
            if (!isLoadEnd)
            {
                return;
            }
            CheckBox CheckBox = (CheckBox)sender;
            // Only channel 0 is edited here; channel 1's flag is changed only by Flash Read.
            setparam.judgeEnable[0] = CheckBox.Checked;
        }

        /// <summary>
        /// 検知最小範囲
        /// </summary>
        private void numericUpDownKyoriMin_ValueChanged(object sender, EventArgs e)
        {
            if (!isLoadEnd)
            {
                return;
            }
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            // The control has two decimal places and a 0.01 step over 0 to 10000, so e.g. 12.35 is
            // stored as the double 12.35.
            setparam.judgeRangeMin[0] = (double)numericUpDown.Value;
        }

        /// <summary>
        /// 検知最大範囲
        /// </summary>
        private void numericUpDownKyoriMax_ValueChanged(object sender, EventArgs e)
        {
            if (!isLoadEnd)
            {
                return;
            }
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            // Flash Write later narrows this double to a float.
            setparam.judgeRangeMax[0] = (double)numericUpDown.Value;
        }

        /// <summary>
        /// 検知レベル
        /// </summary>
        private void numericUpDownLevel_ValueChanged(object sender, EventArgs e)
        {
            if (!isLoadEnd)
            {
                return;
            }
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            // Stored as a double, but Flash Write sends it cast to int, dropping any fraction.
            setparam.judgeLevel[0] = (double)numericUpDown.Value;
        }

        /// <summary>
        /// 検知レベルOFF
        /// </summary>
        private void numericUpDownLevelOff_ValueChanged(object sender, EventArgs e)
        {
            if (!isLoadEnd)
            {
                return;
            }
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            // The control has no decimal places, so the cast from decimal is exact.
            setparam.judgeLevelOff = (int)numericUpDown.Value;
        }

        /// <summary>
        /// Raised with no null check by both delay handlers, so a subscriber must be attached
        /// before the user edits a delay.
        /// </summary>
        public event calcDelayHandler calcDelay;

        /// <summary>
        /// 検知時間
        /// </summary>
        private void numericUpDownJDelay_ValueChanged(object sender, EventArgs e)
        {
            if (!isLoadEnd)
            {
                return;
            }
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            setparam.judgeDelay = (int)numericUpDown.Value;
            // Runs only after the new value is already in Setparam, so the subscriber sees it.
            calcDelay();
        }

        /// <summary>
        /// 検知時間 OFF
        /// </summary>
        private void numericUpDownJDelayOff_ValueChanged(object sender, EventArgs e)
        {
            if (!isLoadEnd)
            {
                return;
            }
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            setparam.judgeDelayOff = (int)numericUpDown.Value;
            calcDelay();
        }

        /// <summary>
        /// Not raised anywhere in this form.
        /// </summary>
        public event changeCorrHandler changeCorr;

        /// <summary>
        /// Flashにパラメータ書込み
        /// </summary>
        private void buttonFlashWrite_Click(object sender, EventArgs e)
        {
            // シリアルポートのバッファクリア（処理中は停止）
            serialComm.serialStopwBuffClear();
            
            // フラッシュ書込み処理を呼び出す
            flashWriteJudge();

            // シリアルデータ受信イベントを有効にする
            serialComm.setSerialDataReceived();
        }

        /// <summary>
        /// Flashに「判定条件」の書込み
        /// </summary>
        private void flashWriteJudge()
        {
            byte sndcmd, ackdata;
            byte[] bits = new byte[1];
            //パラメータ 変更取得
            sndcmd = 0x72;
            // The newer command carries a second Port Out channel; the same byte is expected back
            // as the ack.
            if (serialComm.IsParamCommanNew) {
                sndcmd = 0x87;
            }
            bits[0] = sndcmd;
            serialComm.writeByteData(bits);

            // Gives the device 50 ms after the command byte before the data fields start.
            Thread.Sleep(50);

            // 送信バッファ初期化
            byte[] sendbuf;   

            // 情報出力判定を行うレベル閾値
            sendbuf = BitConverter.GetBytes((int)setparam.infoLevThresh); 
            // Every field is sent as 4 bytes in BitConverter's machine byte order, and the order
            // of sends must match the offsets that setJudgeRead parses.
            serialComm.radarCommand_corr1(sendbuf);     // 送出処理
            
            // 調整ゲイン
            sendbuf = BitConverter.GetBytes((float)(0.1 * setparam.radarGain));
            // radarGain is held in tenths, e.g. 25 is sent as 2.5f; Flash Read multiplies by 10 to
            // undo this.
            serialComm.radarCommand_corr1(sendbuf);     // 送出処理

            // 判定・情報出力有効／無効
            sendbuf = new byte[4];
            if (setparam.judgeEnable[0])
                sendbuf[0] = 1;
            if (setparam.isEnableInfoLSide)
                sendbuf[1] = 1;
            if (setparam.isEnableInfoHSide)
                sendbuf[2] = 1;
            if (setparam.judgeEnable[1])
                sendbuf[3] = 1;
            // Four flag bytes, each 0 or 1, matching read offsets 8 to 11.
            serialComm.radarCommand_corr1(sendbuf);     // 送出処理

            // 最外周判定の検知最小距離設定
            sendbuf = BitConverter.GetBytes((float)setparam.judgeRangeMin[0]);
            serialComm.radarCommand_corr1(sendbuf);     // 送出処理

            // 最外周判定の検知最大距離設定
            sendbuf = BitConverter.GetBytes((float)setparam.judgeRangeMax[0]);
            serialComm.radarCommand_corr1(sendbuf);     // 送出処理

            // 最外周判定の検知レベル設定
            sendbuf = BitConverter.GetBytes((int)setparam.judgeLevel[0]);
            serialComm.radarCommand_corr1(sendbuf);     // 送出処理

            // 最外周判定の検知時間設定
            sendbuf = BitConverter.GetBytes(setparam.judgeDelay);      
            serialComm.radarCommand_corr1(sendbuf);     // 送出処理

            // 情報出力判定 左側閾値[m]
            sendbuf = BitConverter.GetBytes((float)setparam.infoLSide);
            serialComm.radarCommand_corr1(sendbuf);     // 送出処理

            // 情報出力判定 右側閾値[m]
            sendbuf = BitConverter.GetBytes((float)setparam.infoHSide);
            serialComm.radarCommand_corr1(sendbuf);     // 送出処理

            // 判定 レベルOFF
            sendbuf = BitConverter.GetBytes(setparam.judgeLevelOff);
            serialComm.radarCommand_corr1(sendbuf);     // 送出処理

            // 判定 検知時間OFF
            sendbuf = BitConverter.GetBytes(setparam.judgeDelayOff);
            // This is the eleventh 4-byte field, giving the 44-byte layout of the older command.
            serialComm.radarCommand_corr1(sendbuf);     // 送出処理

            // 最外周判定の検知最小距離設定 Port Out 2系統目
            if (serialComm.IsParamCommanNew) {
                sendbuf = BitConverter.GetBytes((float)setparam.judgeRangeMin[1]);
                serialComm.radarCommand_corr1(sendbuf);     // 送出処理

                // 最外周判定の検知最大距離設定 Port Out 2系統目
                sendbuf = BitConverter.GetBytes((float)setparam.judgeRangeMax[1]);
                serialComm.radarCommand_corr1(sendbuf);     // 送出処理

                // 最外周判定の検知レベル設定 Port Out 2系統目
                sendbuf = BitConverter.GetBytes((int)setparam.judgeLevel[1]);
                serialComm.radarCommand_corr1(sendbuf);     // 送出処理

                // 最外周判定の検知時間設定 Port Out 2系統目
                sendbuf = BitConverter.GetBytes(setparam.judgeDelay2);
                serialComm.radarCommand_corr1(sendbuf);     // 送出処理

                // 判定 レベルOFF Port Out 2系統目
                sendbuf = BitConverter.GetBytes(setparam.judgeLevelOff2);
                serialComm.radarCommand_corr1(sendbuf);     // 送出処理

                // 判定 検知時間OFF Port Out 2系統目
                sendbuf = BitConverter.GetBytes(setparam.judgeDelayOff2);
                serialComm.radarCommand_corr1(sendbuf);     // 送出処理
            }
            // Waits up to about 600 ms for at least one byte.
            int count = waitAck(1);
            if (count <= 0)
            {
                // 受信データ数：エラー
                MessageBox.Show("Recieve Data Length Error.", "Error");
                return;
            }

            // 受信
            byte[] buf = new byte[count];
            // Reads every byte that has arrived, but only the first one is checked.
            serialComm.GetSerialPort.Read(buf, 0, count);

            // The device must echo the command byte it was sent, e.g. 0x87 back for 0x87.
            if (buf[0] != sndcmd)
            {
                // Ack Error
                MessageBox.Show("Ack Error.", "Error");
                return;
            }
            // 書込み完了
            MessageBox.Show(@"Write Done.", @"Complete");
        }

        /// <summary>
        /// Flash からパラメータ読出し
        /// </summary>
        private void buttonFlashRead_Click(object sender, EventArgs e)
        {
            // シリアルデータ受信イベントを無効にする
            serialComm.removeSerialDataReceived();

            // 「判定条件」の読出し
            setJudgeRead();

            // シリアルデータ受信イベントを有効にする
            serialComm.setSerialDataReceived();
        }

        /// <summary>
        /// シリアル受信待ち
        /// </summary>
        /// <param name="datalen">確認するByte数</param>
        /// <returns></returns>
        private int waitAck(int datalen)
        {
            // -1 is returned when the wait times out.
            int cret = -1;
            int nowcnt = 0;

            //600ms待つ
            for (int j = 0; j < 60; j++)
            {
                // Polls every 10 ms, 60 times at most, so about 600 ms in total.
                Thread.Sleep(10);
                nowcnt = serialComm.GetSerialPort.BytesToRead;

                // The returned count can be larger than datalen if more bytes are already waiting;
                // e.g. asking for 44 while only 30 have arrived ends in -1 after the timeout.
                if (nowcnt >= datalen)
                {
                    cret = nowcnt;
                    break;
                }
            }

            return cret;
        }

        /// <summary>
        /// 準備動作 'c'
        /// </summary>
        private void command_c()
        {
            //コマンド操作
            byte[] bits = new byte[] { 0x63 };
            // writeByteData returning -1 is treated as a closed port.
            if (serialComm.writeByteData(bits) == -1)
            {
                MessageBox.Show("Serial Port is Closed.", "Error");
                return;
            }
            // Waits 150 ms so any reply or echo has arrived before the buffer is drained.
            Thread.Sleep(150);
            //シリアルに送出したデータがエコーバックされるシステムの場合、
            //バイナリではなく文字列で返されるので、ここで一旦全て捨てる
            int count = serialComm.GetSerialPort.BytesToRead;
            if (count > 0)
            {
                byte[] readdata = new byte[count];
                // The drained bytes are discarded, so they cannot be mistaken for the start of the
                // parameter reply.
                serialComm.GetSerialPort.Read(readdata, 0, count);
            }
        }

        /// <summary>
        /// 「判定条件」の読出し
        /// </summary>
        private void setJudgeRead()
        {
            //「準備動作」
            command_c();

            // Runs with the DataReceived event removed by the caller, so this method alone reads
            // the port.
            byte[] bits = new byte[1];
            //パラメータ読出し
            if (serialComm.IsParamCommanNew) {
                bits[0] = 0x88;
            } else {
                bits[0] = 0x73;
            }

            //コマンド操作
            if (serialComm.writeByteData(bits) == -1)
            {
                MessageBox.Show("Serial Port is Close.", "Error");
                return;
            }
            
            // Short pause before polling; waitAck adds up to 600 ms more.
            Thread.Sleep(10);

            //44Byte受信（Port Out 2系統目ありは68Byte）
            int count = waitAck(serialComm.IsParamCommanNew ? 68 : 44);
            if (count <= 0)
            {
                //受信データ数：エラー
                MessageBox.Show("Length Error.", "Error");
                return;
            }

            // 受信
            byte[] buf = new byte[count];
            // All available bytes are read, and any beyond the expected layout are ignored.
            serialComm.GetSerialPort.Read(buf, 0, count);

            int tmpint;
            float tmpfloat;

            // 情報出力判定１用の対象レベル閾値
            tmpint = BitConverter.ToInt32(buf, 0);
            setparam.infoLevThresh = tmpint;

            // 調整ゲイン
            tmpfloat = BitConverter.ToSingle(buf, 4);
            // Converts back to tenths with truncation, e.g. 2.5f becomes 25.
            setparam.radarGain = (int)(tmpfloat * 10d);

            // 有効／無効
            if (buf[8] == 0)
                setparam.judgeEnable[0] = false;
            else
                setparam.judgeEnable[0] = true;

            // Any non-zero byte counts as enabled.
            if (buf[9] == 0)
                setparam.isEnableInfoLSide = false;
            else
                setparam.isEnableInfoLSide = true;

            if (buf[10] == 0)
                setparam.isEnableInfoHSide = false;
            else
                setparam.isEnableInfoHSide = true;

            // Channel 1's flag shares the flag word even with the older command.
            if (buf[11] == 0)
                setparam.judgeEnable[1] = false;
            else
                setparam.judgeEnable[1] = true;


            // 最外周判定検知距離閾値[m]（最小）
            tmpfloat = BitConverter.ToSingle(buf, 12);
            setparam.judgeRangeMin[0] = tmpfloat;

            // 最外周判定検知距離閾値[m]（最大）
            tmpfloat = BitConverter.ToSingle(buf, 16);
            setparam.judgeRangeMax[0] = tmpfloat;

            // 最外周判定対象レベル閾値
            tmpint = BitConverter.ToInt32(buf, 20);
            setparam.judgeLevel[0] = tmpint;

            // 判定検知時間閾値
            tmpint = BitConverter.ToInt32(buf, 24);
            // Offsets here mirror the send order in flashWriteJudge, 4 bytes per field.
            setparam.judgeDelay = tmpint;

            // 情報出力判定 左側閾値[m]
            tmpfloat = BitConverter.ToSingle(buf, 28);
            setparam.infoLSide = tmpfloat;

            // 情報出力判定 右側閾値[m]
            tmpfloat = BitConverter.ToSingle(buf, 32);
            setparam.infoHSide = tmpfloat;


            // レベルOFF　
            tmpint = BitConverter.ToInt32(buf, 36);
            setparam.judgeLevelOff = tmpint;

            // 検知時間OFF
            tmpint = BitConverter.ToInt32(buf, 40);
            setparam.judgeDelayOff = tmpint;

            // Port Out 2系統目
            if (serialComm.IsParamCommanNew) {
                // 最外周判定検知距離閾値[m]（最小） Port Out 2系統目
                tmpfloat = BitConverter.ToSingle(buf, 44);
                // Offsets 44 to 67 are present only in the 68-byte reply.
                setparam.judgeRangeMin[1] = tmpfloat;

                // 最外周判定検知距離閾値[m]（最大） Port Out 2系統目
                tmpfloat = BitConverter.ToSingle(buf, 48);
                setparam.judgeRangeMax[1] = tmpfloat;

                // 最外周判定対象レベル閾値 Port Out 2系統目
                tmpint = BitConverter.ToInt32(buf, 52);
                setparam.judgeLevel[1] = tmpint;

                // 判定検知時間閾値 Port Out 2系統目
                tmpint = BitConverter.ToInt32(buf, 56);
                setparam.judgeDelay2 = tmpint;


                // レベルOFF　 Port Out 2系統目
                tmpint = BitConverter.ToInt32(buf, 60);
                setparam.judgeLevelOff2 = tmpint;

                // 検知時間OFF Port Out 2系統目
                tmpint = BitConverter.ToInt32(buf, 64);
                setparam.judgeDelayOff2 = tmpint;
            }

            // Pushes the newly read values into the controls.
            setItemFlash();
        }
        private delegate void delegate_setSettingValue();

        public void setItemFlash()
        {
            //別スレッドなので処理をデリゲート化
            try
            {
                // Invoke runs setItem on the form's UI thread and blocks until it finishes.
                this.Invoke(new delegate_setSettingValue(setItem));
            }
            catch (Exception)
            {
            }
        }

        private void FormSettingRadar_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so from here on user edits reach Setparam.
            isLoadEnd = true;
        }
    }
}
