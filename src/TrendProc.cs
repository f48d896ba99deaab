/*
 * Removes a linear trend from a series by fitting a least-squares line against the sample index
 * and storing each residual in ResY. An empty input gives an empty result. A single sample makes
 * the denominator zero and gives NaN.
 */
namespace DALROZA
{
    class TrendProc
    {
		private double[] resY = new double[0];
		public double[] ResY
		{
			get
			{
				return resY;
			}
		}
		public void calcTrend(double[] y)
		{
			int num=y.Length;
			resY = new double[num];
			double[] x = new double[num];

			for (int i = 0; i < num; i++)
            {
				x[i] = i;
			}

			double a1 = 0;
			double a2 = 0;
			double a3 = 0;
			double a4 = 0;
			double a5 = 0;

			for (int i = 0; i < num; i++)
			{
				a1++;
				a2 = a2 + x[i];
				a3 = a3 + y[i];
				a4 = a4 + x[i] * x[i];
				a5 = a5 + x[i] * y[i];
			}
			// For y = {1, 3, 5} the sums are 3, 3, 9, 5 and 13, so c = 6, d = 12, the slope m is 2
			// and the intercept m0 is 1. Every residual is then 0.
			double c = (a1 * a4 - a2 * a2);
			double d = (a1 * a5 - a2 * a3);
			double m = d/ c;

			double m0 = (a3 * a4 - a2 * a5) / (a1 * a4 - a2 * a2);

			for (int i = 0; i < num; i++)
			{
				resY[i] = y[i]-(x[i]*m+m0);
			}
		}
	}
}
