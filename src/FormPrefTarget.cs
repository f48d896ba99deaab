/*
 * Keeps the list row count in its own field, exposed through TargetNum rather than stored in
 * Setparam; the spin box limits it to 1 through 10.
 */
using System;
using System.Windows.Forms;

namespace DALROZA
{
    /// <summary>
    /// ターゲットリストの設定 (表示する行数)
    /// FormTarget / FormTargetFsk が閉じたときに TargetNum を読む
    /// </summary>
    public partial class FormPrefTarget : Form
    {
        Setparam setparam;
        int targetNum;

        public FormPrefTarget()
        {
            InitializeComponent();
        }

        public Setparam setSetParam
        {
            set { setparam = value; }
        }

        /// <summary>
        /// ターゲットリストの行数
        /// </summary>
        public int TargetNum
        {
            get { return targetNum; }
            set { targetNum = value; }
        }

        private void FormPrefTarget_Load(object sender, EventArgs e)
        {
            NudSet.checkValueInt(numericUpDownTargetNum, ref targetNum);
        }

        private void numericUpDownTargetNum_ValueChanged(object sender, EventArgs e)
        {
            // There is no load guard, so the change event raised while Load fills the box also
            // lands here.
            targetNum = (int)numericUpDownTargetNum.Value;
        }
    }
}
