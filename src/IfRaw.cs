/*
 * Drives a serial-connected radar box in raw IF-data mode. ifRawStart opens the port, runs a
 * handshake of single-byte commands through writeCommand, sends the sample-count command and then
 * starts a one-second thread-pool timer. Each IfRawTick drains the port and may append the raw
 * bytes to a log file that rolls over by size. It then joins those bytes with bytes kept from
 * earlier ticks, decodes the first complete packet into four 16-bit channels on radarProc and
 * raises receiveData. Pending z or 0 commands are sent after a decode, and ifRawStop halts the
 * timer and sends the stop command.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace DALROZA
{
    /// <summary>
    /// 原始データライブラリ向けコマンド送信
    /// </summary>
    class IfRaw
    {
        /// <summary>
        /// The setter properties must fill this and the other fields before ifRawStart, which uses
        /// serialComm, setparam, sComNum and baudrate; radarProc is needed from the first tick.
        /// </summary>
        private Setparam setparam;//パラメータ設定
        private SerialComm serialComm;//シリアル通信
        private RadarProc radarProc;//レーダー処理
        private string sComNum;//COM Port番号
        private int baudrate;//通信速度
        private object[] radarAveNumList;//レーダー加算回数リスト
        /// <summary>
        /// When true, radarCommand_fft sends nothing and reports success.
        /// </summary>
        private bool isNewCommandInh;//超過コマンド送信不要

        /// <summary>
        /// Three-byte buffer reused by setDataNum for the 0xB0 command, its size code and the sweep
        /// interval.
        /// </summary>
        private byte[] bCommand = new byte[3];//送信コマンド
        /// <summary>
        /// Bytes carried between ticks, either a partial packet or data after the decoded packet;
        /// starts empty and is placed ahead of each new read.
        /// </summary>
        private byte[] bIfRawdat = new byte[0];//受信データ格納

        private string sSaveFileName = "";//保存ファイル名
        private string sSaveFileNameBase;//保存ファイルベース名
        private string sSaveFileNameSuffix;//保存ファイル名サフィックス
        /// <summary>
        /// Incremented on each log rollover and written as eight digits into the next file name.
        /// </summary>
        private int logNameNum = 0;//保存ファイル名番号
        /// <summary>
        /// Set from outside and cleared by IfRawTick, which sends the command only after it has
        /// decoded a packet.
        /// </summary>
        private bool req_command_z = false;//ｚコマンド要求
        private bool req_command_0 = false;//「0」コマンド要求
        private System.Threading.Timer timer;//gui用相対時刻生成用
        /// <summary>
        /// Total packet length in bytes, fixed by setDataNum; packet framing in IfRawTick depends
        /// on it, so the timer must start after setDataNum.
        /// </summary>
        private int datanum = 0;//受信データ数

        #region メソッド　プロパティ
        /// <summary>
        /// setparam受け渡し用
        /// </summary>
        public Setparam setSetParam
        {
            set { this.setparam = value; }
        }
        /// <summary>
        /// serialComm受け渡し用
        /// </summary>
        public SerialComm setSerialComm
        {
            set { this.serialComm = value; }
        }
        /// <summary>
        /// radarProc受け渡し用
        /// </summary>
        public RadarProc SetRadarProc
        {
            set { this.radarProc = value; }
        }
        /// <summary>
        /// Com番号受け渡し用
        /// </summary>
        public string SetComNum
        {
            set { this.sComNum = value; }
        }
        /// <summary>
        /// 通信速度
        /// </summary>
        public int SetBaudRate
        {
            set { this.baudrate = value; }
        }
        /// <summary>
        /// レーダー加算回数リスト
        /// </summary>
        public object[] RadarAveNumList
        {
            set { this.radarAveNumList = value; }
        }
        /// <summary>
        /// 超過コマンド送信不要はどうかプロパティ
        /// </summary>
        public bool IsNewCommandInh
        {
            set { this.isNewCommandInh = value; }
        }
        /// <summary>
        /// データ保存名
        /// </summary>
        public string SSaveFileName
        {
            get { return sSaveFileName; }
            // IfRawTick replaces this name when a log file rolls over, so reading it returns the
            // file currently being written.
            set { sSaveFileName = value; }
        }
        /// <summary>
        /// データ保存名[ベース]
        /// </summary>
        public string SSaveFileNameBase
        {
            get { return sSaveFileNameBase; }
            set { sSaveFileNameBase = value; }
        }
        /// <summary>
        /// データ保存名[サフィックス]
        /// </summary>
        public string SSaveFileNameSuffix
        {
            get { return sSaveFileNameSuffix; }
            set { sSaveFileNameSuffix = value; }
        }
        /// <summary>
        /// データ保存用ファイル番号
        /// </summary>
        public int LogNameNum
        {
            get { return logNameNum; }
            // The next rollover uses this value plus one.
            set { logNameNum = value; }
        }
        /// <summary>
        /// 距離ｚ点測定モード
        /// </summary>
        public bool Req_command_z
        {
            // Read and cleared on the timer thread after the next decoded packet.
            set { req_command_z = value; }
        }
        /// <summary>
        /// キャリブレーション及び温度補償機能
        /// </summary>
        public bool Req_command_0
        {
            set { req_command_0 = value; }
        }
        /// <summary>
        /// デリゲート宣言
        /// </summary>
        public delegate void setVerDispHandler(bool bdisp, string[] sver);
        /// <summary>
        /// デリゲート宣言
        /// </summary>
        public delegate void setDetectHandler(bool bRet);
        /// <summary>
        /// デリゲート宣言
        /// </summary>
        public delegate void receiveDataHandler();
        /// <summary>
        /// デリゲート宣言
        /// </summary>
        public delegate void saveMovieHandler();
        /// <summary>
        /// イベント宣言
        /// </summary>
        public event setVerDispHandler setVerDisp;
        /// <summary>
        /// イベント宣言：接続確認
        /// </summary>
        public event setDetectHandler setDetect;
        /// <summary>
        /// イベント宣言：受信データ
        /// </summary>
        public event receiveDataHandler receiveData;
        #endregion

        #region ifRawDataExe
        /// <summary>
        /// ifrawデータ取得開始
        /// </summary>
        public void ifRawStart()//起動時のわけわからないパケットを読まないようにするためにここで開く
        {
            // The port is closed first so that the port name and baud rate can be changed, since
            // SerialPort does not allow a PortName change while open.
            serialComm.GetSerialPort.Close();
            serialComm.GetSerialPort.BaudRate = baudrate;
            serialComm.GetSerialPort.PortName = sComNum;
            // 200000 bytes leaves room for many packets between one-second ticks; at 256 samples a
            // packet is 2052 bytes.
            serialComm.GetSerialPort.ReadBufferSize = 200000;
            // An open failure is swallowed; the IsOpen check below turns it into a silent return.
            try
            {
                serialComm.GetSerialPort.Open();
                serialComm.GetSerialPort.DtrEnable = false;
                serialComm.GetSerialPort.RtsEnable = false;
            }
            catch (Exception) { }

            //ポートが開いていなければ、ここでやめます
            if (!serialComm.GetSerialPort.IsOpen) return;

            //ボックスおよびパソコンが通信可能か、
            //規定データ形式で通信可能かどうかを判断して、
            //Falseの場合は、ここで処理を終了させる
            if (!DetectBox()) return;
            // Sets datanum, which IfRawTick needs to find packet boundaries.
            setDataNum();


            // The timer is created only after a successful handshake. It fires at once and then
            // every 1000 ms on thread-pool threads, so receiveData handlers run off the UI thread.
            timer = new System.Threading.Timer(new TimerCallback(IfRawTick));//gui内タイマー処理
            timer.Change(0, 1000);
        }
        /// <summary>
        /// ifrawデータ取得停止
        /// </summary>
        public void ifRawStop()
        {
            // A null timer means ifRawStart never got past the handshake, so no stop command is
            // sent.
            if(this.timer == null){return;}
            // Change(-1, -1) disables further callbacks without disposing the timer.
            this.timer.Change(-1, -1);

            //シリアルバッファにデータが詰まっているかもしれないので
            //データの受信はここで打ち切る
            radarCommand_ifraw_Stop();
        }
        /// <summary>
        /// ifrawデータ取得データ数設定コマンド
        /// </summary>
        /// <returns></returns>
        private Boolean setDataNum()
        {
            //ifrawデータ取得データ数設定コマンド
            bCommand[0] = 176;
            // Maps the sample count to a size code: 32→0, 64→1, 128→2, 256→3, 512→4. Any other
            // size also falls through to 3.
            if (setparam.GuiFftDataSize == 32)
            {
                bCommand[1] = 0;
            }
            else if (setparam.GuiFftDataSize == 64)
            {
                bCommand[1] = 1;
            }
            else if (setparam.GuiFftDataSize == 128)
            {
                bCommand[1] = 2;
            }
            else if (setparam.GuiFftDataSize == 512)
            {
                bCommand[1] = 4;
            }
            else//256
            {
                bCommand[1] = 3;
            }
            // The cast keeps only the low byte of sweepInterval.
            bCommand[2] = (byte)setparam.sweepInterval;
            // Four channels of 16-bit samples plus four framing bytes. For 256 samples: 256*4*2+4
            // = 2052.
            datanum = setparam.GuiFftDataSize * 4 * 2 + 4;
            return writeCommand(bCommand);//FFTコマンドを送信

        }
        /// <summary>
        /// ifrawデータ収集のガッチャンコ処理
        /// </summary>
        /// <param name="state"></param>
        private void IfRawTick(Object state)
        {
            //受信バッファに入っている総バイト数を調べる．
            int btr = serialComm.GetSerialPort.BytesToRead;
            // If nothing arrived this second, the tick returns without touching the carried bytes
            // or the pending z/0 requests.
            if (btr <= 0) return;

            //受信した指定数のデータを読み取る．
            byte[] tmpReceived = new byte[btr];
            serialComm.GetSerialPort.Read(tmpReceived, 0, btr);

            //保存が必要ならデータをここでファイルに保存．
            if (serialComm.Is_save_mode)
            {
                #region ログファイル分割保存
                //ここから
                if (setparam.isLogDivide)
                {
                    // The size is read before this chunk is appended, so a file can exceed the
                    // limit by up to one read. logSplitFileSize is counted in units of 1,000,000
                    // bytes.
                    FileInfo fi = new FileInfo(sSaveFileName);
                    long filesize = fi.Length;
                    int max = setparam.logSplitFileSize * 1000000;

                    //ファイルサイズが規定値を超えた場合、分割して保存します。
                    //保存名の最後に番号を加える
                    if (filesize > max)
                    {
                        logNameNum++;
                        // Example: base "log_", number 3 and suffix ".bin" give
                        // "log_00000003.bin".
                        sSaveFileName = sSaveFileNameBase + logNameNum.ToString("00000000") + sSaveFileNameSuffix;
                        if (!setparam.isInfoLogMode && !setparam.isInfoLogModeFsk)
                        {
                            // Only opens and closes the new file; it writes no bytes.
                            writeBinFileInit();//ヘッダー情報作成
                        }
                    }
                }
                //ここまで
                #endregion
                FileStream stream01 = new FileStream(sSaveFileName, System.IO.FileMode.Append, System.IO.FileAccess.Write);
                // The whole raw read is saved, including partial packets and bytes outside any
                // packet.
                byte[] receivedData = new byte[btr];
                Array.Copy(tmpReceived, 0, receivedData, 0, btr);
                stream01.Write(receivedData, 0, receivedData.Length);
                stream01.Close();
            }

            //受信バッファにもたくさんデータが残っているかもしれないので、
            //受信バッファに残っているデータと現在受信したデータを結合させる。
            byte[] tmpReceived2 = new byte[btr + bIfRawdat.Length];
            Array.Copy(bIfRawdat, tmpReceived2, bIfRawdat.Length);
            Array.Copy(tmpReceived, 0, tmpReceived2, bIfRawdat.Length, btr);

            //結合したデータの中からパケットを探す。
            //ヘッダー：0x01でその次のバイトの上位4bitが0xB0であり
            //datanumだけ後ろにデータをすすめたデータが0x03であることを確認する。
            int i;
            // Stops at the first offset where the header byte, the high nibble of the next byte
            // and the trailer at offset datanum-1 all match; only that packet is decoded this
            // tick.
            for (i = 0; i + datanum <= tmpReceived2.Length; i++)
            {
                if ((tmpReceived2[i] == 0x1) && ((tmpReceived2[i + 1] & 0xf0) == 0xb0) && (tmpReceived2[i + datanum - 1] == 0x3))
                {
                    break;
                }
            }
            // With no match, i ends at length-datanum+1, or 0 when fewer than datanum bytes exist,
            // so the last datanum-1 bytes are kept. Example: with datanum 2052 and 3000 bytes,
            // bytes from 949 onward are kept, 2051 of them.
            if (i + datanum > tmpReceived2.Length)
            {
                bIfRawdat = tmpReceived2.Skip(i).ToArray();//未完成のパケットを次回用に保持
                return;
            }
            // Anything after the packet, including further whole packets, waits for later ticks;
            // each tick decodes at most one packet.
            bIfRawdat = tmpReceived2.Skip(i + datanum).ToArray();//パケット以降の残りデータを次回用に保持


            // sampleNum equals the GuiFftDataSize that setDataNum used.
            int sampleNum = (datanum - 4) / 8;//2bytes*4成分
            int chBytes = sampleNum * 2;//1成分あたりのバイト数

            double[] tmpd5f;
            double[] tmpd5s;
            byte[] tmpbyt = new byte[2];

            //受信データは各成分2バイトでMSBが先に送られる。
            //tmpbytはMSB+LSBで調整してる。これをtmpd5fに入れてる。
            tmpd5f = new double[sampleNum];
            tmpd5s = new double[sampleNum];
            // Samples start two bytes after the 0x01 header. The four channels follow one after
            // another, each chBytes long, in the order IF1Q, IF1I, IF2Q, IF2I. The radarProc
            // arrays must hold at least sampleNum elements.
            for (int tmpLp = 0; tmpLp < sampleNum; tmpLp++)
            {
                // The swap puts the bytes in the little-endian order BitConverter reads on a
                // little-endian host. Example: bytes 0xFF, 0x38 give 0xFF38 = -200.
                tmpbyt[1] = tmpReceived2[i + 2 + tmpLp * 2];            //受信データのMSB
                tmpbyt[0] = tmpReceived2[i + 2 + tmpLp * 2 + 1];        //受信データのLSB
                tmpd5f[tmpLp] = BitConverter.ToInt16(tmpbyt, 0);//バイト配列からint16型に変換
                radarProc.DatadIF1Q[tmpLp] = tmpd5f[tmpLp];     //左9_5
            }

            for (int tmpLp = 0; tmpLp < sampleNum; tmpLp++)
            {
                // The same decode, with the offset advanced past the first channel.
                tmpbyt[1] = tmpReceived2[i + 2 + chBytes + tmpLp * 2];
                tmpbyt[0] = tmpReceived2[i + 2 + chBytes + tmpLp * 2 + 1];
                tmpd5s[tmpLp] = BitConverter.ToInt16(tmpbyt, 0);
                radarProc.DatadIF1I[tmpLp] = tmpd5s[tmpLp];     //左9_3
            }


            for (int tmpLp = 0; tmpLp < sampleNum; tmpLp++)
            {
                tmpbyt[1] = tmpReceived2[i + 2 + chBytes * 2 + tmpLp * 2];
                tmpbyt[0] = tmpReceived2[i + 2 + chBytes * 2 + tmpLp * 2 + 1];
                tmpd5s[tmpLp] = BitConverter.ToInt16(tmpbyt, 0);
                radarProc.DatadIF2Q[tmpLp] = tmpd5s[tmpLp];     //右9_5
            }

            for (int tmpLp = 0; tmpLp < sampleNum; tmpLp++)
            {
                tmpbyt[1] = tmpReceived2[i + 2 + chBytes * 3 + tmpLp * 2];
                tmpbyt[0] = tmpReceived2[i + 2 + chBytes * 3 + tmpLp * 2 + 1];
                tmpd5s[tmpLp] = BitConverter.ToInt16(tmpbyt, 0);
                radarProc.DatadIF2I[tmpLp] = tmpd5s[tmpLp];     //右9_3
            }
            // Raised on the timer thread; a handler must be attached, since Invoke on a null event
            // throws.
            receiveData.Invoke();//受信
            //if 文　z0コマンド
            if (req_command_z)//距離ｚ点測定モードのフラグ
            {
                req_command_z = false;
                radarCommand_Z();
            }
            else if (req_command_0)
            {
                req_command_0 = false;
                radarCommand_0();
            }
        }

        /// <summary>
        /// データファイル内の情報初期化処理
        /// ヘッダー作成
        /// </summary>
        public void writeBinFileInit()
        {
            byte[] Byte_time = BitConverter.GetBytes(DateTime.Now.ToBinary());
            // Opens the file in append mode, which creates it if absent, then closes it at once.
            FileStream stream01 = new FileStream(SSaveFileName, System.IO.FileMode.Append, System.IO.FileAccess.Write);
            stream01.Close();
        }

        /// <summary>
        /// zコマンド：距離ｚ点測定
        /// </summary>
        /// <returns></returns>
        private bool radarCommand_Z()
        {
            byte[] bmsgHdr = new byte[1];
            bmsgHdr[0] = 122;//「z」
            // True only if the box sends any byte back within writeCommand's wait.
            return writeCommand(bmsgHdr);
        }
        /// <summary>
        /// 0コマンド：キャリブレーション及び温度補償
        /// </summary>
        /// <returns></returns>
        private bool radarCommand_0()
        {
            byte[] bmsgHdr = new byte[1];
            bmsgHdr[0] = 48;//「0」
            return writeCommand(bmsgHdr);
        }

        /// <summary>
        /// イベント宣言
        /// </summary>
        public event saveMovieHandler saveMovie;
        #endregion
        #region コマンド送信処理
        /// <summary>
        /// 接続確認処理
        /// </summary>
        /// <returns></returns>
        private bool DetectBox()
        {
            //Boxが通信可能、制限コマンドに変更可能かを調べる
            //通信が正常にできているか判定

            //将来用の初期化
            string[] sVer = new string[2];
            // Clears the version display first. Handlers for setVerDisp and setDetect must be
            // attached before ifRawStart.
            setVerDisp.Invoke(false, sVer);
            //コマンド
            if (!radarCommand_c()) { setDetect.Invoke(false); return false; }//コネクションコマンド送信
            // The handshake order is c, V, g, fft. Any failing step reports false through
            // setDetect and stops the sequence.
            if (!radarCommand_V()) { setDetect.Invoke(false); return false; }//バージョン取得
            // writeCommand leaves the V reply in the input buffer, and it is read here. Every
            // waiting byte is taken, decoded as UTF-8 and split on commas; for example "a,b" gives
            // two fields.
            int btr = serialComm.GetSerialPort.BytesToRead;
            byte[] tmpReceived = new byte[btr];
            serialComm.GetSerialPort.Read(tmpReceived, 0, btr);
            sVer = System.Text.Encoding.UTF8.GetString(tmpReceived).Split(',');
            setVerDisp.Invoke(true, sVer);
            // radarCommand_g and radarCommand_fft succeed without sending anything when their
            // settings turn them off.
            if (!radarCommand_g()) { setDetect.Invoke(false); return false; }//コマンド`gのコマンド
            if (!radarCommand_fft()) { setDetect.Invoke(false); return false; }//超過コマンド

            setDetect.Invoke(true);
            return true;
        }
        /// <summary>
        /// 超過コマンド
        /// </summary>
        /// <returns></returns>
        private bool radarCommand_fft()
        {
            //新しいファームウェア以下通常の超過コマンド送信不要
            if (isNewCommandInh) { return true; }

            // 1.コマンド参照モード 「古いバージョンFw用」
            byte[] bComRef = new byte[1];
            bComRef[0] = 126;//「~」
            // Success of the whole method depends only on the FFT byte below, not on the reply to
            // '~'.
            writeCommand(bComRef);

            //超過コマンド
            byte FftCommand = 0;
            // GUI mode uses fixed codes: 0x55 for 512 samples, 0x44 for any other size.
            if (setparam.isGuiFft)
            {
                if (setparam.GuiFftDataSize == 512) { FftCommand = 0x55; }
                else { FftCommand = 0x44; }
            }
            else
            {
                // The high nibble comes from the radarFftDataSize index (0..3 give 1..4, any other
                // value gives 5). The low nibble is the radarFftFftSize index plus one (any other
                // value gives 5). Example: indices 2 and 3 give 0x30 | 4 = 0x34.
                if (setparam.radarFftDataSize == 0)
                    FftCommand = 0x10;//32<<1
                else if (setparam.radarFftDataSize == 1)
                    FftCommand = 0x20;//64<<1
                else if (setparam.radarFftDataSize == 2)
                    FftCommand = 0x30;//128<<1
                else if (setparam.radarFftDataSize == 3)
                    FftCommand = 0x40;//256<<1
                else
                    FftCommand = 0x50;//512<<1


                if (setparam.radarFftFftSize == 0)
                    FftCommand = (byte)(FftCommand | 1);//32pt
                else if (setparam.radarFftFftSize == 1)
                    FftCommand = (byte)(FftCommand | 2);//64pt
                else if (setparam.radarFftFftSize == 2)
                    FftCommand = (byte)(FftCommand | 3);//128pt
                else if (setparam.radarFftFftSize == 3)
                    FftCommand = (byte)(FftCommand | 4);//256pt
                else
                    FftCommand = (byte)(FftCommand | 5);//512pt

            }
            byte[] bFftCommand = new byte[1];
            bFftCommand[0] = FftCommand;
            return writeCommand(bFftCommand);//FFTコマンドを送信
        }
        /// <summary>
        /// コマンド`gのコマンド
        /// </summary>
        /// <returns></returns>
        private bool radarCommand_g()
        {
            bool ret = true;

            // With averaging off, nothing is sent and true is returned.
            if (setparam.isAddAverage)
            {
                // 1.加算処理回数指定「和を取る回数コマンド」
                byte[] bmsgHdr = new byte[1];
                bmsgHdr[0] = 103;//「g」
                // Success depends only on the count byte below. That byte follows writeCommand's
                // 200 ms wait plus 50 ms more.
                writeCommand(bmsgHdr);
                System.Threading.Thread.Sleep(50);


                byte bData = 0;
                // radarAveNumList entries must be boxed ints, as the unboxing cast requires, and
                // radarAveNum must be a valid index into the list.
                int nRadarAveNum = (int)radarAveNumList[setparam.radarAveNum];
                // Each power of two n from 2 to 256 maps to log2(n) in the high nibble; for
                // example 16 gives 0x40. Any other count sends 0x00.
                if (nRadarAveNum == 2)//2回
                {
                    bData = 0x10;
                }
                else if (nRadarAveNum == 4)//4回
                {
                    bData = 0x20;
                }
                else if (nRadarAveNum == 8)//8回
                {
                    bData = 0x30;
                }
                else if (nRadarAveNum == 16)//16回
                {
                    bData = 0x40;
                }
                else if (nRadarAveNum == 32)//32回
                {
                    bData = 0x50;
                }
                else if (nRadarAveNum == 64)//64回
                {
                    bData = 0x60;
                }
                else if (nRadarAveNum == 128)//128回
                {
                    bData = 0x70;
                }
                else if (nRadarAveNum == 256)//256回
                {
                    bData = 0x80;
                }
                else//無効：不揮発性メモリ設定値
                {
                    bData = 0x00;
                }
                bmsgHdr[0] = bData;
                ret = writeCommand(bmsgHdr);
            }
            return ret;
        }
        /// <summary>
        /// Vコマンド：無線センサバージョン情報取得
        /// </summary>
        /// <returns></returns>
        private bool radarCommand_V()
        {
            byte[] bmsgHdr = new byte[1];
            bmsgHdr[0] = 86;//「V」
            return writeCommand(bmsgHdr);
        }
        /// <summary>
        /// cコマンド：接続確認コマンド
        /// </summary>
        /// <returns></returns>
        private bool radarCommand_c()
        {
            byte[] bmsgHdr = new byte[1];
            bmsgHdr[0] = 99;//「c」
            return writeCommand(bmsgHdr);
        }
        /// <summary>
        /// IF RAW DATA計測終了コマンド
        /// </summary>
        /// <returns></returns>
        private bool radarCommand_ifraw_Stop()
        {
            byte[] bmsgHdr = new byte[1];
            bmsgHdr[0] = 177;//0xB1
            // Returns true only if the box sends something back within 200 ms.
            return writeCommand(bmsgHdr);
        }

        /// <summary>
        /// コマンド送信
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        private bool writeCommand(byte[] b)
        {
            bool recv_enable = false;
            // Discarding unread input first means BytesToRead below counts only the reply to this
            // command, but it also drops any measurement bytes not yet read.
            serialComm.GetSerialPort.DiscardInBuffer();
            // writeByteData signals failure with a negative return.
            if (serialComm.writeByteData(b) < 0) return false;

            // Each call blocks the caller for 200 ms. Any byte waiting then counts as a reply and
            // stays in the buffer for the caller.
            System.Threading.Thread.Sleep(200);
            if (serialComm.GetSerialPort.BytesToRead > 0)
            {
                recv_enable = true;
            }
            return recv_enable;
        }
        #endregion
    }
}
