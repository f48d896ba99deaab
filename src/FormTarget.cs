/*
 * Shows a fixed number of target rows inside panel2 and fills them from the peak list of radarProc
 * each time setTargetList is called. The setparam object supplies and receives the window
 * position, size, row count and MDI flag, so setSetParam has to be assigned before the form loads.
 * Rows are rebuilt when the form loads and when the preference window closes, and panel2_Resize
 * spreads the header columns and row heights over the panel. Toggling the MDI menu item saves the
 * choice and raises reqReopenForm.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Xml.Serialization;

namespace DALROZA
{
    public partial class FormTarget : Form
    {

        /// <summary>
        /// Rows in the order they were added; the first one added carries the highest number.
        /// </summary>
        List<UserControlTargetList> ucList = new List<UserControlTargetList>();
        Setparam setparam;
        RadarProc radarProc;
        Form formParent;
        /// <summary>
        /// True while makeListDisp rebuilds the rows, so setTargetList skips its update during that
        /// time.
        /// </summary>
        bool ismakeList = false;
        /// <summary>
        /// Open preference window, or null when none is shown; the null check keeps Setting from
        /// opening a second one.
        /// </summary>
        FormPrefTarget formPrefTarget = null;

        public FormTarget()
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



        private void FormTarget_Load(object sender, EventArgs e)
        {

            Location = new Point(setparam.formTargetX, setparam.formTargetY);
            Height = setparam.formTargetH;
            Width = setparam.formTargetW;

            makeListDisp(setparam.targetNum);

            mDIToolStripMenuItem.Checked = setparam.isFormTargetMdi;
        }

        /// <summary>
        /// Replaces every row with n new ones. With Dock Top the row added last ends up topmost, so
        /// for n = 3 the rows read 1, 2, 3 from the top.
        /// </summary>
        private void makeListDisp(int n)
        {
            ismakeList = true;
            // Pauses 200 ms after raising the flag and before the old rows are removed.
            Thread.Sleep(200);
            ucList.Clear();

            panel2.Controls.Clear();    //コントロールバー全コントロールのクリア
            for (int i = 0; i < n; i++)
            {
                UserControlTargetList ucl = new UserControlTargetList();
                ucl.Dock = DockStyle.Top;
                ucl.MyNum = n - i;
                ucList.Add(ucl);
                panel2.Controls.Add(ucl);
            }
            setparam.targetNum = n;
            // Shrinking and regrowing the form by one pixel resizes panel2, which runs
            // panel2_Resize and gives the new rows their heights.
            this.Height -= 1;
            this.Height += 1;
            
            ismakeList = false;
          
        }

        public void setTargetList()
        {
            if (ismakeList == true)
            {
                return;
            }

            int peakNum = radarProc.PeakList.Count;

            int maxNum = setparam.targetNum;

            string rform = "F" + setparam.targetListRangeDecimalPlaces.ToString("0");

            // Peak i goes to ucList[maxNum - 1 - i], the row numbered i + 1 from the top; rows
            // beyond the peak count show dashes and direction 0. With targetListRangeDecimalPlaces
            // 2 the range format is "F2".
            for (int i = 0; i < maxNum; i++)
            {
                if (i < peakNum)
                {
                    ucList[maxNum - 1 - i].setValue(radarProc.PeakList[i].x.ToString(rform), radarProc.PeakList[i].lev.ToString(), radarProc.PeakList[i].phase.ToString("0.00"), radarProc.PeakList[i].direction);
                }
                else
                {
                    ucList[maxNum - 1 - i].setValue("---", "---", "---",0);
                }

            }

        }

        private void FormTarget_FormClosed(object sender, FormClosedEventArgs e)
        {
            setparam.formTargetX = Location.X;
            setparam.formTargetY = Location.Y;
            setparam.formTargetH = Height;
            setparam.formTargetW = Width;
        }

        /// <summary>
        /// Splits the width left after the number and direction columns equally among the other
        /// three headers, e.g. 421 - 30 - 46 = 345 gives 115 each, and gives each row the integer
        /// share of the panel height, e.g. 453 / 8 = 56.
        /// </summary>
        private void panel2_Resize(object sender, EventArgs e)
        {
            int maxNum = setparam.targetNum;
            Panel pn = (Panel)sender;


            int w = pn.Width;
            w -= labelNum.Width;
            w -= labelDir.Width;
            w /= 3;

            labelRange.Width = w;
            labelLevel.Width = w;
            labelDisp.Width = w;

            int h = pn.Height;
            h /= maxNum;

            for (int i = 0; i < ucList.Count; i++)
            {
                ucList[i].Height = h;
            }

        }

        private void settingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (formPrefTarget == null)
            {
                formPrefTarget = new FormPrefTarget();
                formPrefTarget.TargetNum = setparam.targetNum;
                formPrefTarget.setSetParam = setparam;

                formPrefTarget.FormClosed += FormPrefTarget_FormClosed;
                formPrefTarget.Show();
            }
        }

        private void FormPrefTarget_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reads the row count chosen in the preference window, rebuilds the rows with it and
            // clears the reference so Setting can open a new window.
            setparam.targetNum = formPrefTarget.TargetNum;
            makeListDisp(formPrefTarget.TargetNum);
            formPrefTarget = null;
        }

        public delegate void reqReopenFormHandler();
        public event reqReopenFormHandler reqReopenForm;

        /// <summary>
        /// Flips the check mark and isFormTargetMdi together, then raises reqReopenForm, whose
        /// handler can read the new flag from setparam.
        /// </summary>
        private void mDIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            if (tsmi.Checked == true)
            {
                tsmi.Checked = false;
                setparam.isFormTargetMdi = false;
            }
            else
            {
                tsmi.Checked = true;
                setparam.isFormTargetMdi = true;
            }
            reqReopenForm();

        }
    }
}
