/*
 * Turns radar IF sample buffers into a magnitude spectrum and a phase per bin. Callers set the
 * sizes, call initFft to allocate outputs and work arrays, assign the I/Q buffers, then call fft
 * for one antenna or fftAngle for an angle phase difference between two. Both go through
 * transform, which windows with a cached Hann table, zero-pads to fftSize and runs fftCore.
 * binIndex then maps output slots to bins so the top 8 bins come first.
 */
using System;

namespace FftProc
{
    /// <summary>
    /// GUI側FFT (FM-CW)
    /// IFデータ(I/Q)からスペクトラム振幅(Outfft)と位相(Outphase)を求める。
    /// 窓(ハニング)・スケール(1/100)・出力の並びはFftOldStyleと同じ:
    /// [0..7]は負側の最後の8ビン(Viewer下部の表示域)、[8..]は0ビンから。
    /// </summary>
    public class FftProcess
    {
        #region フィールド
        private int dataSize = 256;     //1周期のIQデータ数
        private int fftSize = 1024;     //FFTポイント数(不足分は0詰め)
        /// <summary>
        /// Output bin count is min(isRawNum * 2, fftSize / 2); with the defaults 256 * 2 = 512 and
        /// 1024 / 2 = 512, so the outputs hold 512 + 8 = 520 values.
        /// </summary>
        private int isRawNum = 256;     //出力ビン数 = isRawNum * 2 (レーダー側スペクトラムと同じ)
        private bool isIfRawMode = false;

        /// <summary>
        /// Hann window cached by length; transform rebuilds it whenever the sample count changes.
        /// </summary>
        private double[] wintable = new double[0];
        private double[] if1, if2, if3, if4;
        /// <summary>
        /// Spectra of antenna 1 (re1, im1) and antenna 2 (re2, im2), each fftSize long and reused
        /// on every call.
        /// </summary>
        private double[] re1, im1, re2, im2;

        private double[] outfft = new double[0];   //外部出力場所
        private double[] outphase = new double[0]; //外部出力場所
        #endregion

        #region プロパティ
        public int DataSize { set { dataSize = value; } }
        public int FftSize { set { fftSize = value; } }
        public int IsRawNum { set { isRawNum = value; } }
        public double[] If1 { set { if1 = value; } }
        public double[] If2 { set { if2 = value; } }
        public double[] If3 { set { if3 = value; } }
        public double[] If4 { set { if4 = value; } }
        public double[] Outfft { get { return outfft; } }
        public double[] Outphase { get { return outphase; } }
        #endregion

        /// <summary>
        /// サイズ設定後の初期化
        /// </summary>
        /// <param name="isIfRawMode">IF Rawモード: 渡されたデータを全数(FftSizeまで)使う</param>
        public void initFft(bool isIfRawMode)
        {
            this.isIfRawMode = isIfRawMode;
            int bins = Math.Min(isRawNum * 2, fftSize / 2);
            outfft = new double[bins + 8];
            outphase = new double[bins + 8];
            re1 = new double[fftSize];
            im1 = new double[fftSize];
            re2 = new double[fftSize];
            im2 = new double[fftSize];
            // Emptied so the next transform rebuilds the window for the new sizes.
            wintable = new double[0];
        }

        /// <summary>
        /// 1アンテナのFFT: If1 = I, If2 = Q
        /// Outphaseは各ビンの位相
        /// </summary>
        public void fft()
        {
            // The sample count comes from If1 only; a shorter If2 leaves its missing samples at
            // zero.
            int n = sampleNum(if1);
            transform(if1, if2, n, re1, im1);
            for (int i = 0; i < outfft.Length; i++)
            {
                int k = binIndex(i);
                // Magnitude is scaled by 1/100; the phase of the same bin is in radians within
                // (-π, π].
                outfft[i] = Math.Sqrt(re1[k] * re1[k] + im1[k] * im1[k]) / 100;
                outphase[i] = Math.Atan2(im1[k], re1[k]);
            }
        }

        /// <summary>
        /// 2アンテナのFFT: If1 = Q1, If2 = I1, If3 = Q2, If4 = I2
        /// Outfftはアンテナ1の振幅、Outphaseはアンテナ1と2の位相差(測角用)。
        /// アンテナ2のデータが無い(全て0)ときはアンテナ1の位相。
        /// </summary>
        public void fftAngle()
        {
            int n = sampleNum(if2);
            transform(if2, if1, n, re1, im1);
            // False when antenna 2 buffers are null or all zero after windowing.
            bool isAnt2 = transform(if4, if3, n, re2, im2);
            for (int i = 0; i < outfft.Length; i++)
            {
                int k = binIndex(i);
                outfft[i] = Math.Sqrt(re1[k] * re1[k] + im1[k] * im1[k]) / 100;
                if (isAnt2)
                {
                    //X1 * conj(X2)
                    double r = re1[k] * re2[k] + im1[k] * im2[k];
                    double m = im1[k] * re2[k] - re1[k] * im2[k];
                    outphase[i] = Math.Atan2(m, r);
                }
                else
                {
                    outphase[i] = Math.Atan2(im1[k], re1[k]);
                }
            }
        }

