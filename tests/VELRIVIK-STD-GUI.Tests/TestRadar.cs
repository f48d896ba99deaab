/*
 * Builds the radar processing chain that Form1 uses, without any window. Setparam is shared by
 * RadarProc, MovingAverage and SerialComm, and SerialComm feeds both RadarProc and the GUI-side
 * FftProcess. Construction must finish before OpenLog, which sets the playback record size, and
 * OpenLog must run before Play. Play reads one record through SerialComm.readPbData, and each call
 * to the receiveData event increments Received.
 */
using System.IO;

namespace DALROZA.Tests
{
    /// <summary>
    /// Form1 と同じ結線のレーダー処理一式
    /// (initStart, setFft, initSerialComm, Form1_Load の initPeakInd, setRawDatasize)
    /// </summary>
    class TestRadar
    {
        public readonly Setparam Setparam = new Setparam();
        public readonly RadarProc RadarProc = new RadarProc();
        public readonly MovingAverage MovingAverage = new MovingAverage();
        public readonly FftProc.FftProcess FftProcess = new FftProc.FftProcess();
        public readonly FftProc.FftFsk FftFsk = new FftProc.FftFsk();
        public readonly SerialComm SerialComm = new SerialComm();
        public int Received;

        public TestRadar(int radarMode)
        {
            Setparam.radarMode = radarMode;
            // isRawNum must be set before FftProcess copies it below.
            Setparam.isRawNum = 256;

            RadarProc.FftFsk = FftFsk;
            RadarProc.SetSetparam = Setparam;
            RadarProc.FftSize = 2048;
            RadarProc.SetMovingAverage = MovingAverage;
            MovingAverage.setSetParam = Setparam;
            RadarProc.initProc();
            RadarProc.setDataSize();

            // The GUI FFT sizes are read from Setparam after RadarProc is initialised.
            FftProcess.DataSize = Setparam.GuiFftDataSize;
            FftProcess.FftSize = Setparam.GuiFftFftSize;
            FftProcess.IsRawNum = Setparam.isRawNum;
            FftProcess.initFft(Setparam.isIfRawMode);

            SerialComm.receiveData += () => Received++;
            SerialComm.setSetParam = Setparam;
            SerialComm.RadarAveNumList = new object[] { 1, 2, 4, 8, 16, 32, 64, 128, 256 };
            SerialComm.SetRadarProc = RadarProc;
            SerialComm.SetFftProcess = FftProcess;

            RadarProc.initPeakInd();

            // FSK mode switches to the 16385-byte raw frame and GUI-side FFT, then recomputes the
            // data size.
            if (radarMode == 1)
            {
                RadarProc.RawDataSize = 16385;
                Setparam.isGuiFft = true;
                RadarProc.setDataSize();
            }
        }

        /// <summary>
        /// 再生ファイルを開く (Form1.setpbMaxPos の .bin の場合)。データ数を返す
        /// </summary>
        public int OpenLog(string path)
        {
            Setparam.sPbFileName = path;
            byte[] head = new byte[12];
            long len;
            using (var fs = File.OpenRead(path))
            {
                fs.Read(head, 0, head.Length);
                len = fs.Length;
            }
            // A header int of 769 at offset 8 marks an FSK log.
            bool isFsk = System.BitConverter.ToInt32(head, 8) == 769;
            // Each record is an 8-byte timestamp, a 4-byte type, then the frame: 12 + 3172 = 3184
            // bytes, or 12 + 16385 = 16397 bytes.
            SerialComm.BinReadSize = isFsk ? 16397 : 3184;
            SerialComm.IsOldBin = false;
            SerialComm.PbCount = 0;
            Setparam.pbstartpos = 3;
            // FM-CW counts whole records in the file; FSK subtracts 112 from the length, divides
            // by 16397, then adds 1.
            return isFsk ? (int)(len - 112) / 16397 + 1 : (int)(len / 3184);
        }

        /// <summary>
        /// 再生スレッドの1ステップ: n番目のデータを読んで処理する
        /// </summary>
        public int Play(int n)
        {
            // PbCount selects the record that readPbData reads.
            SerialComm.PbCount = n;
            return SerialComm.readPbData(true, true, 1);
        }
    }
}
