/*
 * Plots one frame of radar IF samples on a four-line chart and stores the window's view settings
 * in a shared Setparam object. Before the form loads, the owner must supply Setparam, RadarProc
 * and the parent form through the write-only properties. FormIf_Load restores geometry and scales
 * for the current radar mode. Each makeSpecGraph call, which may come from another thread, redraws
 * the chart on the UI thread. Sliders, the offset box and the context menu write straight into
 * Setparam, so those values persist after the form closes. The MDI toggle raises reqReopenForm so
 * the subscriber can rebuild the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace DALROZA
{
    public partial class FormIf : Form
    {
        /// <summary>
        /// Shared settings object; it is read from FormIf_Load onward, so setSetParam must be
        /// assigned before the form is shown.
        /// </summary>
        private Setparam setparam;
        /// <summary>
        /// Source of the sample arrays read by setSpecGraph; it must be set before the first
        /// makeSpecGraph call.
        /// </summary>
        private RadarProc radarProc;
        private int[] xnum = new[] { 32, 64, 128, 256, 512 };
        /// <summary>
        /// Becomes the MdiParent of the preference window opened from the context menu.
        /// </summary>
        private Form formParent;
        /// <summary>
        /// Holds the one open preference window; FormPrefIf_FormClosed clears it so the menu can
        /// open a new one.
        /// </summary>
        private FormPrefIf formPrefIf;

        /// <summary>
        /// One-shot request set by the offset button. The next redraw consumes and clears it.
        /// </summary>
        private bool reqIfOffsetCancel;
        public FormIf()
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
        /// <summary>
        /// Mode 0 restores the normal geometry and gain. Mode 1 restores the FSK set and raises the
        /// gain slider maximum from 60 to 200 before assigning Value, because TrackBar throws when
        /// Value is outside Minimum..Maximum. For any other mode, neither block runs.
        /// </summary>
        private void FormIf_Load(object sender, EventArgs e)
        {
            if (setparam.radarMode == 0)
            {
                Location = new Point(setparam.formIfX, setparam.formIfY);
                Height = setparam.formIfH;
                Width = setparam.formIfW;

                trackBarIfGain.Value = setparam.ifGraphYScale;
                // The x-axis maximum also sets how many points setSpecGraph plots.
                chart1.ChartAreas[0].AxisX.Maximum = 256;
                labelIfYGain.Text = "x" + setparam.ifGraphYScale.ToString("0.0");
            }
            else if(setparam.radarMode == 1)
            {
                Location = new Point(setparam.formIfFskX, setparam.formIfFskY);
                Height = setparam.formIfFskH;
                Width = setparam.formIfFskW;

                trackBarIfGain.Maximum = 200;
                trackBarIfGain.Value = setparam.ifGraphYScaleFsk;
                chart1.ChartAreas[0].AxisX.Maximum = 1024;
                labelIfYGain.Text = "x" + setparam.ifGraphYScaleFsk.ToString("0.0");
            }
            trackBarIfXGain.Value = setparam.ifGraphXScale;
            trackBarIfXpos.Value = setparam.ifGraphXpos;
            chart1.ChartAreas[0].AxisX.Minimum = 0;

            // Runs after the slider values are set and overwrites the gain label again with the
            // same text.
            setYScale();
            graphSetting();

            // Line styles and series visibility come from Setparam, so the chart matches the saved
            // preferences before the first frame is drawn.
            FormPrefIf_setGraph();
            setIfSel();

            mDIToolStripMenuItem.Checked = setparam.isFormIfMdi;

            // The control and the stored offset go to NudSet.checkValueInt together, with the
            // offset passed by reference.
            NudSet.checkValueInt(numericUpDownIfOfs, ref setparam.ifOffset);
        }

        private void graphSetting()
        {
        }
        /// <summary>
        /// Turns the gain slider value into a symmetric y range. The label shows the raw value, but
        /// the divisor is a tenth of it. For example, mode 0 with slider 20 and graphIfYMax 1000
        /// gives 1000 / 2.0 = 500, so the axis is -500..500 with a grid step of 500 / 3 = 166. Mode
        /// 1 with slider 10 gives 32767 / 1.0, which is -32767..32767.
        /// </summary>
        private void setYScale()
        {
            double yScale = 0;
            if(setparam.radarMode == 0)
            {
                yScale = setparam.ifGraphYScale;
            }
            else
            {
                yScale = setparam.ifGraphYScaleFsk;
            }
            
            labelIfYGain.Text = "x" + yScale.ToString("0.0");

            yScale = yScale * 0.1;
            if(setparam.radarMode == 0)
            {
                yScale = setparam.graphIfYMax / (double)yScale;
            }
            else if(setparam.radarMode == 1)
            {
                yScale = 32767 / yScale;
            }
            // The cast truncates toward zero, and the grid interval uses integer division.
            int ysc = (int)yScale;
            chart1.ChartAreas[0].AxisY.Minimum = -ysc;
            chart1.ChartAreas[0].AxisY.Maximum = ysc;
            chart1.ChartAreas[0].AxisY.MajorGrid.Interval = ysc / 3;

        }
        /// <summary>
        /// Raw mode takes priority over the radar mode. The scale becomes both the x-axis maximum
        /// and the point count of the next redraw, and the grid lines fall at quarters of it. For
        /// example, 256 gives an interval of 64.
        /// </summary>
        public void setXScale()
        {
            int scale = 0;
            if(setparam.isIfRawMode)
            {
                scale = setparam.GuiFftDataSize;
            }
            else if(setparam.radarMode == 0)
            {
                scale = setparam.isRawNum;
            }
            else if(setparam.radarMode == 1)
            {
                scale = 1024;
            }

            chart1.ChartAreas[0].AxisX.Maximum = scale;
            chart1.ChartAreas[0].AxisX.Interval = scale / 4;
            chart1.ChartAreas[0].AxisX.MajorGrid.Interval = scale / 4;

        }
        /// <summary>
        /// Any non-zero mode saves into the FSK fields, but FormIf_Load restores those fields only
        /// for mode 1.
        /// </summary>
        private void FormIf_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (setparam.radarMode == 0)
            {
                setparam.formIfX = Location.X;
                setparam.formIfY = Location.Y;
                setparam.formIfH = Height;
                setparam.formIfW = Width;
            }
            else
            {
                setparam.formIfFskX = Location.X;
                setparam.formIfFskY = Location.Y;
                setparam.formIfFskH = Height;
                setparam.formIfFskW = Width;
            }
        }

        /// <summary>
        /// The slider writes into the gain field of the current mode, so each mode keeps its own
        /// zoom.
        /// </summary>
        private void trackBarIfGain_Scroll(object sender, EventArgs e)
        {
            TrackBar tb = (TrackBar)sender;
            if(setparam.radarMode == 0)
            {
                setparam.ifGraphYScale = tb.Value;
            }
            else
            {
                setparam.ifGraphYScaleFsk = tb.Value;
            }
            
            setYScale();
        }

        /// <summary>
        /// Only stored here; no code in this form reads it back except FormIf_Load, which restores
        /// the slider.
        /// </summary>
        private void trackBarIfXpos_Scroll(object sender, EventArgs e)
        {
            TrackBar tb = (TrackBar)sender;
            setparam.ifGraphXpos = tb.Value;
        }

        private void trackBarIfXGain_Scroll(object sender, EventArgs e)
        {
            TrackBar tb = (TrackBar)sender;
            double val = tb.Value;
            // The slider works in tenths, so 15 is shown as "x1.5".
            labelIfXGain.Text = "x" + (val / 10).ToString("0.0");
            setparam.ifGraphXScale = tb.Value;
        }


        /// <summary>
        /// Invoke runs setSpecGraph on the thread that owns the form and blocks the caller until
        /// the redraw is done.
        /// </summary>
        public void makeSpecGraph()
        {
            this.Invoke(new delegate_makeSpecGraph(setSpecGraph));
        }
        private delegate void delegate_makeSpecGraph();
        /// <summary>
        /// Redraws all four series from the current RadarProc arrays. The loops run from 0 to
        /// AxisX.Maximum - 1, so every array must hold at least that many samples.
        /// </summary>
        private void setSpecGraph()
        {
            chart1.BeginInit();
            double[] iVal = new double[radarProc.DatadIF1I.Length];
            double[] qVal = new double[radarProc.DatadIF1Q.Length];
            // IF1 is copied into local arrays before use. IF2 is read straight from RadarProc
            // further down.
            Array.Copy(radarProc.DatadIF1I, iVal, iVal.Length);
            Array.Copy(radarProc.DatadIF1Q, qVal, qVal.Length);

            if (reqIfOffsetCancel)
            {
                double ifOfs = 0;
                reqIfOffsetCancel = false;
                for (int i = 0; i < iVal.Length; i++)
                {
                    ifOfs += iVal[i];
                }
                ifOfs /= iVal.Length;
                setparam.ifOffset = (int)ifOfs;
                // The range is widened first because NumericUpDown throws when Value falls outside
                // Minimum..Maximum. Assigning Value fires ValueChanged, which writes the same
                // offset back into Setparam.
                if (setparam.ifOffset > numericUpDownIfOfs.Maximum)
                {
                    numericUpDownIfOfs.Maximum = setparam.ifOffset;
                }
                if (setparam.ifOffset < numericUpDownIfOfs.Minimum)
                {
                    numericUpDownIfOfs.Minimum = setparam.ifOffset;
                }
                numericUpDownIfOfs.Value = setparam.ifOffset;
            }
            chart1.Series[0].Points.Clear();
            for (int i = 0; i < chart1.ChartAreas[0].AxisX.Maximum; i++)
            {
                chart1.Series[0].Points.Add(new DataPoint(i, iVal[i] - setparam.ifOffset));
            }
            chart1.Series[1].Points.Clear();
            for (int i = 0; i < chart1.ChartAreas[0].AxisX.Maximum; i++)
            {
                chart1.Series[1].Points.Add(new DataPoint(i, qVal[i] - setparam.ifOffset));
            }

            // Series 2 and 3 are always cleared. They are refilled only for 4-phase or two-antenna
            // data, and those values are plotted without the offset.
            chart1.Series[2].Points.Clear();
            chart1.Series[3].Points.Clear();

            if (setparam.is4Phase || setparam.is2AntIfData)
            {
                for (int i = 0; i < chart1.ChartAreas[0].AxisX.Maximum; i++)
                {
                    chart1.Series[2].Points.Add(new DataPoint(i, radarProc.DatadIF2I[i] ));
                }
                for (int i = 0; i < chart1.ChartAreas[0].AxisX.Maximum; i++)
                {
                    chart1.Series[3].Points.Add(new DataPoint(i, radarProc.DatadIF2Q[i]));
                }
            }


            chart1.EndInit();

        }

        /// <summary>
        /// Opens at most one preference window at a time. Its setGraph event reapplies styles on
        /// this chart while both windows are open.
        /// </summary>
        private void graphSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (formPrefIf == null)
            {
                formPrefIf = new FormPrefIf();
                formPrefIf.setSetParam = setparam;
                formPrefIf.MdiParent = formParent;
                formPrefIf.setGraph += FormPrefIf_setGraph;
                formPrefIf.FormClosed += FormPrefIf_FormClosed;
                formPrefIf.Show();
            }

        }

        /// <summary>
        /// Copies line style, width and RGB colour from Setparam for IF1..IF4 onto series 0..3. The
        /// matching menu item text takes the same colour. Style 0 is solid and style 1 is dotted;
        /// any other value leaves the previous dash style in place.
        /// </summary>
        private void FormPrefIf_setGraph()
        {
            if(setparam.If1LineStyle == 0)
            {
                chart1.Series[0].BorderDashStyle = ChartDashStyle.Solid;
            }
            else if(setparam.If1LineStyle == 1)
            {
                chart1.Series[0].BorderDashStyle = ChartDashStyle.Dot;
            }
            chart1.Series[0].BorderWidth = setparam.If1LineWidth;
            chart1.Series[0].Color = Color.FromArgb(setparam.If1Color[0], setparam.If1Color[1], setparam.If1Color[2]);
            iF1ToolStripMenuItem.ForeColor = Color.FromArgb(setparam.If1Color[0], setparam.If1Color[1], setparam.If1Color[2]);
            if (setparam.If2LineStyle == 0)
            {
                chart1.Series[1].BorderDashStyle = ChartDashStyle.Solid;
            }
            else if (setparam.If2LineStyle == 1)
            {
                chart1.Series[1].BorderDashStyle = ChartDashStyle.Dot;
            }
            chart1.Series[1].BorderWidth = setparam.If2LineWidth;
            chart1.Series[1].Color = Color.FromArgb(setparam.If2Color[0], setparam.If2Color[1], setparam.If2Color[2]);
            iF2ToolStripMenuItem.ForeColor = Color.FromArgb(setparam.If2Color[0], setparam.If2Color[1], setparam.If2Color[2]);
            if (setparam.If3LineStyle == 0)
            {
                chart1.Series[2].BorderDashStyle = ChartDashStyle.Solid;
            }
            else if (setparam.If3LineStyle == 1)
            {
                chart1.Series[2].BorderDashStyle = ChartDashStyle.Dot;
            }
            chart1.Series[2].BorderWidth = setparam.If3LineWidth;
            chart1.Series[2].Color = Color.FromArgb(setparam.If3Color[0], setparam.If3Color[1], setparam.If3Color[2]);
            iF3ToolStripMenuItem.ForeColor = Color.FromArgb(setparam.If3Color[0], setparam.If3Color[1], setparam.If3Color[2]);
            if (setparam.If4LineStyle == 0)
            {
                chart1.Series[3].BorderDashStyle = ChartDashStyle.Solid;
            }
            else if (setparam.If4LineStyle == 1)
            {
                chart1.Series[3].BorderDashStyle = ChartDashStyle.Dot;
            }
            chart1.Series[3].BorderWidth = setparam.If4LineWidth;
            chart1.Series[3].Color = Color.FromArgb(setparam.If4Color[0], setparam.If4Color[1], setparam.If4Color[2]);
            iF4ToolStripMenuItem.ForeColor = Color.FromArgb(setparam.If4Color[0], setparam.If4Color[1], setparam.If4Color[2]);

        }

        private void FormPrefIf_FormClosed(object sender, FormClosedEventArgs e)
        {
            formPrefIf = null;
        }

        /// <summary>
        /// Index i of ifDispSel drives both series i and the check mark of menu item IF(i+1). A
        /// disabled series is not drawn, but it is still filled by setSpecGraph.
        /// </summary>
        private void setIfSel()
        {
            chart1.Series[0].Enabled = setparam.ifDispSel[0];
            chart1.Series[1].Enabled = setparam.ifDispSel[1];
            chart1.Series[2].Enabled = setparam.ifDispSel[2];
            chart1.Series[3].Enabled = setparam.ifDispSel[3];

            iF1ToolStripMenuItem.Checked = setparam.ifDispSel[0];
            iF2ToolStripMenuItem.Checked = setparam.ifDispSel[1];
            iF3ToolStripMenuItem.Checked = setparam.ifDispSel[2];
            iF4ToolStripMenuItem.Checked = setparam.ifDispSel[3];

        }

        /// <summary>
        /// The item's current check state decides the new flag. setIfSel then updates the check
        /// mark, so the mark changes only through Setparam.
        /// </summary>
        private void iF1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
            if (tsm.Checked)
            {
                setparam.ifDispSel[0] = false;
            }
            else
            {
                setparam.ifDispSel[0] = true;
            }
            setIfSel();
        }

        private void iF2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
            if (tsm.Checked)
            {
                setparam.ifDispSel[1] = false;
            }
            else
            {
                setparam.ifDispSel[1] = true;
            }
            setIfSel();
        }

        private void iF3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
            if (tsm.Checked)
            {
                setparam.ifDispSel[2] = false;
            }
            else
            {
                setparam.ifDispSel[2] = true;
            }
            setIfSel();
        }

        private void iF4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
            if (tsm.Checked)
            {
                setparam.ifDispSel[3] = false;
            }
            else
            {
                setparam.ifDispSel[3] = true;
            }
            setIfSel();
        }

        /// <summary>
        /// IF3 and IF4 are offered only under the same condition that fills series 2 and 3 in
        /// setSpecGraph.
        /// </summary>
        private void contextMenuStrip1_Opened(object sender, EventArgs e)
        {
            if (setparam.is4Phase || setparam.is2AntIfData)
            {
                iF3ToolStripMenuItem.Visible = true;
                iF4ToolStripMenuItem.Visible = true;
            }
            else
            {
                iF3ToolStripMenuItem.Visible = false;
                iF4ToolStripMenuItem.Visible = false;

            }
        }

        public delegate void reqReopenFormHandler();
        /// <summary>
        /// Raised after the MDI flag is flipped. Reopening the form is left to the subscriber.
        /// </summary>
        public event reqReopenFormHandler reqReopenForm;

        private void mDIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
            if (tsm.Checked)
            {
                tsm.Checked = false;
                setparam.isFormIfMdi = false;
            }
            else
            {
                tsm.Checked = true;
                setparam.isFormIfMdi = true;
            }

            reqReopenForm();
        }

        /// <summary>
        /// Nothing is computed here; the mean is taken from the next frame drawn by setSpecGraph.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            reqIfOffsetCancel = true;
        }

        private void numericUpDownIfOfs_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown nud = (NumericUpDown)sender;
            // The cast truncates any fractional part of the control value.
            setparam.ifOffset = (int)nud.Value;
        }
    }
}
