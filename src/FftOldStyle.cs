/*
 * Turns a 256-sample signal into a magnitude and phase spectrum for display. FftOldInit must run
 * first to build the window table and buffers, and fftProcOld must be given If1, If2 and the
 * parameters before it runs. Each call copies the input, optionally windows it and swaps its
 * halves, then runs a direct DFT. Results are written eight slots into Outfft and Outphase.
 */
using System;

namespace DALROZA
{
    class FftOldStyle
    {
        #region フィールド
        private double[] wintable;
        private RadarProc radarProc;
        private Setparam setparam;
        private double[] if1, if2;
        private double[] if1Buf, if2Buf;
        /// <summary>
        /// N fixes the window, buffer and DFT length; the output arrays hold N+8 values.
        /// </summary>
        private int N = 256;

        private double[] outfft; //外部出力場所
        private double[] outphase; //外部出力場所

        private double[] resabs1024 = new double[1024];
        #endregion

        #region プロパティ
        public double[] Resabs1024 { get => resabs1024; }
        public RadarProc SetRadarProc { set => radarProc = value; }
        public Setparam SetSetparam { set => setparam = value; }
        public double[] If1 { get => if1; set => if1 = value; }
        public double[] If2 { get => if2; set => if2 = value; }
        public double[] Outfft { get => outfft; set => outfft = value; }
        public double[] Outphase { get => outphase; set => outphase = value; }
        #endregion
        public void FftOldInit()
        {
            wintable = new double[N];

            //ハップテーブル作成
            for (int i = 0; i < N; i++)
            {
                // Hann window: i=0 gives 0 and i=128 gives 1.
                wintable[i] = 0.5 - 0.5 * Math.Cos(2.0 * Math.PI * i / N);
            }

            //バッファ領域確保
            if1Buf = new double[N];
            if2Buf = new double[N];
            outfft = new double[N + 8];
            outphase=new double[N + 8];
        }


        public void fftProcOld()
        {
            double ri, ii;

            // If1 and If2 need at least N elements; copying keeps the windowing and swap from
            // changing the caller's arrays.
            for (int i = 0; i < N; i++)
            {
                if1Buf[i] = if1[i];
                if2Buf[i] = if2[i];
            }

            //窓関数ON
            if (setparam.isFftWin)
            {
                for (int i = 0; i < N; i++)
                {
                    if1Buf[i] *= wintable[i];
                    if2Buf[i] *= wintable[i];
                }
            }

            //サンプル順変更
            if (setparam.isFftSwap)
            {
                double a;
                // Swaps the two halves, so sample 0 trades places with sample 128.
                for (int i = 0; i < N / 2; i++)
                {
                    a = if1Buf[i];
                    if1Buf[i] = if1Buf[i + (N / 2)];
                    if1Buf[i + (N / 2)] = a;
                    a = if2Buf[i];
                    if2Buf[i] = if2Buf[i + (N / 2)];
                    if2Buf[i + (N / 2)] = a;
                }
            }

            //fft
            for (int j = 0; j < N; j++)
            {
                ri = ii = 0;
                // Direct O(N²) DFT of if1Buf for bin j.
                for (int i = 0; i < N; i++)
                {
                    ri += if1Buf[i] * Math.Cos(2.0 * Math.PI * i * j / N);
                    ii += -if1Buf[i] * Math.Sin(2.0 * Math.PI * i * j / N);
                }

                // For example, ri=3000 and ii=4000 give 5000/100=50.
                outfft[j+8] = Math.Sqrt(ri * ri + ii * ii) / 100;
                outphase[j + 8] = Math.Atan2(ii, ri);
            }

            //Viewer下部に表示するデータ域を最下位で埋める
            for (int i = 0; i <8; i++)
            {
                // Slots 0–7 receive outfft[248..255], which hold bins 240–247 because of the
                // offset of 8.
                outfft[i] = outfft[N - 8+i];
                outphase[i] = outphase[N - 8 + i];
            }

            //20未満は0に
            for (int i = 0; i < outfft.Length; i++)
            {
                // Only the magnitude is cleared, so phase stays as computed; a value of exactly 20
                // is kept.
                if (outfft[i] < 20) { outfft[i] = 0; }
            }
        }
    }
}
