/*
 * Turns radar data into a list of targets with range, level and phase, either from packed
 * four-value records (makeDataForInfoMode) or by searching a spectrum for local maxima
 * (peakSearch). Both methods clear and refill peakList, which PeakList exposes, and sort by
 * descending level when sortSel is 1. peakSearch refines each maximum between bins, converts it to
 * a range through rangeInterval and rangeCorr, keeps only ranges inside a window built from
 * setparam, and can repeat the last non-empty result for a number of calls. setSetParam and
 * SetRadarProc must be assigned before either method runs; peakSearch also needs setRangeCorr.
 */
using System;
using System.Collections.Generic;


namespace DALROZA
{
    /// <summary>
    /// Raw peak at a spectrum bin: x is the bin index, addpos is 0 or 1 for which of the two middle
    /// window samples won, and x1lev to x3lev are the other three window levels.
    /// </summary>
    public class peakDat
    {
        public int x { get; set; }
        public int lev { get; set; }
        public double phase { get; set; }

        public int addpos { get; set; }
        public int x1lev { get; set; }
        public int x2lev { get; set; }
        public int x3lev { get; set; }
    }

    /// <summary>
    /// Peak after conversion: x is a range and direction the change of range since the previous
    /// call at the same list position.
    /// </summary>
    public class peakDatd
    {
        public double x { get; set; }
        public double lev { get; set; }
        public double phase { get; set; }
        public double direction { get; set; }
    }

    class LevPeak
    {
        List<peakDatd> peakList = new List<peakDatd>();
        /// <summary>
        /// Uncorrected range of each list position from the last call with isPre false; peakSearch
        /// resizes it to the peak count.
        /// </summary>
        double[] targetOldx = new double[4];

        /// <summary>
        /// Copy of the last non-empty peakList, replayed while isPeakHold is set; peakHoldCount
        /// counts the empty calls since then.
        /// </summary>
        List<peakDatd> peakHoldList = new List<peakDatd>();
        
        Setparam setparam;
        RadarProc radarProc;
        RangeCorr rangeCorr;

        bool isPeakHold = false;
        int peakHoldCount = 0;

        public Setparam setSetParam
        {
            set { setparam = value; }
        }
        public RadarProc SetRadarProc
        {
            set { radarProc = value; }
        }

        public List<peakDatd> PeakList
        {
            get
            {
                return peakList;
            }
        }

        public RangeCorr setRangeCorr
        {
            set { rangeCorr = value; }
        }

        public void makeDataForInfoMode()
        {
            List<peakDat> pklist = new List<peakDat>();

            peakList.Clear();
            // Each record has four values: level at offset 0, position at 1 and phase at 2; offset
            // 3 is not read.
            for (int i = 0; i < radarProc.DataINFO.Length / 4; i++)
            {
                peakDat spk = new peakDat();

                spk.x = radarProc.DataINFO[i * 4 + 1];
                spk.lev = radarProc.DataINFO[i * 4 + 0];
                spk.phase = radarProc.DataINFO[i * 4 + 2];

                pklist.Add(spk);
            }

            if (setparam.sortSel == 1)
            {
                try
                {
                    // The comparison b.lev - a.lev puts the highest level first.
                    pklist.Sort((a, b) => b.lev - a.lev);
                }
                catch (Exception)
                {
                }
            }

            // Converts the first eight entries. Position is scaled by 0.01 and rounded to two
            // places, so 1234 gives 12.34; phase is scaled by 0.0001, shifted by dPhase0Can and
            // wrapped once into -π to π, so a raw 40000 with zero offset gives 4.0 - 2π ≈ -2.283.
            for (int i = 0; i < 8; i++)
            {
                peakDatd sp = new peakDatd();

                double d = pklist[i].x * 0.01;
                d = Math.Round(d, 2, MidpointRounding.AwayFromZero);
                sp.x = d;

                sp.lev = pklist[i].lev;

                d = pklist[i].phase * 0.0001 - setparam.dPhase0Can;
                if (d > Math.PI)
                {
                    d -= Math.PI * 2;
                }
                else if (d < -Math.PI)
                {
                    d += Math.PI * 2;
                }
                sp.phase = d;

                peakList.Add(sp);
            }


        }


