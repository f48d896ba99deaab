/*
 * Draws a differential trace from the radar data on a chart, together with peak markers, a stepped
 * per-bin level line and up to five translucent judgement areas. Window geometry, chart style, Y
 * gain and the ABS and MDI flags live in the shared settings object: they are read on Load,
 * updated by the controls and written back on close. setSetParam must be assigned before the form
 * loads, and SetRadarProc before drawing, because both are used without checks. makeSpecGraph can
 * be called from another thread and marshals the drawing onto the UI thread. Chart series indices
 * are fixed: 0 is the trace, 2 the peak markers, 3 the first-peak line, 4 the level steps and 5 to
 * 9 the judgement areas.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace DALROZA
{
    public class FormMovDiff : Form 
    {
        /// <summary>
        /// Shared settings: read in Form2_Load, changed by the trackbar, ABS and MDI handlers, and
        /// given position and size in FormSpec_FormClosed.
        /// </summary>
        private Setparam setparam;
        /// <summary>
        /// Source of DatadXScale, DatadSPECDEF, PeakList and PeakIndList, which setSpecGraph reads
        /// on every redraw.
        /// </summary>
        private RadarProc radarProc;

        /// <summary>
        /// Becomes the MdiParent of the settings window opened from the context menu.
        /// </summary>
        private Form formParent;
        /// <summary>
        /// Not null while the settings window is open, so a second one is never created;
        /// FormPrefMovDiff_FormClosed clears it.
        /// </summary>
        private FormPrefMovDiff formPrefMovDiff;

        private IContainer components = null;
        private Panel panelGraph1;
        private Panel panel1;
        private Label label1;
        private Panel panel23;
        private Panel panel17;
        private Button button1;
        private Label labelIfYGain;
        private Panel panel4;
        private Panel panel2;
        private TrackBar trackBarGraphY;
        private Chart chart1;
        private CheckBox checkBoxAbs;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem graphSettingToolStripMenuItem;
        private ToolStripMenuItem aBSToolStripMenuItem;
        private ToolStripMenuItem mDIToolStripMenuItem;

        /// <summary>
        /// Lets makeSpecGraph pass setSpecGraph to Invoke.
        /// </summary>
        delegate void delegate_makeSpecGraph();
        
        public delegate void reqReopenFormHandler();
        /// <summary>
        /// Raised after the MDI flag is flipped, so the subscriber can rebuild the window in the
        /// new mode.
        /// </summary>
        public event reqReopenFormHandler reqReopenForm;

        public FormMovDiff()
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

        //================================================================================
        // フォームロード後

        /// <summary>
        /// フォームのロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form2_Load(object sender, EventArgs e)
        {
            // Restores the geometry that FormSpec_FormClosed saved.
            this.Location = new Point(setparam.formMovDiffX, setparam.formMovDiffY);
            this.Height = setparam.formMovDiffH;
            this.Width = setparam.formMovDiffW;

            // Style and Y axis are applied before setDeteceArea, because the judgement rectangles
            // take their height from the current AxisY minimum and maximum.
            FormPrefSpec_setGraph();

            //変数初期化
            trackBarGraphY.Value = setparam.movDiffGraphYMax;
            // The gain label is a tenth of the trackbar value: 10 shows "x1", 25 shows "x2.5".
            labelIfYGain.Text = "x" + (setparam.movDiffGraphYMax*0.1).ToString();
            // If this changes the state, CheckedChanged runs and calls setGraphAxis again with the
            // same flag.
            checkBoxAbs.Checked = setparam.isMovDiffAbs;
            aBSToolStripMenuItem.Checked = setparam.isMovDiffAbs;

            mDIToolStripMenuItem.Checked = setparam.isFormMovDiffMdi;

            setDeteceArea();
        }

        //================================================================================
        // フォーム終了時

        /// <summary>
        /// フォームのクローズ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSpec_FormClosed(object sender, FormClosedEventArgs e)
        {
            // These are saved so the next Load reopens the window at the same spot.
            setparam.formMovDiffX = this.Location.X;
            setparam.formMovDiffY = this.Location.Y;
            setparam.formMovDiffH = this.Height;
            setparam.formMovDiffW = this.Width;
        }

        //================================================================================
        // 判定エリア

        public void setDeteceArea()
        {
            //グラフに判定エリアを描く
            for (int i = 0; i < 5; i++)
            {
                // Series 5 to 9 belong to judgement areas 0 to 4; they are cleared first so
                // repeated calls do not stack points.
                chart1.Series[5 + i].Points.Clear();

                //距離-AmpのときのみエリアをON
                if (setparam.peakDataSel == 2)
                {
                    // A disabled area keeps its series enabled but empty.
                    if (setparam.judgeEnable[i])
                    {
                        // Alpha 64 lets the trace show through the filled area.
                        Color color = Color.FromArgb(
                            64,
                            setparam.judge_set_color_r[i],
                            setparam.judge_set_color_g[i],
                            setparam.judge_set_color_b[i]);

                        //点を打たないとグラフから線が無くなる
                        DataPoint point0 = new DataPoint(setparam.judgeRangeMin[i], chart1.ChartAreas[0].AxisY.Minimum);
                        point0.Color = color;
                        chart1.Series[5 + i].Points.Add(point0);

                        // The five points go (min, bottom), (max, bottom), (max, top), (min, top)
                        // and back to the start, so the range 1.0 to 2.5 on a -1000 to 1000 axis
                        // becomes a full-height box between x = 1.0 and x = 2.5.
                        DataPoint point1 = new DataPoint(setparam.judgeRangeMax[i], chart1.ChartAreas[0].AxisY.Minimum);
                        point1.Color = color;
                        chart1.Series[5 + i].Points.Add(point1);
                        DataPoint point2 = new DataPoint(setparam.judgeRangeMax[i], chart1.ChartAreas[0].AxisY.Maximum);
                        point2.Color = color;
                        chart1.Series[5 + i].Points.Add(point2);
                        DataPoint point3 = new DataPoint(setparam.judgeRangeMin[i], chart1.ChartAreas[0].AxisY.Maximum);
                        point3.Color = color;
                        chart1.Series[5 + i].Points.Add(point3);
                        // point0 is added again to close the outline.
                        chart1.Series[5 + i].Points.Add(point0);

                        chart1.Series[5 + i].Enabled = true;
                    }
                }
                else
                {
                    chart1.Series[5 + i].Enabled = false;
                }
            }
        }


        //================================================================================
        // グラフ描画

        /// <summary>
        /// Rangeグラフ作成
        /// </summary>
        private void setSpecGraph()
        {
            // Point changes are batched between BeginInit and EndInit.
            chart1.BeginInit();

            chart1.Series[0].Points.Clear();
            // ABS plots magnitudes, and setGraphAxis then sets the Y minimum to 0.
            if (setparam.isMovDiffAbs)
            {
                // DatadSPECDEF is indexed by the length of DatadXScale, so it must be at least as
                // long.
                for (int i = 0; i < radarProc.DatadXScale.Length; i++)
                {
                    chart1.Series[0].Points.Add(
                        new DataPoint(radarProc.DatadXScale[i], Math.Abs(radarProc.DatadSPECDEF[i])));

                }
            }
            else
            {
                for (int i = 0; i < radarProc.DatadXScale.Length; i++)
                {
                    chart1.Series[0].Points.Add(
                        new DataPoint(radarProc.DatadXScale[i], radarProc.DatadSPECDEF[i]));
                }
            }

            //ピーク情報の描画
            chart1.Series[2].Points.Clear();
            chart1.Series[3].Points.Clear();
            // At most targetNum peaks are drawn: with 8 peaks and targetNum 3, only PeakList[0..2]
            // get markers.
            int peakNum = radarProc.PeakList.Count;
            if (peakNum > setparam.targetNum)
            {
                peakNum = setparam.targetNum;
            }

            chart1.Series[4].Points.Clear();

            // Series 3 becomes a vertical line from 0 up to the first peak's level; the bottom
            // point's X is moved to 0.00001 when the peak is at 0, while the top point keeps the
            // raw X.
            if (setparam.peakDataSel == 2)//R-Ampのとき
            {
                if (peakNum > 0)
                {
                    DataPoint point = new DataPoint();
                    double pointX = radarProc.PeakList[0].x;
                    if (pointX == 0)
                    {
                        pointX = 0.00001;
                    }
                    point.XValue = pointX;
                    point.YValues[0] = 0;
                    chart1.Series[3].Points.Add(point);

                    point = new DataPoint();
                    point.XValue = radarProc.PeakList[0].x;
                    point.YValues[0] = radarProc.PeakList[0].lev;
                    chart1.Series[3].Points.Add(point);

                    for (int i = 0; i < peakNum; i++)
                    {
                        point = new DataPoint();
                        // Marker X is rounded to two places away from zero, so 3.125 becomes 3.13
                        // rather than 3.12, and that value is what the "#VALX{G}" label shows.
                        point.XValue = Math.Round(radarProc.PeakList[i].x, 2, MidpointRounding.AwayFromZero);
                        point.YValues[0] = Math.Round(radarProc.PeakList[i].lev, 2);
                        chart1.Series[2].Points.Add(point);
                    }
                }

                //indのグラフ描画
                double offset = setparam.rangeInterval / 2;
                // The fixed count reads DatadXScale[0..519] and PeakIndList[0..518], so the arrays
                // must hold at least 520 and 519 entries.
                for (int i = 0; i < 519; i++)
                {
                    DataPoint point0 = new DataPoint();
                    point0.XValue = radarProc.DatadXScale[i] - offset;
                    point0.YValues[0] = radarProc.PeakIndList[i].lev;
                    chart1.Series[4].Points.Add(point0);

                    DataPoint point1 = new DataPoint();
                    point1.XValue = radarProc.DatadXScale[i + 1] - offset;
                    point1.YValues[0] = radarProc.PeakIndList[i].lev;
                    chart1.Series[4].Points.Add(point1);

                    DataPoint point2 = new DataPoint();
                    // The empty point breaks the line, so neighbouring steps are not joined by
                    // sloped segments.
                    point2.IsEmpty = true;
                    chart1.Series[4].Points.Add(point2);
                }
            }
            chart1.EndInit();
        }

        /// <summary>
        /// Rangeグラフ作成タイミング
        /// </summary>
        public void makeSpecGraph()
        {
            // Invoke blocks the caller until the UI thread has redrawn, and it needs the window
            // handle to exist already.
            this.Invoke(new delegate_makeSpecGraph(setSpecGraph));
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        

        //================================================================================
        // グラフ設定
        /// <summary>
        /// Rangeグラフの設定
        /// </summary>
        private void FormPrefSpec_setGraph()
        {
            // Values other than 0 or 1 leave the previous chart type in place; the same holds for
            // the line style below.
            if (setparam.movDiffChartType == 0)
            {
                chart1.Series[0].ChartType = SeriesChartType.Line;
            }
            else if (setparam.movDiffChartType == 1)
            {
                chart1.Series[0].ChartType = SeriesChartType.Column;
            }

            if (setparam.movDiffLineStyle == 0)
            {
                chart1.Series[0].BorderDashStyle = ChartDashStyle.Solid;
            }
            else if (setparam.movDiffLineStyle == 1)
            {
                chart1.Series[0].BorderDashStyle = ChartDashStyle.Dot;
            }

            chart1.Series[0].BorderWidth = setparam.movDiffLineWidth;
            chart1.Series[0].Color =
                Color.FromArgb(
                setparam.movDiffColor[0], setparam.movDiffColor[1], setparam.movDiffColor[2]);

            // Setting Value from code does not raise Scroll, so the axis is applied directly; a
            // value outside the trackbar's 10 to 200 range throws.
            trackBarGraphY.Value = setparam.movDiffGraphYMax;
            setGraphAxis();
        }

        /// <summary>
        /// Ｙ軸バーを設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trackBarIfGain_Scroll(object sender, EventArgs e)
        {
            // Only trackBarGraphY is wired to this handler, so the cast holds.
            TrackBar tb = (TrackBar)sender;

            setparam.movDiffGraphYMax = tb.Value;
            labelIfYGain.Text = "x" + (setparam.movDiffGraphYMax * 0.1).ToString();

            setGraphAxis();
            setDeteceArea();
        }

        /// <summary>
        /// グラフのＸＹ制限
        /// </summary>
        private void setGraphAxis()
        {
            // The Y limit is the trackbar value times 100: 10 gives ±1000 with gridlines every
            // 500, and 200 gives ±20000.
            chart1.ChartAreas[0].AxisY.Maximum = setparam.movDiffGraphYMax * 100;
            chart1.ChartAreas[0].AxisY.Interval = chart1.ChartAreas[0].AxisY.Maximum / 2;//3区切りで表示
            chart1.ChartAreas[0].AxisY.MajorGrid.Interval = chart1.ChartAreas[0].AxisY.Maximum / 2;//3区切りで表示

            if (setparam.isMovDiffAbs)
            {
                chart1.ChartAreas[0].AxisY.Minimum = 0;
            }
            else
            {
                // Without ABS the axis is symmetric around zero, so negative differences stay
                // visible.
                chart1.ChartAreas[0].AxisY.Minimum = -setparam.movDiffGraphYMax * 100;
            }
        }

        /// <summary>
        /// RangeグラフのX軸今のところR-比較波のため使用しない
        /// </summary>
        /// <param name="min"></param>
        /// <param name="max"></param>
        public void setXAxs(double min, double max)
        {
            chart1.ChartAreas[0].AxisX.Minimum = min;
            chart1.ChartAreas[0].AxisX.Maximum = max;

            //グラフの目盛り幅
            double dif = (int)(chart1.ChartAreas[0].AxisX.Maximum - chart1.ChartAreas[0].AxisX.Minimum);
            if (dif < 5)//4よりも下になると目盛りが馬鹿みたいに表示される
            {
                dif = 1;
            }
            else
            {
                dif /= 5;//5で割ることで一定幅に表示できる
            }
            chart1.ChartAreas[0].AxisX.Interval = (int)dif;
            chart1.ChartAreas[0].AxisX.MajorGrid.Interval = (int)dif;

        }

        /// <summary>
        /// ABSボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxAbs_CheckedChanged(object sender, EventArgs e)
        {
            // Also runs when Form2_Load sets Checked from the settings.
            CheckBox cb = (CheckBox)sender;
            setparam.isMovDiffAbs = cb.Checked;

            setGraphAxis();
        }

        /// <summary>
        /// グラフ設定を開く
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void graphSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (formPrefMovDiff == null)
            {
                // The settings window shares this form's settings object, so its edits are seen
                // here directly.
                formPrefMovDiff = new FormPrefMovDiff();
                formPrefMovDiff.setSetParam = setparam;
                formPrefMovDiff.MdiParent = formParent;

                // When the settings window raises setGraph, this form re-applies its trace style
                // and Y axis.
                formPrefMovDiff.setGraph += new FormPrefMovDiff.setGraphHandler(FormPrefSpec_setGraph);
                formPrefMovDiff.FormClosed += new FormClosedEventHandler(FormPrefMovDiff_FormClosed);

                formPrefMovDiff.Show();
            }
        }

        /// <summary>
        /// グラフSetting
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormPrefMovDiff_FormClosed(object sender, FormClosedEventArgs e)
        {
            formPrefMovDiff = null;
        }

        /// <summary>
        /// ABS
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aBSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            // The item's check mark is flipped here by hand, then stored as the ABS flag.
            if (tsmi.Checked)
            {
                tsmi.Checked = false;
            }
            else
            {
                tsmi.Checked = true;
            }


            setparam.isMovDiffAbs = tsmi.Checked;

            setGraphAxis();
        }

        /// <summary>
        /// MDI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mDIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            if (tsmi.Checked)
            {
                tsmi.Checked = false;
                setparam.isFormMovDiffMdi = false;
            }
            else
            {
                tsmi.Checked = true;
                setparam.isFormMovDiffMdi = true;
            }

            // The flag is saved before the event is raised, so whoever reopens the form reads the
            // new mode.
            reqReopenForm();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the Series.Add calls fixes the indices 0 to 9 used throughout; the trackbar
        /// range of 10 to 200 bounds the Y limit to between 1000 and 20000.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ChartArea chartArea1 = new ChartArea();
            Series series1 = new Series();
            Series series2 = new Series();
            DataPoint dataPoint1 = new DataPoint(7E-07D, 65535D);
            DataPoint dataPoint2 = new DataPoint(7E-07D, -65535D);
            Series series3 = new Series();
            Series series4 = new Series();
            Series series5 = new Series();
            Series series6 = new Series();
            Series series7 = new Series();
            Series series8 = new Series();
            Series series9 = new Series();
            Series series10 = new Series();
            Title title1 = new Title();
            this.panelGraph1 = new Panel();
            this.panel4 = new Panel();
            this.chart1 = new Chart();
            this.panel2 = new Panel();
            this.trackBarGraphY = new TrackBar();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.labelIfYGain = new Label();
            this.panel23 = new Panel();
            this.checkBoxAbs = new CheckBox();
            this.panel17 = new Panel();
            this.button1 = new Button();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.graphSettingToolStripMenuItem = new ToolStripMenuItem();
            this.aBSToolStripMenuItem = new ToolStripMenuItem();
            this.mDIToolStripMenuItem = new ToolStripMenuItem();
            this.panelGraph1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.chart1)).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.trackBarGraphY)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel17.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGraph1
            // 
            this.panelGraph1.Controls.Add(this.panel4);
            this.panelGraph1.Controls.Add(this.panel1);
            this.panelGraph1.Dock = DockStyle.Fill;
            this.panelGraph1.Location = new Point(0, 0);
            this.panelGraph1.Name = "panelGraph1";
            this.panelGraph1.Size = new Size(333, 201);
            this.panelGraph1.TabIndex = 8;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.chart1);
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(0, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(333, 179);
            this.panel4.TabIndex = 6;
            // 
            // chart1
            // 
            this.chart1.BackColor = Color.Black;
            chartArea1.AxisX.InterlacedColor = Color.White;
            chartArea1.AxisX.Interval = 5D;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelStyle.Font = new Font("メイリオ", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX.LabelStyle.ForeColor = Color.White;
            chartArea1.AxisX.LineColor = Color.White;
            chartArea1.AxisX.MajorGrid.Interval = 5D;
            chartArea1.AxisX.MajorGrid.LineColor = Color.White;
            chartArea1.AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.MajorTickMark.LineColor = Color.White;
            chartArea1.AxisX.Maximum = 5D;
            chartArea1.AxisX.Minimum = -2D;
            chartArea1.AxisX.MinorGrid.Interval = 10D;
            chartArea1.AxisX.MinorGrid.LineColor = Color.Maroon;
            chartArea1.AxisX.MinorGrid.LineWidth = 2;
            chartArea1.AxisX.MinorTickMark.LineColor = Color.White;
            chartArea1.AxisX.ScaleBreakStyle.LineColor = Color.Red;
            chartArea1.AxisX.ScaleBreakStyle.StartFromZero = StartFromZero.Yes;
            chartArea1.AxisX2.IsLabelAutoFit = false;
            chartArea1.AxisX2.MajorGrid.Interval = 100D;
            chartArea1.AxisX2.MajorGrid.LineColor = Color.Maroon;
            chartArea1.AxisX2.MajorGrid.LineWidth = 2;
            chartArea1.AxisX2.MajorTickMark.Enabled = false;
            chartArea1.AxisX2.Maximum = 0D;
            chartArea1.AxisX2.Minimum = -2D;
            chartArea1.AxisY.LabelStyle.Font = new Font("メイリオ", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.LabelStyle.ForeColor = Color.White;
            chartArea1.AxisY.LineColor = Color.White;
            chartArea1.AxisY.MajorGrid.Interval = 0D;
            chartArea1.AxisY.MajorGrid.LineColor = Color.White;
            chartArea1.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea1.AxisY.MajorTickMark.LineColor = Color.White;
            chartArea1.AxisY.MinorGrid.LineColor = Color.White;
            chartArea1.AxisY.MinorTickMark.LineColor = Color.White;
            chartArea1.AxisY.ScaleBreakStyle.LineColor = Color.White;
            chartArea1.AxisY2.Interval = 3D;
            chartArea1.AxisY2.IsLabelAutoFit = false;
            chartArea1.AxisY2.IsStartedFromZero = false;
            chartArea1.AxisY2.LabelStyle.ForeColor = Color.LightSkyBlue;
            chartArea1.AxisY2.LabelStyle.Interval = 3D;
            chartArea1.AxisY2.MajorGrid.Enabled = false;
            chartArea1.AxisY2.MajorGrid.LineColor = Color.White;
            chartArea1.AxisY2.MajorTickMark.Enabled = false;
            chartArea1.AxisY2.MajorTickMark.LineColor = Color.White;
            chartArea1.BackColor = Color.Black;
            chartArea1.BorderColor = Color.White;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = DockStyle.Fill;
            this.chart1.Location = new Point(0, 0);
            this.chart1.Name = "chart1";
            this.chart1.Padding = new Padding(0, 0, 10, 0);
            this.chart1.Palette = ChartColorPalette.None;
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.Color = Color.FromArgb(255, 255, 80);
            series1.Name = "Series1";
            series1.SmartLabelStyle.CalloutLineColor = Color.White;
            series1.YValuesPerPoint = 2;
            series2.BorderWidth = 3;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = SeriesChartType.Line;
            series2.Color = Color.PaleTurquoise;
            series2.Name = "Series7";
            series2.Points.Add(dataPoint1);
            series2.Points.Add(dataPoint2);
            series3.ChartArea = "ChartArea1";
            series3.ChartType = SeriesChartType.Point;
            series3.IsValueShownAsLabel = true;
            series3.Label = "#VALX{G}";
            series3.LabelForeColor = Color.DeepSkyBlue;
            series3.LabelToolTip = "#VALX{G}";
            series3.MarkerBorderColor = Color.DeepSkyBlue;
            series3.MarkerSize = 10;
            series3.MarkerStyle = MarkerStyle.Diamond;
            series3.Name = "Series3";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = SeriesChartType.FastLine;
            series4.Name = "Series4";
            series5.ChartArea = "ChartArea1";
            series5.ChartType = SeriesChartType.Line;
            series5.Color = Color.White;
            series5.Name = "Series5";
            series6.ChartArea = "ChartArea1";
            series6.ChartType = SeriesChartType.Area;
            series6.Name = "Series6";
            series7.ChartArea = "ChartArea1";
            series7.ChartType = SeriesChartType.Area;
            series7.Name = "Series8";
            series8.ChartArea = "ChartArea1";
            series8.ChartType = SeriesChartType.Area;
            series8.Name = "Series9";
            series9.ChartArea = "ChartArea1";
            series9.ChartType = SeriesChartType.Area;
            series9.Name = "Series10";
            series10.ChartArea = "ChartArea1";
            series10.ChartType = SeriesChartType.Area;
            series10.Name = "Series11";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Series.Add(series3);
            this.chart1.Series.Add(series4);
            this.chart1.Series.Add(series5);
            this.chart1.Series.Add(series6);
            this.chart1.Series.Add(series7);
            this.chart1.Series.Add(series8);
            this.chart1.Series.Add(series9);
            this.chart1.Series.Add(series10);
            this.chart1.Size = new Size(305, 177);
            this.chart1.TabIndex = 4;
            this.chart1.Text = "chart1";
            title1.ForeColor = Color.White;
            title1.Name = "Title1";
            title1.Text = "title";
            title1.Visible = false;
            this.chart1.Titles.Add(title1);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.trackBarGraphY);
            this.panel2.Dock = DockStyle.Right;
            this.panel2.Location = new Point(305, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(26, 177);
            this.panel2.TabIndex = 0;
            // 
            // trackBarGraphY
            // 
            this.trackBarGraphY.AutoSize = false;
            this.trackBarGraphY.Dock = DockStyle.Fill;
            this.trackBarGraphY.Location = new Point(0, 0);
            this.trackBarGraphY.Maximum = 200;
            this.trackBarGraphY.Minimum = 10;
            this.trackBarGraphY.Name = "trackBarGraphY";
            this.trackBarGraphY.Orientation = Orientation.Vertical;
            this.trackBarGraphY.Size = new Size(26, 177);
            this.trackBarGraphY.TabIndex = 14;
            this.trackBarGraphY.TickStyle = TickStyle.None;
            this.trackBarGraphY.Value = 10;
            this.trackBarGraphY.Scroll += new EventHandler(this.trackBarIfGain_Scroll);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.labelIfYGain);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(333, 22);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(288, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "Differential";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelIfYGain
            // 
            this.labelIfYGain.Dock = DockStyle.Right;
            this.labelIfYGain.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.labelIfYGain.ForeColor = Color.White;
            this.labelIfYGain.Location = new Point(288, 0);
            this.labelIfYGain.Name = "labelIfYGain";
            this.labelIfYGain.Size = new Size(45, 22);
            this.labelIfYGain.TabIndex = 2;
            this.labelIfYGain.Text = "x1.0";
            this.labelIfYGain.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.checkBoxAbs);
            this.panel23.Controls.Add(this.panel17);
            this.panel23.Dock = DockStyle.Right;
            this.panel23.Location = new Point(333, 0);
            this.panel23.Name = "panel23";
            this.panel23.Padding = new Padding(5, 5, 5, 0);
            this.panel23.Size = new Size(61, 201);
            this.panel23.TabIndex = 7;
            this.panel23.Visible = false;
            // 
            // checkBoxAbs
            // 
            this.checkBoxAbs.AutoSize = true;
            this.checkBoxAbs.Dock = DockStyle.Top;
            this.checkBoxAbs.ForeColor = Color.White;
            this.checkBoxAbs.Location = new Point(5, 35);
            this.checkBoxAbs.Name = "checkBoxAbs";
            this.checkBoxAbs.Size = new Size(51, 22);
            this.checkBoxAbs.TabIndex = 3;
            this.checkBoxAbs.Text = "ABS";
            this.checkBoxAbs.UseVisualStyleBackColor = true;
            this.checkBoxAbs.CheckedChanged += new EventHandler(this.checkBoxAbs_CheckedChanged);
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.button1);
            this.panel17.Dock = DockStyle.Top;
            this.panel17.Location = new Point(5, 5);
            this.panel17.Name = "panel17";
            this.panel17.Padding = new Padding(3);
            this.panel17.Size = new Size(51, 30);
            this.panel17.TabIndex = 1;
            this.panel17.Visible = false;
            // 
            // button1
            // 
            this.button1.Dock = DockStyle.Right;
            this.button1.Image = global::DALROZA.Properties.Resources.gear_16xLG;
            this.button1.Location = new Point(24, 3);
            this.button1.Name = "button1";
            this.button1.Size = new Size(24, 24);
            this.button1.TabIndex = 0;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.graphSettingToolStripMenuItem,
            this.aBSToolStripMenuItem,
            this.mDIToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(147, 70);
            // 
            // graphSettingToolStripMenuItem
            // 
            this.graphSettingToolStripMenuItem.Name = "graphSettingToolStripMenuItem";
            this.graphSettingToolStripMenuItem.Size = new Size(146, 22);
            this.graphSettingToolStripMenuItem.Text = "Graph Setting";
            this.graphSettingToolStripMenuItem.Click += new EventHandler(this.graphSettingToolStripMenuItem_Click);
            // 
            // aBSToolStripMenuItem
            // 
            this.aBSToolStripMenuItem.Name = "aBSToolStripMenuItem";
            this.aBSToolStripMenuItem.Size = new Size(146, 22);
            this.aBSToolStripMenuItem.Text = "ABS";
            this.aBSToolStripMenuItem.Click += new EventHandler(this.aBSToolStripMenuItem_Click);
            // 
            // mDIToolStripMenuItem
            // 
            this.mDIToolStripMenuItem.Name = "mDIToolStripMenuItem";
            this.mDIToolStripMenuItem.Size = new Size(146, 22);
            this.mDIToolStripMenuItem.Text = "MDI";
            this.mDIToolStripMenuItem.Click += new EventHandler(this.mDIToolStripMenuItem_Click);
            // 
            // FormMovDiff
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(394, 201);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.panelGraph1);
            this.Controls.Add(this.panel23);
            this.Font = new Font("メイリオ", 9F);
            this.Name = "FormMovDiff";
            this.Text = "Differential - VELRIVIK-STD-GUI";
            this.FormClosed += new FormClosedEventHandler(this.FormSpec_FormClosed);
            this.Load += new EventHandler(this.Form2_Load);
            this.panelGraph1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)(this.chart1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.trackBarGraphY)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
