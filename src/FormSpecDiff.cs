/*
 * Plots the difference spectrum DatadSPECCANRES from RadarProc, optionally as absolute values,
 * with a track bar setting the Y range. The owner sets Setparam, RadarProc and the MDI parent
 * before showing it, then calls makeSpecGraph on each reception, and Invoke runs the drawing on
 * the UI thread. Geometry, the ABS and MDI flags, line style and Y gain live in Setparam. They are
 * read at load and written back on close or on change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace DALROZA
{
    /// <summary>
    /// 差分スペクトラム (View›Spectrum Diff): スペクトラム - 背景 (DatadSPECCANRES)
    /// </summary>
    public partial class FormSpecDiff : Form
    {
        private Setparam setparam;
        private RadarProc radarProc;
        private Form formParent;
        private FormPrefSpecDiff formPrefSpecDiff;

        /// <summary>
        /// Series index that FormSpec.drawDeteceArea draws into; series 0 holds the spectrum line.
        /// </summary>
        private const int SERIES_AREA = 1;      // 判定エリア 5個

        public delegate void reqReopenFormHandler();
        /// <summary>
        /// Raised after the MDI toggle changes isFormSpecDiffMdi, so the owner can rebuild the
        /// window in the new mode.
        /// </summary>
        public event reqReopenFormHandler reqReopenForm;

        private delegate void delegate_makeSpecGraph();

        public FormSpecDiff()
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

        private void FormSpecDiff_Load(object sender, EventArgs e)
        {
            Location = new Point(setparam.formSpecDiffX, setparam.formSpecDiffY);
            Height = setparam.formSpecDiffH;
            Width = setparam.formSpecDiffW;

            aBSToolStripMenuItem.Checked = setparam.isSpecDiffAbs;
            mDIToolStripMenuItem.Checked = setparam.isFormSpecDiffMdi;

            // The same method also runs on each setGraph event from the preference window.
            FormPrefSpecDiff_setGraph();
        }

        private void FormSpecDiff_FormClosed(object sender, FormClosedEventArgs e)
        {
            setparam.formSpecDiffX = Location.X;
            setparam.formSpecDiffY = Location.Y;
            setparam.formSpecDiffH = Height;
            setparam.formSpecDiffW = Width;
        }

        /// <summary>
        /// 受信ごとの差分スペクトラム描画 (ABS なら絶対値)
        /// </summary>
        public void makeSpecGraph()
        {
            // Invoke is synchronous, so the caller waits until the RadarProc arrays have been read
            // and plotted.
            this.Invoke(new delegate_makeSpecGraph(setSpecGraph));
        }

        private void setSpecGraph()
        {
            chart1.BeginInit();
            chart1.Series[0].Points.Clear();
            // The point count follows DatadXScale, so DatadSPECCANRES needs at least as many
            // entries; with ABS on, a value of -250 is plotted as 250.
            for (int i = 0; i < radarProc.DatadXScale.Length; i++)
            {
                double v = radarProc.DatadSPECCANRES[i];
                if (setparam.isSpecDiffAbs)
                {
                    v = Math.Abs(v);
                }
                chart1.Series[0].Points.Add(new DataPoint(radarProc.DatadXScale[i], v));
            }
            chart1.EndInit();
        }

        /// <summary>
        /// 判定エリア (ピーク検出が Spec Diff. のとき)
        /// </summary>
        public void setDeteceArea()
        {
            // Called by setGraphAxis after every Y change so the area is redrawn against the new
            // range.
            FormSpec.drawDeteceArea(chart1, SERIES_AREA, setparam, 1);
        }

        public void setXAxs(double min, double max)
        {
            FormSpec.setAxisX(chart1.ChartAreas[0], min, max);
        }

        /// <summary>
        /// 線とY軸 (FormPrefSpecDiff の設定)
        /// </summary>
        private void FormPrefSpecDiff_setGraph()
        {
            FormSpec.setSeriesStyle(chart1.Series[0], setparam.specDiffChartType, setparam.specDiffLineStyle,
                setparam.specDiffLineWidth, setparam.specDiffColor);
            NudSet.checkValueIntTb(trackBarGraphY, ref setparam.specDiffGraphYMax);
            setGraphAxis();
        }

        /// <summary>
        /// Y軸: ±specDiffGraphYMax×100 (ABS なら 0 から)
        /// </summary>
        private void setGraphAxis()
        {
            // Track bar value v gives the label x(v × 0.1) and a range of v × 100. For v = 10 the
            // label reads x1.0 and the axis spans -1000 to 1000, or 0 to 1000 with ABS, since
            // absolute values are never negative.
            labelYGain.Text = "x" + (setparam.specDiffGraphYMax * 0.1).ToString("0.0");
            double max = setparam.specDiffGraphYMax * 100;
            FormSpec.setAxisY(chart1.ChartAreas[0], setparam.isSpecDiffAbs ? 0 : -max, max);
            setDeteceArea();
        }

        private void trackBarGraphY_Scroll(object sender, EventArgs e)
        {
            setparam.specDiffGraphYMax = trackBarGraphY.Value;
            setGraphAxis();
        }

        private void settingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only one preference window exists at a time. It shares this setparam and MDI parent,
            // and its setGraph event reapplies style and axis here.
            if (formPrefSpecDiff == null)
            {
                formPrefSpecDiff = new FormPrefSpecDiff();
                formPrefSpecDiff.setSetParam = setparam;
                formPrefSpecDiff.MdiParent = formParent;
                formPrefSpecDiff.setGraph += new FormPrefSpecDiff.setGraphHandler(FormPrefSpecDiff_setGraph);
                formPrefSpecDiff.FormClosed += new FormClosedEventHandler(FormPrefSpecDiff_FormClosed);
                formPrefSpecDiff.Show();
            }
        }

        private void FormPrefSpecDiff_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Dropping the reference lets the next menu click create a fresh window.
            formPrefSpecDiff = null;
        }

        private void aBSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            // Only the axis is rescaled here; the plotted points become absolute at the next
            // makeSpecGraph.
            tsmi.Checked = !tsmi.Checked;
            setparam.isSpecDiffAbs = tsmi.Checked;
            setGraphAxis();
        }

        private void mDIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsmi.Checked = !tsmi.Checked;
            setparam.isFormSpecDiffMdi = tsmi.Checked;
            // The flag is stored first so the reopened form reads it at Load.
            reqReopenForm();
        }
    }
}
