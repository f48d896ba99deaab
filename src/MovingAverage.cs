/*
 * Keeps copies of the latest spectra and stores their element-wise mean in ResAveData after each
 * setAveData call. The window length comes from avesel2 at aveIndex and is read on every call, so
 * a change takes effect at the next spectrum.
 */
using System;
using System.Collections.Generic;

namespace DALROZA
{
    /// <summary>
    /// スペクトラムの移動平均
    /// 直近N回分のスペクトラムを平均する。N = avesel2[aveIndex] (メイン画面 comboBoxMoving)
    /// </summary>
    public class MovingAverage
    {
        private Setparam setparam;
        private List<double[]> aveList = new List<double[]>();
        private double[] resAveData = new double[0];

        public Setparam setSetParam
        {
            set { setparam = value; }
        }

        /// <summary>
        /// 平均結果
        /// </summary>
        public double[] ResAveData
        {
            get { return resAveData; }
        }

        /// <summary>
        /// 新しいスペクトラムを加えて平均する
        /// </summary>
        public void setAveData(double[] data)
        {
            // A length change discards the history, since older spectra could not be added element
            // by element.
            if (aveList.Count > 0 && aveList[0].Length != data.Length)
            {
                aveList.Clear();
            }
            // The clone keeps later changes to the caller's array out of the history.
            aveList.Add((double[])data.Clone());

            int aveNum = getAveNum();
            while (aveList.Count > aveNum)
            {
                aveList.RemoveAt(0);
            }

            double[] res = new double[data.Length];
            for (int n = 0; n < aveList.Count; n++)
            {
                double[] d = aveList[n];
                for (int i = 0; i < res.Length; i++)
                {
                    res[i] += d[i];
                }
            }
            for (int i = 0; i < res.Length; i++)
            {
                // Divides by the count actually held, so before the window fills, two stored
                // spectra give their plain mean.
                res[i] /= aveList.Count;
            }
            resAveData = res;
        }

        /// <summary>
        /// 平均回数
        /// </summary>
        private int getAveNum()
        {
            if (setparam == null || setparam.avesel2 == null || setparam.avesel2.Length == 0)
            {
                return 1;
            }
            // The index is clamped and the count floored at 1: with avesel2 {1, 4, 8} and aveIndex
            // 5, idx is 2 and 8 spectra are averaged.
            int idx = Math.Max(0, Math.Min(setparam.aveIndex, setparam.avesel2.Length - 1));
            return Math.Max(1, setparam.avesel2[idx]);
        }
    }
}
