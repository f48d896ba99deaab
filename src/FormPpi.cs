/*
 * Draws a PPI scope with the radar at the bottom centre: range arcs, angle lines and a yellow dot
 * for each target from FormRange.targetValue. ppiPoint maps metres and degrees to pixels; drawPpi
 * renders a new bitmap and swaps it into the PictureBox. setValue moves drawing onto the UI
 * thread, while Resize redraws directly. Window position, size and the MDI choice are restored
 * from setparam on load and saved on close; toggling MDI asks the owner to reopen the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DALROZA
{
    /// <summary>
    /// PPIスコープ (View›PPI Scope)
    /// レーダーを下辺の中央に置き、目標を距離と角度の位置に点で描く。
    /// 外周は表示レンジ (rangeDist[rangesel])、角度は ppiAnglex 倍に広げて描く。
    /// 目標はターゲットリストと同じ数 (targetNum / targetNumFsk) まで
    /// </summary>
    public partial class FormPpi : Form
    {
        Setparam setparam;
        RadarProc radarProc;

        const int margin = 16;  // 外周と下辺の余白

        public FormPpi()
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

        private void FormPpi_Load(object sender, EventArgs e)
        {
            Location = new Point(setparam.formPpiX, setparam.formPpiY);
            Height = setparam.formPpiH;
            Width = setparam.formPpiW;

            mDIToolStripMenuItem.Checked = setparam.isFormPpiMdi;
        }

        private void FormPpi_FormClosed(object sender, FormClosedEventArgs e)
        {
            setparam.formPpiX = Location.X;
            setparam.formPpiY = Location.Y;
            setparam.formPpiH = Height;
            setparam.formPpiW = Width;
        }

        /// <summary>
        /// スコープ上の位置: 距離 range [m]、角度 angle [°] (正は右)
        /// </summary>
        internal PointF ppiPoint(double range, double angle)
        {
            // Scales range to pixels, e.g. range 50 with a 100 m display range and a 200 px radius
            // gives r = 100.
            float r = (float)(range / setparam.rangeDist[setparam.rangesel] * ppiRadius());
            // The angle is multiplied by ppiAnglex, e.g. 2 draws a 30° target at 60°.
            double a = angle * setparam.ppiAnglex * Math.PI / 180;
            // Sine gives x, so positive angles go right; y rises from the bottom margin, e.g.
            // 400×300 with r 100 at 0° gives (200, 184).
            return new PointF((float)(pictureBox1.Width / 2 + r * Math.Sin(a)), (float)(pictureBox1.Height - margin - r * Math.Cos(a)));
        }

        private float ppiRadius()
        {
            // Largest radius that fits both half the width and the height minus margins, e.g.
            // 400×300 gives min(184, 268) = 184; never below 1.
            return Math.Max(1, Math.Min(pictureBox1.Width / 2 - margin, pictureBox1.Height - margin * 2));
        }

        /// <summary>
        /// 受信ごと (と角度係数の変更時) の描画
        /// </summary>
        public void setValue()
        {
            // Invoke runs drawPpi on the UI thread and blocks the caller until it finishes.
            Invoke(new delegate_setValue(drawPpi));
        }

        private delegate void delegate_setValue();

        private void drawPpi()
        {
            // Bitmap needs a size of at least 1.
            Bitmap bmp = new Bitmap(Math.Max(1, pictureBox1.Width), Math.Max(1, pictureBox1.Height));
            using (Graphics g = Graphics.FromImage(bmp))
            using (Pen pen = new Pen(Color.DarkGreen))
            using (Brush textBrush = new SolidBrush(Color.Green))
            {
                g.Clear(Color.Black);
                double rangeMax = setparam.rangeDist[setparam.rangesel];
                PointF o = ppiPoint(0, 0);
                // 距離の円 (4等分) と目盛り
                for (int i = 1; i <= 4; i++)
                {
                    float r = ppiRadius() * i / 4;
                    // A start of 180° and a sweep of 180° draw the upper half circle.
                    g.DrawArc(pen, o.X - r, o.Y - r, r * 2, r * 2, 180, 180);
                    g.DrawString((rangeMax * i / 4).ToString("0.##"), Font, textBrush, o.X + 2, o.Y - r);
                }
                // 角度の線 (10°ごと、広げて ±90°まで)
                for (int deg = -90; deg <= 90; deg += 10)
                {
                    // Lines whose stretched angle passes 90° are skipped, e.g. ppiAnglex 2 leaves
                    // −40° to 40°.
                    if (Math.Abs(deg * setparam.ppiAnglex) <= 90)
                    {
                        g.DrawLine(pen, o, ppiPoint(rangeMax, deg));
                    }
                }
                // 目標 (ターゲットリストと同じ数まで)
                int targetNum = (setparam.radarMode == 1) ? setparam.targetNumFsk : setparam.targetNum;
                double[] v;
                // Stops at the count or at the first null from targetValue; v[0] is used as range
                // and v[2] as angle.
                for (int i = 0; i < targetNum && (v = FormRange.targetValue(radarProc, setparam, i)) != null; i++)
                {
                    PointF p = ppiPoint(v[0], v[2]);
                    g.FillEllipse(Brushes.Yellow, p.X - 4, p.Y - 4, 8, 8);
                }
            }
            // The old image is disposed only after the new one is in place, so the PictureBox
            // never shows a disposed image.
            Image old = pictureBox1.Image;
            pictureBox1.Image = bmp;
            if (old != null)
            {
                old.Dispose();
            }
        }

        private void pictureBox1_Resize(object sender, EventArgs e)
        {
            // Resize can fire from InitializeComponent before the setters run, so drawing waits
            // until both are set.
            if (setparam != null && radarProc != null && pictureBox1.Width > 0)
            {
                drawPpi();
            }
        }

        private void mDIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsmi.Checked = !tsmi.Checked;
            setparam.isFormPpiMdi = tsmi.Checked;
            reqReopenForm();
        }
    }
}
