/*
 * Applies the unnormalized 5-point first-derivative weights -2,-1,0,1,2 to two channels at once,
 * optionally subtracting a stored per-index baseline and then replacing that baseline with the new
 * output. init must be called first with a size at least the input length, because the baseline
 * arrays are read and written by index. Inputs are indexed up to 255, so they need at least 256
 * elements.
 */
using DALROZA;

namespace DALROZA
{
    internal class SavitzkyGolay
    {
        double[] if1Out;
        public double[] If1Out
        {
            get { return if1Out; }
            set { if1Out = value; }
        }
        double[] if2Out;
        public double[] If2Out
        {
            get { return if2Out; }
            set { if2Out = value; }
        }
        double[] if1_0can;
        double[] if2_0can;
        public void init(int n)
        {
            if1_0can = new double[n];
            if2_0can = new double[n];
        }

        /// <summary>
        /// For a ramp din[k]=k the result is -2(i-2)-(i-1)+(i+1)+2(i+2)=10 before baseline
        /// subtraction, so a constant slope gives a constant output.
        /// </summary>
        public void makeSavitzkyGolay(
            double[] din1, double[] din2, bool req0Can, bool raw256to64 )
        {
            int datlen = 254;
            if1Out = new double[din1.Length];
            if2Out = new double[din2.Length];
            if(raw256to64)
            {
                // This mode reads every fourth sample, giving 62 points for i=2..61 (inputs up to
                // index 252), each copied into four neighbouring outputs, 8..247.
                datlen = 62;
                double d1i = 0;
                double d2i = 0;

                for (int i = 2; i < datlen; i++)
                {
                    d1i = -2 * din1[(i - 2) * 4] - 1 * din1[(i - 1) * 4] + 1 * din1[(i + 1) * 4] + 2 * din1[(i + 2) * 4] - if1_0can[i * 4];
                    if1Out[i * 4] = d1i;
                    if1Out[i * 4 + 1] = d1i;
                    if1Out[i * 4 + 2] = d1i;
                    if1Out[i * 4 + 3] = d1i;
                    d2i = -2 * din2[(i - 2) * 4] - 1 * din2[(i - 1) * 4] + 1 * din2[(i + 1) * 4] + 2 * din2[(i + 2) * 4] - if2_0can[i * 4];
                    if2Out[i * 4] = d2i;
                    if2Out[i * 4 + 1] = d2i;
                    if2Out[i * 4 + 2] = d2i;
                    if2Out[i * 4 + 3] = d2i;
                }
                // Outputs 0-7 copy the first block at index 8, and 248-255 take the last computed
                // value.
                for (int i = 0; i < 8; i++)
                {
                    if1Out[i] = if1Out[8];
                    if2Out[i] = if2Out[8];
                    if1Out[255 - i] = d1i;
                    if2Out[255 - i] = d2i;
                }
            }
            else
            {
                for (int i = 2; i < datlen; i++)
                {
                    if1Out[i] = -2 * din1[i - 2] - 1 * din1[i - 1] + 1 * din1[i + 1] + 2 * din1[i + 2] - if1_0can[i];
                    if2Out[i] = -2 * din2[i - 2] - 1 * din2[i - 1] + 1 * din2[i + 1] + 2 * din2[i + 2] - if2_0can[i];
                }
                // Full mode computes 2..253, so the two edge samples at each end copy their
                // nearest computed neighbour.
                if1Out[0] = if1Out[2];
                if1Out[1] = if1Out[2];
                if1Out[datlen] = if1Out[datlen - 1];
                if1Out[datlen + 1] = if1Out[datlen - 1];
                if2Out[0] = if2Out[2];
                if2Out[1] = if2Out[2];
                if2Out[datlen] = if2Out[datlen - 1];
                if2Out[datlen + 1] = if2Out[datlen - 1];
            }
            // The saved values already have the old baseline subtracted, and only later calls
            // subtract them.
            if(req0Can)
            {
                for (int i = 0; i < din1.Length; i++)
                {
                    if1_0can[i] = if1Out[i];
                    if2_0can[i] = if2Out[i];
                }
            }
        }

    }
}
