/*
 * Produces a darker colour by subtracting 50 from each of the first three rgb entries and clamping
 * at 0, so {30,120,200} gives {0,70,150}.
 */
using System.Drawing;

namespace DALROZA
{
    class MakeDisableColor
    {
        // 選択色定義
        public Color makeColor(int[] rgb)
        {
            int[] di = new int[3];
            for (int ii = 0; ii < di.Length; ii++)
            {
                di[ii] = rgb[ii] - 50;
                if (di[ii] < 0)
                {
                    di[ii] = 0;
                }
            }

            return Color.FromArgb(di[0], di[1], di[2]);
        }

    }
}