        /// <summary>
        /// 出力位置 → FFTビン番号
        /// </summary>
        private int binIndex(int i)
        {
            // With fftSize 1024, slot 0 maps to bin 1016, slot 7 to bin 1023, slot 8 to bin 0, and
            // slot 519 to bin 511.
            if (i < 8)
            {
                return fftSize - 8 + i;
            }
            return i - 8;
        }

        /// <summary>
        /// 1回に使うサンプル数
        /// </summary>
        private int sampleNum(double[] d)
        {
            // A null buffer gives 0 samples. Outside raw mode the count is also capped by
            // dataSize: for a 300-sample buffer, min(300, 1024) = 300 and then min(300, 256) =
            // 256.
            int n = (d == null) ? 0 : Math.Min(d.Length, fftSize);
            if (!isIfRawMode)
            {
                n = Math.Min(n, dataSize);
            }
            return n;
        }

        /// <summary>
        /// 窓掛け・0詰めして複素FFT (実部i, 虚部q)
        /// </summary>
        /// <returns>入力に0以外の値があったか</returns>
        private bool transform(double[] i, double[] q, int n, double[] re, double[] im)
        {
            // Periodic Hann over n samples: 0 at j = 0 and 1 at j = n/2; for n = 256, j = 128
            // gives 0.5 - 0.5·cos(π) = 1.
            if (wintable.Length != n)
            {
                //ハニングテーブル作成
                wintable = new double[n];
                for (int j = 0; j < n; j++)
                {
                    wintable[j] = 0.5 - 0.5 * Math.Cos(2.0 * Math.PI * j / n);
                }
            }
            // Clearing first makes every slot from n to fftSize the zero padding.
            Array.Clear(re, 0, re.Length);
            Array.Clear(im, 0, im.Length);
            bool isData = false;
            for (int j = 0; j < n; j++)
            {
                if (i != null && j < i.Length)
                {
                    re[j] = i[j] * wintable[j];
                }
                if (q != null && j < q.Length)
                {
                    im[j] = q[j] * wintable[j];
                }
                if (re[j] != 0 || im[j] != 0)
                {
                    isData = true;
                }
            }
            // re's length must be a power of two, so fftSize must be one or fftCore throws.
            fftCore(re, im);
            return isData;
        }

        /// <summary>
        /// 複素FFT(基数2、その場で計算)。長さは2のべき乗。
        /// X[k] = Σ x[n]・exp(-j2πkn/N)
        /// </summary>
        internal static void fftCore(double[] re, double[] im)
        {
            int n = re.Length;
            // n & (n - 1) clears the lowest set bit and is zero only for powers of two (and for
            // 0).
            if ((n & (n - 1)) != 0)
            {
                throw new ArgumentException("FFT size must be a power of 2: " + n);
            }

            //ビット反転並べ替え
            for (int i = 1, j = 0; i < n; i++)
            {
                int bit = n >> 1;
                for (; (j & bit) != 0; bit >>= 1)
                {
                    j ^= bit;
                }
                j ^= bit;
                if (i < j)
                {
                    double t = re[i]; re[i] = re[j]; re[j] = t;
                    t = im[i]; im[i] = im[j]; im[j] = t;
                }
            }

            //バタフライ
            for (int len = 2; len <= n; len <<= 1)
            {
                int half = len / 2;
                for (int k = 0; k < half; k++)
                {
                    double wr = Math.Cos(-2.0 * Math.PI * k / len);
                    double wi = Math.Sin(-2.0 * Math.PI * k / len);
                    for (int s = 0; s < n; s += len)
                    {
                        int a = s + k;
                        int b = a + half;
                        double tr = re[b] * wr - im[b] * wi;
                        double ti = re[b] * wi + im[b] * wr;
                        // b is written from the old a before a is updated; reversing these writes
                        // would use an already-updated a.
                        re[b] = re[a] - tr;
                        im[b] = im[a] - ti;
                        re[a] += tr;
                        im[a] += ti;
                    }
                }
            }
        }
    }
}
