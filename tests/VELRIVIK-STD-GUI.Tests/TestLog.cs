using System;
using System.IO;

namespace DALROZA.Tests
{
    /// <summary>
    /// SerialComm の記録形式の .bin ログと、模擬目標1つのレーダーフレームを作る
    /// </summary>
    static class TestLog
    {
        /// <summary>
        /// ログを書く: SerialComm.writeBinFileInit のヘッダー、続いて受信ごとのレコード
        /// (DateTime.ToBinary 8バイト, 種別 BctgRaw 4バイト, フレーム)
        /// </summary>
        public static string Write(TestRadar radar, string path, int recordType, params byte[][] frames)
        {
            radar.SerialComm.SSaveFileName = path;
            radar.SerialComm.writeBinFileInit();
            using (var fs = new FileStream(path, FileMode.Append, FileAccess.Write))
            {
                DateTime dt = new DateTime(2024, 7, 11, 12, 0, 0);
                foreach (byte[] frame in frames)
                {
                    fs.Write(BitConverter.GetBytes(dt.ToBinary()), 0, 8);
                    fs.Write(BitConverter.GetBytes(recordType), 0, 4);
                    fs.Write(frame, 0, frame.Length);
                    dt = dt.AddMilliseconds(200);
                }
            }
            return path;
        }

        /// <summary>
        /// FM-CW フレーム(3172バイト): 距離ビン bin (スペクトラム位置 bin+8) に目標1つ。
        /// INFO 32語 | スペクトラム 520語 | 位相 520語 | 4バイト | IF 512語 (Q 256, I 256)、語はビッグエンディアン。
        /// レーダー側スペクトラムは level の山(両隣 level/2)、IF は I + jQ = ifAmp・exp(j(2π・bin・n/1024 + phase))。
        /// </summary>
        public static byte[] FmcwFrame(int bin, int level, double phase, double ifAmp)
        {
            byte[] b = new byte[3172];
            put(b, 0, level);
            put(b, 2, (int)(bin * 0.25 * 100));
            put(b, 4, (int)(phase * 10000));
            if (level > 0)
            {
                put(b, 64 + (bin + 7) * 2, level / 2);
                put(b, 64 + (bin + 8) * 2, level);
                put(b, 64 + (bin + 9) * 2, level / 2);
            }
            for (int i = 0; i < 520; i++)
            {
                put(b, 1104 + i * 2, (int)Math.Round(phase / 3.11 * 32768));
            }
            for (int n = 0; n < 256; n++)
            {
                double w = 2 * Math.PI * bin * n / 1024 + phase;
                put(b, 2148 + n * 2, (int)Math.Round(ifAmp * Math.Sin(w)));
                put(b, 2148 + (256 + n) * 2, (int)Math.Round(ifAmp * Math.Cos(w)));
            }
            return b;
        }

        /// <summary>
        /// 4相フレーム(2048バイト): IF1I, IF1Q, IF2I, IF2Q 各256語。IF1 = ifAmp・exp(j2π・bin・n/1024)、IF2 = -IF1 (180°)
        /// </summary>
        public static byte[] FourPhaseFrame(int bin, double ifAmp)
        {
            byte[] b = new byte[2048];
            for (int n = 0; n < 256; n++)
            {
                double w = 2 * Math.PI * bin * n / 1024;
                put(b, n * 2, (int)Math.Round(ifAmp * Math.Cos(w)));
                put(b, (256 + n) * 2, (int)Math.Round(ifAmp * Math.Sin(w)));
                put(b, (512 + n) * 2, (int)Math.Round(-ifAmp * Math.Cos(w)));
                put(b, (768 + n) * 2, (int)Math.Round(-ifAmp * Math.Sin(w)));
            }
            return b;
        }

        /// <summary>
        /// FSK フレーム(16385バイト): ドップラービン bin に目標1つ。
        /// 1024組 × (ch1f1i, ch1f2i, ch1f1q, ch1f2q, ch2f1i, ch2f2i, ch2f1q, ch2f2q) のビッグエンディアン語、最後に1バイト。
        /// ch1f1i を基準に、ch1f1q は -dirPhase、ch2f1i は -anglePhase、ch1f2i は -distPhase ずらす。
        /// </summary>
        public static byte[] FskFrame(int bin, double amp, double dirPhase, double anglePhase, double distPhase)
        {
            double[] ofs = { 0, distPhase, dirPhase, distPhase + dirPhase, anglePhase, anglePhase + distPhase, anglePhase + dirPhase, anglePhase + distPhase + dirPhase };
            byte[] b = new byte[16385];
            for (int n = 0; n < 1024; n++)
            {
                for (int ch = 0; ch < 8; ch++)
                {
                    double w = 2 * Math.PI * bin * n / 1024 + 0.3 - ofs[ch];
                    put(b, (n * 8 + ch) * 2, (int)Math.Round(amp * Math.Cos(w)));
                }
            }
            return b;
        }

        private static void put(byte[] b, int pos, int v)
        {
            b[pos] = (byte)((v >> 8) & 0xff);
            b[pos + 1] = (byte)(v & 0xff);
        }
    }
}
