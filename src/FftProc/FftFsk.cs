/*
 * Runs the shared in-place radix-2 FFT on real input: the caller fills If1, calls fft(), then
 * reads the real part back from If1 and the imaginary part from If2. initFft sizes both buffers to
 * 1024.
 */
using System;

namespace FftProc
{
    /// <summary>
    /// FSK用FFT
    /// If1に実数の時系列を入れてfft()を呼ぶと、If1に実部、If2に虚部が入る(その場で計算)。
    /// 長さはIf1の長さ(2のべき乗、通常1024)。
    /// </summary>
    public class FftFsk
    {
        private int fftSize = 1024;
        private double[] if1 = new double[0];
        private double[] if2 = new double[0];

        public double[] If1 { get { return if1; } set { if1 = value; } }
        public double[] If2 { get { return if2; } }

        /// <summary>
        /// 初期化(作業領域確保)
        /// </summary>
        public void initFft()
        {
            if1 = new double[fftSize];
            if2 = new double[fftSize];
        }

        /// <summary>
        /// If1の実数データをFFTし、実部をIf1、虚部をIf2へ
        /// </summary>
        public void fft()
        {
            // If1 can be swapped through its setter, so If2 is resized to match and zeroed because
            // the input has no imaginary part.
            if (if2.Length != if1.Length)
            {
                if2 = new double[if1.Length];
            }
            Array.Clear(if2, 0, if2.Length);
            FftProcess.fftCore(if1, if2);
        }
    }
}
