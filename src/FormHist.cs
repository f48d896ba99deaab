/*
 * Draws two scrolling histories of the first radar peak, distance in the upper chart area and
 * phase in the lower, with a vertical playback-position line in each. While receiving,
 * makeSpecGraph is called per frame and shifts one point into a 200-point window. In viewer mode,
 * makeHistPic replays the log through SerialComm to plot every frame, and later calls only move
 * the line. setparam, radarProc and serialComm must be set before Load restores size, style and
 * scales.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace DALROZA
{
    /// <summary>
    /// フェーズモニタ (View›Phase Monitor)
    /// 先頭ピークの距離 (上段) と位相 (下段, DISP) の履歴。受信ごとに左へ流れる。
    /// 位相はピークレベルが位相閾値 (phaseThresh) 以上のときだけ描く。
    /// ビューアーでは再生ファイル全体を描き、再生位置に縦線を引く。
    /// </summary>
    public partial class FormHist : Form
    {
        private Setparam setparam;
        private RadarProc radarProc;
        private SerialComm serialComm;
        private Form formParent;

        private bool loadEnd = false;

        internal const int HIST_NUM = 200;       // 受信中に表示するデータ数
        /// <summary>
        /// Series 0 and 1 are the position lines in chart areas 0 and 1; series 2 and 3 hold the
        /// distance and phase data in those same areas.
        /// </summary>
        private const int SERIES_RANGE = 2;     // 0,1: 再生位置の縦線 (上段, 下段)
        private const int SERIES_DISP = 3;

        /// <summary>
        /// Raised after Load whenever the user changes the start distance.
        /// </summary>
        public delegate void setRangeDispHandler();
        public event setRangeDispHandler setRangeDisp;

        public delegate void reqReopenFormHandler();
        public event reqReopenFormHandler reqReopenForm;

        private delegate void delegate_makeSpecGraph();

        public FormHist()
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

        private void FormHist_Load(object sender, EventArgs e)
        {
            Location = new Point(setparam.formHistX, setparam.formHistY);
            Height = setparam.formHistH;
            Width = setparam.formHistW;
            mDIToolStripMenuItem.Checked = setparam.isFormHistMdi;

            // Only the data series take the configured style; the position lines keep the
            // designer's white line.
            FormSpec.setSeriesStyle(chart1.Series[SERIES_RANGE], setparam.histRangeChartType, setparam.histRangeLineStyle,
                setparam.histRangeLineWidth, setparam.histRangeColor);
            FormSpec.setSeriesStyle(chart1.Series[SERIES_DISP], setparam.histDispChartType, setparam.histDispLineStyle,
                setparam.histDispLineWidth, setparam.histDispColor);
            setDispSel();

            // histGraphYScale is passed to NudSet by ref before setDispAxis reads it, so the axis
            // uses whatever value NudSet leaves there.
            NudSet.checkValueIntTb(trackBarGraphY, ref setparam.histGraphYScale);
            setDispAxis();
            NudSet.checkValueDouble(numericUpDownStart, ref setparam.startPosHist);
            // The upper area's vertical scale runs from the start distance to the distance of the
            // selected range.
            setXAxs(setparam.startPosHist, setparam.rangeDist[setparam.rangesel]);

            if (setparam.isViewer)
            {
                setPbGraphView();
            }
            else
            {
                chartClear();
            }
            // Set last so that a ValueChanged raised while Load fills numericUpDownStart does not
            // raise setRangeDisp.
            loadEnd = true;
        }

        private void FormHist_FormClosed(object sender, FormClosedEventArgs e)
        {
            setparam.formHistX = Location.X;
            setparam.formHistY = Location.Y;
            setparam.formHistH = Height;
            setparam.formHistW = Width;
        }

        //================================================================================
        // 受信中

        /// <summary>
        /// 受信ごと: ビューアーでは再生位置、それ以外は履歴に1点足す
        /// </summary>
        public void makeSpecGraph()
        {
            // Invoke runs the drawing on the UI thread and blocks the calling thread until the
            // point is drawn.
            this.Invoke(new delegate_makeSpecGraph(setSpecGraph));
        }

        private void setSpecGraph()
        {
            if (setparam.isViewer)
            {
                setPbPos();
                return;
            }
            chart1.BeginInit();
            // The new point is placed at X = HIST_NUM - 1, the right edge of the 0..199 axis that
            // chartClear sets.
            DataPoint[] p = peakPoints(HIST_NUM - 1);
            addHistPoint(chart1.Series[SERIES_RANGE], p[0]);
            addHistPoint(chart1.Series[SERIES_DISP], p[1]);
            chart1.EndInit();
        }

        /// <summary>
        /// 履歴 (X = 0〜HIST_NUM-1) の右端に1点足し、左へ1つずらす
        /// </summary>
        internal static void addHistPoint(Series s, DataPoint p)
        {
            // e.g. when full at 200 points, the oldest is removed, the other 199 get X = 199 - 199
            // + x = 0..198, and the new point gets X = 199. With 5 points they get 194..198, so a
            // short history is right-aligned.
            if (s.Points.Count >= HIST_NUM)
            {
                s.Points.RemoveAt(0);
            }
            for (int x = 0; x < s.Points.Count; x++)
            {
                s.Points[x].XValue = HIST_NUM - 1 - s.Points.Count + x;
            }
            p.XValue = HIST_NUM - 1;
            s.Points.Add(p);
        }

        /// <summary>
        /// 今の先頭ピークの点 {距離, 位相} (ピーク無し、位相閾値未満は空の点)
        /// </summary>
        private DataPoint[] peakPoints(double x)
        {
            // Both points start out empty at the given X, so the slot is kept when there is no
            // peak. The phase stays empty when the first peak's level is below phaseThresh.
            DataPoint range = new DataPoint() { XValue = x, IsEmpty = true };
            DataPoint disp = new DataPoint() { XValue = x, IsEmpty = true };
            if (radarProc.PeakList.Count > 0)
            {
                peakDatd peak = radarProc.PeakList[0];
                range = new DataPoint(x, peak.x);
                if (peak.lev >= setparam.phaseThresh)
                {
                    disp = new DataPoint(x, peak.phase);
                }
            }
            return new DataPoint[] { range, disp };
        }

        /// <summary>
        /// 受信中の表示に戻す (履歴を空にする)
        /// </summary>
        public void chartClear()
        {
            chart1.BeginInit();
            for (int i = 0; i < chart1.Series.Count; i++)
            {
                chart1.Series[i].Points.Clear();
            }
            // Areas 0 and 1 return to the fixed 0..HIST_NUM-1 receive window, replacing the
            // playback range set by makeHistPic.
            for (int i = 0; i < 2; i++)
            {
                chart1.ChartAreas[i].AxisX.Minimum = 0;
                chart1.ChartAreas[i].AxisX.Maximum = HIST_NUM - 1;
            }
            chart1.EndInit();
            labelMode.Visible = false;
        }

        //================================================================================
        // ビューアー

        /// <summary>
        /// ビューアー表示 (再生位置の縦線)
        /// </summary>
        public void setPbGraphView()
        {
            labelMode.Visible = true;
            setPbPos();
        }

        /// <summary>
        /// 再生ファイル全体の履歴 (ビューアーのとき)。n: データ数
        /// </summary>
        public void makeHistPic(int n)
        {
            if (!setparam.isViewer)
            {
                return;
            }
            chart1.BeginInit();
            chart1.Series[SERIES_RANGE].Points.Clear();
            chart1.Series[SERIES_DISP].Points.Clear();
            // Each replayed frame adds its points directly at X = playback index, so unlike
            // addHistPoint there is no 200-point limit.
            replayLog(serialComm, setparam, n, (pos) =>
            {
                DataPoint[] p = peakPoints(pos);
                chart1.Series[SERIES_RANGE].Points.Add(p[0]);
                chart1.Series[SERIES_DISP].Points.Add(p[1]);
            });
            for (int i = 0; i < 2; i++)
            {
                chart1.ChartAreas[i].AxisX.Minimum = setparam.pbstartpos;
                // The max keeps the axis at least one unit wide; e.g. n = 500, pbstartpos = 100
                // gives 100..499, and n = 1, pbstartpos = 0 gives 0..1.
                chart1.ChartAreas[i].AxisX.Maximum = Math.Max(n - 1, setparam.pbstartpos + 1);
            }
            chart1.EndInit();
            setPbPos();
        }

        /// <summary>
        /// 再生位置 (serialComm.PbCount) の縦線
        /// </summary>
        private void setPbPos()
        {
            for (int i = 0; i < 2; i++)
            {
                // Series i is the line for chart area i, drawn at the current playback count
                // across that area's Y range.
                setPosLine(chart1.Series[i], chart1.ChartAreas[i].AxisY, serialComm.PbCount);
            }
        }

        /// <summary>
        /// X = x の縦線 (Y軸の端から端まで)
        /// </summary>
        internal static void setPosLine(Series s, Axis ay, double x)
        {
            // Two points at the same X, at the axis minimum and maximum, form the vertical line;
            // clearing first keeps only the current position.
            s.Points.Clear();
            s.Points.Add(new DataPoint(x, ay.Minimum));
            s.Points.Add(new DataPoint(x, ay.Maximum));
        }

        /// <summary>
        /// 再生ファイルの開始位置 (pbstartpos) から n の手前までを1データずつ処理し、
        /// 処理のたびに frame(再生位置) を呼ぶ。画面には反映せず、再生位置は元に戻す
        /// </summary>
        internal static void replayLog(SerialComm serialComm, Setparam setparam, int n, Action<int> frame)
        {
            // PbCount is saved here and restored at the end, so the replay leaves the playback
            // position unchanged.
            int pbCount = serialComm.PbCount;
            if (serialComm.IsSetPbStartPos)
            {
                // When IsSetPbStartPos is true, one extra read with different flags is made before
                // rewinding.
                serialComm.readPbData(false, false, 1);
            }
            serialComm.PbCount = setparam.pbstartpos;
            // Stops when PbCount reaches n or readPbData returns a negative value; frame sees
            // PbCount before it is advanced.
            while (serialComm.PbCount < n && serialComm.readPbData(false, true, 1) >= 0)
            {
                frame(serialComm.PbCount);
                serialComm.PbCount++;
            }
            serialComm.PbCount = pbCount;
        }

        //================================================================================
        // 軸・表示

        /// <summary>
        /// 上段 (距離) の範囲
        /// </summary>
        public void setXAxs(double min, double max)
        {
            // Distance is plotted on the Y axis of area 0, so min and max bound that area's
            // vertical scale.
            chart1.ChartAreas[0].AxisY.Minimum = min;
            chart1.ChartAreas[0].AxisY.Maximum = max;
        }

        /// <summary>
        /// 下段 (位相): ±π / (histGraphYScale×0.1)
        /// </summary>
        private void setDispAxis()
        {
            labelYGain.Text = "x" + (setparam.histGraphYScale * 0.1).ToString("0.0");
            // e.g. trackbar 10 gives x1.0 and ±π, 20 gives x2.0 and ±π/2, and 200 gives x20.0 and
            // ±π/20.
            double max = Math.PI / (setparam.histGraphYScale * 0.1);
            FormSpec.setAxisY(chart1.ChartAreas[1], -max, max);
        }

        private void trackBarGraphY_Scroll(object sender, EventArgs e)
        {
            setparam.histGraphYScale = trackBarGraphY.Value;
            setDispAxis();
        }

        /// <summary>
        /// 履歴の開始距離: Form1 が各グラフの距離範囲を設定し直す
        /// </summary>
        private void numericUpDownStart_ValueChanged(object sender, EventArgs e)
        {
            if (!loadEnd)
            {
                return;
            }
            setparam.startPosHist = (double)numericUpDownStart.Value;
            setRangeDisp();
        }

        private void setDispSel()
        {
            // Disabled series still receive points but are hidden; the menu checks mirror the
            // flags.
            chart1.Series[SERIES_RANGE].Enabled = setparam.isDispHistRange;
            chart1.Series[SERIES_DISP].Enabled = setparam.isDispHistDisp;
            rangeToolStripMenuItem.Checked = setparam.isDispHistRange;
            dispToolStripMenuItem.Checked = setparam.isDispHistDisp;
        }

        private void rangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setparam.isDispHistRange = !setparam.isDispHistRange;
            setDispSel();
        }

        private void dispToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setparam.isDispHistDisp = !setparam.isDispHistDisp;
            setDispSel();
        }

        private void mDIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item has no CheckOnClick, so the check is flipped here, stored, and
            // reqReopenForm is raised.
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsmi.Checked = !tsmi.Checked;
            setparam.isFormHistMdi = tsmi.Checked;
            reqReopenForm();
        }
    }
}