        public void peakSearch(bool isPre)
        {

            //ピーク位置検出
            List<peakDat> pklist = new List<peakDat>();

            peakList.Clear();

            double[] dataSpec;
            // peakDataSel 0 and 1 pick two spectra; any other value picks DatadSPECDEF.
            if (setparam.peakDataSel == 0)
            {
                dataSpec = radarProc.DatadSPEC;
            }
            else if (setparam.peakDataSel == 1)
            {
                dataSpec = radarProc.DatadSPECCANRES;
            }
            else
            {
                dataSpec = radarProc.DatadSPECDEF;
            }

            // Slides a four-sample window: a peak is taken where sample i is below i + 2 and
            // sample i + 1 is at least i + 3, and the larger of the two middle samples wins, ties
            // going to i + 1. For 1, 5, 3, 2 the peak is bin i + 1 at level 5.
            for (int i = 0; i < dataSpec.Length - 3; i++)
            {
                if (dataSpec[i] < dataSpec[i + 2] && dataSpec[i + 1] >= dataSpec[i + 3])
                {
                    peakDat sp = new peakDat();

                    if (dataSpec[i + 1] >= dataSpec[i + 2])
                    {
                        sp.x = i + 1;
                        sp.lev = (int)dataSpec[i + 1];
                        sp.phase = radarProc.DatadPHASE[i + 1];
                        sp.addpos = 0;

                        sp.x1lev = (int)dataSpec[i];
                        sp.x2lev = (int)dataSpec[i + 2];
                        sp.x3lev = (int)dataSpec[i + 3];
                    }
                    else
                    {
                        sp.x = i + 2;
                        sp.lev = (int)dataSpec[i + 2];
                        sp.phase = radarProc.DatadPHASE[i + 2];
                        sp.addpos = 1;

                        sp.x1lev = (int)dataSpec[i];
                        sp.x2lev = (int)dataSpec[i + 1];
                        sp.x3lev = (int)dataSpec[i + 3];
                    }
                    pklist.Add(sp);
                }
            }

            if (setparam.sortSel == 1)
            {
                try
                {
                    pklist.Sort((a, b) => b.lev - a.lev);
                }
                catch (Exception)
                {
                }
            }


            List<peakDatd> pdlist = new List<peakDatd>();

            if (!isPre)
            {
                // Array.Resize keeps old values for positions that still exist, so direction
                // compares list ranks across calls; with isPre true both the array and direction
                // are left alone.
                Array.Resize<double>(ref targetOldx, pklist.Count);
            }


            for (int i = 0; i < pklist.Count; i++)
            {
                // Sub-bin offset from the levels around bin n: b1 = (y[n] - y[n-1]) / ((y[n] -
                // y[n-1]) + (y[n] - y[n+1])), clamped to 0..1 and shifted to -0.5..0.5; a zero
                // denominator gives 0.5, i.e. no shift. For 2, 6, 4 this is 4 / 6 ≈ 0.667, so the
                // peak sits at n + 0.167.
                int n = pklist[i].x;
                double b1 = dataSpec[n] - dataSpec[n - 1];

                double c1 = dataSpec[n] - dataSpec[n - 1] + dataSpec[n] - dataSpec[n + 1];
                if (c1 == 0)
                {
                    b1 = 0.5;
                }
                else
                {
                    b1 = b1 / c1;
                }


                if (b1 < 0) { b1 = 0; }
                if (b1 > 1) { b1 = 1; }
                b1 -= 0.5;

                double d = b1 + n;

                // Bin 8 maps to range zero: with rangeInterval 0.5, position 20.167 gives 20.167 ×
                // 0.5 - 4 ≈ 6.08.
                d *= setparam.rangeInterval;
                d -= setparam.rangeInterval * 8;

                d = Math.Round(d, setparam.targetListRangeDecimalPlaces, MidpointRounding.AwayFromZero);

                double lev = pklist[i].lev;
                // Negative levels are replaced by 1E-6 so stored levels stay positive.
                if (lev < 0)
                {
                    lev = 1E-6;
                }

                peakDatd peak = new peakDatd();

                // The corrected range is rounded again by formatting with the same decimal places
                // and parsing back; direction keeps using the uncorrected d.
                double d2 = rangeCorr.calcRange(d);
                string rform = "F" + setparam.targetListRangeDecimalPlaces.ToString("0");
                d2 = Double.Parse(d2.ToString(rform));

                peak.x = d2;
                if (!isPre)
                {
                    // Previous minus current, so a range that shrinks gives a positive direction.
                    peak.direction = targetOldx[i] - d;
                    targetOldx[i] = d;
                }
                peak.lev = lev;
                peak.phase = pklist[i].phase;

                pdlist.Add(peak);
            }

            //フィルター
            double v = 0 ;
            // The lower bound starts at 0, drops to the range of bin 0 when isXMinus is set, and
            // is raised to lsideval when isLSide is set and lsideval is higher; the upper bound is
            // rangeDist[rangesel], lowered to hsideval when isHSide is set. Both bounds are
            // exclusive and apply to the corrected range.
            if (setparam.isXMinus)
            {
                v = -setparam.rangeInterval * 8;
            }
            if (setparam.isLSide)
            {
                if (v < setparam.lsideval)
                {
                    v = setparam.lsideval;
                }
            }
            
            double v2 = setparam.rangeDist[setparam.rangesel];
            if (setparam.isHSide)
            {
                if (v2 > setparam.hsideval)
                {
                    v2 = setparam.hsideval;
                }
            }

            for (int i=0; i<pdlist.Count; i++)
            {
                if (pdlist[i].x > v && pdlist[i].x < v2)
                {
                    peakList.Add(pdlist[i]);
                }
            }

            //Peak Hold
            if (setparam.judgeEnable[0])
            {
                if (peakList.Count > 0)
                {
                    // A non-empty result is copied into peakHoldList, so the later Clear of
                    // peakList cannot empty it, and the count restarts.
                    peakHoldCount = 0;
                    peakHoldList = new List<peakDatd>(peakList);
                    isPeakHold = false;
                }
                else
                {
                    // Empty results are replaced by the held list for n calls, n = dPeakHoldTm ×
                    // 1000 / commInterval truncated, e.g. 2 and 100 give 20; after that the empty
                    // list stays until peaks return.
                    int n = (int)(setparam.dPeakHoldTm * 1000 / setparam.commInterval);
                    if (peakHoldCount < n)
                    {
                        isPeakHold = true;
                        peakHoldCount++;
                    }
                    else
                    {
                        isPeakHold = false;
                    }
                }

                if (isPeakHold)
                {
                    // A fresh copy replaces peakList, so the next Clear empties only that copy.
                    peakList = new List<peakDatd>(peakHoldList);
                }

            }

        }

    }
}
