/*
 * Applies second-order IIR (biquad) filters to a stream of samples, one sample per call, with the
 * design taken from the audio cookbook formulas. filter gives the band-pass result and
 * filter_highpass gives the high-pass result. Each filter keeps its own two-sample input and
 * output history in fields, so the two can run on the same or different streams without disturbing
 * each other. Coefficients are recomputed from the properties on every call, so a property change
 * takes effect on the next sample.
 */
using System;

namespace DALROZA
{
    class FilterProc
    {
        #region メンバ変数
        //BPFパラメータ
        private double freq1;
        /// <summary>
        /// Freq2 is the bandwidth in octaves for the band-pass, but the cutoff frequency in hertz
        /// for the high-pass.
        /// </summary>
        private double freq2;
        private double samplerate;
        /// <summary>
        /// Only the low- and high-pass filters read the Q value; the band-pass sets its width from
        /// Freq2 instead.
        /// </summary>
        private double filter_q;

        //BPF計算用
        private double in13 = 0, in23 = 0;
        /// <summary>
        /// Band-pass history: in13 and in23 are the last two inputs, out13 and out23 the last two
        /// outputs. They start at zero, as if silence came before the first sample.
        /// </summary>
        private double out13 = 0, out23 = 0;
        //LPF計算用
        double in1 = 0, in2 = 0;
        double out1 = 0, out2 = 0;
        //HPF計算用変数
        double in12 = 0, in22 = 0;
        /// <summary>
        /// The high-pass has its own history, separate from the band-pass history.
        /// </summary>
        double out12 = 0, out22 = 0;
        #endregion

        #region プロパティ
        public double Freq1 { get => freq1; set => freq1 = value; }
        public double Freq2 { get => freq2; set => freq2 = value; }
        public double Samplerate { get => samplerate; set => samplerate = value; }
        public double Filter_q { get => filter_q; set => filter_q = value; }
        #endregion

        /// <summary>
        /// フィルタ処理
        /// </summary>
        /// <param name="input">入力波</param>
        /// <returns>フィルタ出力</returns>
        public double filter(double input)
        {
            return biQuadFilter_bandPass(input);
        }

        public double filter_highpass(double input)
        {
            return biQuadFilter_highPass(input);
        }

        /// <summary>
        /// BPFフィルタ計算用
        /// </summary>
        /// <param name="input">入力波</param>
        /// <returns>出力</returns>
        private double biQuadFilter_bandPass(double input)
        {
            double output = 0;

            // With freq1 = 1000 and samplerate = 48000, w0 = 2π/48 ≈ 0.1309. Samplerate must be
            // set before the first call, or w0 and every later output become non-finite.
            double w0 = 2 * Math.PI * freq1 / samplerate;
            double _filter_alpha;
            // Worked example: with freq2 = 1 octave and the w0 above, the sinh argument is ≈
            // 0.3477 and alpha ≈ 0.1305 × 0.3547 ≈ 0.0463.
            _filter_alpha = Math.Sin(w0) * Math.Sinh(Math.Log(2) / 2 * freq2 * w0 / Math.Sin(w0));

            double b0 = 1 + _filter_alpha;

            double a1A = -2 * Math.Cos(w0);
            double a2A = 1 - _filter_alpha;
            double b0A = _filter_alpha;
            double b1A = 0;
            double b2A = -_filter_alpha;

            // Every term is divided by b0 so the leading output coefficient becomes 1. The
            // numerator sums to zero (alpha + 0 − alpha), so a constant input decays to zero
            // output.
            output = b0A / b0 * input + b1A / b0 * in13 + b2A / b0 * in23 - a1A / b0 * out13 - a2A / b0 * out23;

            //更新
            in23 = in13;
            in13 = input;

            // The older value is shifted before the newer one is overwritten; in the other order
            // the n−2 history would be lost.
            out23 = out13;
            out13 = output;

            return output;
        }

        /// <summary>
        /// ローパス計算用
        /// </summary>
        /// <param name="input">入力波</param>
        /// <returns>出力</returns>
        private double biQuadFilter_lowPass(double input)
        {
            double output = 0;

            double w0 = 2 * Math.PI * freq1 / samplerate;
            double alpha = Math.Sin(w0) / (2.0 * filter_q);

            double b0 = 1 + alpha;
            double a1LPF = -2 * Math.Cos(w0); ;
            double a2LPF = 1 - alpha;
            double b0LPF = (1 - Math.Cos(w0)) / 2;
            double b1LPF = 1 - Math.Cos(w0);
            double b2LPF = (1 - Math.Cos(w0)) / 2;

            output = b0LPF / b0 * input + b1LPF / b0 * in1 + b2LPF / b0 * in2 - a1LPF / b0 * out1 - a2LPF / b0 * out2;

            //更新
            in2 = in1;
            in1 = input;

            out2 = out1;
            out1 = output;

            return output;
        }

        private double biQuadFilter_highPass(double input)
        {
            double output = 0;

            // Cutoff is freq2, and alpha comes from filter_q. A Q of about 0.707 gives the flat
            // Butterworth response.
            double w0 = 2 * Math.PI * freq2 / samplerate;
            double alpha = Math.Sin(w0) / (2.0 * filter_q);

            double b0 = 1 + alpha;
            double a1HPF = -2 * Math.Cos(w0); ;
            double a2HPF = 1 - alpha;
            double b0HPF = (1 + Math.Cos(w0)) / 2;
            double b1HPF = -(1 + Math.Cos(w0));
            double b2HPF = (1 + Math.Cos(w0)) / 2;

            // The numerator sums to (1+cos)/2 − (1+cos) + (1+cos)/2 = 0, so constant (DC) input is
            // removed.
            output = b0HPF / b0 * input + b1HPF / b0 * in12 + b2HPF / b0 * in22 - a1HPF / b0 * out12 - a2HPF / b0 * out22;

            in22 = in12;
            in12 = input;

            out22 = out12;
            out12 = output;

            return output;
        }
    }
}
