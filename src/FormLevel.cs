/*
 * Shows one value from the first target and refreshes it whenever setValue is called. Both the
 * lookup and the text formatting are done by FormRange helpers, so this form only picks the
 * element and hands the update to the UI thread. Saved bounds are read from Setparam on load and
 * written back to it on close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DALROZA
{
    /// <summary>
    /// 先頭のピークのレベルを大きな数字で表示する (View›Peak›Level)
    /// </summary>
    public partial class FormLevel : Form
    {
        Setparam setparam;
        RadarProc radarProc;

        public FormLevel()
        {
            InitializeComponent();
        }

        public Setparam setSetParam
        {
            set { setparam = value; }
        }

        public RadarProc SetRadarProc
        {
            set { radarProc = value; }
        }

        public delegate void reqReopenFormHandler();
        public event reqReopenFormHandler reqReopenForm;

        private void FormLevel_Load(object sender, EventArgs e)
        {
            Location = new Point(setparam.formLevelX, setparam.formLevelY);
            Height = setparam.formLevelH;
            Width = setparam.formLevelW;

            mDIToolStripMenuItem.Checked = setparam.isFormLevelMdi;
        }

        private void FormLevel_FormClosed(object sender, FormClosedEventArgs e)
        {
            setparam.formLevelX = Location.X;
            setparam.formLevelY = Location.Y;
            setparam.formLevelH = Height;
            setparam.formLevelW = Width;
        }

        /// <summary>
        /// 受信ごとの表示更新
        /// </summary>
        public void setValue()
        {
            // Invoke blocks until dispValue finishes on the UI thread, and it needs the form's
            // handle to exist.
            Invoke(new delegate_setValue(dispValue));
        }

        private delegate void delegate_setValue();

        private void dispValue()
        {
            // A null result means there is no target, and the text goes back to the placeholder;
            // otherwise the second element is formatted with selector 1.
            double[] v = FormRange.targetValue(radarProc, setparam, 0);
            labelValue.Text = (v == null) ? "---" : FormRange.valueText(v[1], 1, setparam);
        }

        private void mDIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsmi.Checked = !tsmi.Checked;
            setparam.isFormLevelMdi = tsmi.Checked;
            reqReopenForm();
        }
    }
}
