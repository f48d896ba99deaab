/*
 * Records the distance measured at each slider position entered in numericUpDownPos, and plots
 * position against distance in centimetres. Each record goes into sliderProc.sdata and gets a
 * matching point in chart series 0. Load restores the window geometry from setparam and fixes the
 * axes to sliderProc's graph limits. It also draws series 1 as the reference line. Close writes
 * the geometry back. setparam and radarProc must be set through the setters before Load and before
 * Set is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace DALROZA
{
    /// <summary>
    /// スライダー (View›Slider)
    /// スライダーの位置ごとに測った先頭の目標の距離を SliderProc に記録し、
    /// 位置 [cm] と測定距離 [cm] をグラフに描く (斜線は 位置 = 距離)
    /// </summary>
    public partial class FormSlider : Form
    {
        Setparam setparam;
        RadarProc radarProc;
        SerialComm serialComm;
        /// <summary>
        /// Owns the list of records and the graph limits for this form only, so they are lost when
        /// the form is closed.
        /// </summary>
        SliderProc sliderProc = new SliderProc();

        public FormSlider()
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

        public delegate void reqReopenFormHandler();
        public event reqReopenFormHandler reqReopenForm;

        private void FormSlider_Load(object sender, EventArgs e)
        {
            Location = new Point(setparam.formSliderX, setparam.formSliderY);
            Height = setparam.formSliderH;
            Width = setparam.formSliderW;

            chart1.ChartAreas[0].AxisX.Minimum = sliderProc.graphXMin;
            chart1.ChartAreas[0].AxisX.Maximum = sliderProc.graphXMax;
            chart1.ChartAreas[0].AxisY.Minimum = sliderProc.graphYMin;
            chart1.ChartAreas[0].AxisY.Maximum = sliderProc.graphYMax;
            // Both coordinates use the X limits, so the reference line is y = x from graphXMin to
            // graphXMax.
            chart1.Series[1].Points.Add(new DataPoint(sliderProc.graphXMin, sliderProc.graphXMin));
            chart1.Series[1].Points.Add(new DataPoint(sliderProc.graphXMax, sliderProc.graphXMax));

            mDIToolStripMenuItem.Checked = setparam.isFormSliderMdi;
        }

        private void FormSlider_FormClosed(object sender, FormClosedEventArgs e)
        {
            setparam.formSliderX = Location.X;
            setparam.formSliderY = Location.Y;
            setparam.formSliderH = Height;
            setparam.formSliderW = Width;
        }

        /// <summary>
        /// 今のスライダー位置で測った距離を記録する
        /// </summary>
        private void buttonSet_Click(object sender, EventArgs e)
        {
            Sliderdata sd = new Sliderdata();
            sd.pos = (int)numericUpDownPos.Value;
            sd.isMinas = sd.pos < 0;
            // If this returns null, the record keeps Sliderdata's default data and isEmpty values.
            double[] v = FormRange.targetValue(radarProc, setparam, 0);
            if (v != null)
            {
                sd.data = v[0];
                sd.isEmpty = false;
            }
            sliderProc.sdata.Add(sd);
            // The value is multiplied by 100 for display; for example 0.1234 is shown as "12.3
            // cm".
            labelRange.Text = sd.isEmpty ? "---" : (sd.data * 100).ToString("0.0") + " cm";

            DataPoint point = new DataPoint(sd.pos, sd.data * 100);
            // An empty point leaves a gap in the curve. It is still added so that the series and
            // sdata stay one-to-one.
            point.IsEmpty = sd.isEmpty;
            chart1.Series[0].Points.Add(point);
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Only series 0 is cleared, so the reference line drawn in Load stays.
            sliderProc.sdata.Clear();
            chart1.Series[0].Points.Clear();
            labelRange.Text = "---";
        }

        private void mDIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsmi.Checked = !tsmi.Checked;
            setparam.isFormSliderMdi = tsmi.Checked;
            // The event is raised without a null check, so a handler must be attached before the
            // menu is used.
            reqReopenForm();
        }
    }
}
