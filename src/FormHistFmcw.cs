/*
 * Plots a history of either distance or angle for each detected peak, with the instance's role
 * chosen by myNum (0 for range, 1 for angle). While receiving, makeSpecGraph runs once per
 * reception, moves onto the UI thread and appends one point per peak to series 1..targetNum.
 * Series 0 is kept for the playback position line. In viewer mode, makeHistPicFmcw rebuilds every
 * series from a whole playback list, and each reception then only moves the position line.
 * Setparam and myNum must be set before the form loads, and serialComm must also be set when
 * viewer mode is on, because Load reads them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace DALROZA
{
    /// <summary>
    /// FM-CW 履歴 (View›History FMCW›Range / Angle)
    /// ピークごと (targetNum 個) の距離または角度の履歴。受信ごとに左へ流れる。
    /// ビューアーでは MakeFskHistoryData の FmcwHistlist (再生ファイル全体) を描く。
    /// 角度 = アンテナ間位相差 × angleValue / π [°]
    /// </summary>
    public partial class FormHistFmcw : Form
    {
        private Setparam setparam;
        private RadarProc radarProc;
        private SerialComm serialComm;
        private int myNum;      // 0 = range, 1 = angle
        /// <summary>
        /// Kept apart from setparam.angleValue so that graphAngle can rescale points already drawn
        /// by the ratio of the new value to this one.
        /// </summary>
        private int angleValue; // 描いてある角度の換算に使った angleValue

        public delegate void reqReopenFormHandler();
        /// <summary>
        /// Raised after the MDI choice changes; it is called directly, so the owner is expected to
        /// subscribe before the menu is used.
        /// </summary>
        public event reqReopenFormHandler reqReopenForm;

        private delegate void delegate_makeSpecGraph();

        public FormHistFmcw()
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

        public int MyNum
        {
            set { myNum = value; }
        }

        private void FormHistFmcw_Load(object sender, EventArgs e)
        {
            // Copied before graphAngle runs, so its rescale ratio is 1 at load and only the axis
            // range is set.
            angleValue = setparam.angleValue;
            if (myNum == 0)
            {
                Location = new Point(setparam.formHistFmcwRangeX, setparam.formHistFmcwRangeY);
                Height = setparam.formHistFmcwRangeH;
                Width = setparam.formHistFmcwRangeW;
                mDIToolStripMenuItem.Checked = setparam.isFormHistFmcwRangeMdi;
                labelTitle.Text = "Range";
                // The range chart's vertical axis runs from startPosHist up to the distance of the
                // selected display range.
                setXAxs(setparam.startPosHist, setparam.rangeDist[setparam.rangesel]);
            }
            else
            {
                Location = new Point(setparam.formHistFmcwAngleX, setparam.formHistFmcwAngleY);
                Height = setparam.formHistFmcwAngleH;
                Width = setparam.formHistFmcwAngleW;
                mDIToolStripMenuItem.Checked = setparam.isFormHistFmcwAngleMdi;
                labelTitle.Text = "Angle";
                graphAngle();
            }

            // In viewer mode only the position line is drawn; otherwise the series are emptied and
            // the X window is reset to the live history length.
            if (setparam.isViewer)
            {
                setPbGraphView();
            }
            else
            {
                chartClear();
            }
        }

        private void FormHistFmcw_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Geometry is written back to the Setparam slot for this instance's role, so the range
            // and angle windows each keep their own placement.
            if (myNum == 0)
            {
                setparam.formHistFmcwRangeX = Location.X;
                setparam.formHistFmcwRangeY = Location.Y;
                setparam.formHistFmcwRangeH = Height;
                setparam.formHistFmcwRangeW = Width;
            }
            else
            {
                setparam.formHistFmcwAngleX = Location.X;
                setparam.formHistFmcwAngleY = Location.Y;
                setparam.formHistFmcwAngleH = Height;
                setparam.formHistFmcwAngleW = Width;
            }
        }

        //================================================================================
        // 受信中

        /// <summary>
        /// 受信ごと: ビューアーでは再生位置、それ以外は各ピークの履歴に1点足す
        /// </summary>
        public void makeSpecGraph()
        {
            // Invoke blocks the caller until setSpecGraph has finished on the form's UI thread.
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
            // Series are resized first, so that Series[1 + j] exists for every j even if targetNum
            // has changed since the last reception.
            setGraphNum();
            List<peakDatd> peakList = radarProc.PeakList;
            for (int j = 0; j < setparam.targetNum; j++)
            {
                // Slots with no detected peak get an empty point so that all series advance
                // together; for example, with targetNum 3 and two peaks, series 3 gets a gap.
                DataPoint p = new DataPoint() { IsEmpty = true };
                if (j < peakList.Count)
                {
                    p = new DataPoint(0, (myNum == 0) ? peakList[j].x : toAngle(peakList[j].phase));
                }
                FormHist.addHistPoint(chart1.Series[1 + j], p);
            }
            chart1.EndInit();
        }

        private double toAngle(double phase)
        {
            // Maps ±π onto ±angleValue to match the axis set by graphAngle; for example, phase π/2
            // with angleValue 90 gives 45°.
            return phase * angleValue / Math.PI;
        }

        /// <summary>
        /// 受信中の表示に戻す (履歴を空にする)
        /// </summary>
        public void chartClear()
        {
            setGraphNum();
            for (int i = 0; i < chart1.Series.Count; i++)
            {
                chart1.Series[i].Points.Clear();
            }
            chart1.ChartAreas[0].AxisX.Minimum = 0;
            chart1.ChartAreas[0].AxisX.Maximum = FormHist.HIST_NUM - 1;
            labelMode.Visible = false;
        }

        /// <summary>
        /// ピーク数 (targetNum) だけ系列を用意する (0番は再生位置の縦線)
        /// </summary>
        private void setGraphNum()
        {
            // Series 0 is never removed; for targetNum 2 the chart ends with three series,
            // trimming from the end or adding point series.
            while (chart1.Series.Count > 1 + setparam.targetNum)
            {
                chart1.Series.RemoveAt(chart1.Series.Count - 1);
            }
            while (chart1.Series.Count < 1 + setparam.targetNum)
            {
                Series s = new Series();
                s.ChartType = SeriesChartType.Point;
                s.MarkerSize = 4;
                chart1.Series.Add(s);
            }
        }

        //================================================================================
        // ビューアー

        public void setPbGraphView()
        {
            labelMode.Text = "Viewer";
            labelMode.Visible = true;
            setPbPos();
        }

        /// <summary>
        /// 履歴を作っている間の表示
        /// </summary>
        public void dispLoadingOn()
        {
            labelMode.Text = "Loading Data...";
            labelMode.Visible = true;
            this.Refresh();
        }

        /// <summary>
        /// 再生ファイル全体の履歴 (ビューアーのとき)。fmcwHistlist[k] は開始位置 (pbstartpos) + k 番のデータ
        /// </summary>
        public void makeHistPicFmcw(int n, List<FskTarget[]> fmcwHistlist)
        {
            // Outside viewer mode the chart is left as it is, and only the mode label is hidden.
            if (!setparam.isViewer)
            {
                labelMode.Visible = false;
                return;
            }
            chart1.BeginInit();
            setGraphNum();
            for (int j = 0; j < setparam.targetNum; j++)
            {
                Series s = chart1.Series[1 + j];
                s.Points.Clear();
                for (int k = 0; k < fmcwHistlist.Count; k++)
                {
                    FskTarget[] tar = fmcwHistlist[k];
                    // X is the absolute playback index; for example, pbstartpos 100 and k 5 give X
                    // 105. The point stays empty when this reception has fewer targets than j + 1.
                    DataPoint p = new DataPoint() { XValue = setparam.pbstartpos + k, IsEmpty = true };
                    if (j < tar.Length)
                    {
                        p = new DataPoint(p.XValue, (myNum == 0) ? tar[j].distance : toAngle(tar[j].angle));
                    }
                    s.Points.Add(p);
                }
            }
            chart1.ChartAreas[0].AxisX.Minimum = setparam.pbstartpos;
            // Math.Max keeps the maximum above the minimum; for example, n 1 and pbstartpos 0 give
            // a maximum of 1 instead of 0.
            chart1.ChartAreas[0].AxisX.Maximum = Math.Max(n - 1, setparam.pbstartpos + 1);
            chart1.EndInit();
            setPbGraphView();
        }

        private void setPbPos()
        {
            // Redraws series 0 against the vertical axis at the current playback count PbCount.
            FormHist.setPosLine(chart1.Series[0], chart1.ChartAreas[0].AxisY, serialComm.PbCount);
        }

        //================================================================================
        // 軸

        /// <summary>
        /// 距離の範囲 (Range のとき)
        /// </summary>
        public void setXAxs(double min, double max)
        {
            // Despite its name, this sets the vertical (distance) axis, and it does nothing on the
            // angle instance.
            if (myNum == 0)
            {
                chart1.ChartAreas[0].AxisY.Minimum = min;
                chart1.ChartAreas[0].AxisY.Maximum = max;
            }
        }

        /// <summary>
        /// 距離の上限を表示レンジ (rangeDist[rangesel]) に合わせる (Range のとき)
        /// </summary>
        public void rangeYMax()
        {
            if (myNum == 0)
            {
                chart1.ChartAreas[0].AxisY.Maximum = setparam.rangeDist[setparam.rangesel];
            }
        }

        /// <summary>
        /// 角度の範囲 ±angleValue (Angle のとき)。描いてある点も新しい angleValue で換算し直す
        /// </summary>
        public void graphAngle()
        {
            if (myNum != 1)
            {
                return;
            }
            // The cast avoids integer division, and this must come before angleValue is
            // overwritten or the ratio is 1. For example, going from 90 to 60 gives a ratio of
            // about 0.667, so 45° becomes 30°.
            double k = (double)setparam.angleValue / angleValue;
            for (int i = 1; i < chart1.Series.Count; i++)
            {
                foreach (DataPoint p in chart1.Series[i].Points)
                {
                    p.YValues[0] *= k;
                }
            }
            angleValue = setparam.angleValue;
            // Sets the vertical axis symmetrically to ±angleValue.
            FormSpec.setAxisY(chart1.ChartAreas[0], -angleValue, angleValue);
        }

        private void mDIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            // Toggles the check, stores it in the flag for this instance's role, then asks the
            // owner to reopen the form so the new choice takes effect.
            tsmi.Checked = !tsmi.Checked;
            if (myNum == 0)
            {
                setparam.isFormHistFmcwRangeMdi = tsmi.Checked;
            }
            else
            {
                setparam.isFormHistFmcwAngleMdi = tsmi.Checked;
            }
            reqReopenForm();
        }
    }
}
