/*
 * Shows the held FSK speed from RadarProc's FSK processor as a large number, with a coloured
 * approaching or receding label. The owner sets Setparam and RadarProc, then calls setValue on
 * each reception, and Invoke runs dispValue on the UI thread. Geometry and the MDI flag are loaded
 * from Setparam and saved back to it. The MDI toggle raises reqReopenForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DALROZA
{
    /// <summary>
    /// FSK の保持速度 (RadarProcFsk.GetholdSpeed: speedMaxHoldTime 秒間の最大速度) と
    /// その目標の接近・離反を表示する (View›FSK›Speed)
    /// </summary>
    public partial class FormSpeed : Form
    {
        Setparam setparam;
        RadarProc radarProc;
        Form formParent;

        public FormSpeed()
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

        public Form FormParent
        {
            set { formParent = value; }
        }

        public delegate void reqReopenFormHandler();
        public event reqReopenFormHandler reqReopenForm;

        /// <summary>
        /// 見出しの選択 (FormRange と同じ番号、3:速度)
        /// </summary>
        public void setLabel(int n)
        {
            // Picks the title from FormRange.labelText by index n, so n must lie within that
            // array.
            labelTitle.Text = FormRange.labelText[n];
        }

        private void FormSpeed_Load(object sender, EventArgs e)
        {
            Location = new Point(setparam.formFskSpeedX, setparam.formFskSpeedY);
            Height = setparam.formFskSpeedH;
            Width = setparam.formFskSpeedW;

            mDIToolStripMenuItem.Checked = setparam.isFormFskSpeedMdi;
        }

        private void FormSpeed_FormClosed(object sender, FormClosedEventArgs e)
        {
            setparam.formFskSpeedX = Location.X;
            setparam.formFskSpeedY = Location.Y;
            setparam.formFskSpeedH = Height;
            setparam.formFskSpeedW = Width;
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
            HoldSpeed hold = radarProc.getRadarProcFsk.GetholdSpeed;
            // Without a valid hold, the value shows --- and the direction text is blanked; its
            // colour is left as it was.
            if (!hold.isValid)
            {
                labelValue.Text = "---";
                labelDir.Text = "";
                return;
            }
            // Passes index 3, the speed entry, to FormRange.valueText together with setparam.
            labelValue.Text = FormRange.valueText(hold.speed, 3, setparam);
            labelDir.Text = hold.isCome ? "Approaching" : "Receding";
            labelDir.ForeColor = hold.isCome ? Color.OrangeRed : Color.DeepSkyBlue;
        }

        private void mDIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsmi.Checked = !tsmi.Checked;
            setparam.isFormFskSpeedMdi = tsmi.Checked;
            // The flag is stored before reqReopenForm so the reopened form picks up the new mode
            // at Load.
            reqReopenForm();
        }
    }
}
