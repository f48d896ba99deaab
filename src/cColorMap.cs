/*
 * Maps a value to an RGB colour with each channel in 0..1. colorMapType 1 selects a six-band scale
 * that runs from black through blue, cyan, green, yellow and red. Any other type uses a four-band
 * scale that runs from blue through cyan, green and yellow to red.
 */
namespace DALROZA {
    class ColorMap {
        private Setparam setparam;

        public Setparam setSetParam { set => setparam = value; }

        /// <summary>
        /// カラーマップ
        /// </summary>
        public Colorj getColour(double v, double vmin, double vmax) {
            Colorj ct = new Colorj();
            if (setparam.colorMapType == 1) {
                ct = getColorSsru(v, vmin, vmax);
                return ct;
            }

            ct.R = 1;
            ct.G = 1;
            ct.B = 1;
            // Out-of-range values are clamped, so every input lands in one of the four bands.
            if (v < vmin) {
                v = vmin;
            }
            if (v > vmax) {
                v = vmax;
            }
            double dv = vmax - vmin;

            // Each band fills a quarter of the range, and one channel changes linearly while the
            // others stay fixed. Example: with vmin 0, vmax 100 and v 60, the third band gives R =
            // 4*(60-50)/100 = 0.4, G 1 and B 0.
            if (v < (vmin + 0.25 * dv)) {
                ct.R = 0;
                ct.G = (4 * (v - vmin) / dv);
            } else if (v < (vmin + 0.5 * dv)) {
                ct.R = 0;
                ct.B = (1 + 4 * (vmin + 0.25 * dv - v) / dv);
            } else if (v < (vmin + 0.75 * dv)) {
                ct.R = (4 * (v - vmin - 0.5 * dv) / dv);
                ct.B = 0;
            } else {
                ct.G = (1 + 4 * (vmin + 0.75 * dv - v) / dv);
                ct.B = 0;
            }
            return ct;
        }


        /// <summary>
        /// This scale clamps only at vmax and does not read vmin.
        /// </summary>
        public Colorj getColorSsru(double v, double vmin, double vmax) {
            Colorj ct = new Colorj();

            ct.R = 1;
            ct.G = 1;
            ct.B = 1;

            if (v > vmax) {
                v = vmax;
            }
            // Scales v onto 0..1400, with each 256-step band moving one channel. Example: v at
            // half of vmax gives 700, which falls in the third band and yields B = (767-700)/255 ≈
            // 0.26 and G = 1.
            double tmp = 1400 * v / vmax;

            if (tmp < 256) {
                ct.B = tmp / 255.0;
                ct.G = 0;
                ct.R = 0;
            } else if ((tmp >= 256) && (tmp < 512)) {
                ct.B = 255 / 255.0;
                ct.G = (tmp - 256) / 255.0;
                ct.R = 0;
            } else if ((tmp >= 512) && (tmp < 768)) {
                ct.B = (767 - tmp) / 255.0;
                ct.G = 255 / 255.0;
                ct.R = 0;
            } else if ((tmp >= 768) && (tmp < 1024)) {
                ct.B = 0;
                ct.G = 255 / 255.0;
                ct.R = (tmp - 768) / 255.0;
            } else if ((tmp >= 1024) && (tmp < 1280)) {
                ct.B = 0;
                ct.G = (1279 - tmp) / 255.0;
                ct.R = 255 / 255.0;
            } else if (tmp >= 1280) {
                ct.B = (tmp - 1280) / 255;
                if (ct.B > 255) {
                    ct.B = 255;
                }
                ct.B /= 255.0;
                ct.G = ((tmp - 1280) / 255);
                if (ct.G > 128) {
                    ct.G = 128;
                }
                ct.G /= 255.0;
                ct.R = 255 / 255.0;
            }
            return ct;
        }
    }


}
