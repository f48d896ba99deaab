/*
 * Scales a data array in place by a factor of at most one, taken from a graph limit.
 */
namespace DALROZA {
    public static class CalcNorm {
        public static void CalcNormalize(double max, double graphMax, ref double[] data) {
            double graphMax2 = graphMax * 100;
            if (graphMax2 > max) {
                graphMax2 = max;
            }
            // Example: graphMax 0.5 gives 50; with max 80 the factor is 0.625, while any max at or
            // below 50 gives factor 1 and leaves the data unchanged.
            double calcNorm = graphMax2 / max;

            for (int i = 0; i < data.Length; i++) {
                data[i]*=calcNorm;                
            }
        }
    }
}
