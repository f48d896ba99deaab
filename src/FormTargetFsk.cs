/*
 * Shows a table of FSK radar targets: a fixed header row above a stack of UserControlTargetListFsk
 * rows, one per target slot, whose count, window position, size and MDI flag live in the shared
 * Setparam. The setSetParam and SetRadarProc setters must be called before the form loads and
 * before setTargetList runs, since both read these fields directly. makeListDisp rebuilds the rows
 * and raises ismakeList so that setTargetList skips updates meanwhile. The Setting menu opens a
 * FormPrefTarget whose closing rebuilds the rows with its chosen count, and the MDI menu flips the
 * stored flag and raises reqReopenForm.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace DALROZA
{
    /// <summary>
    /// FormTargetFskクラスの定義
    /// </summary>
    public partial class FormTargetFsk : Form
    {
        /// <summary>
        /// Read in Load, panel2_Resize and setTargetList and written back on close, so it must be
        /// assigned through setSetParam before the form loads.
        /// </summary>
        private Setparam setparam; // パラメータのインスタンス
        /// <summary>
        /// Rows in creation order; index k holds the row numbered n - k, so the last entry is row
        /// 1.
        /// </summary>
        private List<UserControlTargetListFsk> ucList = new List<UserControlTargetListFsk>(); // UserControlTargetListFskのリスト
        private RadarProc radarProc; // RadarProcのインスタンス
        /// <summary>
        /// True only while makeListDisp rebuilds the rows; setTargetList returns at once while it
        /// is set.
        /// </summary>
        private bool ismakeList = false; // リスト作成中フラグ
        /// <summary>
        /// The open settings window, or null when none is open, so this form opens at most one at a
        /// time.
        /// </summary>
        private FormPrefTarget formPrefTarget; // FPrefTargetクラスのインスタンス

        /// <summary>
        /// Setparamを代入する
        /// </summary>
        public Setparam setSetParam
        {
            set { setparam = value; }
        }

        /// <summary>
        /// RadarProcを代入する
        /// </summary>
        public RadarProc SetRadarProc
        {
            set { radarProc = value; }
        }

        /// <summary>
        /// 再オープンをメインフォームに要求するdelegate
        /// </summary>
        public delegate void reqReopenFormHandler();
        /// <summary>
        /// A handler must be attached before the MDI menu item is clicked, because the click raises
        /// this event directly.
        /// </summary>
        public event reqReopenFormHandler reqReopenForm;

        /// <summary>
        /// コンストラクタ
        /// initializeComponentを呼ぶのみ
        /// </summary>
        public FormTargetFsk()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ロード時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormTargetFsk_Load(object sender, EventArgs e)
        {
            //// 位置を読み込み・設定
            this.Location = new Point(setparam.formTargetFskX, setparam.formTargetFskY);
            // Restores the size saved by FormTargetFsk_FormClosed, after the position above.
            this.Height = setparam.formTargetFskH;
            this.Width = setparam.formTargetFskW;
            //// パネルを作成・表示
            makeListDisp(setparam.targetNumFsk);
            //// MDI
            mDIToolStripMenuItem.Checked = setparam.isFormTargetFskMdi;
        }

        /// <summary>
        /// パネルを作成・表示
        /// </summary>
        /// <param name="n"></param>
        private void makeListDisp(int n)
        {
            // The flag goes up before the 200 ms pause, so a setTargetList call already past its
            // check has time to finish before ucList is cleared.
            ismakeList = true;
            Thread.Sleep(200);
            ucList.Clear();
            panel2.Controls.Clear();

            // Rows are docked Top, and a later-added Top control sits above earlier ones, so with
            // n = 3 the rows are numbered 3, 2, 1 as created and show 1, 2, 3 from the top.
            for (int i = 0; i < n; i++)
            {
                UserControlTargetListFsk uc = new UserControlTargetListFsk();
                uc.Dock = System.Windows.Forms.DockStyle.Top;
                uc.MyNum = n - i;
                ucList.Add(uc);
                panel2.Controls.Add(uc);
            }
            // Stores the count that setTargetList and panel2_Resize loop over.
            setparam.targetNumFsk = n;

            // Shrinking and restoring the height resizes the Fill-docked panel2, which reruns
            // panel2_Resize to give the new rows their height.
            this.Height -= 1;
            this.Height += 1;
            ismakeList = false;
        }

        /// <summary>
        /// リストの更新
        /// </summary>
        public void setTargetList()
        {
            if (ismakeList)
            {
                return;
            }

            // Slots past this count, and peaks whose lev is below tbThresh, get placeholder text
            // instead of values.
            int row_end = radarProc.getRadarProcFsk.PeakFskList.Count;
            for (int i = 0, n = setparam.targetNumFsk; i < n; i++)
            {
                if (i < row_end && radarProc.getRadarProcFsk.PeakFskList[i].lev >= setparam.tbThresh)
                {
                    // Peak i goes to ucList[n - 1 - i], whose number is i + 1; with n = 5, peak 0
                    // fills ucList[4], the row numbered 1.
                    ucList[n - 1 - i].setValue(radarProc.getRadarProcFsk.PeakFskList[i].distance.ToString("0.00"), radarProc.getRadarProcFsk.PeakFskList[i].lev.ToString(), radarProc.getRadarProcFsk.PeakFskList[i].angle.ToString("0.00"), radarProc.getRadarProcFsk.PeakFskList[i].speed.ToString("0.00"), radarProc.getRadarProcFsk.PeakFskList[i].direction);
                }
                else
                {
                    // Blank slot: dashes for the four text fields and 0.0 for direction.
                    ucList[n - 1 - i].setValue("---", "---", "---", "---", 0.0);
                }
            }
        }

        /// <summary>
        /// 閉じられた時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormTargetFsk_FormClosed(object sender, FormClosedEventArgs e)
        {
            //// 位置を保存
            setparam.formTargetFskX = this.Location.X;
            // These values are what FormTargetFsk_Load restores when the form opens again.
            setparam.formTargetFskY = this.Location.Y;
            setparam.formTargetFskH = this.Height;
            setparam.formTargetFskW = this.Width;
        }

        /// <summary>
        /// リサイズ時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel2_Resize(object sender, EventArgs e)
        {
            int n = setparam.targetNumFsk;
            Panel myPanel = (Panel)sender;

            // The width left after the fixed No. and Dir columns is split evenly among the four
            // data columns; with the designer sizes, 476 - 30 - 46 = 400 gives 100 pixels each.
            int wid = myPanel.Width;
            wid -= labelNum.Width;
            wid -= labelDir.Width;
            wid /= 4;
            labelRange.Width = wid;
            labelLevel.Width = wid;
            labelAngle.Width = wid;
            labelSpeed.Width = wid;

            // Each row gets an equal integer share of the panel height; 369 pixels over 5 rows
            // gives 73 each, leaving 4 pixels unfilled.
            int hei = myPanel.Height;
            hei /= n;
            for (int i = 0; i < ucList.Count; i++)
            {
                ucList[i].Height = hei;
            }
        }

        /// <summary>
        /// 設定を開く
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void settingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A click while a settings window is already open does nothing.
            if (formPrefTarget == null)
            {
                formPrefTarget = new FormPrefTarget();
                formPrefTarget.setSetParam = setparam;
                formPrefTarget.TargetNum = setparam.targetNumFsk;
                // The close handler reads the chosen count back, so it is attached before Show.
                formPrefTarget.FormClosed += new FormClosedEventHandler(FormPrefTarget_FormClosed);
                formPrefTarget.Show();
            }
        }

        /// <summary>
        /// 配信先のフォーム(FormPrefTarget)が閉じられた時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormPrefTarget_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The rows are rebuilt on every close, even if the count did not change.
            setparam.targetNumFsk = ((FormPrefTarget)(sender)).TargetNum;
            this.makeListDisp(((FormPrefTarget)(sender)).TargetNum);
            // Clearing the reference lets the Setting menu open a new window next time.
            formPrefTarget = null;
        }

        /// <summary>
        /// MDIチェックを押した時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mDIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem myChecker = (ToolStripMenuItem)sender;

            // Flips the check mark and the stored flag together so they stay equal.
            if (myChecker.Checked)
            {
                myChecker.Checked = false;
                setparam.isFormTargetFskMdi = false;
            }
            else
            {
                myChecker.Checked = true;
                setparam.isFormTargetFskMdi = true;
            }
            reqReopenForm();
        }
    }
}
