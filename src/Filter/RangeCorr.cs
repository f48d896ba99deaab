/*
 * Applies a cubic range correction whose coefficients come from the assigned Setparam, and builds
 * a per-index level coefficient table from it; SetSetparam must be assigned before calcRange or
 * initCoef.
 */
using System;
using DALROZA;

namespace DALROZA
{
internal class RangeCorr
{
    public double calcRange(double d)
    {
        double retv;
        double d3 = d * d * d;
        double d2 = d * d;

        retv = d3 * setparam.rangeCorrA3 + d2 * setparam.rangeCorrA2 + d * setparam.rangeCorrA1 + setparam.rangeCorrB;
        
        return retv;
    }

    Setparam setparam;
    public Setparam SetSetparam
    {
        set { setparam = value; }
    }

    double[] levcoef;
    public double[] Levcoef
    {
        get { return levcoef; }
        set { levcoef = value; }
    }
    /// <summary>
    /// Entries default to 1; with STC on, indices 0-7 become 0, and a later index i uses corrected
    /// range d of rangeInterval*(i-8), getting 1-1/(1+9d/stcRange1) when d is within stcRange1,
    /// rising from 0 at d=0 to 0.9 at d=stcRange1.
    /// </summary>
    public void initCoef(int datasize)
    {
        levcoef = new double[datasize];

        //  初期化
        for (int i = 0; i < levcoef.Length; i++)
            levcoef[i] = 1;

        //  STC : Sensitivity Time Correction
        if (setparam.isStcEnable)
        {
            for (int i = 0; i < 8; i++)
                levcoef[i] = 0;

            for (int i = 8; i < levcoef.Length; i++)
            {
                double d = calcRange(setparam.rangeInterval*(i-8));
                if(d.CompareTo(setparam.stcRange1)<=0)
                    levcoef[i] = (1 - 1 / (1 + d / setparam.stcRange1 * 9));
            }
        }
    }
}
}
