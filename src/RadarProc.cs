/*
 * Decodes raw radar frames into per-bin spectra, phase, IF sample arrays and per-target info
 * values, and keeps the results in fields that callers read through properties. A caller first
 * supplies Setparam, MovingAverage and an FFT object, sets FftSize, then runs initProc and
 * setDataSize; setDataSize sizes every buffer, builds the range scale and then the level threshold
 * table from it. Per frame, dataProc hands FSK data (radarMode 1) to RadarProcFsk and everything
 * else to dataProcFmcw, while ifRawFft, dataProcIf and the dataProcInfoLog methods handle other
 * frame layouts. The FMCW and raw-IF paths finish the same way: gain and threshold, moving
 * average, peak search, optional squaring or normalisation, then cancel and difference spectra.
 * State carried from frame to frame lives in dOLDSPEC, dSPECDEFTOTAL, infoOldx and the dSPECCAN
 * snapshot taken by SetSpecCan.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.Mime;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;


using AForge.Video.VFW;

namespace DALROZA
{
    public class RadarProc
    {
        /// <summary>
        /// ログファイル(.bin)のレコード種別
        /// </summary>
        public enum DataType
        {
            INFRARED4 = 1,              //位相差ヘッダー
            INFRARED4_INJ = 256 + 1,    //位相差ヘッダー(512)
            SWEEP_NOM = 512 + 1,        //4相データ(512)
            SWEEP_TPH = 512 + 2,        //4相データ
            FSK = 768 + 1,              //FSKログ情報ヘッダー
            TWO_ANT = 1024,             //2アンテナデータ
            FSK_INFRARED4 = 1024 + 1,   //位相差ヘッダー(2アンテナ)
            TWO_ANT_FSK = 256 * 5,      //2アンテナ(64)ヘッダー
        }
        /// <summary>
        /// Raw header values from the latest frame: 32 signed values, read as 8 groups of 4 and
        /// scaled into dINFO.
        /// </summary>
        private short[] INFO = null;
        private UInt32[] SPECDEF = null;
        private UInt32[] SPECZERO = null;
        private short[] IF1 = null;
        private double[] dXScale = null;
        private double[] dSPEC = null;	//デジタル化したF1スペクトラム
        private double[] dSPECwoThresh;   //閾値処理無しスペクトラム
        private double[] dSPECDEF = null; //差分スペクトラム
        private double[] dPHASE = null;
        private double[] dSPECCANRES = null;
        private double[] dSPECCAN;		//キャンセルスペクトラム  
        private double[] dIF1I = null;
        private double[] dIF1Q = null;
        private double[] dIF2I = null;
        private double[] dIF2Q = null;
        private double[] dOLDSPEC = null;

        /// <summary>
        /// One entry per info group (8 groups). For dDir, the FMCW and InfoLog paths store the
        /// change in distance since the previous frame, and the FSK paths store +1 or -1.
        /// </summary>
        private double[] dDir = new double[8];	//Info...方向
        private double[] dAngle = new double[8];	//Info...角度
        private double[] dSpeed = new double[8];	//Info...速度
        private double[] dINFO = null;

        /// <summary>
        /// Distance of each info group from the previous frame. The FMCW and InfoLog paths subtract
        /// the new value from it to get dDir.
        /// </summary>
        private double[] infoOldx = new double[8];

        private List<Int32[]> xSPECCANMAX = new List<Int32[]>();
        /// <summary>
        /// Running sum used when diffSpecAddEnable is set. It is allocated in setDataSize and never
        /// reset elsewhere in this class, so it carries over between frames.
        /// </summary>
        private double[] dSPECDEFTOTAL = null;	//差分スペクトラム

        private FftOldStyle fftOldStyle = null;
        private RadarProcFsk radarProcFsk = new RadarProcFsk();
        /// <summary>
        /// Per-bin level threshold with the same length as the spectrum arrays. makeThreshTbl
        /// builds it from dXScale.
        /// </summary>
        private int[] levelThreshTbl = null;

        private LevPeak levPeak = new LevPeak();
        private RangeCorr rangeCorr = new RangeCorr();
        private PeakIndicator peakIndicator = new PeakIndicator();
        private TrendProc trendProc = new TrendProc();
        private SavitzkyGolay savitzkyGolay = null;
        private Setparam setparam = null;
        private MovingAverage movingAverage = null;
        /// <summary>
        /// Declared dynamic, so If1..If4, fft, fftAngle, Outfft and Outphase are bound at run time.
        /// An object without one of these members throws RuntimeBinderException when it is first
        /// used, not when it is assigned.
        /// </summary>
        private dynamic fftProcess = null;

        public RadarProcFsk getRadarProcFsk
        {
            get { return radarProcFsk; }
        }

        /// <summary>
        /// Passes the value straight to RadarProcFsk and keeps no copy here.
        /// </summary>
        public object FftFsk
        {
            set
            {
                radarProcFsk.FftFsk = value;
            }
        }

        public Setparam SetSetparam
        {
            set { setparam = value; }
        }

        public MovingAverage SetMovingAverage
        {
            set { movingAverage = value; }
        }

        public object SetFftProcess
        {
            set { fftProcess = value; }
        }

        /// <summary>
        /// Frame length in bytes. The 4-phase decoder uses it as the number of bytes to read, and
        /// the two-antenna IF path uses it to find the second IF block counted back from the end of
        /// the frame.
        /// </summary>
        private int rawDataSize = 3172;

        public int RawDataSize
        {
            get
            {
                return rawDataSize;
            }
            set
            {
                rawDataSize = value;
            }
        }

        private int fftSize;

        public int FftSize
        {
            get
            {
                return fftSize;
            }
            set
            {
                fftSize = value;
            }
        }

        public double[] DatadINFO
        {
            get { return dINFO; }
        }

        public short[] DataINFO
        {
            get { return INFO; }
        }

        public double[] DataDir
        {
            get
            {
                return dDir;
            }
        }

        public double[] DataAngle
        {
            get
            {
                return dAngle;
            }
        }

        public double[] DataSpeed
        {
            get
            {
                return dSpeed;
            }
        }

        public UInt32[] DataSPECDEF
        {
            get { return SPECDEF; }
        }

        public double[] DataOLDSPEC
        {
            get { return dOLDSPEC; }
        }

        public uint[] DataSPECZERO
        {
            get { return SPECZERO; }
        }


        public short[] DataIF1
        {
            get { return IF1; }
        }

        public double[] DatadXScale
        {
            get { return dXScale; }
        }

        /// <summary>
        /// dataProcFmcw replaces this array with a new one on each non-IF-mode frame, so a
        /// reference a caller kept from an earlier frame does not see new data. Read the property
        /// again after each frame.
        /// </summary>
        public double[] DatadSPEC
        {
            get { return dSPEC; }
            set { dSPEC = value; }
        }

        public double[] DatadSPECwoThresh
        {
            get { return dSPECwoThresh; }
            set { dSPECwoThresh = value; }
        }

        public double[] DatadSPECDEF
        {
            get { return dSPECDEF; }
        }

        public double[] DatadPHASE
        {
            get { return dPHASE; }
        }

        public double[] DatadSPECCANRES
        {
            get { return dSPECCANRES; }
        }

        public double[] DatadSPECCAN
        {
            get { return dSPECCAN; }
        }

        /// <summary>
        /// The trend, detrend and Savitzky-Golay steps in dataProcFmcw replace this array with
        /// another one, so its length can change from the value setDataSize gave it.
        /// </summary>
        public double[] DatadIF1I
        {
            get { return dIF1I; }
            set { dIF1I = value; }
        }

        public double[] DatadIF1Q
        {
            get { return dIF1Q; }
            set { dIF1Q = value; }
        }

        public double[] DatadIF2I
        {
            get { return dIF2I; }
        }

        public double[] DatadIF2Q
        {
            get { return dIF2Q; }
        }

        double peakx = 0;
        double peaklev = 0;
        internal double GetPeakX
        {
            get { return peakx; }
        }
        internal double GetPeakLev
        {
            get { return peaklev; }
        }

        public List<PeakInd> PeakIndList
        {
            get { return peakIndicator.PeakIndList; }
        }

        /// <summary>
        /// Gives LevPeak and RangeCorr the shared Setparam and this instance. Call it after
        /// SetSetparam, and before setDataSize, whose range scale goes through rangeCorr.
        /// </summary>
        public void initProc()
        {
            levPeak.setSetParam = setparam;
            levPeak.SetRadarProc = this;
            levPeak.setRangeCorr = rangeCorr;
            rangeCorr.SetSetparam = setparam;
        }

        /// <summary>
        /// Wires PeakIndicator to Setparam and this instance and resets its list. dataProc calls
        /// makeIndList after each FMCW frame, so run this first.
        /// </summary>
        public void initPeakInd()
        {
            peakIndicator.setSetParam = setparam;
            peakIndicator.SetRadarProc = this;
            peakIndicator.initIndList();
        }

        public List<peakDatd> PeakList
        {
            get
            {
                return levPeak.PeakList;
            }
        }

        private bool isIfRawMode = false;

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
        /// The FMCW header (INFO[7]) sets this, and so does RadarProcFsk after each FSK frame.
        /// </summary>
        private int isSdLogsave = 0;

        public int IsSdLogsave
        {
            get { return isSdLogsave; }
            set { isSdLogsave = value; }
        }

        /// <summary>
        /// Sizes every buffer from fftSize, which must be set first. Spectrum arrays get fftSize/2
        /// + 8 entries, the 8 leading bins sitting before range zero: fftSize 2048 gives 1032 bins,
        /// IF1 1024 and dIF2I/dIF2Q 2048.
        /// </summary>
        public void setDataSize()
        {
            INFO = new short[32];
            SPECDEF = new UInt32[fftSize / 2 + 8];
            SPECZERO = new UInt32[fftSize / 2 + 8];
            IF1 = new short[(fftSize / 2)];
            dINFO = new double[32];
            dXScale = new double[fftSize / 2 + 8];
            dSPEC = new double[fftSize / 2 + 8];	//デジタル化したF1スペクトラム
            dSPECwoThresh = new double[fftSize / 2 + 8];   //閾値処理無しスペクトラム
            dSPECDEF = new double[fftSize / 2 + 8]; //差分スペクトラム
            dPHASE = new double[fftSize / 2 + 8];
            dSPECCANRES = new double[fftSize / 2 + 8];
            dSPECCAN = new double[fftSize / 2 + 8];		//キャンセルスペクトラム  
            dIF2I = new double[fftSize];
            dIF2Q = new double[fftSize];
            dOLDSPEC = new double[fftSize / 2 + 8];
            dSPECDEFTOTAL = new double[fftSize / 2 + 8];	//差分スペクトラム
            // Coefficients are built before makeXScale so that calcRange uses the current size.
            rangeCorr.initCoef(fftSize / 2 + 8);

            makeXScale();
            radarProcFsk.SetSetparam = setparam;
            // FMCW keeps fftSize/4 samples per channel (512 for fftSize 2048). FSK uses fixed
            // 1024-sample buffers and also sizes RadarProcFsk for a 1024-point FFT.
            if (setparam.radarMode == 0)
            {
                dIF1I = new double[fftSize / 4];
                dIF1Q = new double[fftSize / 4];
            }
            else if (setparam.radarMode == 1)
            {
                radarProcFsk.FftSize = 1024;
                radarProcFsk.setDataSize();
                dIF1I = new double[1024];
                dIF1Q = new double[1024];
            }
            // Must follow makeXScale, because the table is looked up by the distances in dXScale.
            makeThreshTbl();
        }

        public void makeThreshTbl()
        {
            levelThreshTbl = new int[fftSize / 2 + 8];

            int maxBinCount = levelThreshTbl.Length - 8;
            double range;
            int maxtblNum = setparam.threshTblRangeL.Length;
            // The 8 bins before range zero have no distance band and take the first band's level.
            for (int i = 0; i < 8; i++)
            {
                levelThreshTbl[i] = setparam.threshTblRangeLevel[0];
            }

            // Each bin takes the level of the first enabled band with L <= range < H, and 0 if
            // none matches. With enabled bands [0,5) at 10 and [5,20) at 20, a bin at 7.3 gets 20
            // and a bin at 25 gets 0.
            for (int i = 0; i < maxBinCount; i++)
            {
                range = dXScale[i + 8];
                int setThresh = 0;
                for (int ii = 0; ii < maxtblNum; ii++)
                {
                    if (setparam.threshTblRangeEnable[ii] && setparam.threshTblRangeL[ii] <= range && setparam.threshTblRangeH[ii] > range)
                    {
                        setThresh = setparam.threshTblRangeLevel[ii];
                        break;
                    }
                }
                levelThreshTbl[i + 8] = setThresh;
            }
        }

        public void makeRangeCoef()
        {
            rangeCorr.initCoef(fftSize / 2 + 8);
        }

        /// <summary>
        /// Fills dXScale with corrected distances, one per spectrum bin.
        /// </summary>
        public void makeXScale()
        {
            // Starting 8 steps below zero places raw distance 0 at index 8. With rangeInterval
            // 0.1, index 0 is -0.8, index 8 is 0 and index 10 is 0.2 before calcRange is applied.
            double x = setparam.rangeInterval * -8;
            for (int i = 0; i < dXScale.Length; i++)
            {
                dXScale[i] = rangeCorr.calcRange(x);
                x += setparam.rangeInterval;
            }
        }

        /**
　　     * 測定データ処理
　　     */
        public Int32 dataProcInfoLog(byte[] RawData)
        {
            // Searches for the first 0x01 byte. If there is none, p ends at the array length and
            // the length test below returns -1.
            int p = 0;
            while (p < RawData.Length)
            {
                if (RawData[p] == 0x01)
                {
                    break;
                }
                p++;
            }
            // The block is the marker, 64 data bytes and one more byte, 66 in all, and all of it
            // must lie inside the buffer.
            if (p + 66 > RawData.Length)
            {
                return (-1);
            }
            //	チェック
            int sum = 0;
            // The 66 bytes must add up to a multiple of 256, so only the low byte of the sum is
            // checked: a total of 0x200 passes and 0x201 returns -1.
            for (int i = 0; i < 66; i++)
            {
                sum = sum + RawData[p + i];
            }
            if ((sum & 0xff) != 0)
            {
                return (-1);
            }

            // Step over the marker. Each value is put together high byte first, which on a
            // little-endian host decodes big-endian data.
            p++;
            for (int i = 0; i < 32; i++)
            {
                byte[] b = { 0x00, 0x00 };
                b[1] = RawData[p++];
                b[0] = RawData[p++];
                short x = BitConverter.ToInt16(b, 0);
                INFO[i] = x;
            }
            // Per group: element 0 is kept as is, element 1 is scaled by 0.01 and rounded to 2
            // places, element 2 by 0.0001, element 3 as is. A raw 1234 becomes 12.34, and if the
            // previous value was 12.50, dDir becomes 0.16.
            for (int ii = 0; ii < 8; ii++)
            {
                double v = (INFO[ii * 4]);
                dINFO[ii * 4] = v;
                v = (INFO[ii * 4 + 1]) * 0.01;
                v = Math.Round(v, 2, MidpointRounding.AwayFromZero);
                dINFO[ii * 4 + 1] = v;
                dDir[ii] = infoOldx[ii] - v;
                infoOldx[ii] = v;
                v = (INFO[ii * 4 + 2]) * 0.0001;
                dINFO[ii * 4 + 2] = v;
                v = INFO[ii * 4 + 3];
                dINFO[ii * 4 + 3] = v;
            }
            levPeak.makeDataForInfoMode();
            return 0;

        }

        ////////////////////////////////////////////////////////////////////////////////////////////////////////
        /**
        　　     * 測定データ処理
        　　     */
        public Int32 dataProcInfoLogFsk(byte[] RawData)
        {
            // Chooses the decoder from fskInfoDataMode: 0 selects the 66-byte integer layout and
            // any other value the 130-byte float layout. Both return -1 on a framing or checksum
            // failure and 0 otherwise.
            int ret = 0;
            if (setparam.fskInfoDataMode == 0)
            {
                ret = dataProcInfoLogFsk1(RawData);
            }
            else
            {
                ret = dataProcInfoLogFsk2(RawData);
            }
            return ret;
        }
        /**
        　　     * 測定データ処理
        　　     */
        private Int32 dataProcInfoLogFsk1(byte[] RawData)
        {
            // Same framing and checksum as dataProcInfoLog, but the values are decoded and scaled
            // differently afterwards.
            int p = 0;
            while (p < RawData.Length)
            {
                if (RawData[p] == 0x01)
                {
                    break;
                }
                p++;
            }
            if (p + 66 > RawData.Length)
            {
                return (-1);
            }
            //	チェック
            int sum = 0;
            for (int i = 0; i < 66; i++)
            {
                sum = sum + RawData[p + i];
            }
            if ((sum & 0xff) != 0)
            {
                return (-1);
            }

            p++;
            for (int i = 0; i < 32; i++)
            {
                byte[] b = { 0x00, 0x00 };
                b[1] = RawData[p++];
                b[0] = RawData[p++];
                // The first value of each group is read unsigned and clamped to 32767 so it fits
                // in a short: 0x9000 (36864) is stored as 32767.
                if (i % 4 == 0)
                {
                    UInt16 x = BitConverter.ToUInt16(b, 0);
                    if (x > Int16.MaxValue)
                    {
                        x = 32767;
                    }
                    INFO[i] = (short)x;
                }
                else
                {
                    short x = BitConverter.ToInt16(b, 0);
                    INFO[i] = x;
                }
            }

            for (int i = 0; i < 8; i++)
            {
                double v = (INFO[i * 4]);
                dINFO[i * 4] = v;
                v = (INFO[i * 4 + 1]) * 0.01;
                v = Math.Round(v, 2, MidpointRounding.AwayFromZero);
                dINFO[i * 4 + 1] = v;
                // Angle is scaled by 0.01, and isFskAngleInv flips its sign before it is stored in
                // dAngle and dINFO.
                v = (INFO[i * 4 + 2]) * 0.01;
                if (setparam.isFskAngleInv)
                    v *= -1;
                dAngle[i] = v;
                dINFO[i * 4 + 2] = v;


                // The sign of the fourth value sets dDir (negative gives +1.0, otherwise -1.0),
                // and the value is stored scaled by 0.01: raw -250 gives dDir 1.0 and -2.5.
                v = INFO[i * 4 + 3];
                if (v < 0)
                {
                    dDir[i] = 1.0;
                }
                else
                {
                    dDir[i] = -1.0;
                }
                dINFO[i * 4 + 3] = v * 0.01;
            }
            radarProcFsk.peakSearchFskInfo(dINFO);
            return 0;

        }
        /// <summary>
        /// Float layout: a 0x02 marker, then 8 groups of four 4-byte big-endian floats (128 bytes),
        /// then one more byte, 130 bytes in all and checked with the same low-byte sum rule.
        /// </summary>
        private Int32 dataProcInfoLogFsk2(byte[] RawData)
        {
            int p = 0;
            while (p < RawData.Length)
            {
                if (RawData[p] == 0x02)
                {
                    break;
                }
                p++;
            }
            if (p + 130 > RawData.Length)
            {
                return (-1);
            }
            //	チェック
            int sum = 0;
            for (int i = 0; i < 130; i++)
            {
                sum = sum + RawData[p + i];
            }
            if ((sum & 0xff) != 0)
            {
                return (-1);
            }
            for (int i = 0; i < 8; i++)
            {
                byte[] b = { 0x00, 0x00 };
                float xx = BitConverter.ToSingle(RawData, p + 1 + i * 16);
                // Group i starts 1 + 16*i bytes after the marker. Its floats hold the values at
                // +0, +4, +8 and +12. The angle and direction rules match the integer layout, but
                // no 0.01 scaling is applied.
                dINFO[i * 4] = convFloat(RawData, p + 1 + i * 16);
                double v = convFloat(RawData, p + 1 + i * 16 + 4);
                v = Math.Round(v, 2, MidpointRounding.AwayFromZero);
                dINFO[i * 4 + 1] = v;
                v = convFloat(RawData, p + 1 + i * 16 + 8);
                if (setparam.isFskAngleInv)
                    v *= -1;

                dAngle[i] = v;
                dINFO[i * 4 + 2] = v;


                v = convFloat(RawData, p + 1 + i * 16 + 12);
                if (v < 0)
                {
                    dDir[i] = 1.0;
                }
                else
                {
                    dDir[i] = -1.0;
                }
                dINFO[i * 4 + 3] = v;
            }
            radarProcFsk.peakSearchFskInfo(dINFO);
            return 0;

        }

        /// <summary>
        /// Reverses four bytes so that a big-endian IEEE 754 float decodes on a little-endian host:
        /// 3F 80 00 00 gives 1.0f.
        /// </summary>
        private double convFloat(byte[] raw, int pos)
        {
            return BitConverter.ToSingle(new byte[] { raw[pos + 3], raw[pos + 2], raw[pos + 1], raw[pos] }, 0);
        }

        public int Debfcnt
        {
            get { return debfcnt; }
            set { debfcnt = value; }
        }

        private int debfcnt = 0;
        /// <summary>
        /// Main per-frame entry point. FSK frames go through RadarProcFsk, and everything else goes
        /// through the FMCW decoder followed by the peak indicator update.
        /// </summary>
        public void dataProc(byte[] RawData)
        {

            if (setparam.radarMode == 1)
            {
                radarProcFsk.dataProc(RawData);
                radarProcFsk.peakSearchFsk();
                // Channel 1 is copied in full (1024 samples in FSK mode), but only the first half
                // of each dIF2 buffer (fftSize/2 values) is taken from channel 2.
                Array.Copy(radarProcFsk.Fsk_ch1f1i, dIF1I, dIF1I.Length);
                Array.Copy(radarProcFsk.Fsk_ch1f1q, dIF1Q, dIF1Q.Length);
                Array.Copy(radarProcFsk.Fsk_ch2f1i, dIF2I, dIF2I.Length / 2);
                Array.Copy(radarProcFsk.Fsk_ch2f1q, dIF2Q, dIF2Q.Length / 2);
                isSdLogsave = radarProcFsk.IsSdLogsave;
                return;
            }

            // Any exception from the FMCW path or makeIndList is caught and discarded, so a frame
            // that stops partway leaves the arrays written before the stop in place.
            try
            {
                dataProcFmcw(RawData);
                peakIndicator.makeIndList();
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Takes one CSV text record instead of a binary frame, then runs the FSK peak search. Only
        /// channel 1 is copied back.
        /// </summary>
        public void dataProcFskCsvRaw(string s)
        {
            radarProcFsk.setFskRawData(s);
            radarProcFsk.peakSearchFsk();
            Array.Copy(radarProcFsk.Fsk_ch1f1i, dIF1I, dIF1I.Length);
            Array.Copy(radarProcFsk.Fsk_ch1f1q, dIF1Q, dIF1Q.Length);
        }

        /// <summary>
        /// Like dataProcFskCsvRaw, but the record is picked by number from data already loaded in
        /// RadarProcFsk.
        /// </summary>
        public void dataProcFskCsv(int num)
        {
            radarProcFsk.dataProcCsv(num);
            radarProcFsk.peakSearchFsk();
            Array.Copy(radarProcFsk.Fsk_ch1f1i, dIF1I, dIF1I.Length);
            Array.Copy(radarProcFsk.Fsk_ch1f1q, dIF1Q, dIF1Q.Length);
        }
        /// <summary>
        /// Decodes one FMCW frame into info values, spectrum, phase and IF samples, optionally
        /// recomputes the spectrum by FFT, and then smooths it, runs the peak search and builds the
        /// difference spectra.
        /// </summary>
        private void dataProcFmcw(byte[] rawData)
        {
            // Two frame layouts. The first has a header, spectrum, phase and IF block(s), or only
            // IF samples in IF mode. The 4-phase layout has four equal sample blocks.
            if (setparam.is4Phase == false)
            {

                int p = 512;
                int p2 = 64;
                if (setparam.isIfMode == false)
                {
                    // The header is the first 64 bytes: 32 big-endian values, the same layout as
                    // in dataProcInfoLog but with no marker or checksum.
                    for (int i = 0; i < 32; i++)
                    {
                        byte[] b = { 0x00, 0x00 };
                        b[1] = rawData[i * 2];
                        b[0] = rawData[i * 2 + 1];
                        short x = BitConverter.ToInt16(b, 0);
                        INFO[i] = x;
                    }
                    // Element 3 of group 1 doubles as the SD log save flag.
                    isSdLogsave = INFO[7];
                    for (int ii = 0; ii < 8; ii++)
                    {
                        double v = (INFO[ii * 4]);
                        dINFO[ii * 4] = v;
                        v = (INFO[ii * 4 + 1]) * 0.01;
                        v = Math.Round(v, 2, MidpointRounding.AwayFromZero);
                        dINFO[ii * 4 + 1] = v;
                        dDir[ii] = infoOldx[ii] - v;
                        infoOldx[ii] = v;
                        // Phase is scaled by 0.0001, shifted by the calibration offset and wrapped
                        // once into [-pi, pi]. Example: 3.0 minus -0.5 gives 3.5, which becomes
                        // 3.5 - 2pi ≈ -2.78. A value more than one turn out of range stays out of
                        // range.
                        v = (INFO[ii * 4 + 2]) * 0.0001;
                        v -= setparam.dPhase0Can;
                        if (v > Math.PI)
                        {
                            v -= Math.PI * 2;
                        }
                        else if (v < -Math.PI)
                        {
                            v += Math.PI * 2;
                        }
                        dINFO[ii * 4 + 2] = v;
                    }
                    // Starts from a zeroed array, so bins past the 8 + p entries read from the
                    // frame are 0 rather than left over from the last frame.
                    int tmplen = dSPEC.Length;
                    dSPEC = new double[tmplen];
                    // The frame carries 8 + 2*isRawNum spectrum bins: isRawNum 64 gives 136
                    // unsigned big-endian values starting at byte 64.
                    p = setparam.isRawNum * 2;
                    // Gain is tbGain/10, so the value 10 leaves data unchanged. Mode 0 zeroes bins
                    // at or below tbThresh and keeps the rest whole; other modes subtract tbThresh
                    // and clamp at 0. For raw 500 and threshold 300, mode 0 gives 500 and mode 1
                    // gives 200, each times Levcoef. dSPECwoThresh keeps the value before the
                    // zeroing.
                    if (setparam.threshProcSel == 0)
                    {
                        for (int i = 0; i < 8 + p; i++)
                        {
                            byte[] b = { 0x00, 0x00 };
                            b[1] = rawData[p2 + i * 2];
                            b[0] = rawData[p2 + i * 2 + 1];
                            double x = BitConverter.ToUInt16(b, 0);
                            x *= setparam.tbGain * 0.1;
                            dSPECwoThresh[i] = x * rangeCorr.Levcoef[i];
                            if (x <= setparam.tbThresh)
                            {
                                x = 0;
                            }
                            dSPEC[i] = x * rangeCorr.Levcoef[i];
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 8 + p; i++)
                        {
                            byte[] b = { 0x00, 0x00 };
                            b[1] = rawData[p2 + i * 2];
                            b[0] = rawData[p2 + i * 2 + 1];
                            double x = BitConverter.ToUInt16(b, 0);
                            x *= setparam.tbGain * 0.1;
                            x -= setparam.tbThresh;
                            dSPECwoThresh[i] = x * rangeCorr.Levcoef[i];
                            if (x < 0)
                            {
                                x = 0;
                            }
                            dSPEC[i] = x * rangeCorr.Levcoef[i];
                        }
                    }
                    p2 = p2 + ((8 + p) * 2);

                    // The phase block follows the spectrum block with the same count. Signed
                    // values map to ±3.11 (16384 gives 1.555), are shifted by the calibration
                    // offset, and wrap by ±2*3.11 when outside ±pi.
                    for (int i = 0; i < 8 + p; i++)
                    {
                        byte[] b = { 0x00, 0x00 };
                        b[1] = rawData[p2 + i * 2];
                        b[0] = rawData[p2 + i * 2 + 1];
                        double x = BitConverter.ToInt16(b, 0) / 32768.0 * 3.11;
                        x -= setparam.dPhase0Can;
                        if (x > Math.PI)
                        {
                            x -= 3.11 * 2;
                        }
                        else if (x < -Math.PI)
                        {
                            x += 3.11 * 2;
                        }
                        dPHASE[i] = x;
                    }
                    // Four bytes are skipped after the phase block. With isRawNum 64, the spectrum
                    // fills bytes 64–335, the phase 336–607, and the IF block starts at 612.
                    p2 = p2 + ((8 + p) * 2) + 4;
                }
                else
                {
                    // IF mode: the frame has only samples. p is a quarter of the byte count, so
                    // 4096 bytes give 1024 samples read from the first 2048 bytes. IF1 (fftSize/2)
                    // must hold p values.
                    p = rawData.Length / 4;
                    p2 = 0;
                }
                if (setparam.if512mod == false)
                {
                    for (int i = 0; i < p; i++)
                    {
                        byte[] b = { 0x00, 0x00 };
                        b[1] = rawData[p2 + i * 2];
                        b[0] = rawData[p2 + i * 2 + 1];
                        short x = BitConverter.ToInt16(b, 0);
                        IF1[i] = x;
                    }
                }
                else
                {
                    for (int i = 0; i < p; i++)
                    {
                        byte[] b = { 0x00, 0x00 };
                        b[1] = rawData[p2 + i * 2];
                        b[0] = rawData[p2 + i * 2 + 1];
                        short x = BitConverter.ToInt16(b, 0);
                        IF1[i] = x;
                    }
                }
                // IF1's first half is Q and its second half is I. With isTrend, each half goes
                // through TrendProc and the results replace dIF1I/dIF1Q. Otherwise the halves are
                // copied into the existing arrays, which must hold p/2 entries.
                if (setparam.isTrend)
                {
                    double[] tmp = new double[p/2];
                    Array.Copy(IF1, p / 2, tmp, 0, p / 2);
                    double[] tmp2 = new double[p/2];
                    Array.Copy(IF1, 0, tmp2, 0, p / 2);
                    trendProc.calcTrend(tmp);
                    dIF1I = trendProc.ResY;
                    trendProc.calcTrend(tmp2);
                    dIF1Q = trendProc.ResY;
                }
                else
                {
                    for (int i = 0; i < (p / 2); i++)
                    {
                        dIF1I[i] = IF1[i + (p / 2)];
                        dIF1Q[i] = IF1[i];
                    }
                }

                // The second antenna's IF block is read into IF1 again, which overwrites the first
                // antenna's samples there, and is split into dIF2I/dIF2Q in the same way.
                if (setparam.is2AntIfData)
                {
                    // With isRawNum 64 the block sits at a fixed byte 868 (32+800+32+4). Otherwise
                    // it is counted back from the end of a rawDataSize-byte frame: p*2 bytes, or
                    // p*4 when if512mod is set. With 3172 and p 512, that is byte 2148.
                    if (setparam.isRawNum == 64)
                    {
                        p2 = 32 + 800 + 32 + 4;
                    }
                    else
                    {
                        if (setparam.if512mod == false)
                        {
                            p2 = rawDataSize - p * 2;
                        }
                        else
                        {
                            p2 = rawDataSize - p * 2 * 2;
                        }
                    }
                    if (setparam.if512mod == false)
                    {
                        for (int i = 0; i < p; i++)
                        {
                            byte[] b = { 0x00, 0x00 };
                            b[1] = rawData[p2 + i * 2];
                            b[0] = rawData[p2 + i * 2 + 1];
                            short x = BitConverter.ToInt16(b, 0);
                            IF1[i] = x;
                        }
                    }
                    else
                    {
                        for (int i = 0; i < p; i++)
                        {
                            byte[] b = { 0x00, 0x00 };
                            b[1] = rawData[p2 + i * 2];
                            b[0] = rawData[p2 + i * 2 + 1];
                            short x = BitConverter.ToInt16(b, 0);
                            IF1[i] = x;
                        }
                    }
                    if (setparam.isTrend)
                    {
                        double[] tmp = new double[p / 2];
                        Array.Copy(IF1, p / 2, tmp, 0, p / 2);
                        double[] tmp2 = new double[p/2];
                        Array.Copy(IF1, 0, tmp2, 0, p / 2);
                        trendProc.calcTrend(tmp);
                        dIF2I = trendProc.ResY;
                        trendProc.calcTrend(tmp2);
                        dIF2Q = trendProc.ResY;
                    }
                    else
                    {
                        for (int i = 0; i < (p / 2); i++)
                        {
                            dIF2I[i] = IF1[i + (p / 2)];
                            dIF2Q[i] = IF1[i];
                        }
                    }
                }


            }
            else
            {
                // Reads RawDataSize bytes no matter how long rawData is, so the buffer must be at
                // least that long. The samples are split into four consecutive equal blocks in the
                // order I1, Q1, I2, Q2: 3172 bytes give 1586 samples, 396 per block.
                int TotalDataNum = RawDataSize / 2;
                short[] xIf = new short[TotalDataNum];
                for (int i = 0; i < TotalDataNum; i++)
                {
                    byte[] b = { 0x00, 0x00 };
                    b[1] = rawData[i * 2];
                    b[0] = rawData[i * 2 + 1];
                    short x = BitConverter.ToInt16(b, 0);
                    xIf[i] = x;

                }
                int i2c = 0;
                for (int i = 0; i < TotalDataNum / 4; i++)
                {

                    dIF1I[i] = xIf[i2c++];
                }
                for (int i = 0; i < TotalDataNum / 4; i++)
                {
                    dIF1Q[i] = xIf[i2c++];
                }
                for (int i = 0; i < TotalDataNum / 4; i++)
                {
                    dIF2I[i] = xIf[i2c++];
                }
                for (int i = 0; i < TotalDataNum / 4; i++)
                {
                    dIF2Q[i] = xIf[i2c++];
                }

            }

            // Recomputes the spectrum and phase from the IF samples instead of using the spectrum
            // and phase from the frame.
            if (setparam.isGuiFft)
            {

                // Forms two difference signals. The first selector of each pair is zero-based
                // (0..2 pick I1, Q1 or I2, any other value Q2). The second is one-based (1..4 pick
                // the same order, any other value subtracts nothing). if1sel1 0 with if1sel2 2
                // gives I1 - Q1.
                if (setparam.is4Phase)
                {
                    double[] tmpif1 = new double[dIF1I.Length];
                    double[] tmpif2 = new double[dIF1I.Length];
                    double[] tmpif3 = new double[dIF1I.Length];
                    double[] tmpif4 = new double[dIF1I.Length];
                    if (setparam.if1sel1 == 0)
                    {
                        Array.Copy(dIF1I, tmpif1, tmpif1.Length);
                    }
                    else if (setparam.if1sel1 == 1)
                    {
                        Array.Copy(dIF1Q, tmpif1, tmpif1.Length);
                    }
                    else if (setparam.if1sel1 == 2)
                    {
                        Array.Copy(dIF2I, tmpif1, tmpif1.Length);
                    }
                    else
                    {
                        Array.Copy(dIF2Q, tmpif1, tmpif1.Length);
                    }
                    if (setparam.if1sel2 == 1)
                    {
                        Array.Copy(dIF1I, tmpif2, tmpif2.Length);
                    }
                    else if (setparam.if1sel2 == 2)
                    {
                        Array.Copy(dIF1Q, tmpif2, tmpif2.Length);
                    }
                    else if (setparam.if1sel2 == 3)
                    {
                        Array.Copy(dIF2I, tmpif2, tmpif2.Length);
                    }
                    else if (setparam.if1sel2 == 4)
                    {
                        Array.Copy(dIF2Q, tmpif2, tmpif2.Length);
                    }
                    if (setparam.if2sel1 == 0)
                    {
                        Array.Copy(dIF1I, tmpif3, tmpif3.Length);
                    }
                    else if (setparam.if2sel1 == 1)
                    {
                        Array.Copy(dIF1Q, tmpif3, tmpif3.Length);
                    }
                    else if (setparam.if2sel1 == 2)
                    {
                        Array.Copy(dIF2I, tmpif3, tmpif3.Length);
                    }
                    else
                    {
                        Array.Copy(dIF2Q, tmpif3, tmpif3.Length);
                    }
                    if (setparam.if2sel2 == 1)
                    {
                        Array.Copy(dIF1I, tmpif4, tmpif4.Length);
                    }
                    else if (setparam.if2sel2 == 2)
                    {
                        Array.Copy(dIF1Q, tmpif4, tmpif4.Length);
                    }
                    else if (setparam.if2sel2 == 3)
                    {
                        Array.Copy(dIF2I, tmpif4, tmpif4.Length);
                    }
                    else if (setparam.if2sel2 == 4)
                    {
                        Array.Copy(dIF2Q, tmpif4, tmpif4.Length);
                    }
                    for (int i = 0; i < tmpif1.Length; i++)
                    {
                        tmpif1[i] -= tmpif2[i];
                        tmpif3[i] -= tmpif4[i];
                    }
                    // The second pair goes to If1 and the first pair to If2, matching fftAngle's
                    // Q-then-I order. The fftAngle block below keeps these values in 4-phase mode.
                    fftProcess.If1 = tmpif3;    //fftAngle: If1 = Q, If2 = I
                    fftProcess.If2 = tmpif1;
                }
                else
                {
                    // Detrends the first GuiFftDataSize samples of each channel. The IF arrays are
                    // then replaced by arrays of the Detrend output length.
                    if (setparam.isDetrend)
                    {
                        double[] tmp1 = new double[setparam.GuiFftDataSize];
                        Array.Copy(dIF1I, tmp1, tmp1.Length);
                        double[] tmp2 = new double[setparam.GuiFftDataSize];
                        Array.Copy(dIF1Q, tmp2, tmp2.Length);
                        List<double[]> tmpret = new List<double[]>();
                        tmpret.Add(tmp1);
                        tmpret.Add(tmp2);
                        Detrend dTrend = new Detrend();
                        dTrend.IfIn = tmpret;
                        dTrend.makeDetrend();

                        dIF1I = new double[dTrend.IfIn[0].Length];
                        Array.Copy(dTrend.IfIn[0], dIF1I, dIF1I.Length);
                        dIF1Q = new double[dTrend.IfIn[1].Length];
                        Array.Copy(dTrend.IfIn[1], dIF1Q, dIF1Q.Length);
                    }
                    // The filter is created on first use with the current sample count and reused
                    // afterwards. reqSavitzkyGolay0Can is passed once and then cleared, so a
                    // zero-cancel request applies to one frame only.
                    if (setparam.isSavitzkyGolay)
                    {
                        if(savitzkyGolay == null)
                        {
                            savitzkyGolay = new SavitzkyGolay();
                            savitzkyGolay.init(dIF1I.Length);
                        }
                        savitzkyGolay.makeSavitzkyGolay(dIF1I, dIF1Q, setparam.reqSavitzkyGolay0Can, setparam.isSavGolay256to64);
                        setparam.reqSavitzkyGolay0Can = false;
                        int setTmpLen = dIF1I.Length;
                        dIF1I = new double[setTmpLen];
                        Array.Copy(savitzkyGolay.If1Out, dIF1I, savitzkyGolay.If1Out.Length);
                        dIF1Q = new double[setTmpLen];
                        Array.Copy(savitzkyGolay.If2Out, dIF1Q, savitzkyGolay.If2Out.Length);

                        fftProcess.If1 = dIF1I;
                        fftProcess.If2 = dIF1Q;
                    }
                    // Old-style FFT writes dSPEC and dPHASE directly, and the fftAngle block below
                    // is skipped for it. Its arrays are created once, on first use.
                    if (setparam.isFftSel)
                    {
                        if (setparam.isFftQData)
                        {
                            fftProcess.If1 = dIF1I;
                            fftProcess.If2 = dIF1Q;
                        }
                        else
                        {
                            if (fftOldStyle == null)
                            {
                                fftOldStyle = new FftOldStyle();
                                fftOldStyle.SetSetparam = setparam;
                                fftOldStyle.SetRadarProc = this;
                                fftOldStyle.FftOldInit();
                            }
                            fftOldStyle.If1 = dIF1I;
                            fftOldStyle.If2 = dIF1Q;
                            fftOldStyle.fftProcOld();
                            Array.Copy(fftOldStyle.Outfft, dSPEC, fftOldStyle.Outfft.Length);
                            Array.Copy(fftOldStyle.Outphase, dPHASE, fftOldStyle.Outphase.Length);
                        }
                    }
                    else
                    {
                        fftProcess.If1 = dIF1I;
                        fftProcess.If2 = dIF1Q;
                    }
                }
                //旧方式FFTのときはその結果(dSPEC, dPHASE)を使う
                if (setparam.is4Phase || !setparam.isFftSel || setparam.isFftQData)
                {
                    if (!setparam.is4Phase)
                    {
                        fftProcess.If1 = dIF1Q;
                        fftProcess.If2 = dIF1I;
                    }
                    fftProcess.If3 = dIF2Q;
                    fftProcess.If4 = dIF2I;
                    fftProcess.fftAngle();
                    Array.Copy(fftProcess.Outphase, dPHASE, fftProcess.Outphase.Length);

                    // Same gain and threshold rules as the frame spectrum above, but without the
                    // Levcoef range weighting.
                    if (setparam.threshProcSel == 0)
                    {
                        for (int i = 0; i < fftProcess.Outfft.Length; i++)
                        {
                            double x;
                            x = fftProcess.Outfft[i];
                            x *= setparam.tbGain * 0.1;
                            dSPECwoThresh[i] = x;
                            if (x <= setparam.tbThresh)
                            {
                                x = 0;
                            }
                            dSPEC[i] = x;
                        }
                    }
                    else
                    {
                        for (int i = 0; i < fftProcess.Outfft.Length; i++)
                        {
                            double x;

                            x = fftProcess.Outfft[i];
                            x *= setparam.tbGain * 0.1;			//x0.1で設定分が取引くえるデフォルト設定は１なので10
                            dSPECwoThresh[i] = x;
                            x -= setparam.tbThresh;
                            if (x < 0)
                            {
                                x = 0;
                            }
                            dSPEC[i] = x;

                        }
                    }
                    Array.Copy(fftProcess.Outphase, dPHASE, fftProcess.Outphase.Length);
                }
            }

            // Smoothing runs before the peak search, so peaks and later scaling work on the
            // averaged spectrum.
            movingAverage.setAveData(dSPEC);
            Array.Copy(movingAverage.ResAveData, dSPEC, dSPEC.Length);
            // The first peak search fills PeakList, which the exciter and normalise steps need.
            // The final call with false runs again on the finished spectrum.
            levPeak.peakSearch(true);
            if (setparam.isExciter && levPeak.PeakList.Count > 0)
            {
                double tmpVal = (setparam.ampGraphYMax) * 100;
                double tmplev = levMaxSearch();
                tmplev = (tmpVal / (double)tmplev) / (double)tmplev;
                for (int i = 0; i < dSPEC.Length; i++)
                {
                    // Exciter mode squares each bin and scales it by 10^-exciterGain: bin 50 with
                    // gain 2 gives 2500 × 0.01 = 25.
                    double tmpmul = Math.Pow(10, -setparam.exciterGain);
                    dSPEC[i] = dSPEC[i] * dSPEC[i] * tmpmul;
                }
            }

            // Normalise scales the spectrum so that the strongest peak reaches ampGraphYMax*100:
            // for a Y max of 5 (target 500) and a peak of 250, every bin is doubled. The Count
            // check keeps levMaxSearch from returning its -999 sentinel.
            if (setparam.isNormalize && levPeak.PeakList.Count > 0)
            {
                double tmpVal = (setparam.ampGraphYMax) * 100;
                double tmplev = levMaxSearch();
                double mulCoef = (tmpVal / (double)tmplev);
                for (int i = 0; i < dSPEC.Length; i++)
                {
                    dSPEC[i] = dSPEC[i] * mulCoef;
                }
            }

            // diffAdd and diffSub are percentages. The loop covers a fixed 1032 bins, so the
            // spectrum arrays need at least that many entries (fftSize of at least 2048).
            double add = setparam.diffAdd * 0.01;
			double sub = setparam.diffSub * 0.01;
			for (int i = 0; i < 1032; i++)
			{
				// Residual after subtracting the spectrum snapshot taken by SetSpecCan.
				dSPECCANRES[i] = dSPEC[i] - dSPECCAN[i];
				double tmpNow = dSPEC[i] - dOLDSPEC[i];
                if (setparam.diffSpecAddEnable)
                {
                    // Accumulate mode: negative changes can be dropped, and the change is scaled
                    // by diffAdd% and truncated to an integer before it is added. Then a truncated
                    // diffSub% of the total is taken off. For change 30, total 100, add 50 and sub
                    // 10: 15 is added to make 115, then 115 - 11 = 104.
                    if (setparam.difSpecPlusDataOnly && tmpNow.CompareTo(0) < 0)
                    {
                        tmpNow = 0;
                    }
                    tmpNow *= add;
                    dSPECDEFTOTAL[i] += (int)(tmpNow);
                    tmpNow = (dSPECDEFTOTAL[i]) - (int)(dSPECDEFTOTAL[i] * sub);
                    dSPECDEFTOTAL[i] = tmpNow;
                    dSPECDEF[i] = (dSPECDEFTOTAL[i]);
                }
                else
                {
                    dSPECDEF[i] = tmpNow;
                }
				// Saved as the previous spectrum for the next frame's difference.
				dOLDSPEC[i] = dSPEC[i];
			}
            levPeak.peakSearch(false);
        }

        /// <summary>
        /// Decodes a raw IF frame of four 512-sample big-endian channels and runs the angle FFT,
        /// then applies the same threshold, smoothing, peak and scaling steps as dataProcFmcw. The
        /// local arrays are only intermediate; results land in the dIF fields.
        /// </summary>
        public void ifRawFft(byte[] rawdat)
        {
            double[] If1i = new double[512];
            double[] If1q = new double[512];
            double[] If2i = new double[512];
            double[] If2q = new double[512];
            byte[] b = { 0x00, 0x00 };
            // Channel offsets in bytes: Q1 at 2, I1 at 1026, Q2 at 2050, I2 at 3074, each 1024
            // bytes long. So rawdat must hold at least 4098 bytes and each dIF array at least 512
            // entries.
            for (int idx = 0; idx < 512; idx++)
            {
                b[1] = rawdat[2 + idx * 2];
                b[0] = rawdat[2 + idx * 2 + 1];
                If1q[idx] = BitConverter.ToInt16(b, 0);
                dIF1Q[idx] = If1q[idx];
            }
            for (int idx = 0; idx < 512; idx++)
            {
                b[1] = rawdat[2050 + idx * 2];
                b[0] = rawdat[2050 + idx * 2 + 1];
                If2q[idx] = BitConverter.ToInt16(b, 0);
                dIF2Q[idx] = If2q[idx];
            }
            for (int idx = 0; idx < 512; idx++)
            {
                b[1] = rawdat[3074 + idx * 2];
                b[0] = rawdat[3074 + idx * 2 + 1];
                If2i[idx] = BitConverter.ToInt16(b, 0);
                dIF2I[idx] = If2i[idx];
            }
            for (int idx = 0; idx < 512; idx++)
            {
                b[1] = rawdat[1026 + idx * 2];
                b[0] = rawdat[1026 + idx * 2 + 1];
                If1i[idx] = BitConverter.ToInt16(b, 0);
                dIF1I[idx] = If1i[idx];
            }

            fftProcess.If1 = dIF1Q;
            fftProcess.If2 = dIF1I;
            fftProcess.If3 = dIF2Q;
            fftProcess.If4 = dIF2I;
            fftProcess.fftAngle();
            Array.Copy(fftProcess.Outphase, dPHASE, fftProcess.Outphase.Length);
            if (setparam.threshProcSel == 0)
            {
                for (int i = 0; i < fftProcess.Outfft.Length; i++)
                {
                    double x = fftProcess.Outfft[i];
                    x *= setparam.tbGain * 0.1;
                    dSPECwoThresh[i] = x;
                    if (x <= setparam.tbThresh)
                    {
                        x = 0;
                    }
                    dSPEC[i] = x;
                }
            }
            else
            {
                for (int i = 0; i < fftProcess.Outfft.Length; i++)
                {
                    double x = fftProcess.Outfft[i];
                    x *= setparam.tbGain * 0.1;			//x0.1で設定分が取引くえるデフォルト設定は１なので10
                    dSPECwoThresh[i] = x;
                    x -= setparam.tbThresh;
                    if (x < 0)
                    {
                        x = 0;
                    }
                    dSPEC[i] = x;
                }
            }
            Array.Copy(fftProcess.Outphase, dPHASE, fftProcess.Outphase.Length);
            movingAverage.setAveData(dSPEC);
            Array.Copy(movingAverage.ResAveData, dSPEC, dSPEC.Length);

            levPeak.peakSearch(true);
            if (setparam.isExciter && levPeak.PeakList.Count > 0)
            {
                double tmpVal = (setparam.ampGraphYMax) * 100;
                double tmplev = levMaxSearch();
                tmplev = (tmpVal / (double)tmplev) / (double)tmplev;
                for (int i = 0; i < dSPEC.Length; i++)
                {
                    double tmpmul = Math.Pow(10, -setparam.exciterGain);
                    dSPEC[i] = dSPEC[i] * dSPEC[i] * tmpmul;
                }
            }
            if (setparam.isNormalize && levPeak.PeakList.Count > 0)
            {
                // Normalisation is done by CalcNorm here instead of by the inline loop used in
                // dataProcFmcw.
                CalcNorm.CalcNormalize(levMaxSearch(), setparam.ampGraphYMax, ref dSPEC);
            }

            // The loop covers a fixed 520 bins (fftSize/2 + 8 for fftSize 1024). It does not
            // accumulate, so the difference is just the current spectrum minus the previous one.
            for (int i = 0; i < 520; i++)
            {
                dSPECCANRES[i] = dSPEC[i] - dSPECCAN[i];
                dSPECDEF[i] = dSPEC[i] - dOLDSPEC[i];
                dOLDSPEC[i] = dSPEC[i];
            }
            Array.Copy(fftProcess.Outphase, dPHASE, fftProcess.Outphase.Length);

            levPeak.peakSearch(false);
        }

        /// <summary>
        /// Returns the highest lev in PeakList, or -999 when the list is empty.
        /// </summary>
        private double levMaxSearch()
        {
            double rtn = -999;
            for (int i = 0; i < levPeak.PeakList.Count; i++)
            {
                if (rtn < levPeak.PeakList[i].lev)
                {
                    rtn = levPeak.PeakList[i].lev;
                }
            }

            return rtn;
        }

        public void dataProcIf(byte[] rawData)
        {
            int p = 512 / 2;
            for (int i = 0; i < p; i++)
            {
                byte[] b = { rawData[i * 2], rawData[i * 2 + 1] };
                short x = BitConverter.ToInt16(b, 0);
                dIF1I[i] = x;

            }
            for (int i = 0; i < p; i++)
            {
                byte[] b = { rawData[512 + i * 2], rawData[512 + i * 2 + 1] };
                short x = BitConverter.ToInt16(b, 0);
                dIF1Q[i] = x;
            }

            // Uses the plain fft and copies its spectrum straight into dSPEC, with no gain,
            // threshold, smoothing or difference step, then runs only the final peak search.
            fftProcess.If1 = dIF1I;
            fftProcess.If2 = dIF1Q;
            fftProcess.fft();
            Array.Copy(fftProcess.Outfft, dSPEC, fftProcess.Outfft.Length);
            Array.Copy(fftProcess.Outphase, dPHASE, fftProcess.Outphase.Length);

            levPeak.peakSearch(false);
        }
        ////////////////////////////////////////////////////////////////////////////////////////////////////////
        internal void SetSpecCan()
        {
            // Stores the first 520 bins of the current spectrum as the baseline that later frames
            // subtract when they compute dSPECCANRES.
            for (int i = 0; i < 520; i++)
            {
                dSPECCAN[i] = dSPEC[i];
            }
        }
        /// <summary>
        /// Empties the list of stored maximum bins; none of the processing methods here read it.
        /// </summary>
        internal void speccanmaxClear()
        {
            xSPECCANMAX.Clear();
        }
    }
}
