using System;
using System.Windows.Forms;

namespace DALROZA
{
    /// <summary>
    /// FormTargetFsk のリストの1行 (No., 距離, レベル, 角度, 速度, 方向)
    /// </summary>
    public partial class UserControlTargetListFsk : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserControlTargetListFsk()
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
        /// <param name="distance">距離</param>
        /// <param name="lev">レベル</param>
        /// <param name="angle">角度</param>
        /// <param name="speed">速度</param>
        /// <param name="direction">方向 (正:接近, 負:離反, 0:なし)</param>
        public void setValue(string distance, string lev, string angle, string speed, double direction)
        {
            labelRange.Text = distance;
            labelLevel.Text = lev;
            labelAngle.Text = angle;
            labelSpeed.Text = speed;
            // This shares the plain row's arrow and colour rules, so both lists show direction
            // alike.
            UserControlTargetList.setDir(labelDir, direction);
        }

        /// <summary>
        /// リサイズ時: 見出し (FormTargetFsk.panel2_Resize) と同じ幅に並べる
        /// </summary>
        private void UserControlTargetListFsk_Resize(object sender, EventArgs e)
        {
            // This splits the same way as the plain row but into four columns. At the designer
            // size it gives (476 - 30 - 46) / 4 = 100 each. A remainder of up to 3 pixels stays
            // empty at the right.
            int w = (Width - labelNum.Width - labelDir.Width) / 4;
            labelRange.Width = w;
            labelLevel.Width = w;
            labelAngle.Width = w;
            labelSpeed.Width = w;
        }
    }
}
