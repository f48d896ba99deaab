/*
 * Removes, in place, the least-squares straight-line trend from each array in IfIn.
 */
using System.Collections.Generic;

namespace DALROZA {
    class Detrend {
        private List<double[]> ifIn;

        public List<double[]> IfIn {
            get=> ifIn;
            set=>ifIn=value;
        }

        public void makeDetrend() {
            //一次直線近似補正
            int l = ifIn.Count;

            for (int i=0;i< l;i++) {
                detrend(ifIn[i], ifIn[i].Length);
            }
        }

        // 最小二乗推定
        void detrend(double[] array, int n) {
            double ti;
            double sumy = 0;
            double sumty = 0;
            double sumt = 0;

            int i = 0;

            // t is centred on zero so that the slope is b = Σty/Σt² and the intercept is the mean.
            // For n = 4, t runs -1.5, -0.5, 0.5, 1.5.
            ti = -n / 2.0 + 0.5;
            while (i < n) {
                double y = array[i];
                sumy += y;
                sumty += ti * y;
                sumt += ti * ti;
                i++;
                ti += 1;
            }
            double b = sumty / sumt;
            double a = sumy / n;

            i = 0;
            ti = -n / 2.0 + 0.5;
            while (i < n) {
                // Example: [1,2,3,4] gives a = 2.5 and b = 1, which leaves all zeros.
                array[i] -= a + b * ti;
                i++;
                ti += 1;
            }
        }
    }
}
