/*
 * Lights a label when the first peak in RadarProc.PeakList falls inside an enabled judge area, and
 * dims it otherwise. Load adds one checkable menu item per area, and clicking an item flips that
 * area's enable flag in Setparam and raises changeVal. judgeDetect hands dispJudge to the UI
 * thread. Setparam and RadarProc must be assigned before the form loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DALROZA
{
    /// <summary>
    /// 検知判定の表示 (View›Peak›Detect)
    /// 先頭のピークが判定エリア (judgeRangeMin〜judgeRangeMax, judgeLevel 以上) に入れば
    /// そのエリアの名前と色で点灯、どこにも入らなければ消灯
    /// </summary>
    public partial class FormJudge : Form
    {
        Setparam setparam;
        RadarProc radarProc;
        SerialComm serialComm;
        Form formParent;

        public FormJudge()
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

        public SerialComm setSerialComm
        {
            set { serialComm = value; }
        }

        public Form FormParent
        {
            set { formParent = value; }
        }

        /// <summary>
        /// 判定エリアの有効・無効を変えたとき (スペクトラムの判定エリアを描き直す)
        /// </summary>
        public delegate void changeValHandler();
        public event changeValHandler changeVal;

        public delegate void reqReopenFormHandler();
        public event reqReopenFormHandler reqReopenForm;

        private void FormJudge_Load(object sender, EventArgs e)
        {
            Location = new Point(setparam.formJudgeX, setparam.formJudgeY);
            Height = setparam.formJudgeH;
            Width = setparam.formJudgeW;

            // 判定エリアごとの有効チェック
            for (int i = 0; i < setparam.judgeEnable.Length; i++)
            {
                // Tag holds the area index that areaToolStripMenuItem_Click uses to pick the
                // enable flag. Inserting at position i keeps the area items in index order above
                // the separator.
                ToolStripMenuItem tsmi = new ToolStripMenuItem(setparam.judgeText[i]);
                tsmi.Checked = setparam.judgeEnable[i];
                tsmi.Tag = i;
                tsmi.Click += new EventHandler(areaToolStripMenuItem_Click);
                contextMenuStrip1.Items.Insert(i, tsmi);
            }
            mDIToolStripMenuItem.Checked = setparam.isFormJudgeMdi;
        }

        private void FormJudge_FormClosed(object sender, FormClosedEventArgs e)
        {
            setparam.formJudgeX = Location.X;
            setparam.formJudgeY = Location.Y;
            setparam.formJudgeH = Height;
            setparam.formJudgeW = Width;
        }

        /// <summary>
        /// 受信ごとの判定
        /// </summary>
        public void judgeDetect()
        {
            // Invoke blocks the caller until dispJudge has run on the UI thread, and it needs the
            // window handle to exist.
            Invoke(new delegate_judgeDetect(dispJudge));
        }

        private delegate void delegate_judgeDetect();

        private void dispJudge()
        {
            int area = -1;
            if (radarProc.PeakList.Count > 0)
            {
                peakDatd peak = radarProc.PeakList[0];
                // Areas are tested in index order and the loop stops at the first match, so the
                // lowest-numbered area wins where areas overlap. For example, area 0 spans 1.0 to
                // 2.0 with level 40 and area 1 spans 1.5 to 3.0 with level 20; a peak at x=1.8,
                // lev=30 fails area 0 on level and selects area 1.
                for (int i = 0; i < setparam.judgeEnable.Length && area < 0; i++)
                {
                    // Range bounds and level threshold are inclusive. The range, level, text and
                    // colour arrays share the area index and must be at least as long as
                    // judgeEnable.
                    if (setparam.judgeEnable[i] &&
                        peak.x >= setparam.judgeRangeMin[i] && peak.x <= setparam.judgeRangeMax[i] &&
                        peak.lev >= setparam.judgeLevel[i])
                    {
                        area = i;
                    }
                }
            }

            // No peaks, or no matching area, restores the dark, dim look the designer sets.
            if (area < 0)
            {
                labelJudge.Text = "---";
                labelJudge.BackColor = Color.FromArgb(20, 20, 20);
                labelJudge.ForeColor = Color.DimGray;
                return;
            }
            labelJudge.Text = setparam.judgeText[area];
            // Color.FromArgb throws if any stored component is outside 0 to 255.
            labelJudge.BackColor = Color.FromArgb(setparam.judge_set_color_r[area], setparam.judge_set_color_g[area], setparam.judge_set_color_b[area]);
            labelJudge.ForeColor = Color.FromArgb(setparam.judge_set_color_fr[area], setparam.judge_set_color_fg[area], setparam.judge_set_color_fb[area]);
        }

        private void areaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsmi.Checked = !tsmi.Checked;
            setparam.judgeEnable[(int)tsmi.Tag] = tsmi.Checked;
            // Raised directly, so the owner must subscribe before any area item is clicked.
            changeVal();
        }

        private void mDIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsmi.Checked = !tsmi.Checked;
            setparam.isFormJudgeMdi = tsmi.Checked;
            // Raised directly, so the owner must subscribe before the MDI item is clicked.
            reqReopenForm();
        }
    }
}
