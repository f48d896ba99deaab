/*
 * Draws a colour-map history in pictureBox1, with time across and distance or angle up, for the
 * spectrum (MyNum 0) or FSK target distance or angle (1, 2). The host assigns the setter
 * properties before Load. Live data enters through makeGraph, which marshals to the UI thread and
 * keeps the last 200 columns. In viewer mode makeHistPic replays the log into one column per data
 * index. drawHist renders columns into histBmp; bmpLine overlays the playback and trim lines on a
 * copy. A mouse release sets the start and trim range and raises setPbStartPosition. Window
 * geometry is loaded and saved per MyNum.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DALROZA
{
    /// <summary>
    /// 履歴のカラーマップ (View›History, FSK は History Range / Angle)
    /// 横 = データ番号 (時間)、縦 = 距離 (FSK角度は ±25°)、色 = レベル。
    /// MyNum 0: FM-CW スペクトラム (ColorMap、0〜hist3dYMax)
    /// MyNum 1, 2: FSK の目標の距離, 角度 (FskHistColorMap の20色、0〜levThreshMax)
    /// 受信中は最新 HIST_NUM データが左へ流れ、ビューアーでは再生ファイル全体を xHist 倍に広げて描く。
    /// ビューアーでは再生位置とトリム範囲に縦線を引き、クリック (ドラッグ) で再生開始位置とトリム範囲を決める。
    /// </summary>
    public partial class Form3dHist : Form
    {
        /// <summary>
        /// setparam must be assigned before Load, since Load, resize-free drawing and close all
        /// read it.
        /// </summary>
        private Setparam setparam;
        private RadarProc radarProc;
        private SerialComm serialComm;
        private Trim trim;
        private Form formParent;
        private int myNum;

        private int datanum;            // 再生ファイルのデータ数
        private int histStart;          // 表示の先頭データ
        /// <summary>
        /// In viewer mode the visible column count is datanum / xHist: 1000 data at xHist 4 shows
        /// 250 columns from histStart.
        /// </summary>
        private double xHist = 1;       // 横の拡大率
        /// <summary>
        /// Live mode holds up to HIST_NUM columns, oldest first. In viewer mode one entry exists
        /// per data index, and null entries are left black.
        /// </summary>
        private List<double[]> histData = new List<double[]>();    // データごとの列 (ビューアーではデータ番号順)
        /// <summary>
        /// Kept so that bmpLine can redraw the lines without rebuilding the colour map.
        /// </summary>
        private Bitmap histBmp;         // 線を引く前の絵
        private int mouseDownPos;
        private ColorMap colorMap = new ColorMap();

        private const int HIST_NUM = 200;       // 受信中に表示するデータ数
        private const double FSK_ANGLE_MAX = 25;

        /// <summary>
        /// The host must subscribe to both events, since they are invoked directly on mouse release
        /// and on the menu toggle.
        /// </summary>
        public delegate void setPbStartPositionHandler();
        public event setPbStartPositionHandler setPbStartPosition;

        public delegate void reqReopenFormHandler();
        public event reqReopenFormHandler reqReopenForm;

        private delegate void delegate_makeGraph();

        public Form3dHist()
        {
            InitializeComponent();
        }

        public Form FormParent
        {
            set { formParent = value; }
        }

        public RadarProc SetRadarProc
        {
            set { radarProc = value; }
        }

        public Setparam setSetParam
        {
            set
            {
                setparam = value;
                // The colour map reads the same settings for its scale.
                colorMap.setSetParam = value;
            }
        }

        public Trim setTrim
        {
            set { trim = value; }
        }

        public int MyNum
        {
            set { myNum = value; }
        }

        public SerialComm setSerialComm
        {
            set { serialComm = value; }
        }

        public int Datanum
        {
            set { datanum = value; }
        }

        public int XHistStart
        {
            set { histStart = value; }
        }

        private void Form3dHist_Load(object sender, EventArgs e)
        {
            // MyNum selects which saved geometry is restored here and written back in FormClosed.
            if (myNum == 0)
            {
                Location = new Point(setparam.form3dHistX, setparam.form3dHistY);
                Height = setparam.form3dHistH;
                Width = setparam.form3dHistW;
                mDIToolStripMenuItem.Checked = setparam.isForm3dHistMdi;
            }
            else if (myNum == 1)
            {
                Location = new Point(setparam.form3dHistFskRangeX, setparam.form3dHistFskRangeY);
                Height = setparam.form3dHistFskRangeH;
                Width = setparam.form3dHistFskRangeW;
                labelTitle.Text = "History Range";
            }
            else
            {
                Location = new Point(setparam.form3dHistFskAngleX, setparam.form3dHistFskAngleY);
                Height = setparam.form3dHistFskAngleH;
                Width = setparam.form3dHistFskAngleW;
                labelTitle.Text = "History Angle";
            }
            // FSK の履歴は Form1 が常に MDI で開く
            mDIToolStripMenuItem.Visible = (myNum == 0);
            // ビューアーで開いたときは再生ファイル (Datanum 個) から作る
            makeHistPic(datanum);
        }

        private void Form3dHist_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (myNum == 0)
            {
                setparam.form3dHistX = Location.X;
                setparam.form3dHistY = Location.Y;
                setparam.form3dHistH = Height;
                setparam.form3dHistW = Width;
            }
            else if (myNum == 1)
            {
                setparam.form3dHistFskRangeX = Location.X;
                setparam.form3dHistFskRangeY = Location.Y;
                setparam.form3dHistFskRangeH = Height;
                setparam.form3dHistFskRangeW = Width;
            }
            else
            {
                setparam.form3dHistFskAngleX = Location.X;
                setparam.form3dHistFskAngleY = Location.Y;
                setparam.form3dHistFskAngleH = Height;
                setparam.form3dHistFskAngleW = Width;
            }
        }

        //================================================================================
        // 履歴データ

        /// <summary>
        /// 履歴を空にする (ビューアーではデータ数分の空き)
        /// </summary>
        public void initHistData()
        {
            histData = new List<double[]>();
            if (setparam.isViewer)
            {
                // Adds datanum null entries so replayed columns can be stored by data index.
                histData.AddRange(new double[datanum][]);
            }
        }

        /// <summary>
        /// 今のデータの列: FM-CW はスペクトラム、FSK は目標ごとの {距離または角度, レベル}
        /// (レベル閾値 tbThresh 以下の目標は入れない)
        /// </summary>
        private double[] histColumn()
        {
            if (myNum == 0)
            {
                // A copy is stored so later updates to DatadSPEC do not change this column.
                return (double[])radarProc.DatadSPEC.Clone();
            }
            List<double> col = new List<double>();
            List<peakDatFsk> list = radarProc.getRadarProcFsk.PeakFskList;
            // At most targetNumFsk targets are kept, each with level strictly above tbThresh. With
            // threshold 30, targets (3.2, 40) and (7.5, 25) give {3.2, 40}.
            for (int i = 0; i < list.Count && i < setparam.targetNumFsk; i++)
            {
                if (list[i].lev > setparam.tbThresh)
                {
                    col.Add((myNum == 1) ? list[i].distance : list[i].angle);
                    col.Add(list[i].lev);
                }
            }
            return col.ToArray();
        }

        /// <summary>
        /// 受信ごと: 受信中なら履歴に1データ足す
        /// </summary>
        public void makeGraph()
        {
            // Invoke runs addGraph on the UI thread and blocks the caller until it finishes; the
            // form's handle must exist.
            this.Invoke(new delegate_makeGraph(addGraph));
        }

        private void addGraph()
        {
            if (setparam.isViewer)
            {
                return;
            }
            histData.Add(histColumn());
            // Dropping the oldest column keeps the live history at HIST_NUM.
            if (histData.Count > HIST_NUM)
            {
                histData.RemoveAt(0);
            }
            drawHist();
        }

        /// <summary>
        /// 再生ファイル全体の履歴 (ビューアーのとき)。受信中は描き直すだけ。n: データ数
        /// </summary>
        public void makeHistPic(int n)
        {
            if (setparam.isViewer)
            {
                datanum = n;
                initHistData();
                // The callback stores whatever radarProc currently holds as the column for data
                // index pos.
                FormHist.replayLog(serialComm, setparam, n, (pos) => { histData[pos] = histColumn(); });
            }
            drawHist();
        }

        /// <summary>
        /// ビューアーの切り替え
        /// </summary>
        public void setViewer()
        {
            initHistData();
            drawHist();
        }

        /// <summary>
        /// 横の拡大率 xHist と先頭データ histStart
        /// </summary>
        public void makeBmp(double xHist, int histStart)
        {
            this.xHist = xHist;
            this.histStart = histStart;
            drawHist();
        }

        //================================================================================
        // 描画

        /// <summary>
        /// 表示する列数と、列 0 のデータ番号 (受信中は右詰め)
        /// </summary>
        private int histCols(out int first)
        {
            if (!setparam.isViewer)
            {
                // Right-aligned: with 50 columns, first is -150, so the first 150 columns map to
                // negative indices and stay black.
                first = histData.Count - HIST_NUM;
                return HIST_NUM;
            }
            first = histStart;
            // At least 1 column, so posAt and xAt never divide by zero.
            return Math.Max(1, (int)(datanum / xHist));
        }

        /// <summary>
        /// 横の画素 x に描くデータ番号
        /// </summary>
        private int posAt(int x, int width)
        {
            int first;
            int cols = histCols(out first);
            // The long product keeps x·cols from overflowing. With width 700 and 200 columns, x =
            // 350 maps to first + 100.
            return first + (int)((long)x * cols / width);
        }

        /// <summary>
        /// データ番号 pos の横の画素
        /// </summary>
        private int xAt(int pos, int width)
        {
            int first;
            int cols = histCols(out first);
            // The 0.5 puts the line at the column's centre: pos = first + 100 with 200 columns
            // over 700 pixels gives x = 351.
            return (int)((pos - first + 0.5) * width / cols);
        }

        /// <summary>
        /// 縦の範囲 (上が yMax)
        /// </summary>
        private void yRange(out double yMin, out double yMax)
        {
            yMin = (myNum == 0) ? setparam.startPos3dHist : 0;
            // The distance maximum follows the selected range; the angle view overrides it with
            // ±25.
            yMax = setparam.rangeDist[setparam.rangesel];
            if (myNum == 2)
            {
                yMin = -FSK_ANGLE_MAX;
                yMax = FSK_ANGLE_MAX;
            }
        }

        /// <summary>
        /// 履歴の絵を pictureBox1 の大きさで作り、線を引いて表示する
        /// </summary>
        private void drawHist()
        {
            // At least 1×1 so a Bitmap can still be created when the box is collapsed.
            int w = Math.Max(1, pictureBox1.Width);
            int h = Math.Max(1, pictureBox1.Height);
            int[] pix = new int[w * h];
            int black = Color.Black.ToArgb();
            for (int i = 0; i < pix.Length; i++)
            {
                pix[i] = black;
            }

            double yMin, yMax;
            yRange(out yMin, out yMax);
            // The pixel-row to spectrum-element table is built once per draw, at the first
            // non-null column.
            int[] rowBin = null;
            for (int x = 0; x < w; x++)
            {
                int pos = posAt(x, w);
                double[] col = (pos >= 0 && pos < histData.Count) ? histData[pos] : null;
                if (col == null)
                {
                    continue;
                }
                if (myNum == 0)
                {
                    // 距離目盛はデータがあるときにだけ決まる
                    rowBin = rowBin ?? rowBins(h, yMin, yMax);
                    for (int y = 0; y < h; y++)
                    {
                        pix[y * w + x] = colour(colorMap.getColour(col[rowBin[y]], 0, setparam.hist3dYMax));
                    }
                }
                else
                {
                    for (int i = 0; i + 1 < col.Length; i += 2)
                    {
                        // yMax maps to the top row and yMin to h. For the angle view with h = 200,
                        // a value of 10 gives (25 - 10) / 50 · 200 = 60.
                        int y = (int)((yMax - col[i]) / (yMax - yMin) * h);
                        // Higher levels pick lower indices, clamped to 0–19. With levThreshMax
                        // 100, level 50 gives 10 and level 100 gives 0.
                        int k = Math.Max(0, Math.Min(19, 20 - (int)(col[i + 1] * 20 / setparam.levThreshMax)));
                        // Each target is drawn three pixels tall, with rows outside the image
                        // skipped.
                        for (int dy = -1; dy <= 1; dy++)
                        {
                            if (y + dy >= 0 && y + dy < h)
                            {
                                pix[(y + dy) * w + x] = colour(FskHistColorMap.fskHistColorList[k]);
                            }
                        }
                    }
                }
            }

            Bitmap bmp = new Bitmap(w, h, PixelFormat.Format32bppArgb);
            BitmapData bd = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            for (int y = 0; y < h; y++)
            {
                // Copied row by row at Stride offsets, so the row layout of the locked bitmap is
                // respected.
                Marshal.Copy(pix, y * w, bd.Scan0 + y * bd.Stride, w);
            }
            bmp.UnlockBits(bd);
            // The previous base image is disposed once it is replaced.
            if (histBmp != null)
            {
                histBmp.Dispose();
            }
            histBmp = bmp;
            bmpLine();
        }

        /// <summary>
        /// 縦の画素ごとのスペクトラムの位置 (距離 DatadXScale が一番近いもの)
        /// </summary>
        private int[] rowBins(int h, double yMin, double yMax)
        {
            // A single forward pass from the bottom row upward; b only advances, which relies on
            // DatadXScale ascending. Ties move to the later bin.
            double[] xs = radarProc.DatadXScale;
            int[] bins = new int[h];
            int b = 0;
            for (int y = h - 1; y >= 0; y--)
            {
                double r = yMax - (y + 0.5) * (yMax - yMin) / h;
                while (b + 1 < xs.Length && Math.Abs(xs[b + 1] - r) <= Math.Abs(xs[b] - r))
                {
                    b++;
                }
                bins[y] = b;
            }
            return bins;
        }

        private static int colour(Colorj c)
        {
            // Colorj components in 0–1 are scaled to 0–255.
            return Color.FromArgb((int)(c.R * 255), (int)(c.G * 255), (int)(c.B * 255)).ToArgb();
        }

        /// <summary>
        /// ビューアーでは再生位置 (白) とトリム開始 (黄), 終了 (赤) の縦線を引く
        /// </summary>
        public void bmpLine()
        {
            // Lines are drawn on a copy so histBmp stays clean; outside viewer mode the copy is
            // shown as is.
            Bitmap bmp = new Bitmap(histBmp);
            if (setparam.isViewer)
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    if (trim != null)
                    {
                        drawPosLine(g, Pens.Yellow, trim.Startpos);
                        drawPosLine(g, Pens.Red, trim.Endpos);
                    }
                    drawPosLine(g, Pens.White, serialComm.PbCount);
                }
            }
            // The new image is assigned before the old one is disposed, so the box never holds a
            // disposed image.
            Image old = pictureBox1.Image;
            pictureBox1.Image = bmp;
            if (old != null)
            {
                old.Dispose();
            }
        }

        private void drawPosLine(Graphics g, Pen pen, int pos)
        {
            int x = xAt(pos, histBmp.Width);
            g.DrawLine(pen, x, 0, x, histBmp.Height);
        }

        private void pictureBox1_Resize(object sender, EventArgs e)
        {
            // Resize can fire before setparam is assigned or the first draw.
            if (setparam != null && histBmp != null)
            {
                drawHist();
            }
        }

        //================================================================================
        // クリック: 再生開始位置とトリム範囲

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // The data index under the press, used at release as the playback start.
            mouseDownPos = posAt(e.X, pictureBox1.Width);
        }

        /// <summary>
        /// 押した位置を再生開始位置とトリム開始に、ドラッグして離した位置をトリム終了にする
        /// </summary>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            // Clicks only act in viewer mode with the left button.
            if (!setparam.isViewer || e.Button != MouseButtons.Left)
            {
                return;
            }
            // Both ends are clamped to 0 … datanum - 1.
            int start = Math.Max(0, Math.Min(mouseDownPos, datanum - 1));
            int end = Math.Max(0, Math.Min(posAt(e.X, pictureBox1.Width), datanum - 1));
            setparam.pbstartpos = start;
            if (trim != null)
            {
                trim.Startpos = start;
                // The trim end moves only on a rightward drag; a plain click keeps the previous
                // end.
                if (end > start)
                {
                    trim.Endpos = end;
                }
            }
            setPbStartPosition();
            bmpLine();
        }

        private void mDIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            // The host reopens the form in the new MDI mode on reqReopenForm.
            tsmi.Checked = !tsmi.Checked;
            setparam.isForm3dHistMdi = tsmi.Checked;
            reqReopenForm();
        }
    }
}
