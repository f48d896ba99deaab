/*
 * Shows one row of the target list: a row number, three caller-formatted text values and a
 * direction arrow. setDir is static and internal so the FSK row reuses the same arrow rule, and
 * the Resize handler splits the leftover width evenly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DALROZA
{
    /// <summary>
    /// FormTarget のリストの1行 (No., 距離, レベル, 位相, 方向)
    /// </summary>
    public partial class UserControlTargetList : UserControl
    {
        public UserControlTargetList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 行番号
        /// </summary>
        public int MyNum
        {
            set { labelNum.Text = value.ToString(); }
        }

        /// <summary>
        /// 1行の表示
        /// </summary>
        /// <param name="x">距離</param>
        /// <param name="lev">レベル</param>
        /// <param name="phase">位相</param>
        /// <param name="direction">方向 (正:接近, 負:離反, 0:なし)</param>
        public void setValue(string x, string lev, string phase, double direction)
        {
            labelRange.Text = x;
            labelLevel.Text = lev;
            labelPhase.Text = phase;
            setDir(labelDir, direction);
        }

        /// <summary>
        /// 方向の矢印と色 (接近は距離の減る左向き)
        /// </summary>
        internal static void setDir(Label label, double direction)
        {
            // A positive value gives a left arrow in OrangeRed and a negative one a right arrow in
            // DeepSkyBlue. Zero clears the text but keeps the previous ForeColor.
            if (direction > 0)
            {
                label.Text = "←";
                label.ForeColor = Color.OrangeRed;
            }
            else if (direction < 0)
            {
                label.Text = "→";
                label.ForeColor = Color.DeepSkyBlue;
            }
            else
            {
                label.Text = "";
            }
        }

        private void UserControlTargetList_Resize(object sender, EventArgs e)
        {
            // Range, level and phase share what is left after the number and direction columns.
            // With the designer widths 30 and 46 and a width of 421, w is (421 - 76) / 3 = 115.
            // Integer division drops any remainder.
            int w = (Width - labelNum.Width - labelDir.Width) / 3;
            labelRange.Width = w;
            labelLevel.Width = w;
            labelPhase.Width = w;
        }
    }
}
