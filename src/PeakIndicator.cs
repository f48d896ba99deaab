/*
 * Keeps one PeakInd level per range bin of RadarProc.DatadXScale and updates the levels from
 * RadarProc.PeakList on each makeIndList call. Each call first ages the held levels and clears the
 * expired ones. It then writes the strongest peaks into their nearest bins, replacing a held level
 * only with one at least as large. holdCount parallels peakIndList and is rebuilt with it.
 */
using System;
using System.Collections.Generic;

namespace DALROZA
{
    /// <summary>
    /// ピークインジケーター
    /// レンジビンごとに、検出ピーク(レベルの大きい順にpeakIndCOunt個)のレベルを
    /// ピークホールド時間(dPeakHoldTm)の間保持する。FormMovDiffが横線で描く。
    /// </summary>
    public class PeakIndicator
    {
        private Setparam setparam;
        private RadarProc radarProc;
        private List<PeakInd> peakIndList = new List<PeakInd>();
        private int[] holdCount = new int[0];

        public Setparam setSetParam
        {
            set { setparam = value; }
        }

        public RadarProc SetRadarProc
        {
            set { radarProc = value; }
        }

        public List<PeakInd> PeakIndList
        {
            get { return peakIndList; }
        }

        /// <summary>
        /// インジケーターをレンジビン数分作る(全て0)
        /// </summary>
        public void initIndList()
        {
            int n = radarProc.DatadXScale.Length;
            List<PeakInd> list = new List<PeakInd>(n);
            for (int i = 0; i < n; i++)
            {
                list.Add(new PeakInd());
            }
            holdCount = new int[n];
            peakIndList = list;
        }

        /// <summary>
        /// 今回のピークリストでインジケーターを更新する
        /// </summary>
        public void makeIndList()
        {
            double[] xScale = radarProc.DatadXScale;
            // A change in the number of range bins resets every indicator to 0.
            if (peakIndList.Count != xScale.Length)
            {
                initIndList();
            }

            //ホールド時間を過ぎたものを消す
            int holdNum = (int)(setparam.dPeakHoldTm * 1000 / setparam.commInterval);
            for (int i = 0; i < peakIndList.Count; i++)
            {
                if (peakIndList[i].lev != 0)
                {
                    holdCount[i]++;
                    if (holdCount[i] > holdNum)
                    {
                        peakIndList[i].lev = 0;
                        holdCount[i] = 0;
                    }
                }
            }

            //レベルの大きいピークから
            List<peakDatd> peakList = new List<peakDatd>(radarProc.PeakList);
            // Sorts a copy so RadarProc.PeakList keeps its own order.
            peakList.Sort((a, b) => b.lev.CompareTo(a.lev));
            int num = Math.Min(setparam.peakIndCOunt, peakList.Count);
            for (int j = 0; j < num; j++)
            {
                int bin = nearBin(xScale, peakList[j].x);
                PeakInd ind = peakIndList[bin];
                // A weaker peak in an already held bin is ignored; an equal or stronger one
                // replaces the level and restarts its hold count.
                if (peakList[j].lev >= ind.lev)
                {
                    ind.lev = peakList[j].lev;
                    holdCount[bin] = 0;
                }
            }
        }

        /// <summary>
        /// 距離に最も近いレンジビン
        /// </summary>
        private int nearBin(double[] xScale, double x)
        {
            int bin = 0;
            // Linear scan; on a tie the lower bin wins because the comparison is strict.
            for (int i = 1; i < xScale.Length; i++)
            {
                if (Math.Abs(xScale[i] - x) < Math.Abs(xScale[bin] - x))
                {
                    bin = i;
                }
            }
            return bin;
        }
    }
}
