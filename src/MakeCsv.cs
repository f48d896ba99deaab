/*
 * Converts recorded radar binary logs into CSV text. Each write method opens the input named by
 * binFileName and walks it record by record, counting down the unread bytes. It hands each frame
 * to the shared RadarProc instance and appends that instance's result arrays as comma-separated
 * rows. Headers go first through writeCsvHeader, which overwrites the target in code page 932;
 * each later row is appended by a helper that reopens the file in UTF-8 append mode. Frame sizes
 * and record layout come from Setparam flags and from the type word that follows each record's
 * timestamp.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace DALROZA
{
    /// <summary>
    /// Inputs arrive only through write-only properties. binFileName, setparam and radarProc must
    /// be set before any write method runs, because every method reads those fields directly.
    /// serialComm must also be set when setparam.isIfRawMode is on, since the IF raw paths read its
    /// IfRawFragmentNum.
    /// </summary>
    class MakeCsv
    {
        // 距離間隔
        private double rangeInterval;
        // 演算
        private RadarProc radarProc;
        // 入力filepath
        private string binFileName;
        private string binFileName_t;
        // INIファイルパラメータ
        private Setparam setparam;
        // シリアル通信
        private SerialComm serialComm;

        /// <summary>
        /// 距離間隔のプロパティ
        /// </summary>
        internal double RangeInterval
        {
            set
            {
                rangeInterval = value;
            }
        }

        /// <summary>
        /// 演算のプロパティ
        /// </summary>
        internal RadarProc SetRadarProc
        {
            set
            {
                radarProc = value;
            }
        }

        /// <summary>
        /// binファイル名のプロパティ
        /// </summary>
        internal string BinFileName
        {
            set
            {
                binFileName = value;
            }
        }
        internal string BinFileName_t
        {
            set
            {
                binFileName_t = value;
            }
        }

        /// <summary>
        /// Setparamクラスのプロパティ
        /// </summary>
        internal Setparam SetSetparam
        {
            set
            {
                setparam = value;
            }
        }

        /// <summary>
        /// シリアル通信クラスのプロパティ
        /// </summary>
        public SerialComm setSerialComm
        {
            set
            {
                serialComm = value;
            }
        }

        /// <summary>
        /// Tells the frame loops in writeCsv and writeCsvAll whether each record starts with an
        /// 8-byte timestamp and a 4-byte type word. Both methods set it from the file's first
        /// record, or force it to false in IF raw mode, before the loop begins.
        /// </summary>
        private bool isReadTm = true;


        /// <summary>
        /// 演算結果からCSVファイルを作成する(Info)
        /// </summary>
        internal void writeCsvInfo()
        {
            var pf = new ProcInfo();
            // searchHeader returns how many leading bytes belong to the file header; those bytes
            // are read and dropped before the fixed 66-byte records are processed.
            int headerLen = pf.searchHeader(binFileName, setparam);//ヘッダ長を取得

            FileStream frs = new FileStream(binFileName, FileMode.Open, FileAccess.Read);
            // The length is cast to int and rwLen counts down the bytes still unread; the loop
            // below ends once it reaches zero.
            int fileLen = (int)frs.Length;
            byte[] buf = new byte[8];
            int rwLen = 0;
            rwLen = fileLen;
            int dataSize = 66;

            // CSVファイル名(bin->csv)
            string csvFileName = binFileName.Replace(".bin", "") + "_info.csv";

            // 1行目のヘッダを作成
            var sbHeaderCsv = new StringBuilder();
            sbHeaderCsv.AppendLine("INFO");
            // Eight target labels spaced four columns apart span the 32 values written per row
            // from DatadINFO.
            sbHeaderCsv.AppendLine(",target 1,,,,target2,,,,target 3,,,,target 4,,,,target 5,,,,target 6,,,,target 7,,,, target 8");
            // The built text already ends in a newline, and writeCsvHeader adds one after it and
            // another after the empty second argument. The file therefore starts with INFO, the
            // target label row and two blank lines.
            writeCsvHeader(sbHeaderCsv.ToString(), "", csvFileName);

            byte[] battery = new byte[4];
            string strDay = "";


            byte[] headerBuf = new byte[headerLen];
            // Math.Min keeps the read inside the file. If the file is shorter than the reported
            // header, rwLen drops to zero and only the header lines are written.
            int readLen = frs.Read(headerBuf, 0, Math.Min(headerLen, rwLen));
            rwLen -= readLen;

            while (rwLen > 0)//終端に達するまではループ
            {
                // A fresh zeroed buffer each pass means a short final record is passed on
                // zero-padded. For example, with 40 bytes left, the last 26 of the 66 bytes are
                // zeros.
                buf = new byte[dataSize];

                readLen = frs.Read(buf, 0, Math.Min(dataSize, rwLen));
                rwLen -= readLen;

                // isInfoLogMode picks which RadarProc decoder interprets the 66 bytes. In either
                // case the row written afterwards is taken from DatadINFO.
                if (setparam.isInfoLogMode)
                {
                    radarProc.dataProcInfoLog(buf);
                }
                else
                {
                    radarProc.dataProcInfoLogFsk(buf);
                }
                // strDay stays empty in this method, so each row is an empty time cell followed by
                // the first 32 entries of DatadINFO.
                writeCsvData(strDay, radarProc.DatadINFO, csvFileName, 32);
            }
            frs.Close();
        }


        /// <summary>
        /// 演算結果からCSVファイルを作成する(fsk raw)
        /// </summary>
        internal void writeCsvFsk()
        {
            byte[] readTm = new byte[4];

            // CSVファイル名(bin->csv)
            string csvFileName = binFileName.Replace(".bin", ".csv");

            // 入力FPGAデータサイズ演算オフセット
            int rawNum = 16385;

            // 時刻切り出し
            radarProc.RawDataSize = rawNum;

            //waveform
            FileStream frs = new FileStream(binFileName, FileMode.Open, FileAccess.Read);
            int fileLen = (int)frs.Length;
            byte[] buf = new byte[8];
            byte[] info = new byte[4];
            int rwLen = 0;
            rwLen = fileLen;
            string sheader = "";

            // The FSK processor receives a 1024-point size and the shared Setparam before
            // setDataSize is called, so setDataSize sees both values ahead of the first dataProc
            // in the loop.
            radarProc.getRadarProcFsk.FftSize = 1024;
            radarProc.getRadarProcFsk.SetSetparam = setparam;
            radarProc.getRadarProcFsk.setDataSize();

            //read header
            if (rwLen > 0)
            {
                // The first record holds an 8-byte field that is read and dropped, then a 4-byte
                // type word. Only type 0x301 is accepted; any other value returns before the CSV
                // file is touched.
                int readLen = frs.Read(buf, 0, Math.Min(8, rwLen));
                rwLen -= readLen;
                readLen = frs.Read(info, 0, Math.Min(4, rwLen));
                rwLen -= readLen;

                if (BitConverter.ToInt32(info, 0) != 0x301)
                {
                    frs.Close();
                    return;
                }

                // A 0x64-byte (100-byte) parameter block follows. If the file ends early, the
                // unread part of prm stays zero.
                byte[] prm = new byte[0x64];
                readLen = frs.Read(prm, 0, prm.Length);
                rwLen -= readLen;

                // Fields sit at fixed offsets 0, 8, 12, 16, 20 and 24 of the block; ifsk1 and
                // iincreaseBB decide the label below.
                double dloglatreso = BitConverter.ToDouble(prm, 0);
                int iloglatreso = BitConverter.ToInt32(prm, 8);
                int iincreaseBB = BitConverter.ToInt32(prm, 12);
                int ifsk1 = BitConverter.ToInt32(prm, 16);
                int iavetime = BitConverter.ToInt32(prm, 20);
                int ifsk2 = BitConverter.ToInt32(prm, 24);
                // ifsk1 = 0 gives "500kHz" and 1 gives "1MHz". Any other value, say 2 with
                // iincreaseBB = 250, gives "250kHz". ",1024" is appended in every case, so each
                // row begins with time, label and 1024.
                if (ifsk1 == 0)
                {
                    sheader = "500kHz";
                }
                else if (ifsk1 == 1)
                {
                    sheader = "1MHz";
                }
                else
                {
                    sheader = iincreaseBB.ToString() + "kHz";
                }
                sheader += ",1024";
            }
            else
            {
                // An empty file ends the method here, without deleting or creating the CSV.
                frs.Close();
                return;
            }

            // 1回だけ統合ファイル作成(CH1)
            File.Delete(csvFileName);

            // ループ処理開始
            while (rwLen > 0)
            {
                // No header is written: the old CSV is deleted before the loop and each record
                // appends one row, so the file's first line is already data.
                var sb = new StringBuilder();
                // Each record is an 8-byte timestamp, a 4-byte word read into info, and a
                // 16385-byte frame.
                int readLen = frs.Read(buf, 0, Math.Min(8, rwLen));
                rwLen -= readLen;

                //time
                DateTime tm = DateTime.FromBinary((long)BitConverter.ToUInt64(buf, 0));
                // BitConverter reads the 8 bytes in machine byte order, and DateTime.FromBinary
                // decodes them. Only the time of day to milliseconds is kept, e.g. 13:05:07.250.
                sb.Append(tm.ToString("HH:mm:ss.fff"));
                sb.Append(",");
                sb.Append(sheader);

                //num
                readLen = frs.Read(info, 0, Math.Min(4, rwLen));
                rwLen -= readLen;

                //フレームデータ取り出し
                byte[] ten = new byte[rawNum];
                readLen = frs.Read(ten, 0, Math.Min(ten.Length, rwLen));
                rwLen -= readLen;

                // dataProc fills the eight Fsk_ch arrays that the blocks below read; each block
                // writes one label cell and then 1024 values.
                radarProc.getRadarProcFsk.dataProc(ten);

                sb.Append(",FSK CH1 F1 I");
                // A row has 3 leading cells (time, label, 1024), eight blocks of 1025 cells, and
                // one trailing empty cell from AppendLine(","): 8204 cells in all.
                for (int i = 0; i < 1024; i++)
                {
                    sb.Append("," + radarProc.getRadarProcFsk.Fsk_ch1f1i[i]);
                }
                sb.Append(",FSK CH1 F2 I");
                for (int i = 0; i < 1024; i++)
                {
                    sb.Append("," + radarProc.getRadarProcFsk.Fsk_ch1f2i[i]);
                }
                sb.Append(",FSK CH1 F1 Q");
                for (int i = 0; i < 1024; i++)
                {
                    sb.Append("," + radarProc.getRadarProcFsk.Fsk_ch1f1q[i]);
                }
                sb.Append(",FSK CH1 F2 Q");
                for (int i = 0; i < 1024; i++)
                {
                    sb.Append("," + radarProc.getRadarProcFsk.Fsk_ch1f2q[i]);
                }
                sb.Append(",FSK CH2 F1 I");
                for (int i = 0; i < 1024; i++)
                {
                    sb.Append("," + radarProc.getRadarProcFsk.Fsk_ch2f1i[i]);
                }
                sb.Append(",FSK CH2 F2 I");
                for (int i = 0; i < 1024; i++)
                {
                    sb.Append("," + radarProc.getRadarProcFsk.Fsk_ch2f2i[i]);
                }
                sb.Append(",FSK CH2 F1 Q");
                for (int i = 0; i < 1024; i++)
                {
                    sb.Append("," + radarProc.getRadarProcFsk.Fsk_ch2f1q[i]);
                }
                sb.Append(",FSK CH2 F2 Q");
                for (int i = 0; i < 1024; i++)
                {
                    sb.Append("," + radarProc.getRadarProcFsk.Fsk_ch2f2q[i]);
                }
                sb.AppendLine(",");

                // The file is reopened in append mode with UTF-8 and closed for every record, so
                // each row reaches the file before the next frame is read.
                StreamWriter sr = new StreamWriter(csvFileName, true, Encoding.GetEncoding("utf-8"));//csvファイル追加
                sr.Write(sb.ToString());
                sr.Close();
            }
            frs.Close();
        }

        /// <summary>
        /// 演算結果からCSVファイルを作成する
        /// </summary>
        internal void writeCsv()
        {
            // check4Phase reads the first record again and updates the 4-phase and GUI FFT flags
            // in setparam before the frame size is chosen.
            if (check4Phase() == 0)
            {
                return;
            }

            int rdf = 0;
            byte[] readTm = new byte[4];
            // CSVファイル名(bin->csv)
            string csvFileName = binFileName.Replace(".bin", ".csv");
            // IF raw records carry no timestamp, so rdf stays 0 and the frame size comes from the
            // IF raw branch below.
            if (setparam.isIfRawMode)
            {
                isReadTm = false;               //固定
            }
            else
            {
                //読み込み
                using (var headerStream = new FileStream(binFileName, FileMode.Open, FileAccess.Read))
                {
                    // The first 8 bytes are decoded as a DateTime. A year after 1900 is taken as
                    // the sign of timestamped records, and the following 4-byte type word seeds
                    // rdf for the size choice.
                    int left = (int)headerStream.Length;
                    byte[] dtime = new byte[8];
                    int readLen = headerStream.Read(dtime, 0, Math.Min(8, left));
                    DateTime tm = DateTime.FromBinary((long)BitConverter.ToUInt64(dtime, 0));
                    if (tm.Year > 1900) //INFOあり
                    {
                        isReadTm = true;
                        //numread
                        readLen = headerStream.Read(readTm, 0, Math.Min(4, left));
                        rdf = BitConverter.ToInt32(readTm, 0);
                    }
                    else                //INFOなし
                    {
                        // Without a plausible timestamp the file is read as bare frames. rdf stays
                        // 0, which reaches the 3172-byte default unless isRawNum decides first.
                        isReadTm = false;
                    }
                }
            }

            int rawNum;
            int fft_size;

            // IF Rawモード読み込み判定
            if (setparam.isIfRawMode)
            {
                // CheckIfraw is given the same serialComm and Setparam; afterwards
                // serialComm.IfRawFragmentNum sets how many leading bytes are skipped.
                CheckIfraw CI = new CheckIfraw();
                CI.setSerialComm = serialComm;
                CI.SetSetparam = setparam;
                CI.CheckIfrawFragment();

                // IF raw frames are fixed at 4100 bytes with a 1024-point FFT. The CSV name is
                // rebuilt from the .ifraw extension before the header is written, so the header
                // and the rows go to the same file.
                rawNum = 4100;
                fft_size = 1024;

                // CSVファイル名(ifraw->csv)
                csvFileName = binFileName.Replace(".ifraw", ".csv");
            }
            else
            {	// フレーム数
                // isRawNum takes precedence over the type word: 512 gives 6244-byte frames and
                // 1024 points, and 64 gives 1124 bytes and 128 points. Only when it is neither
                // does rdf from the first record decide.
                if (setparam.isRawNum == 512)
                {
                    rawNum = 6244;
                    fft_size = 1024;
                }
                else if (setparam.isRawNum == 64)
                {
                    rawNum = 1124;
                    fft_size = 128;
                }
                else if (rdf == 512)	// １ＫＩＦモード
                {
                    rawNum = 2048;
                    fft_size = 512;
                }
                else if (rdf == 513)	// ２ＫＩＦモード
                {
                    rawNum = 4096;
                    fft_size = 512;
                }
                else if ((rdf & 0xff00) == 0x400)	// ２ＫＩＦモード(ビートかCWの場合で後半２つ)
                {
                    // Type example: rdf = 0x401 masks to 0x400 and selects 4196 bytes. rdf = 0, or
                    // any value not matched above, ends at 3172 bytes with 512 points.
                    rawNum = 4196;
                    fft_size = 512;
                }
                else
                {
                    rawNum = 3172;
                    fft_size = 512;
                }
            }

            FileStream frs = new FileStream(binFileName, FileMode.Open, FileAccess.Read);
            int fileLen = (int)frs.Length;
            byte[] ten = new byte[rawNum];
            byte[] buf = new byte[8];
            byte[] info = new byte[4];
            int rwLen = 0;
            rwLen = fileLen;
            StringBuilder sbHeaderCsv = new StringBuilder();
            // The distance header uses DatadXScale as it stands when the method starts, with the
            // first cell marked (m). Scale values 0.5 and 1.25 print as "0.50(m)" and "1.25".
            sbHeaderCsv.Append("Time," + radarProc.DatadXScale[0].ToString("0.00") + "(m)");
            for (int i = 1; i < radarProc.DatadXScale.Length; i++)
            {
                sbHeaderCsv.Append("," + radarProc.DatadXScale[i].ToString("0.00"));
            }
            string s = sbHeaderCsv.ToString();
            // The title 振幅 goes on the first line and the Time/distance row on the second,
            // replacing any earlier CSV of that name.
            writeCsvHeader("振幅", s, csvFileName);
            string strDay = "";

            // 出力FPGAデータサイズ演算オフセット(word : 2byte)
            radarProc.RawDataSize = rawNum;

            // IF Rawモードは先頭の断片を読み飛ばす
            if (setparam.isIfRawMode)
            {
                // The leading IF raw fragment is read and discarded, so the loop's first read
                // begins after it.
                byte[] fragment = new byte[serialComm.IfRawFragmentNum];
                int readLen = frs.Read(fragment, 0, Math.Min(fragment.Length, rwLen));
                rwLen -= readLen;
            }

            // ループ処理開始
            while (rwLen > 0)
            {
                // Timestamped records carry 8 bytes of time and a 4-byte type word ahead of the
                // frame; the type decides whether the frame is processed.
                if (isReadTm)
                {
                    //time
                    //読み込み
                    int readLen = frs.Read(buf, 0, Math.Min(8, rwLen));
                    rwLen -= readLen;
                    DateTime tm = DateTime.FromBinary((long)BitConverter.ToUInt64(buf, 0));
                    strDay = tm.ToString("HH:mm:ss.fff");
                    //num
                    //読み込み
                    readLen = frs.Read(info, 0, Math.Min(4, rwLen));
                    rwLen -= readLen;
                    rdf = BitConverter.ToInt32(info, 0);

                    // Types 0, 512, 513 and 1024 leave the switch, and their frame is processed.
                    // Every other type is read past with continue and adds no row.
                    switch (rdf)
                    {
                        case 0:	// FPGA RAWデータ形式(0x0000)
                        case 512:	// FPGA IFデータ形式(0x0200)
                        case 513:	// FPGA IF2データ形式(0x0201)
                        case 1024:	// FPGA IF2データ形式(0x0400)
                            break;
                        default:
                            {
                                //Frame data
                                if ((rdf & 0xff00) == 0x400)
                                {
                                    // Skip lengths: a type masking to 0x400, e.g. 0x402, skips
                                    // 4196 bytes. Any other type of 256 or more, e.g. 257, skips
                                    // 6244 bytes; below 256, e.g. 1, it skips 3172 bytes.
                                    rawNum = 4196;
                                }
                                else if (rdf >= 256)
                                {
                                    rawNum = 6244;
                                }
                                else
                                {
                                    rawNum = 3172;
                                }
                                ten = new byte[rawNum];
                                //読み込み
                                readLen = frs.Read(ten, 0, Math.Min(ten.Length, rwLen));
                                rwLen -= readLen;
                                continue;
                            }
                    }
                }
                else
                {
                    // Frames without a timestamp get an empty time cell.
                    strDay = "";
                }

                //フレームデータ取り出し
                //読み込み
                int readLen1 = frs.Read(ten, 0, Math.Min(ten.Length, rwLen));
                rwLen -= readLen1;

                // IF Rawモード判定
                if (setparam.isIfRawMode)
                {
                    // Either processing path is followed by a row taken from DatadSPEC.
                    radarProc.ifRawFft(ten);
                }
                else
                {
                    radarProc.dataProc(ten);
                }
                // Each row is the time cell followed by fft_size + 8 spectrum values, e.g. 520
                // values for a 512-point FFT.
                writeCsvData(strDay, radarProc.DatadSPEC, csvFileName, fft_size + 8);
            }
            frs.Close();
        }

        /// <summary>
        /// 演算結果からCSVファイルを作成する(全データ)
        /// </summary>
        internal void writeCsvAll(bool isAll)
        {

            // As in writeCsv, check4Phase refreshes the setparam phase and FFT flags from the
            // first record before anything is read here.
            if (check4Phase() == 0)
            {
                return;
            }

            int rdf = 0;
            byte[] readTm = new byte[4];
            if (setparam.isIfRawMode)
            {
                //Ifrawモードは無い
                isReadTm = false;               //固定
            }
            else
            {
                //読み込み
                using (var headerStream = new FileStream(binFileName, FileMode.Open, FileAccess.Read))
                {
                    // This is the same first-record probe as in writeCsv. It decides isReadTm and
                    // seeds rdf, which also shapes the IF header below.
                    int left = (int)headerStream.Length;
                    byte[] dtime = new byte[8];
                    int readLen = headerStream.Read(dtime, 0, Math.Min(8, left));
                    DateTime tm = DateTime.FromBinary((long)BitConverter.ToUInt64(dtime, 0));
                    if (tm.Year > 1900) //INFOあり
                    {
                        isReadTm = true;
                        //numread
                        readLen = headerStream.Read(readTm, 0, Math.Min(4, left));
                        rdf = BitConverter.ToInt32(readTm, 0);
                    }
                    else                //INFOなし
                    {
                        isReadTm = false;
                    }
                }
            }


            //複数のCSVファイルを作成する
            FileStream frs = new FileStream(binFileName, FileMode.Open, FileAccess.Read);
            int fileLen = (int)frs.Length;
            byte[] buf = new byte[8];
            int rwLen = 0;
            rwLen = fileLen;

            // The size table matches writeCsv, except that type 512 gives a 256-point FFT here
            // instead of 512.
            int rawNum;
            int fft_size;

            // IF Rawモード読み込み判定
            if (setparam.isIfRawMode)
            {
                CheckIfraw CI = new CheckIfraw();
                CI.setSerialComm = serialComm;
                CI.SetSetparam = setparam;
                CI.CheckIfrawFragment();

                rawNum = 4100;
                fft_size = 1024;
            }
            else
            {	// フレーム数
                if (setparam.isRawNum == 512)
                {
                    rawNum = 6244;
                    fft_size = 1024;
                }
                else if (setparam.isRawNum == 64)
                {
                    rawNum = 1124;
                    fft_size = 128;
                }
                else if (rdf == 512)				// １ＫＩＦモード
                {
                    rawNum = 2048;
                    fft_size = 256;
                }
                else if (rdf == 513)				// ２ＫＩＦモード
                {
                    rawNum = 4096;
                    fft_size = 512;
                }
                else if ((rdf & 0xff00) == 0x400)	// ２ＫＩＦモード(ビートかCWの場合で後半２つ)
                {
                    rawNum = 4196;
                    fft_size = 512;
                }
                else {
                    rawNum = 3172;
                    fft_size = 512;
                }
            }

            byte[] ten = new byte[rawNum];

            // Output names are the input name without its .ifraw or .bin extension plus a suffix;
            // run.bin, for example, gives run_dist.csv, run_peak.csv and so on.
            string csvFileName = "";
            // CSVファイル名(bin->csv)
            if (setparam.isIfRawMode)
            {
                csvFileName = binFileName.Replace(".ifraw", "");
            }
            else
            {
                csvFileName = binFileName.Replace(".bin", "");
            }
            string csvFileName_info = csvFileName + "_info.csv";
            string csvFileName_dist = csvFileName + "_dist.csv";
            string csvFileName_diff = csvFileName + "_diff.csv";
            string csvFileName_phase = csvFileName + "_phase.csv";
            string csvFileName_spcan = csvFileName + "_spcan.csv";
            string csvFileName_peak = csvFileName + "_peak.csv";
            string csvFileName_if = csvFileName + "_if.csv";
            string csvFileName_target = csvFileName + "_target.csv";
            StringBuilder sbHeaderCsv = new StringBuilder();
            sbHeaderCsv.Append("Time," + radarProc.DatadXScale[0].ToString("0.00") + "(m)");
            for (int i = 1; i < radarProc.DatadXScale.Length; i++)
            {
                sbHeaderCsv.Append("," + radarProc.DatadXScale[i].ToString("0.00"));
            }
            string s = sbHeaderCsv.ToString();
            // The distance and peak files are always created. The info, difference, phase,
            // spectrum-difference, IF and target files are created only when their setparam flag
            // or isAll is true, and the same conditions gate their rows in the loop.
            if (setparam.csvInfo || isAll)
            {
                writeCsvHeader("INFO", "Time", csvFileName_info);
            }
            writeCsvHeader("振幅", s, csvFileName_dist);
            if (setparam.csvDiff || isAll)
            {
                writeCsvHeader("動作差分", s, csvFileName_diff);
            }
            if (setparam.csvPhase || isAll)
            {
                writeCsvHeader("変位", s, csvFileName_phase);
            }
            if (setparam.csvSDiff || isAll)
            {
                writeCsvHeader("スペクトラム差分", s, csvFileName_spcan);
            }
            // IF～2.4Gバラバラ
            if (setparam.csvIf || isAll)
            {
                StringBuilder sbHeader = new StringBuilder();
                if (rdf == 512 || rdf == 513)			// １ＫＩＦモード
                {
                    int len = 256;
                    if (rdf == 513)
                    {
                        len = 512;
                    }
                    // Each label is followed by len commas, so the next label lands len cells
                    // later. With rdf = 513, IF1 sits above 512 columns, then IF2, IF3 and IF4.
                    sbHeader.Append("Time,IF1");
                    for (int i = 0; i < (len); i++)
                    {
                        sbHeader.Append(",");
                    }
                    sbHeader.Append("IF2");
                    for (int i = 0; i < (len); i++)
                    {
                        sbHeader.Append(",");
                    }
                    sbHeader.Append("IF3");
                    for (int i = 0; i < (len); i++)
                    {
                        sbHeader.Append(",");
                    }
                    sbHeader.Append("IF4");
                    for (int i = 0; i < (len); i++)
                    {
                        sbHeader.Append(",");
                    }
                }
                else if ((rdf & 0xff00) == 0x400)			// ２ＫＩＦモード(ビートかCWの場合で後半２つ)
                {
                    sbHeader.Append("Time,ANT1 I");
                    for (int i = 0; i < (fft_size / 2); i++)
                    {
                        sbHeader.Append(",");
                    }
                    sbHeader.Append("ANT1 Q");
                    for (int i = 0; i < (fft_size / 2); i++)
                    {
                        sbHeader.Append(",");
                    }
                    sbHeader.Append("ANT2 I");
                    for (int i = 0; i < (fft_size / 2); i++)
                    {
                        sbHeader.Append(",");
                    }
                    sbHeader.Append("ANT2 Q");
                    for (int i = 0; i < (fft_size / 2); i++)
                    {
                        sbHeader.Append(",");
                    }
                }
                else if ((rdf & 0xff00) == 0x500)			// ２ＫＩＦモード(ビートかCWの場合で後半２つ)
                {
                    fft_size = 128;
                    sbHeader.Append("Time,ANT1 I");
                    for (int i = 0; i < (fft_size / 2); i++)
                    {
                        sbHeader.Append(",");
                    }
                    sbHeader.Append("ANT1 Q");
                    for (int i = 0; i < (fft_size / 2); i++)
                    {
                        sbHeader.Append(",");
                    }
                    sbHeader.Append("ANT2 I");
                    for (int i = 0; i < (fft_size / 2); i++)
                    {
                        sbHeader.Append(",");
                    }
                    sbHeader.Append("ANT2 Q");
                    for (int i = 0; i < (fft_size / 2); i++)
                    {
                        sbHeader.Append(",");
                    }
                }
                else
                {
                    sbHeader.Append("Time,I");
                    for (int i = 0; i < (fft_size / 2); i++)
                    {
                        sbHeader.Append(",");
                    }
                    sbHeader.Append("Q");
                    for (int i = 0; i < (fft_size / 2); i++)
                    {
                        sbHeader.Append(",");
                    }
                }
                writeCsvHeader("IF", sbHeader.ToString(), csvFileName_if);
            }
            if (setparam.csvTarget || isAll)
            {
                StringBuilder sbHeader = new StringBuilder();
                sbHeader.Append("Time");
                // The target header names four targets of three columns each: range, level and
                // displacement.
                for (int i = 0; i < 4; i++)
                {
                    sbHeader.Append(",Target" + (i + 1).ToString() + " Range,Level,Disp");
                }
                writeCsvHeader("Target", sbHeader.ToString(), csvFileName_target);
            }
            var sbHeaderCsvwk = new StringBuilder();
            // These two lines already end in newlines, and writeCsvHeader adds another, so the
            // peak file has the title, these two rows and a blank line.
            sbHeaderCsvwk.AppendLine(",target 1,,target2,,target 3,,target 4,,target 5,,target 6,,target 7,, target 8");
            sbHeaderCsvwk.AppendLine("Time,dist(m),Level,dist(m),Level,dist(m),Level,dist(m),Level,dist(m),Level,dist(m),Level,dist(m),Level,dist(m),Level");
            writeCsvHeader("ピーク", sbHeaderCsvwk.ToString(), csvFileName_peak);

            string strDay = "";
            radarProc.RawDataSize = rawNum;

            // IF Rawモードは先頭の断片を読み飛ばす
            if (setparam.isIfRawMode)
            {
                // The leading IF raw fragment is dropped here as well, sized by
                // serialComm.IfRawFragmentNum.
                byte[] fragment = new byte[serialComm.IfRawFragmentNum];
                int readLen = frs.Read(fragment, 0, Math.Min(fragment.Length, rwLen));
                rwLen -= readLen;
            }

            // Set once a type 2 frame has been stored in ten2, so that a later type 3 frame can be
            // combined with it.
            int read2phFlag = 0;

            // ten2 lives across loop passes, so the type 2 and type 3 frames, which arrive as
            // separate records, are joined in one buffer.
            var ten2 = new byte[25376];			// 512ＫＩＦモード+info領域

            // ループ処理開始
            while (rwLen > 0)
            {
                if (isReadTm)
                {
                    //time
                    //読み込み
                    int readLen = frs.Read(buf, 0, Math.Min(8, rwLen));
                    rwLen -= readLen;
                    DateTime tm = DateTime.FromBinary((long)BitConverter.ToUInt64(buf, 0));
                    // Timestamps here include the full date as well as the time of day.
                    strDay = tm.ToString("yyyy/MM/dd HH:mm:ss.fff");

                    //num
                    //読み込み
                    readLen = frs.Read(readTm, 0, Math.Min(4, rwLen));
                    rwLen -= readLen;
                    rdf = BitConverter.ToInt32(readTm, 0);
                    switch (rdf)
                    {
                        case 2:		//FPGA 2.4G RAWデータ形式(0x02)
                            {
                                // Type 2 stores its frame at the start of ten2 and writes no rows
                                // for this record.
                                read2phFlag = 1;

                                byte[] workten = new byte[rawNum];
                                //読み込み
                                readLen = frs.Read(workten, 0, Math.Min(rawNum, rwLen));
                                rwLen -= readLen;
                                Array.Copy(workten, ten2, workten.Length);
                                continue;
                            }
                        case 3:		//FPGA 2.4G RAWデータ形式(0x03)
                            {
                                // A type 3 record with no stored type 2 frame is read and dropped.
                                // Otherwise its bytes go into ten2 from offset 3172, and
                                // DatadSPECCAN is refilled from the start of ten2; no row is
                                // written for it either.
                                if (read2phFlag == 0)
                                {
                                    readLen = frs.Read(new byte[rawNum], 0, Math.Min(rawNum, rwLen));
                                    rwLen -= readLen;
                                    continue;
                                }
                                byte[] workten = new byte[rawNum];
                                //読み込み
                                readLen = frs.Read(workten, 0, Math.Min(rawNum, rwLen));
                                rwLen -= readLen;

                                Array.Copy(workten, 0, ten2, 3172, ten.Length);
                                //2.4GのFFTデータ
                                for (int i = 0; i < radarProc.DatadSPECCAN.Length; i++)
                                {
                                    // Element i takes bytes i*8 to i*8+7 of ten2, so element 2
                                    // reads bytes 16 to 23.
                                    radarProc.DatadSPECCAN[i] = BitConverter.ToDouble(ten2, i * 8);
                                }
                                continue;
                            }
                        // Data types 0, 512, 513 and 1024 break out to the frame processing below,
                        // and the current rdf also picks the IF row format.
                        case 0:	// FPGA RAWデータ形式(0x0000)
                        case 512:	// FPGA IFデータ形式(0x0200)
                        case 513:	// FPGA IF2データ形式(0x0201)
                        case 1024:	// FPGA IF2データ形式(0x0400)
                            break;
                        default:
                            {
                                // Any other type is read past as rawNum bytes, the size chosen
                                // before the loop. Types 1, 257 and 1025 store the frame's first 8
                                // bytes as a double in setparam.dPhase0Can.
                                byte[] workten = new byte[rawNum];
                                //読み込み
                                readLen = frs.Read(workten, 0, Math.Min(rawNum, rwLen));
                                rwLen -= readLen;

                                //Phase0キャンセル値
                                if (rdf == 1 || rdf == 257 || rdf == 1025)
                                {
                                    setparam.dPhase0Can = BitConverter.ToDouble(workten, 0);
                                }
                                continue;
                            }
                    }
                }
                else
                {
                    // Frames without a timestamp get an empty time cell in every output file.
                    strDay = "";
                }

                //フレームデータ取り出し
                //読み込み
                int readLen2 = frs.Read(ten, 0, Math.Min(rawNum, rwLen));
                rwLen -= readLen2;

                // IF Rawモード判定
                if (setparam.isIfRawMode)
                {
                    radarProc.ifRawFft(ten);
                }
                else
                {
                    radarProc.dataProc(ten);
                }

                // Info
                if (setparam.csvInfo || isAll)
                {
                    // Info rows hold the first 32 DatadINFO values; the distance, difference,
                    // phase and spectrum-difference rows that follow each hold fft_size + 8
                    // values.
                    writeCsvData(strDay, radarProc.DatadINFO, csvFileName_info, 32);
                }

                // 振幅-距離
                writeCsvData(strDay, radarProc.DatadSPEC, csvFileName_dist, fft_size + 8);

                // 動作差分
                if (setparam.csvDiff || isAll)
                {
                    writeCsvData(strDay, radarProc.DatadSPECDEF, csvFileName_diff, fft_size + 8);
                }

                // 変位
                if (setparam.csvPhase || isAll)
                {
                    writeCsvData(strDay, radarProc.DatadPHASE, csvFileName_phase, fft_size + 8);
                }

                // スペクトラム差分
                if (setparam.csvSDiff || isAll)
                {
                    writeCsvData(strDay, radarProc.DatadSPECCANRES, csvFileName_spcan, fft_size + 8);
                }

                // IF
                if (setparam.csvIf || isAll)
                {
                    if (rdf == 512 || rdf == 513)	// １ＫＩＦモード、２ＫＩＦモード
                    {
                        writeCsvDataIf4Phase(strDay, radarProc.DatadIF1I, radarProc.DatadIF1Q,
                            radarProc.DatadIF2I, radarProc.DatadIF2Q, csvFileName_if, fft_size);
                    }
                    else if (rdf == 1024)	// ２ＫＩＦモード(ビートかCWの場合で後半２つ)
                    {
                        setparam.is2AntIfData = true;
                        writeCsvDataIf2Ant(strDay, radarProc.DatadIF1I, radarProc.DatadIF1Q,
                            radarProc.DatadIF2I, radarProc.DatadIF2Q, csvFileName_if, fft_size / 2);
                    }
                    else
                    {
                        writeCsvDataIf(strDay, radarProc.DatadIF1I, radarProc.DatadIF1Q, csvFileName_if, fft_size / 2);
                    }
                }

                // 振幅 Top4
                if (setparam.csvTarget || isAll)
                {
                    // Target rows list every entry of PeakList as range, level and displacement.
                    writeCsvDataTarget(strDay, radarProc.PeakList, csvFileName_target);
                }

                // Peak List
                int peakNum = radarProc.PeakList.Count;
                // Up to seven peaks are written as distance and level pairs; the rest of the eight
                // slots get empty pairs, so every row keeps the same column count.
                if (peakNum > 7)
                {
                    peakNum = 7;
                }
                // With targetListRangeDecimalPlaces = 2 the format is "F2", so a distance of 1.234
                // prints as 1.23.
                string rangeFormat = "F" + setparam.targetListRangeDecimalPlaces.ToString("0");
                for (int i = 0; i < 8; i++)
                {
                    if (peakNum > i)
                    {
                        // strDay is extended in place, so the peak row starts with the same time
                        // cell as the other files. This must follow every other write for the
                        // frame, because those writes use the unextended strDay.
                        strDay = strDay + "," + (radarProc.PeakList[i].x).ToString(rangeFormat);
                        strDay = strDay + "," + (radarProc.PeakList[i].lev).ToString();
                    }
                    else
                    {
                        strDay += ",,";
                    }
                }
                sbHeaderCsv.AppendLine("");
                // The peak row is appended in UTF-8 after the header written in code page 932.
                StreamWriter sr = new StreamWriter(csvFileName_peak, true, Encoding.GetEncoding("utf-8"));//csvファイル追加
                sr.Write(strDay + Environment.NewLine);
                sr.Close();
            }
            frs.Close();
        }

        /// <summary>
        /// 振幅書き込み処理（データが1列の場合）
        /// </summary>
        /// <param name="ss"></param>
        /// <param name="p"></param>
        /// <param name="sCsvFileName"></param>
        private void writeCsvData(string ss, Int16[] p, string sCsvFileName)
        {
            // Writes every element of p after the leading cell; the double overload instead stops
            // at len.
            var sbcsv = new StringBuilder();
            sbcsv.Append(ss);
            for (int x = 0; x < p.Length; x++)
            {
                sbcsv.Append("," + p[x]);
            }
            sbcsv.AppendLine("");
            StreamWriter sr = new StreamWriter(sCsvFileName, true, Encoding.GetEncoding("utf-8"));//csvファイル追加
            sr.Write(sbcsv.ToString());
            sr.Close();
        }
        /// <summary>
        /// Writes three cells per peak: the range formatted with the configured decimal places,
        /// then level and phase with their default ToString. An empty list leaves only the leading
        /// cell.
        /// </summary>
        private void writeCsvDataTarget(string ss, List<peakDatd> peakList, string sCsvTarget)
        {
            var sbcsv = new StringBuilder();
            sbcsv.Append(ss);
            // targetListRangeDecimalPlaces = 3 gives "F3", so a range of 1.5 prints as 1.500.
            string rangeFormat = "F" + setparam.targetListRangeDecimalPlaces.ToString("0");
            for (int x = 0; x < peakList.Count; x++)
            {
                sbcsv.Append("," + peakList[x].x.ToString(rangeFormat) + "," + peakList[x].lev.ToString() + "," + peakList[x].phase.ToString());
            }
            sbcsv.AppendLine("");
            StreamWriter sr = new StreamWriter(sCsvTarget, true, Encoding.GetEncoding("utf-8"));//csvファイル追加
            sr.Write(sbcsv.ToString());
            sr.Close();
        }

        /// <summary>
        /// IF書き込み処理（データが2列の場合）
        /// </summary>
        /// <param name="ss"></param>
        /// <param name="p"></param>
        /// <param name="p2"></param>
        /// <param name="sCsvFileName"></param>
        private void writeCsvDataIf(string ss, double[] p, double[] p2, string sCsvFileName, int len)
        {
            // Writes len values of p and then len values of p2 after the leading cell. Both arrays
            // need at least len entries, or indexing throws.
            var sbcsv = new StringBuilder();
            sbcsv.Append(ss);
            for (int x = 0; x < len; x++)
            {
                sbcsv.Append("," + p[x]);
            }
            for (int x = 0; x < len; x++)
            {
                sbcsv.Append("," + p2[x]);
            }
            sbcsv.AppendLine("");
            StreamWriter sr = new StreamWriter(sCsvFileName, true, Encoding.GetEncoding("utf-8"));//csvファイル追加
            sr.Write(sbcsv.ToString());
            sr.Close();
        }

        /// <summary>
        /// IF書き込み処理（データが4列の場合）
        /// </summary>
        /// <param name="ss"></param>
        /// <param name="p"></param>
        /// <param name="p2"></param>
        /// <param name="sCsvFileName"></param>
        private void writeCsvDataIf2Ant(string ss, double[] p, double[] p2, double[] p3, double[] p4, string sCsvFileName, int len)
        {
            var sbcsv = new StringBuilder();
            sbcsv.Append(ss);
            for (int x = 0; x < len; x++)
            {
                sbcsv.Append("," + p[x]);
            }
            for (int x = 0; x < len; x++)
            {
                sbcsv.Append("," + p2[x]);
            }
            for (int x = 0; x < len; x++)
            {
                sbcsv.Append("," + p3[x]);
            }
            for (int x = 0; x < len; x++)
            {
                sbcsv.Append("," + p4[x]);
            }
            sbcsv.AppendLine("");

            StreamWriter sr = new StreamWriter(sCsvFileName, true, Encoding.GetEncoding("utf-8"));//csvファイル追加
            sr.Write(sbcsv.ToString());
            sr.Close();
        }

        /// <summary>
        /// IF書き込み処理（データが4列の場合）
        /// </summary>
        /// <param name="ss"></param>
        /// <param name="p"></param>
        /// <param name="p2"></param>
        /// <param name="sCsvFileName"></param>
        private void writeCsvDataIf4Phase(string ss, double[] p, double[] p2, double[] p3, double[] p4, string sCsvFileName, int len)
        {
            // Uses the same block order as writeCsvDataIf2Ant. writeCsvAll calls it with len =
            // fft_size, giving 512 values per block for type 513 and 256 for type 512.
            var sbcsv = new StringBuilder();
            sbcsv.Append(ss);
            for (int x = 0; x < len; x++)
            {
                sbcsv.Append("," + p[x]);
            }
            for (int x = 0; x < len; x++)
            {
                sbcsv.Append("," + p2[x]);
            }
            for (int x = 0; x < len; x++)
            {
                sbcsv.Append("," + p3[x]);
            }
            for (int x = 0; x < len; x++)
            {
                sbcsv.Append("," + p4[x]);
            }
            sbcsv.AppendLine("");

            StreamWriter sr = new StreamWriter(sCsvFileName, true, Encoding.GetEncoding("utf-8"));//csvファイル追加
            sr.Write(sbcsv.ToString());
            sr.Close();
        }


        /// <summary>
        /// 距離仕様関数
        /// </summary>
        /// <param name="ss"></param>
        /// <param name="p"></param>
        /// <param name="sCsvFileName"></param>
        private void writeCsvData(string ss, double[] p, string sCsvFileName, int len)
        {
            // Writes only the first len entries of p, so callers keep the leading part of a longer
            // result array; len larger than p.Length throws.
            var sbcsv = new StringBuilder();
            sbcsv.Append(ss);
            for (int x = 0; x < len; x++)
            {
                sbcsv.Append("," + p[x]);
            }
            sbcsv.AppendLine("");
            StreamWriter sr = new StreamWriter(sCsvFileName, true, Encoding.GetEncoding("utf-8"));//csvファイル追加
            sr.Write(sbcsv.ToString());
            sr.Close();
        }

        /// <summary>
        /// ヘッダ書き込み
        /// </summary>
        /// <param name="p"></param>
        /// <param name="sHeader"></param>
        /// <param name="sCsvFileName"></param>
        private void writeCsvHeader(string p, string sHeader, string sCsvFileName)
        {
            // Append is false, so each call starts the file over. The title and header are written
            // in code page 932 (Shift_JIS), while every later row is appended in UTF-8.
            StreamWriter sr = new StreamWriter(sCsvFileName, false, Encoding.GetEncoding(932));//csvファイル上書き
            sr.Write(p + Environment.NewLine + sHeader + Environment.NewLine);
            sr.Close();
        }

        /// <summary>
        /// ヘッダー情報取得
        /// </summary>
        /// <returns></returns>
        public int check4Phase()
        {
            // Returns -1 on every path; its work is on setparam. A first record with a year after
            // 1900 and type 512 or 513 sets is4Phase and isGuiFft true, and any other type sets
            // both false; the Buf copies follow either way. Without such a timestamp the flags
            // keep their previous values.
            int sv_use_readtm = -1;
            using (var frs = new FileStream(binFileName, FileMode.Open, FileAccess.Read))
            {
                int left = (int)frs.Length;
                byte[] dtime = new byte[8];
                byte[] readTm = new byte[4];
                int readLen = frs.Read(dtime, 0, Math.Min(8, left));
                DateTime tm = DateTime.FromBinary((long)BitConverter.ToUInt64(dtime, 0));
                if (tm.Year > 1900) //INFOあり
                {
                    //numread
                    readLen = frs.Read(readTm, 0, Math.Min(4, left));
                    int rdf = BitConverter.ToInt32(readTm, 0);
                    if (rdf == 512 || rdf == 513)			// １ＫＩＦモード
                    {
                        setparam.is4Phase = true;
                        setparam.isGuiFft = true;
                    }
                    else
                    {
                        setparam.is4Phase = false;
                        setparam.isGuiFft = false;
                    }
                    setparam.is4Phasebuf = setparam.is4Phase;
                    setparam.isGuiFftBuf = setparam.isGuiFft;
                }
            }
            return (sv_use_readtm);
        }

        /// <summary>
        /// 演算結果からCSVファイルを作成する(IF)
        /// </summary>
        internal void writeCsvIf()
        {
            // CSVファイル名(if->csv)
            string csvFileName = binFileName.ToLower().Replace(".if", ".csv");

            // 入力FPGAデータサイズ演算オフセット
            int rawNum = 1024;		// for 24GHz PD方式 512パルス合成

            // 時刻切り出し
            radarProc.RawDataSize = rawNum;

            // The CSV name above was built from the lowercased input name, so the whole path is
            // lower case; Run.IF, for example, becomes run.csv.
            FileStream frs = new FileStream(binFileName, FileMode.Open, FileAccess.Read);
            int fileLen = (int)frs.Length;
            int rwLen = 0;
            rwLen = fileLen;

            // 1行目のヘッダを作成
            StringBuilder sbHeaderCsv = new StringBuilder();
            // Header cells run from -8 to +255 range steps after a leading empty cell: with
            // rangeInterval 0.5 they read -4.00(m), -3.50, ..., -0.50, 0.00, 0.50, ..., 127.50,
            // 264 cells in all.
            sbHeaderCsv.Append("," + (setparam.rangeInterval * -(8)).ToString("0.00") + "(m)");
            for (int i = 1; i < 8; i++)
            {
                sbHeaderCsv.Append("," + (setparam.rangeInterval * (-(8 - i))).ToString("0.00"));
            }
            for (int i = 0; i < 256; i++)
            {
                sbHeaderCsv.Append("," + (setparam.rangeInterval * i).ToString("0.00"));
            }
            string s = sbHeaderCsv.ToString();
            writeCsvHeader("振幅", s, csvFileName);

            // 出力FPGAデータサイズ演算オフセット(word : 2byte)
            radarProc.FftSize = 1024;	// FFTポイント数

            // setDataSize runs after FftSize and SetSetparam are assigned, so it sees the
            // 1024-point size and the current parameters.
            radarProc.SetSetparam = setparam;
            radarProc.setDataSize();

            // ループ処理開始
            while (rwLen > 0)
            {

                //フレームデータ取り出し
                byte[] ten = new byte[rawNum];
                // The file is read as back-to-back 1024-byte frames with no timestamps; ten is new
                // each pass, so a short last frame is zero-padded.
                int readLen = frs.Read(ten, 0, Math.Min(ten.Length, rwLen));
                rwLen -= readLen;

                // Each frame's DatadSPEC result is written as 520 values behind an empty time
                // cell.
                radarProc.dataProcIf(ten);

                // 振幅-距離
                writeCsvData("", radarProc.DatadSPEC, csvFileName, 512 + 8);
            }
            frs.Close();
        }

        /// <summary>
        /// すべてのＩＦログデータを演算結果からCSVファイルを作成する(IF)
        /// </summary>
        internal void writeCsvIfAll()
        {
            //複数のCSVファイルを作成する
            FileStream frs = new FileStream(binFileName, FileMode.Open, FileAccess.Read);
            int fileLen = (int)frs.Length;
            int dataSize = 512;
            int rawNum = 1024;      //読み込み最大サイズ

            byte[] buf = new byte[dataSize];

            int rwLen = 0;
            rwLen = fileLen;

            // CSVファイル名(if->csv)
            string cnv = binFileName.Replace(".if", "");
            // Outputs are named from the input with .if removed plus a suffix. The distance file
            // always gets a header and rows; the difference, phase, IF and target files follow
            // their if2Csv flags.
            string csvFileName = cnv + "_dist.csv";
            string csvFileName_diff = cnv + "_diff.csv";
            string csvFileName_phase = cnv + "_phase.csv";
            string csvFileName_if = cnv + "_if.csv";
            string csvFileName_target = cnv + "_target.csv";

            // 1行目のヘッダを作成
            StringBuilder sbHeaderCsv = new StringBuilder();
            sbHeaderCsv.Append("," + (setparam.rangeInterval * -(8)).ToString("0.00") + "(m)");
            for (int i = 1; i < 8; i++)
            {
                sbHeaderCsv.Append("," + (setparam.rangeInterval * (-(8 - i))).ToString("0.00"));
            }
            for (int i = 0; i < 256; i++)
            {
                sbHeaderCsv.Append("," + (setparam.rangeInterval * i).ToString("0.00"));
            }
            string s = sbHeaderCsv.ToString();
            writeCsvHeader("振幅", s, csvFileName);

            if (setparam.if2CsvDiff)
            {
                writeCsvHeader("動作差分", s, csvFileName_diff);
            }
            if (setparam.if2CsvPhase)
            {
                writeCsvHeader("変位", s, csvFileName_phase);
            }
            if (setparam.if2CsvIf)
            {
                StringBuilder sbHeader = new StringBuilder();
                sbHeader.Append(",No.,I");
                for (int i = 0; i < (dataSize / 2); i++)
                {
                    sbHeader.Append(",");
                }
                sbHeader.Append("Q");
                for (int i = 0; i < (dataSize / 2); i++)
                {
                    sbHeader.Append(",");
                }
                writeCsvHeader("IF", sbHeader.ToString(), csvFileName_if);
            }
            if (setparam.if2CsvTarget)
            {
                StringBuilder sbHeader = new StringBuilder();
                sbHeader.Append("");
                for (int i = 0; i < 4; i++)
                {
                    sbHeader.Append(",Target" + (i + 1).ToString() + " Range,Level,Disp");
                }
                // The target header starts with an empty cell in place of a time column, followed
                // by three cells for each of four targets.
                writeCsvHeader("Target", sbHeader.ToString(), csvFileName_target);
            }
            StringBuilder sbHeaderCsvwk = new StringBuilder();
            sbHeaderCsvwk.AppendLine(",target 1,,target2,,target 3,,target 4,,target 5,,target 6,,target 7,, target 8");
            sbHeaderCsvwk.AppendLine("Time,dist(m),Level,dist(m),Level,dist(m),Level,dist(m),Level,dist(m),Level,dist(m),Level,dist(m),Level,dist(m),Level");

            // 出力FPGAデータサイズ演算オフセット(word : 2byte)
            radarProc.FftSize = 1024;	// FFTポイント数

            radarProc.SetSetparam = setparam;
            radarProc.setDataSize();
            int recNo = 1;

            // ループ処理開始
            while (rwLen > 0)
            {
                // Each record starts with an 8-byte head whose byte 3 gives how many 1024-byte
                // frames follow. A value of 3 means three frames are processed and written before
                // the next head; 0 means the next head follows at once.
                byte[] recHead = new byte[8];
                int readLen = frs.Read(recHead, 0, Math.Min(recHead.Length, rwLen));
                rwLen -= readLen;

                for (int i = 0; i < recHead[3]; i++)
                {
                    byte[] ten = new byte[rawNum];
                    readLen = frs.Read(ten, 0, Math.Min(ten.Length, rwLen));
                    rwLen -= readLen;
                    // Every frame writes one row to each enabled file. The rows have no time cell,
                    // so IF rows carry recNo to tie each frame to its record.
                    radarProc.dataProcIf(ten);
                    writeCsvData("", radarProc.DatadSPEC, csvFileName, 512 + 8);
                    if (setparam.if2CsvDiff)
                    {
                        writeCsvData("", radarProc.DatadSPECDEF, csvFileName_diff, 512 + 8);
                    }
                    if (setparam.if2CsvPhase)
                    {
                        writeCsvData("", radarProc.DatadPHASE, csvFileName_phase, 512 + 8);
                    }
                    if (setparam.if2CsvIf)
                    {
                        writeCsvDataIf("," + recNo.ToString(), radarProc.DatadIF1I, radarProc.DatadIF1Q, csvFileName_if, 512 / 2);
                    }
                    if (setparam.if2CsvTarget)
                    {
                        writeCsvDataTarget("", radarProc.PeakList, csvFileName_target);
                    }
                }
                // recNo counts records, not frames, so all frames of one record share the same No.
                // value.
                recNo++;
            }

            frs.Close();
        }

    }
}
