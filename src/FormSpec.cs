/*
 * Draws one spectrum curve in series 0 and overlays a threshold line, two range-gate lines and
 * five translucent detection areas on it. radarMode 0 plots radarProc.DatadSPEC against
 * DatadXScale; any other mode plots Ch1f1i_abs against the bin index. Window geometry and the MDI
 * flag are kept in separate setparam fields for mode 0 and for other modes. setGraphAxis sets the
 * Y range from ampGraphYMax, which the trackbar changes, and then redraws every overlay, because
 * the overlays span the current axis limits. The static helpers are shared with other spectrum
 * forms.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace DALROZA
{
    /// <summary>
    /// スペクトラム (View›Spectrum)
    /// FM-CW: 距離 - レベル (DatadSPEC)、判定エリア・判定ライン・レンジゲートを重ねる
    /// FSK: 周波数ビン - レベル (Ch1f1i_abs)
    /// </summary>
    public partial class FormSpec : Form
    {
        private Setparam setparam;
        private RadarProc radarProc;
        private Form formParent;

        /// <summary>
        /// Indices into chart1.Series follow the order the designer adds the series: 0 is the
        /// curve, 1 the judge line, 2 and 3 the gates, and 4 to 8 the five areas.
        /// </summary>
        private const int SERIES_JUDGE = 1;     // 判定ライン
        private const int SERIES_SIDE = 2;      // レンジゲート min, max
        private const int SERIES_AREA = 4;      // 判定エリア 5個

        public delegate void setRangeDispHandler();
        /// <summary>
        /// Raised when a range is chosen from the context menu. It is called without a null check,
        /// so it needs a subscriber.
        /// </summary>
        public event setRangeDispHandler setRangeDisp;

        public delegate void reqReopenFormHandler();
        public event reqReopenFormHandler reqReopenForm;

        private delegate void delegate_makeSpecGraph();

        public FormSpec()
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

        private void FormSpec_Load(object sender, EventArgs e)
        {
            // FormSpec_FormClosed must use the same split: mode 0 uses the formSpec fields and
            // every other mode uses the formSpecFsk fields.
            if (setparam.radarMode == 0)
            {
                Location = new Point(setparam.formSpecX, setparam.formSpecY);
                Height = setparam.formSpecH;
                Width = setparam.formSpecW;
                mDIToolStripMenuItem.Checked = setparam.isFormSpecMdi;
            }
            else
            {
                Location = new Point(setparam.formSpecFskX, setparam.formSpecFskY);
                Height = setparam.formSpecFskH;
                Width = setparam.formSpecFskW;
                mDIToolStripMenuItem.Checked = setparam.isFormSpecFskMdi;
                labelTitle.Text = "Spectrum FSK";
            }

            setSeriesStyle(chart1.Series[0], setparam.ampChartType, setparam.ampLineStyle, setparam.ampLineWidth, setparam.ampColor);
            // Runs before setGraphAxis, which reads ampGraphYMax to size the Y axis.
            NudSet.checkValueIntTb(trackBarGraphY, ref setparam.ampGraphYMax);
            setGraphAxis();
        }

        private void FormSpec_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (setparam.radarMode == 0)
            {
                setparam.formSpecX = Location.X;
                setparam.formSpecY = Location.Y;
                setparam.formSpecH = Height;
                setparam.formSpecW = Width;
            }
            else
            {
                setparam.formSpecFskX = Location.X;
                setparam.formSpecFskY = Location.Y;
                setparam.formSpecFskH = Height;
                setparam.formSpecFskW = Width;
            }
        }

        //================================================================================
        // グラフ描画

        /// <summary>
        /// 受信ごとのスペクトラム描画
        /// </summary>
        public void makeSpecGraph()
        {
            // Invoke runs setSpecGraph on the UI thread and blocks the caller until it finishes,
            // so this can be called from a receive thread.
            this.Invoke(new delegate_makeSpecGraph(setSpecGraph));
        }

        private void setSpecGraph()
        {
            chart1.BeginInit();
            chart1.Series[0].Points.Clear();
            if (setparam.radarMode == 0)
            {
                // The loop is bounded by DatadXScale, so DatadSPEC must be at least as long.
                for (int i = 0; i < radarProc.DatadXScale.Length; i++)
                {
                    chart1.Series[0].Points.Add(new DataPoint(radarProc.DatadXScale[i], radarProc.DatadSPEC[i]));
                }
            }
            else
            {
                // 遠ざかる目標は負のレベル
                double[] spec = radarProc.getRadarProcFsk.Ch1f1i_abs;
                for (int i = 0; i < spec.Length; i++)
                {
                    // X is the bin index 0 to Length-1, not a distance.
                    chart1.Series[0].Points.Add(new DataPoint(i, spec[i]));
                }
            }
            chart1.EndInit();
        }

        /// <summary>
        /// 判定エリア (ピーク検出が A-Scope のとき)
        /// </summary>
        public void setDeteceArea()
        {
            // Areas show only when peakDataSel equals the selector: 0 in mode 0 and -1 otherwise.
            drawDeteceArea(chart1, SERIES_AREA, setparam, setparam.radarMode == 0 ? 0 : -1);
        }

        /// <summary>
        /// レンジゲート (min, max) の縦線
        /// </summary>
        public void setGraphSide()
        {
            // Index 0 is the low gate (series 2) and index 1 the high gate (series 3).
            bool[] isSide = { setparam.isLSide, setparam.isHSide };
            double[] side = { setparam.lsideval, setparam.hsideval };
            Axis ay = chart1.ChartAreas[0].AxisY;
            for (int i = 0; i < 2; i++)
            {
                Series s = chart1.Series[SERIES_SIDE + i];
                s.Points.Clear();
                if (isSide[i] && setparam.radarMode == 0)
                {
                    // The line spans the current Y limits, which is why setGraphAxis redraws it
                    // after changing the axis.
                    s.Points.Add(new DataPoint(side[i], ay.Minimum));
                    s.Points.Add(new DataPoint(side[i], ay.Maximum));
                }
            }
        }

        /// <summary>
        /// 判定ライン: 距離ごとのレベル閾値テーブル (threshTblRange*)
        /// </summary>
        public void setJudgeLine()
        {
            Series s = chart1.Series[SERIES_JUDGE];
            s.Points.Clear();
            // Outside mode 0 the judge series is left empty.
            if (setparam.radarMode != 0)
            {
                return;
            }
            // The loop length comes from threshTblRangeL, so Enable, H and Level must be at least
            // as long.
            for (int i = 0; i < setparam.threshTblRangeL.Length; i++)
            {
                if (setparam.threshTblRangeEnable[i])
                {
                    s.Points.Add(new DataPoint(setparam.threshTblRangeL[i], setparam.threshTblRangeLevel[i]));
                    s.Points.Add(new DataPoint(setparam.threshTblRangeH[i], setparam.threshTblRangeLevel[i]));
                    // An empty point breaks the line. For example, two enabled entries give six
                    // points and draw two separate horizontal segments instead of one joined line.
                    s.Points.Add(new DataPoint() { IsEmpty = true });
                }
            }
        }

        /// <summary>
        /// X軸 (距離) の範囲
        /// </summary>
        public void setXAxs(double min, double max)
        {
            setAxisX(chart1.ChartAreas[0], min, max);
        }

        /// <summary>
        /// Y軸: FM-CW は 0〜ampGraphYMax×100、FSK は ±levThreshMax×ampGraphYMax×0.1
        /// </summary>
        private void setGraphAxis()
        {
            // The trackbar range 10 to 200 gives labels from "x1.0" to "x20.0".
            labelYGain.Text = "x" + (setparam.ampGraphYMax * 0.1).ToString("0.0");
            // In mode 0, an ampGraphYMax of 10 gives an axis of 0 to 1000. In mode 1, a
            // levThreshMax of 500 with ampGraphYMax 20 gives -1000 to 1000.
            double max = setparam.ampGraphYMax * 100;
            double min = 0;
            if (setparam.radarMode == 1)
            {
                max = setparam.levThreshMax * setparam.ampGraphYMax * 0.1;
                min = -max;
            }
            setAxisY(chart1.ChartAreas[0], min, max);

            // Overlays are drawn from the axis limits, so they must follow setAxisY.
            setDeteceArea();
            setGraphSide();
            setJudgeLine();
        }

        private void trackBarGraphY_Scroll(object sender, EventArgs e)
        {
            setparam.ampGraphYMax = trackBarGraphY.Value;
            setGraphAxis();
        }

        //================================================================================
        // メニュー

        /// <summary>
        /// 表示レンジ (Form1 のレンジ選択と同じ)
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The list is rebuilt on every opening so that visibility and the check mark follow
            // setparam. Old items are dropped together with their handlers.
            rangeToolStripMenuItem.DropDownItems.Clear();
            for (int i = 0; i < setparam.rangeDist.Length; i++)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(setparam.rangeDist[i].ToString() + "m");
                // Tag holds the index that rangeItem_Click writes to rangesel.
                item.Tag = i;
                item.Visible = setparam.rangeDisp[i];
                item.Checked = (i == setparam.rangesel);
                item.Click += rangeItem_Click;
                rangeToolStripMenuItem.DropDownItems.Add(item);
            }
            // The whole Range menu is hidden outside mode 0.
            rangeToolStripMenuItem.Visible = (setparam.radarMode == 0);
        }

        private void rangeItem_Click(object sender, EventArgs e)
        {
            setparam.rangesel = (int)((ToolStripMenuItem)sender).Tag;
            setRangeDisp();
        }

        private void mDIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsmi.Checked = !tsmi.Checked;
            // Each mode keeps its own MDI flag, matching the split used in Load.
            if (setparam.radarMode == 0)
            {
                setparam.isFormSpecMdi = tsmi.Checked;
            }
            else
            {
                setparam.isFormSpecFskMdi = tsmi.Checked;
            }
            reqReopenForm();
        }

        //================================================================================
        // スペクトラム系のグラフ (FormSpec, FormSpecDiff, FormHist) で共通

        /// <summary>
        /// 線の設定: chartType 0:線 1:棒, lineStyle 0:実線 1:点線, color {R,G,B}
        /// </summary>
        internal static void setSeriesStyle(Series s, int chartType, int lineStyle, int lineWidth, int[] color)
        {
            // Any chartType other than 1 gives a line, and any lineStyle other than 1 gives a
            // solid line.
            s.ChartType = (chartType == 1) ? SeriesChartType.Column : SeriesChartType.Line;
            s.BorderDashStyle = (lineStyle == 1) ? ChartDashStyle.Dot : ChartDashStyle.Solid;
            s.BorderWidth = lineWidth;
            // color needs three components in the range 0 to 255, otherwise Color.FromArgb throws.
            s.Color = Color.FromArgb(color[0], color[1], color[2]);
        }

        /// <summary>
        /// X軸の範囲と目盛り (5区切り、幅が5未満なら1刻み)
        /// </summary>
        internal static void setAxisX(ChartArea area, double min, double max)
        {
            area.AxisX.Minimum = min;
            area.AxisX.Maximum = max;
            // Integer division: a range of 0 to 12 gives an interval of 2, 0 to 30 gives 6, and a
            // width of 3 gives 1.
            int dif = (int)(max - min);
            dif = (dif < 5) ? 1 : dif / 5;
            area.AxisX.Interval = dif;
            area.AxisX.MajorGrid.Interval = dif;
        }

        /// <summary>
        /// Y軸の範囲と目盛り (最大値の半分ごと)
        /// </summary>
        internal static void setAxisY(ChartArea area, double min, double max)
        {
            area.AxisY.Minimum = min;
            area.AxisY.Maximum = max;
            // For example, 0 to 1000 places grid lines at 0, 500 and 1000.
            area.AxisY.Interval = max / 2;
            area.AxisY.MajorGrid.Interval = max / 2;
        }

        /// <summary>
        /// 判定エリア5個を first 番からの系列 (面) に描く。ピーク検出対象 (peakDataSel) が sel のときだけ
        /// 面は0から塗るので、Y軸が負まであれば下側も塗る
        /// </summary>
        internal static void drawDeteceArea(Chart chart, int first, Setparam setparam, int sel)
        {
            Axis ay = chart.ChartAreas[0].AxisY;
            // Exactly five areas are drawn, so series first to first+4 and every judge array need
            // at least five entries.
            for (int i = 0; i < 5; i++)
            {
                Series s = chart.Series[first + i];
                s.Points.Clear();
                s.Enabled = (setparam.peakDataSel == sel) && setparam.judgeEnable[i];
                if (s.Enabled)
                {
                    // Alpha 64 keeps the area translucent, so the curve stays visible through it.
                    s.Color = Color.FromArgb(64, setparam.judge_set_color_r[i], setparam.judge_set_color_g[i], setparam.judge_set_color_b[i]);
                    // The Area chart fills from 0 up to the top of the axis between judgeRangeMin
                    // and judgeRangeMax.
                    s.Points.Add(new DataPoint(setparam.judgeRangeMin[i], ay.Maximum));
                    s.Points.Add(new DataPoint(setparam.judgeRangeMax[i], ay.Maximum));
                    // For an axis such as -1000 to 1000, a second segment after a break fills from
                    // 0 down to the bottom of the axis.
                    if (ay.Minimum < 0)
                    {
                        s.Points.Add(new DataPoint() { IsEmpty = true });
                        s.Points.Add(new DataPoint(setparam.judgeRangeMin[i], ay.Minimum));
                        s.Points.Add(new DataPoint(setparam.judgeRangeMax[i], ay.Minimum));
                    }
                }
            }
        }
    }
}
