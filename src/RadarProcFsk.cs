/*
 * Turns one frame of eight-channel FSK radar samples into a list of targets with level, speed,
 * angle, direction and distance, and keeps a held top speed. Samples enter as a binary frame
 * through dataProc or as one CSV line through dataProcCsv and setFskRawData, filling per-channel
 * arrays that setDataSize allocates; FftSize, FftFsk and SetSetparam must be assigned before that
 * call. peakSearchFsk then reuses the one FFT object in turn on ch1f1i, ch2f1i, ch1f1q and ch1f2i,
 * comparing each phase with the ch1f1i phase at the same peak bins through diffRadNormal.
 * peakSearchFskInfo fills the same peak list from precomputed values instead, and every call
 * rewrites the shared arrays and list in place.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace DALROZA
{
    public class RadarProcFsk
    {
        /// <summary>
        /// FFT object bound at run time. The code only needs initFft, fft, and If1 and If2, which
        /// are read back after fft for the real and imaginary parts.
        /// </summary>
        private dynamic fftFsk = null;
        private int fftSize = 0;

        private double[] fsk_ch1f1i;
        private double[] fsk_ch1f1q;
        private double[] fsk_ch1f2i;
        private double[] fsk_ch1f2q;
        private double[] fsk_ch2f1i;
        private double[] fsk_ch2f1q;
        private double[] fsk_ch2f2i;
        private double[] fsk_ch2f2q;

        /// <summary>
        /// Single-target results; only calcFsk writes level, angle, distance and direction here,
        /// and the peak search writes the peak list instead.
        /// </summary>
        private int fskPeakPos;
        private double fskLevel;
        private double fskAngle;
        private double fskDistance;
        private double fskDir;
        private Setparam setparam;

        private FilterProc filterProc_i = new FilterProc();
        private FilterProc filterProc_q = new FilterProc();
        private FilterProc filterProc_ch2f1 = new FilterProc();
        private FilterProc filterProc_ch1f2 = new FilterProc();

        /// <summary>
        /// Hold timer for the kept speed. It is not running until setHolsSpeed first restarts it,
        /// so ElapsedMilliseconds reads 0 until then.
        /// </summary>
        Stopwatch sw = new Stopwatch();
        double[] d0 = new double[1024];
        HoldSpeed holdSpeed = new HoldSpeed();

        private double[] ch1f1i_abs;
        private int isSdLogsave;

        /// <summary>
        /// Distance scale per radian of phase difference; 0 means no distance is reported.
        /// </summary>
        private double fsk_dis_coef = 0;


        public dynamic FftFsk { set { fftFsk = value; } }
        public int FftSize { set { fftSize = value; } get { return fftSize; } }
        public double[] Fsk_ch1f1i { get { return fsk_ch1f1i; } set { fsk_ch1f1i = value; } }
        public double[] Fsk_ch1f1q { get { return fsk_ch1f1q; } set { fsk_ch1f1q = value; } }
        public double[] Fsk_ch1f2i { get { return fsk_ch1f2i; } set { fsk_ch1f2i = value; } }
        public double[] Fsk_ch1f2q { get { return fsk_ch1f2q; } set { fsk_ch1f2q = value; } }
        public double[] Fsk_ch2f1i { get { return fsk_ch2f1i; } set { fsk_ch2f1i = value; } }
        public double[] Fsk_ch2f1q { get { return fsk_ch2f1q; } set { fsk_ch2f1q = value; } }
        public double[] Fsk_ch2f2i { get { return fsk_ch2f2i; } set { fsk_ch2f2i = value; } }
        public double[] Fsk_ch2f2q { get { return fsk_ch2f2q; } set { fsk_ch2f2q = value; } }
        public int FskPeakPos { get { return fskPeakPos; } set { fskPeakPos = value; } }
        public double FskLevel {
            get {
                return fskLevel;
            }
            set { fskLevel = value; }
        }
        public double FskAngle { get { return fskAngle; } set { fskAngle = value; } }
        public double FskDistance { get { return fskDistance; } set { fskDistance = value; } }
        public double FskDir { get { return fskDir; } set { fskDir = value; } }
        public Setparam SetSetparam { set { setparam = value; } }
        /// <summary>
        /// Returns the live array itself, so callers see it rewritten and sign-flipped by the next
        /// peak search.
        /// </summary>
        public double[] Ch1f1i_abs { get { return ch1f1i_abs; } }
        public int IsSdLogsave
        {
            get { return isSdLogsave; }
            set { isSdLogsave = value; }
        }

        public HoldSpeed GetholdSpeed{
            get{ return holdSpeed; }
        }

        /// <summary>
        /// Allocates the channel arrays at fftSize, plus half that for the magnitude spectrum. The
        /// loaders and the FFT copy into a 1024-element buffer, so fftSize must be exactly 1024 or
        /// they throw.
        /// </summary>
        public void setDataSize()
        {
            fsk_ch1f1i = new double[fftSize];
            fsk_ch1f1q = new double[fftSize];
            fsk_ch1f2i = new double[fftSize];
            fsk_ch1f2q = new double[fftSize];
            fsk_ch2f1i = new double[fftSize];
            fsk_ch2f1q = new double[fftSize];
            fsk_ch2f2i = new double[fftSize];
            fsk_ch2f2q = new double[fftSize];
            ch1f1i_abs = new double[fftSize / 2];

            if (setparam.fsk_widthsel == 0)
            {
                fsk_dis_coef = 47.76;
            }
            else if (setparam.fsk_widthsel == 1)
            {
                fsk_dis_coef = 23.865;
            }
            else
            {
                // Custom width: the scale is truncated toward zero, so fsk_width 500 gives 47.76
                // and then 47. A width above 23880 gives 0, and distances then come out as 0.
                fsk_dis_coef = 23880.0 / setparam.fsk_width;
                fsk_dis_coef = (int)fsk_dis_coef;
            }

            // Needs fftFsk assigned first; the filters are set up last, from the same setparam.
            fftFsk.initFft();

            setFilterCoef();
        }
        public void setFilterCoef()
        {
            filterProc_i.Freq2 = setparam.fskFilterCutoffF;
            // The sampling setting is multiplied by 1000 before it reaches the filter. All four
            // filters get identical settings, but each channel keeps its own instance.
            filterProc_i.Samplerate = setparam.fskFilterSamplingF * 1000;
            filterProc_i.Filter_q = 1;

            filterProc_q.Freq2 = setparam.fskFilterCutoffF;
            filterProc_q.Samplerate = setparam.fskFilterSamplingF * 1000;
            filterProc_q.Filter_q = 1;

            filterProc_ch2f1.Freq2 = setparam.fskFilterCutoffF;
            filterProc_ch2f1.Samplerate = setparam.fskFilterSamplingF * 1000;
            filterProc_ch2f1.Filter_q = 1;

            filterProc_ch1f2.Freq2 = setparam.fskFilterCutoffF;
            filterProc_ch1f2.Samplerate = setparam.fskFilterSamplingF * 1000;
            filterProc_ch1f2.Filter_q = 1;
        }


        /// <summary>
        /// Reads the file line by line and parses only the line at zero-based index num. If the
        /// file has fewer lines, nothing is parsed and the arrays keep their previous contents.
        /// </summary>
        public void dataProcCsv(int num)
        {
            //csvファイルを開く
            using (StreamReader csvSd = new StreamReader(setparam.sPbFileName, Encoding.Default))    //VisualStudio2013以降は必ずEncoding.Default
            {
                string stBuffer = string.Empty;
                int cnt = 0;
                while (csvSd.Peek() >= 0)
                {
                    //データ読み込み
                    string ch1  = csvSd.ReadLine();
                    if (cnt == num)
                    {
                        setFskRawData(ch1);
                        break;
                    }      
                    cnt++;
                    
                }
            }
               
        }

        public void setFskRawData(string stBuffer)
        {
            string[] data = stBuffer.Split(',');
            // The first four columns are skipped. Blocks of 1024 values follow in the same channel
            // order as dataProc, with one column skipped between blocks.
            int point = 4;
            double tmp = 0;

            for (int index = 0; index < 1024; index++)
            {
                try
                {
                    tmp = double.Parse(data[point++]);
                }
                catch (Exception e)
                {
                    // A missing or unparsable value ends this block early; the rest of the array
                    // keeps its old values. point has already advanced past the failed column.
                    break;
                }
                fsk_ch1f1i[index] = tmp;
            }
            // Skips the single separator column that precedes the next block.
            point++;

            for (int index = 0; index < 1024; index++)
            {
                try
                {
                    tmp = double.Parse(data[point++]);
                }
                catch (Exception e)
                {
                    break;
                }
                fsk_ch1f2i[index] = tmp;
            }
            point++;

            for (int index = 0; index < 1024; index++)
            {
                try
                {
                    tmp = double.Parse(data[point++]);
                }
                catch (Exception e)
                {
                    break;
                }
                fsk_ch1f1q[index] = tmp;
            }
            point++;

            for (int index = 0; index < 1024; index++)
            {
                try
                {
                    tmp = double.Parse(data[point++]);
                }
                catch (Exception e)
                {
                    break;
                }
                fsk_ch1f2q[index] = tmp;
            }
            point++;

            for (int index = 0; index < 1024; index++)
            {
                try
                {
                    tmp = double.Parse(data[point++]);
                }
                catch (Exception e)
                {
                    break;
                }
                fsk_ch2f1i[index] = tmp;
            }
            point++;

            for (int index = 0; index < 1024; index++)
            {
                try
                {
                    tmp = double.Parse(data[point++]);
                }
                catch (Exception e)
                {
                    break;
                }
                fsk_ch2f2i[index] = tmp;
            }
            point++;

            for (int index = 0; index < 1024; index++)
            {
                try
                {
                    tmp = double.Parse(data[point++]);
                }
                catch (Exception e)
                {
                    break;
                }
                fsk_ch2f1q[index] = tmp;
            }
            point++;

            for (int index = 0; index < 1024; index++)
            {
                try
                {
                    tmp = double.Parse(data[point++]);
                }
                catch (Exception e)
                {
                    break;
                }
                fsk_ch2f2q[index] = tmp;
            }
        }


        /// <summary>
        /// Expects 1024 interleaved sample groups of eight big-endian signed 16-bit values, which
        /// is 16384 bytes, followed by one byte copied into isSdLogsave. rawData must therefore
        /// hold at least 16385 bytes.
        /// </summary>
        public void dataProc(byte[] rawData)
        {
            #region FSKデータ取得 (更新 2018/04/25)
            int point = 0;

            for (int i = 0; i < 1024; i++)
            {
                byte[] tmp2 = new byte[2];
                // The high byte goes to index 1, so on a little-endian machine BitConverter reads
                // the pair as big-endian. For example, bytes 0xFF, 0xFE become -2.
                tmp2[1] = rawData[point++];
                tmp2[0] = rawData[point++];
                Int16 num = BitConverter.ToInt16(tmp2, 0); // 20210622 符号付き整数に修正
                fsk_ch1f1i[i] = num;

                byte[] tmp3 = new byte[2];
                tmp3[1] = rawData[point++];
                tmp3[0] = rawData[point++];
                num = BitConverter.ToInt16(tmp3, 0); // 20210622 符号付き整数に修正
                fsk_ch1f2i[i] = num;

                byte[] tmp4 = new byte[2];
                tmp4[1] = rawData[point++];
                tmp4[0] = rawData[point++];
                num = BitConverter.ToInt16(tmp4, 0); // 20210622 符号付き整数に修正
                fsk_ch1f1q[i] = num;

                byte[] tmp5 = new byte[2];
                tmp5[1] = rawData[point++];
                tmp5[0] = rawData[point++];
                num = BitConverter.ToInt16(tmp5, 0); // 20210622 符号付き整数に修正
                fsk_ch1f2q[i] = num;

                byte[] tmp6 = new byte[2];
                tmp6[1] = rawData[point++];
                tmp6[0] = rawData[point++];
                num = BitConverter.ToInt16(tmp6, 0); // 20210622 符号付き整数に修正
                fsk_ch2f1i[i] = num;

                byte[] tmp7 = new byte[2];
                tmp7[1] = rawData[point++];
                tmp7[0] = rawData[point++];
                num = BitConverter.ToInt16(tmp7, 0); // 20210622 符号付き整数に修正
                fsk_ch2f2i[i] = num;

                byte[] tmp8 = new byte[2];
                tmp8[1] = rawData[point++];
                tmp8[0] = rawData[point++];
                num = BitConverter.ToInt16(tmp8, 0); // 20210622 符号付き整数に修正
                fsk_ch2f1q[i] = num;

                byte[] tmp9 = new byte[2];
                tmp9[1] = rawData[point++];
                tmp9[0] = rawData[point++];
                num = BitConverter.ToInt16(tmp9, 0); // 20210622 符号付き整数に修正
                fsk_ch2f2q[i] = num;
            }

            //LogSaveON/OFF情報
            isSdLogsave = rawData[point];
            #endregion

        }
        List<peakDatFsk> peakFskList = new List<peakDatFsk>();

        public List<peakDatFsk> PeakFskList
        {
            get { return peakFskList; }
        }

        /// <summary>
        /// Loads eight precomputed targets without any FFT. dINFO needs at least 32 values laid out
        /// as eight groups of level, distance, angle and speed; pos is left at 0.
        /// </summary>
        public int peakSearchFskInfo(double[] dINFO)
        {
            peakFskList.Clear();
            for (int i = 0; i < 8; i++)
            {
                #region 最大8個
                peakDatFsk pDat = new peakDatFsk();
                pDat.pos = 0;
                pDat.speed = dINFO[i * 4 + 3];
                pDat.lev = (int)dINFO[i * 4 + 0];
                pDat.angle = dINFO[i * 4 + 2];
                pDat.distance = dINFO[i * 4 + 1];
                peakFskList.Add(pDat);
                #endregion
            }

            // Always returns 0.
            return 0;
        }


        public void peakSearchFsk()
        {
            double[] d = new double[1024];
            // Filtering writes back into the channel array, so searching the same frame twice
            // filters it twice.
            if (setparam.isFskFilter)
            {
                for (int i = 0; i < fsk_ch1f1i.Length; i++)
                {
                    fsk_ch1f1i[i] = filterProc_i.filter_highpass(fsk_ch1f1i[i]) * setparam.fskFilterGain;
                }
            }
            Array.Copy(fsk_ch1f1i, d, fsk_ch1f1i.Length);
            // One buffer d is reused for every FFT in this method. Array.Copy needs the channel
            // length to be no more than 1024.
            fftFsk.If1 = d;
            fftFsk.fft();

            peakFskList.Clear();

            //絶対値取得&閾値閾値比較
            for (int i = 0; i < fftSize/2; i++)
            {
                // Magnitude is computed for the lower half of the bins only.
                ch1f1i_abs[i] = (Math.Sqrt(fftFsk.If1[i] * fftFsk.If1[i] + fftFsk.If2[i] * fftFsk.If2[i]));
            }

            // Bins 0 to 2 are cleared so DC and near-DC energy never forms a peak.
            ch1f1i_abs[0] = 0;
            ch1f1i_abs[1] = 0;
            ch1f1i_abs[2] = 0;
            // Mode 0 gates: with tbThresh 100 and tbGain 20, a bin of 150 becomes 300 and a bin of
            // 100 becomes 0. Any other mode subtracts the threshold first, so 150 becomes 50 and
            // then 100.
            if (setparam.threshProcSel == 0)
            {
                for (int i = 0; i < fftSize / 2; i++)
                {
                    if (ch1f1i_abs[i] <= setparam.tbThresh)
                    {
                        ch1f1i_abs[i] = 0;
                    }
                    else
                    {
                        ch1f1i_abs[i] = ch1f1i_abs[i] * (setparam.tbGain * 0.1);   //最終利得
                    }
                }
            }
            else
            {
                for (int i = 0; i < fftSize / 2; i++)
                {
                    double tmp2 = ch1f1i_abs[i] - setparam.tbThresh;
                    if (tmp2 < 0)
                    {
                        tmp2 = 0;
                    }
                    tmp2 = tmp2 * (setparam.tbGain * 0.1);
                    ch1f1i_abs[i] = tmp2;
                }
            }

            //ピーク検出
            List<int> posList = new List<int>();
            List<int> levList = new List<int>();

            // Strict local maxima only, so a flat top of equal values yields no peak. Cleared bins
            // cannot qualify because all values here are at least 0.
            for (int i = 0; i < ch1f1i_abs.Length - 3; i++)
            {
                if (ch1f1i_abs[i] < ch1f1i_abs[i + 1] && ch1f1i_abs[i + 1] > ch1f1i_abs[i + 2])
                {
                    #region ピークリストを作る
                    peakDatFsk pDat = new peakDatFsk();
                    int idx = i + 1;
                    pDat.pos = idx;
                    // Speed is linear in the bin index: bin 10 gives 10 times fskSpeedCoef. Level
                    // is truncated to int.
                    pDat.speed = idx * setparam.fskSpeedCoef;
                    pDat.lev = (int)ch1f1i_abs[idx];
                    // Reference phase from the ch1f1i spectrum. The later loops compare other
                    // channels against it at the same bin.
                    pDat.phase = Math.Atan2(fftFsk.If2[idx], fftFsk.If1[idx]);

                    peakFskList.Add(pDat);
                    posList.Add(idx);
                    levList.Add(pDat.lev);
                    #endregion
                }
            }

            // 振幅の大きい順に並び替え
            try
            {
                // Strongest peaks come first, and the hold logic uses only element 0.
                peakFskList.Sort((a, b) =>
                {
                    return b.lev - a.lev;
                });
            }
            catch (Exception e)
            {
            }


            // 測角　= ch1f1とch2f1の位相差を求める
            if (setparam.isFskFilter)
            {
                for (int i = 0; i < fsk_ch2f1i.Length; i++)
                {
                    fsk_ch2f1i[i] = filterProc_ch2f1.filter_highpass(fsk_ch2f1i[i]) * setparam.fskFilterGain;
                }
            }
            Array.Copy(fsk_ch2f1i, d, fsk_ch2f1i.Length);
            fftFsk.If1 = d;
            fftFsk.fft();
            // From here If1 and If2 hold the ch2f1i spectrum. The phase difference from ch1f1i
            // becomes the raw angle in radians.
            int ch1f1N = peakFskList.Count;

            for (int i = 0; i < ch1f1N; i++)
            {
                int index = peakFskList[i].pos;
                double tmp = Math.Atan2(fftFsk.If2[index], fftFsk.If1[index]);
                peakFskList[i].angle = diffRadNormal(peakFskList[i].phase, tmp);
            };

            if (setparam.isFskFilter)
            {
                for (int i = 0; i < fsk_ch1f1i.Length; i++)
                {
                    fsk_ch1f1q[i] = filterProc_q.filter_highpass(fsk_ch1f1q[i]) * setparam.fskFilterGain;
                }
            }
            Array.Copy(fsk_ch1f1q, d, fsk_ch1f1q.Length);
            fftFsk.If1 = d;
            fftFsk.fft();
            for (int i = 0; i < ch1f1N; i++)
            {
                int index = peakFskList[i].pos;
                double tmp = Math.Atan2(fftFsk.If2[index], fftFsk.If1[index]);
                peakFskList[i].direction = diffRadNormal(peakFskList[i].phase, tmp);
                // Direction comes from the ch1f1q phase difference. The angle is rescaled from
                // radians, so π/2 becomes 12.5.
                peakFskList[i].angle = peakFskList[i].angle * 25 / Math.PI;
            };

            // Reads the ch1f1q spectrum, which is still loaded from the previous FFT. Magnitude
            // bins of peaks whose direction is negative are made negative, so Ch1f1i_abs carries
            // direction as its sign.
            for (int i = 0; i < ch1f1N; i++)
            {
                int index = peakFskList[i].pos;
                double tmp = Math.Atan2(fftFsk.If2[index], fftFsk.If1[index]);
                //方向が負のピークは符号を反転する
                if (diffRadNormal(peakFskList[i].phase, tmp) < 0)
                {
                    ch1f1i_abs[index] *= -1;
                }
            };

            // 測距　= ch1f1とch1f2の位相差から距離を求める
            if (setparam.isFskFilter)
            {
                for (int i = 0; i < fsk_ch1f2i.Length; i++)
                {
                    fsk_ch1f2i[i] = filterProc_ch1f2.filter_highpass(fsk_ch1f2i[i]) * setparam.fskFilterGain;
                }
            }
            Array.Copy(fsk_ch1f2i, d, fsk_ch1f2i.Length);
            fftFsk.If1 = d;
            fftFsk.fft();

            // The distance is the absolute phase difference between ch1f1i and ch1f2i times the
            // scale. For example, 0.5 rad times 47.76 gives 23.88.
            for (int i = 0; i < ch1f1N; i++)
            {
                int index = peakFskList[i].pos;
                double tmp = Math.Atan2(fftFsk.If2[index], fftFsk.If1[index]);

                double tmp2 = diffRadNormal(peakFskList[i].phase, tmp);
                if(fsk_dis_coef == 0)
                {
                    peakFskList[i].distance = 0;
                }
                else
                {
                    peakFskList[i].distance = Math.Abs(tmp2 * fsk_dis_coef);    //20220129　FSKトリガ幅設定対応
                }

            };


            // After speedMaxHoldTime seconds the hold either refreshes from the current strongest
            // peak or becomes invalid. A stopped timer keeps its elapsed time, so the next frame
            // that has a peak refreshes the hold at once.
            if (sw.ElapsedMilliseconds > setparam.speedMaxHoldTime * 1000)
            {
                    if (peakFskList.Count > 0)
                    {
                        setHolsSpeed();
                    }
                    else
                    {
                        sw.Stop();
                        holdSpeed.isValid = false;
                    }
                
            }
            // A faster strongest peak replaces the held speed at any time. Invalidation leaves the
            // old speed in place for this comparison.
            if (peakFskList.Count > 0 && peakFskList[0].speed > holdSpeed.speed)
            {
                setHolsSpeed();
            }


        }
        /// <summary>
        /// Copies peak 0 into holdSpeed and restarts the hold timer; the peak list must not be
        /// empty. A direction of exactly 0 counts as coming.
        /// </summary>
        private void setHolsSpeed()
        {

                holdSpeed.isValid = true;

                if (peakFskList[0].direction < 0)
                {
                    holdSpeed.isCome = false;
                }
                else
                {
                    holdSpeed.isCome = true;
                }

                holdSpeed.speed = peakFskList[0].speed;

                sw.Restart();
            
        }

        /// <summary>
        /// 対象1つのFSK信号の距離・測角・ピークレベル・方向を計算する。
        /// </summary>
        private void calcFsk()
        {
            // Single-target variant: it uses the largest magnitude bin instead of a peak list,
            // with no filtering or threshold.
            double[] d = new double[1024];
            Array.Copy(fsk_ch1f1i, d, fsk_ch1f1i.Length);
            fftFsk.If1 = d;
            fftFsk.fft();

            // FSK信号のピークを検出する
            double max = ch1f1i_abs[0];
            int k = 0;
            // The search covers bins 0 to 2 too, since they are cleared only after it. max starts
            // from whatever ch1f1i_abs[0] held before, and k stays 0 if nothing exceeds it.
            for (int i = 0; i < fftSize / 2; i++)
            {
                // |I + j*Q|
                ch1f1i_abs[i] = (Math.Sqrt(fftFsk.If1[i] * fftFsk.If1[i] + fftFsk.If2[i] * fftFsk.If2[i]));
                if (max < ch1f1i_abs[i])
                {
                    max = ch1f1i_abs[i];
                    k = i;
                }
            }
            ch1f1i_abs[0] = 0;
            ch1f1i_abs[1] = 0;
            ch1f1i_abs[2] = 0;
            // The reported level is the unscaled maximum magnitude.
            this.fskLevel = max;

            // ピーク位置の位相
            double phsCh1f1 = Math.Atan2(fftFsk.If2[k], fftFsk.If1[k]);

            // 測方向用　ch1f1qをフーリエ変換する
            Array.Copy(fsk_ch1f1q, d, fsk_ch1f1q.Length);
            fftFsk.If1 = d;
            fftFsk.fft();

            // 信号のある位置の位相
            double phsCh1f1q = Math.Atan2(fftFsk.If2[k], fftFsk.If1[k]);
            //【測方向】
            fskDir = diffRadNormal(phsCh1f1, phsCh1f1q);

            // 測角用　ch2f1をフーリエ変換する
            Array.Copy(fsk_ch2f1i, d, fsk_ch2f1i.Length);
            fftFsk.If1 = d;
            fftFsk.fft();

            // 信号のある位置の位相
            double phs2 = Math.Atan2(fftFsk.If2[k], fftFsk.If1[k]);

            // 位相差の計算(-π ～ π)
            double rsult = diffRadNormal(phsCh1f1, phs2);
            // A negative direction flips the angle's sign, so the angle is relative to the
            // direction of motion.
            if (FskDir < 0)//負の場合は方向が逆
            {
                rsult *= -1;
            }

            //【測角】
            fskAngle = rsult;

            // 測距用　ch1f2をフーリエ変換する
            Array.Copy(fsk_ch1f2i, d, fsk_ch1f2i.Length);
            // ch1f2i is compared with ch1f1i at bin k. The absolute phase difference times
            // fsk_dis_coef becomes fskDistance.
            fftFsk.If1 = d;
            fftFsk.fft();

            // 信号のある位置の位相
            double phs3 = Math.Atan2(fftFsk.If2[k], fftFsk.If1[k]);

            // 位相差の計算(-π ～ π)
            double rsult2 = diffRadNormal(phsCh1f1, phs3);

            //【測距】
            fskDistance = Math.Abs(rsult2 * fsk_dis_coef);
        }

        /// <summary>
        /// phs1からphs2の相差を算出する
        /// </summary>
        /// <param name="phs1"></param>
        /// <param name="phs2"></param>
        /// <returns>radian</returns>
        private double diffRadNormal(double phs1, double phs2)
        {
            // Returns phs1 minus phs2 wrapped the short way around the circle. For Atan2 inputs in
            // the range -π to π, the result stays within that range too.
            double rslt=0, diff1, diff2;
            // With the same sign on both, the plain difference is already shorter than π.
            if (phs1 >= 0 && phs2 >= 0)
            {
                rslt = phs1 - phs2;
            }
            else if (phs1 <= 0 && phs2 <= 0)
            {
                rslt = phs1 - phs2;
            }
            else if (phs1 >= 0 && phs2 <= 0)
            {
                diff1 = (phs1 - phs2);
                // diff2 is the other way around the circle. For phs1 = 3 and phs2 = -3, diff1 is 6
                // and diff2 is about 0.283, so the result is -0.283.
                diff2 = (phs2 + Math.PI * 2 - phs1);
                if (diff1 < diff2)
                {
                    rslt = diff1;
                }
                else
                {
                    rslt = diff2 * -1;
                }
            }
            else
            {
                // The mirrored case is negated so the same arithmetic applies. For phs1 = -3 and
                // phs2 = 3, it returns +0.283, which is -6 wrapped by 2π.
                phs1 *= -1;
                phs2 *= -1;
                diff1 = (phs1 - phs2);
                diff2 = (phs2 + Math.PI * 2 - phs1);
                if (diff1 < diff2)
                {
                    rslt = diff1 * -1;
                }
                else
                {
                    rslt = diff2;
                }
            }

            return rslt;
        }
    }
}
