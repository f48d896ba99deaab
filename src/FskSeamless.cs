/*
 * Converts a raw binary capture into a time-stamped record file and then deletes the source file.
 * Callers set BinFileName, MakeFileName and StartDt before calling convBinFile. The conversion
 * copies a 112-byte header, then scans for 0x01 sync bytes, reads each following 16385-byte frame,
 * and for each frame whose last byte is 0xF2 writes two output records, one per 8192-byte half.
 * Each record holds an 8-byte DateTime.ToBinary timestamp, the 4-byte int 768, 16384 bytes of
 * widened samples and a 0xF1 end byte, 16397 bytes in all.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

namespace DALROZA
{
    /// <summary>
    /// FskSeamlessクラス
    /// </summary>
    class FskSeamless
    {
        /// <summary>
        /// Time of the first record; each later record is offset from it by a whole number of
        /// PRIUs.
        /// </summary>
        private DateTime startDt; // 変換する時間
        private DateTime endDt; // 最後に変換した時間
        private String binFileName; // 変換前のバイナリファイル名
        private String makeFileName; // 変換後のファイル名

        /// <summary>
        /// 変換した後の最終時間を保持する
        /// </summary>
        public DateTime EndDt
        {
            get { return endDt; }
        }

        /// <summary>
        /// 変換前のバイナリファイル名を指定する
        /// </summary>
        public String BinFileName
        {
            set { this.binFileName = value; }
        }

        /// <summary>
        /// 変換後のファイル名を指定する
        /// </summary>
        public String MakeFileName
        {
            set { this.makeFileName = value; }
        }

        /// <summary>
        /// 変換し始める時間を指定する
        /// </summary>
        public DateTime StartDt
        {
            set { this.startDt = value; }
        }

        public FskSeamless()
        {
        }

        public void convBinFile()
        {
            FileStream fsBin = new FileStream(binFileName, FileMode.Open, FileAccess.Read);
            FileStream fsMake = new FileStream(makeFileName, FileMode.Create, FileAccess.Write);

            // Bytes still unread; reduced after every read and used to stop before the end of the
            // file.
            int binLength = (int)(fsBin.Length); /// 変換前ファイル長

            ////// ヘッダ情報を書き出す(フォーマットバージョン|モード種別|サンプル数|PRI|スタガ周期数|サンプリングレート|長レンジ下限|長レンジ上限|送信パワー|移相器バイアス|設定バイアス値7|設定バイアス値8|信号処理形態)
            if (binLength >= 112)
            {
                // The first 112 bytes are copied unchanged; a file shorter than 112 bytes gets no
                // header, and its bytes are scanned as frames.
                byte[] formatVersion = new byte[112];
                fsBin.Read(formatVersion, 0, Math.Min(112, binLength));
                fsMake.Write(formatVersion, 0, 112);

                binLength -= 112;
            }

            //// サンプル検出組織PRI
            double PRIUs = 90.112;

            /// フレーム末尾の識別バイト数
            int offset = 1;

            /// PRI数
            int nPRI = 0;

            /// 出力フレームの終端バイト
            byte[] endMark = new byte[] { 0xF1 };

            // Runs while a sync byte plus one full frame, 1 + 16384 + 1 = 16386 bytes, could still
            // remain.
            while (binLength >= 16384 + offset + 1)
            {
                // Consumes bytes one at a time up to and including a 0x01 byte; the sync byte
                // itself is not written.
                while (binLength >= 1)
                {
                    byte[] syncByte = new byte[1];
                    fsBin.Read(syncByte, 0, Math.Min(1, binLength));
                    binLength -= 1;
                    if (syncByte[0] != 0x1)
                    {
                        continue;
                    }
                    break;
                }

                // After the scan too few bytes may be left for a whole frame, which ends the
                // conversion.
                if (binLength < 16384 + offset)
                {
                    break;
                }

                // Offset in microseconds; a TimeSpan tick is 100 ns, so times 10 gives ticks,
                // truncated: nPRI = 2 gives 180.224 us and 1802 ticks.
                double CountUs = nPRI * PRIUs;
                // The count advances even when the frame is then dropped, so a dropped frame
                // leaves a one-PRI gap in the timestamps.
                nPRI++;
                System.TimeSpan ts = new System.TimeSpan((long)(CountUs * 10));

                DateTime dt = startDt + ts;

                byte[] dataByte = new byte[16384 + offset];
                fsBin.Read(dataByte, 0, Math.Min(16384 + offset, binLength));
                binLength -= (16384 + offset);

                // Frames with any other last byte produce no output.
                if (dataByte[dataByte.Length - 1] == 0xF2)
                {
                    byte[] dtbinary = BitConverter.GetBytes(dt.ToBinary());
                    byte[] PRF = BitConverter.GetBytes(768);
                    byte[] makeData1 = new byte[16384];
                    // Each 8-byte input sample becomes a 16-byte output sample: input bytes 0-3 go
                    // to 0-3, 4-5 to 4-5, 6-7 to 8-9, and output bytes 6-7 and 10-15 are zero;
                    // 1024 samples turn the first 8192 input bytes into 16384.
                    for (int i = 0; i < 1024; i++)
                    {
                        /// Channel 2
                        makeData1[i * 2 * 8 + 0] = dataByte[i * 2 * 4 + 0];
                        makeData1[i * 2 * 8 + 1] = dataByte[i * 2 * 4 + 1];
                        makeData1[i * 2 * 8 + 2] = dataByte[i * 2 * 4 + 2];
                        makeData1[i * 2 * 8 + 3] = dataByte[i * 2 * 4 + 2 + 1];

                        /// Channel 1
                        makeData1[i * 2 * 8 + 4] = dataByte[i * 2 * 4 + 4];
                        makeData1[i * 2 * 8 + 5] = dataByte[i * 2 * 4 + 4 + 1];
                        /// 返りMSB
                        makeData1[i * 2 * 8 + 6] = 0x00;
                        makeData1[i * 2 * 8 + 7] = 0x00;

                        /// Channel 1
                        makeData1[i * 2 * 8 + 8] = dataByte[i * 2 * 4 + 6];
                        makeData1[i * 2 * 8 + 9] = dataByte[i * 2 * 4 + 6 + 1];
                        /// 返りMSB
                        makeData1[i * 2 * 8 + 10] = 0x00;
                        makeData1[i * 2 * 8 + 11] = 0x00;

                        /// 返りMSB
                        makeData1[i * 2 * 8 + 12] = 0x00;
                        makeData1[i * 2 * 8 + 13] = 0x00;
                        makeData1[i * 2 * 8 + 14] = 0x00;
                        makeData1[i * 2 * 8 + 15] = 0x00; 
                   
                    }
                    fsMake.Write(dtbinary, 0, dtbinary.Length);
                    fsMake.Write(PRF, 0, PRF.Length);
                    fsMake.Write(makeData1, 0, 16384);
                    fsMake.Write(endMark, 0, 1);



                    // The second half takes the next PRI index, so the two records from one frame
                    // are one PRIUs apart.
                    CountUs = nPRI * PRIUs;
                    nPRI++;
                    ts = new System.TimeSpan((long)(CountUs * 10));

                    dt = startDt + ts;

                    byte[] dtbinary2 = BitConverter.GetBytes(dt.ToBinary());
                    byte[] PRF2 = BitConverter.GetBytes(768);
                    byte[] makeData2 = new byte[16384];
                    // Same widening as the first half, reading from input offset 8192 onward.
                    for (int i = 0; i < 1024; i++)
                    {
                        /// Channel 2
                        makeData2[i * 2 * 8 + 0] = dataByte[8192 + i * 2 * 4 + 0];
                        makeData2[i * 2 * 8 + 1] = dataByte[8192 + i * 2 * 4 + 0 + 1];
                        makeData2[i * 2 * 8 + 2] = dataByte[8192 + i * 2 * 4 + 2];
                        makeData2[i * 2 * 8 + 3] = dataByte[8192 + i * 2 * 4 + 2 + 1];

                        /// Channel 1
                        makeData2[i * 2 * 8 + 4] = dataByte[8192 + i * 2 * 4 + 4];
                        makeData2[i * 2 * 8 + 5] = dataByte[8192 + i * 2 * 4 + 4 + 1];
                        /// 返りMSB
                        makeData2[i * 2 * 8 + 6] = 0x00;
                        makeData2[i * 2 * 8 + 7] = 0x00;

                        /// Channel 1
                        makeData2[i * 2 * 8 + 8] = dataByte[8192 + i * 2 * 4 + 6];
                        makeData2[i * 2 * 8 + 9] = dataByte[8192 + i * 2 * 4 + 6 + 1];
                        /// 返りMSB
                        makeData2[i * 2 * 8 + 10] = 0x00;
                        makeData2[i * 2 * 8 + 11] = 0x00;

                        /// 返りMSB
                        makeData2[i * 2 * 8 + 12] = 0x00;
                        makeData2[i * 2 * 8 + 13] = 0x00;
                        makeData2[i * 2 * 8 + 14] = 0x00;
                        makeData2[i * 2 * 8 + 15] = 0x00;
                    }
                    fsMake.Write(dtbinary2, 0, dtbinary.Length);
                    fsMake.Write(PRF2, 0, PRF.Length);
                    fsMake.Write(makeData2, 0, 16384);
                    fsMake.Write(endMark, 0, 1);
                }
            }

            fsBin.Close();
            fsMake.Close();

            // The source capture is removed once conversion ends, so a caller that still needs the
            // raw data must keep its own copy.
            if (System.IO.File.Exists(binFileName))
            {
                System.IO.File.Delete(binFileName);
            }
        }
    }
}
