/*
 * Turns the first element from FormRange.targetValue into a height above levMeterBottom and shows
 * it as text and as a bar docked to the bottom of the meter panel. Each setValue call hands the
 * update to the UI thread. When there is no target, the text resets and the bar empties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DALROZA
{
    /// <summary>
    /// レベル計 (View›Level Meter)
    /// 先頭の目標までの距離から、底 (levMeterBottom [m]) からの液面の高さを数字と棒で表示する。
    /// 棒は levMeterTop [m] で満杯
    /// </summary>
    public partial class FormLevelMeter : Form
    {
        Setparam setparam;
        RadarProc radarProc;

        public FormLevelMeter()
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

        private void FormLevelMeter_Load(object sender, EventArgs e)
        {
            Location = new Point(setparam.formLevelMeterX, setparam.formLevelMeterY);
            Height = setparam.formLevelMeterH;
            Width = setparam.formLevelMeterW;

            mDIToolStripMenuItem.Checked = setparam.isFormLevelMeterMdi;
        }

        private void FormLevelMeter_FormClosed(object sender, FormClosedEventArgs e)
        {
            setparam.formLevelMeterX = Location.X;
            setparam.formLevelMeterY = Location.Y;
            setparam.formLevelMeterH = Height;
            setparam.formLevelMeterW = Width;
        }

        /// <summary>
        /// 受信ごとの表示更新
        /// </summary>
        public void setValue()
        {
            Invoke(new delegate_setValue(dispValue));
        }

        private delegate void delegate_setValue();

        private void dispValue()
        {
            double[] v = FormRange.targetValue(radarProc, setparam, 0);
            if (v == null)
            {
                labelValue.Text = "---";
                panelBar.Height = 0;
                return;
            }
            // Height is levMeterBottom minus the first element, and the rate is that height over
            // the bottom-to-top span. For example, bottom 10, top 2 and value 4 give level 6 and
            // rate 6/8 = 0.75, so a 325-pixel panel yields a 243-pixel bar after truncation.
            double level = setparam.levMeterBottom - v[0];
            double rate = level / (setparam.levMeterBottom - setparam.levMeterTop);
            // Clamping keeps the bar inside the panel when the height is negative or larger than
            // the span.
            rate = Math.Max(0, Math.Min(1, rate));
            labelValue.Text = FormRange.valueText(level, 0, setparam);
            panelBar.Height = (int)(panelMeter.ClientSize.Height * rate);
        }

        private void mDIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsmi.Checked = !tsmi.Checked;
            setparam.isFormLevelMeterMdi = tsmi.Checked;
            reqReopenForm();
        }
    }
}
