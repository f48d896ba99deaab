/*
 * Plots radar FSK target history for one quantity, chosen by myNum, either live or from a recorded
 * file. Series 0 carries the playback position line, series 1 the level threshold line, and series
 * 2 onward one point series per target. In live mode makeSpecGraph shifts every target series left
 * by one slot and appends the newest peak from radarProc. In viewer mode makeHistPicFsk fills the
 * series from a history list, and makeSpecGraph only moves the playback line. The shared setparam
 * object supplies axis limits, target count and window layout, and gets axis maxima, layout and
 * MDI flags back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.Windows.Forms.DataVisualization.Charting;

namespace DALROZA
{
    public partial class FormHistFsk : Form
    {
        /// <summary>
        /// Shared settings object, read on load for axis limits, target count and window geometry,
        /// and written back by the scroll, close and MDI handlers; it must be set through
        /// setSetParam before the form loads.
        /// </summary>
        private Setparam setparam;
        /// <summary>
        /// Source of live peaks; setSpecGraph reads getRadarProcFsk.PeakFskList, one entry per
        /// target index.
        /// </summary>
        private RadarProc radarProc;
        /// <summary>
        /// Values other than 0, 1 and 2 take the level branch in the load, close and graph code,
        /// while the scroll handler reacts only to 2 and 3.
        /// </summary>
        private int myNum;   // 0 = range, 1 = angle ,2 = speed ,3 = level
        private Form formParent;
        /// <summary>
        /// Supplies DtData for the time labels and PbCount for the playback line in viewer mode.
        /// </summary>
        private SerialComm serialComm;
        /// <summary>
        /// End time shown by makeHistPicFsk; FskEndTm has to be called before it, otherwise the
        /// label shows the default DateTime.
        /// </summary>
        private DateTime fskEndTm;
        /// <summary>
        /// Target count that chartClear last reset the target series for; setSpecGraph compares it
        /// with setparam.targetNumFsk to detect a change.
        /// </summary>
        private int chartNum;
        private int datanum;
        /// <summary>
        /// Holds at most one preference window; it is set when the window is opened from the menu
        /// and reset to null when it closes.
        /// </summary>
        private FormPrefHistFsk formPrefHistFsk;

        /// <summary>
        /// Number of history records per X unit in viewer mode: 1 under 200 records, otherwise
        /// records / 200. setPbPos divides the playback count by it, so 1000 records give 5 and a
        /// count of 500 lands at X 100.
        /// </summary>
        private double coefCount = 1;

        //コンストラクタの呼び出し
        public FormHistFsk()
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

        public int MyNum
        {
            set { myNum = value; }
        }

        public Form FormParent
        {
            set { formParent = value; }
        }

        public SerialComm setSerialComm
        {
            set { serialComm = value; }
        }

        /// <summary>
        /// Stores the end time of the loaded recording for the right-hand time label.
        /// </summary>
        public void FskEndTm(DateTime endndTm)
        {
            fskEndTm = endndTm;
        }

        //Mainフォームからのロード
        private void FormHist_Load(object sender, EventArgs e)
        {
            // The viewer or live label state is set first; the mode load methods then size the
            // window and chart, and all of them read setparam, so it must already be assigned.
            setMode();

            // Each mode restores its own saved position, size and MDI flag; any myNum outside 0 to
            // 2 falls through to level.
            if (myNum == 0)
            {
                loadFskRange();
            }

            else if (myNum == 1)
            {
                loadFskAngle();
            }

            else if (myNum == 2)
            {
                loadFskSpeed();
            }

            else
            {
                loadFskLevel();
            }

           FormPrefSpec_setGraph();
          
        }

        private void loadFskRange()
        {
            // Restores the window geometry that FormHist_FormClosed saved for range mode.
            Location = new System.Drawing.Point(setparam.formHistFskRangeX, setparam.formHistFskRangeY);
            Height = setparam.formHistFskRangeH;
            Width = setparam.formHistFskRangeW;
            Text = "History FSK - VELRIVIK-STD-GUI";
            labelTitle.Text = "Range";

            mDIToolStripMenuItem.Checked = setparam.isFormHistFskRangeMdi;

            //グラフ初期化
            chart1.BeginInit();
            chart1.ChartAreas[0].AxisX.Minimum = 0;
            chart1.ChartAreas[0].AxisX.Maximum = 200;
            // Y spans from startPosHist up to the distance of the selected range entry, so
            // rangesel must be a valid index into rangeDist.
            chart1.ChartAreas[0].AxisY.Minimum = setparam.startPosHist;
            chart1.ChartAreas[0].AxisY.Maximum = setparam.rangeDist[setparam.rangesel];

            //硬的注意チャートclearしないとaxisX設定が拒否される
            chartClear();
        }

        private void loadFskAngle()
        {
            Location = new System.Drawing.Point(setparam.formHistFskAngleX, setparam.formHistFskAngleY);
            Height = setparam.formHistFskAngleH;
            Width = setparam.formHistFskAngleW;
            Text = "History FSK - VELRIVIK-STD-GUI";
            labelTitle.Text = "Angle";
            mDIToolStripMenuItem.Checked = setparam.isFormHistFskAngleMdi;

            //グラフ初期化
            chart1.ChartAreas[0].AxisY.Maximum = 25;
            // Fixed range of -25 to 25 with a grid every 5; labels every 25 leave only -25, 0 and
            // 25 labelled.
            chart1.ChartAreas[0].AxisY.Minimum = -25;
            chart1.ChartAreas[0].AxisY.Interval = 5;
            chart1.ChartAreas[0].AxisY.LabelStyle.Interval = 25;

            
            // histGraphYScale must lie within the track bar range of 10 to 200, or setting Value
            // throws. The gain label shows tenths, so 15 reads x1.5. Both controls stay hidden in
            // this mode, since only speed and level make the track bar visible.
            trackBarGraphY.Value = setparam.histGraphYScale;
            labelYGain.Text = "x" + (setparam.histGraphYScale * 0.1).ToString();

            chart1.BeginInit();
            chart1.ChartAreas[0].AxisX.Minimum = 0;
            chart1.ChartAreas[0].AxisX.Maximum = 200;

            //硬的注意チャートclearしないとaxisX設定が拒否される
            chartClear();
            
        }

        private void loadFskSpeed()
        {
            Location = new System.Drawing.Point(setparam.formHistFskSpeedX, setparam.formHistFskSpeedY);
            Height = setparam.formHistFskSpeedH;
            Width = setparam.formHistFskSpeedW;
            Text = "History FSK - VELRIVIK-STD-GUI";
            labelTitle.Text = "Speed";
            mDIToolStripMenuItem.Checked = setparam.isFormHistFskSpeedMdi;

            //グラフ初期化　スピードトラックバー
            trackBarGraphY.Maximum = 250;
            // The track bar sets the symmetric speed scale; its maximum is raised to 250 here,
            // above the 200 set at design time.
            trackBarGraphY.Visible = true;
            trackBarGraphY.LargeChange = 10;

            //スピードトラックバーが最大値を超えたときは最大値に抑える
            if (setparam.fskSpeedGraphYMax > trackBarGraphY.Maximum)
            {
                // The clamped value is written back to setparam so later scrolls and the saved
                // settings agree; only the upper bound is clamped, so the stored value must
                // already be at least 10, the track bar minimum.
                setparam.fskSpeedGraphYMax = trackBarGraphY.Maximum;
            }

            trackBarGraphY.Value = setparam.fskSpeedGraphYMax;

            chart1.BeginInit();
            chart1.ChartAreas[0].AxisX.Minimum = 0;
            chart1.ChartAreas[0].AxisX.Maximum = 200;
            // Speed is drawn symmetric around zero, with targets moving the other way below zero
            // (see setSpecGraph); a maximum of 120 gives -120 to 120.
            chart1.ChartAreas[0].AxisY.Minimum =-setparam.fskSpeedGraphYMax;
            chart1.ChartAreas[0].AxisY.Maximum = setparam.fskSpeedGraphYMax;

            // Grid spacing depends on the new maximum, so it is set after the axis limits.
            setSpeedYGrid();

            //硬的注意チャートclearしないとaxisX設定が拒否される
            chartClear();
            
        }

        private void setMode()
        {
            // Viewer mode turns the loading label into a fixed marker and shows the start and end
            // time labels; live mode only hides those labels and leaves the loading label as it
            // is.
            if (setparam.isViewer)
            {
                labelLoading.Text = "Viewer";
                labelLoading.BackColor = Color.White;
                labelLoading.ForeColor = Color.Red;
                labelLoading.TextAlign = ContentAlignment.MiddleLeft;
                labelTmStart.Visible = true;
                labelTmEnd.Visible = true;

                return;
            }

            labelTmStart.Visible = false;
            labelTmEnd.Visible = false;
        }

        //Labelを用いて波形表示を直感的にする
        public void dispLoadingOn()
        {
            //画面のLabelをOpenにして
            labelLoading.Text = "Loading Data...";
            labelLoading.BackColor = Color.White;
            labelLoading.ForeColor = Color.Red;
            labelLoading.TextAlign = ContentAlignment.MiddleCenter;

            // Refresh repaints at once instead of waiting for the message loop, so the label is
            // visible even if the caller then keeps the UI thread busy loading.
            this.Refresh();
        }

        //Labelを用いて波形表示を直感的にする
        private void dispLoadingOff()
        {
            //画面のLabelをクローズにして
            setMode();

            

        }

        private void loadFskLevel()
        {
            Location = new System.Drawing.Point(setparam.formHistFskLevelX, setparam.formHistFskLevelY);
            Height = setparam.formHistFskLevelH;
            Width = setparam.formHistFskLevelW;
            Text = "History FSK - VELRIVIK-STD-GUI";
            labelTitle.Text = "Level";
            mDIToolStripMenuItem.Checked = setparam.isFormHistFskLevelMdi;

            //グラフ初期化　トラックバー
            trackBarGraphY.Visible = true;
            // The level scale is bounded by levThreshMax, so the settings value is clamped to it
            // and written back; as with speed, it must not be below the track bar minimum of 10.
            trackBarGraphY.Maximum = setparam.levThreshMax;

            //レベルトラックバーが最大値を超えたときは最大値に抑える
            if (setparam.fskLevelGraphYMax > trackBarGraphY.Maximum)
            {
                setparam.fskLevelGraphYMax = trackBarGraphY.Maximum;
            }

            trackBarGraphY.Value = setparam.fskLevelGraphYMax;

            chart1.BeginInit();
            chart1.ChartAreas[0].AxisX.Minimum = 0;
            chart1.ChartAreas[0].AxisX.Maximum = 200;
            // Level is plotted from zero upward only; the scroll handler later moves just the
            // maximum.
            chart1.ChartAreas[0].AxisY.Minimum = 0;
            chart1.ChartAreas[0].AxisY.Maximum = setparam.fskLevelGraphYMax;

            //硬的注意チャートclearしないとaxisX設定が拒否される
            chartClear();
        }

  
        //表示数が変わったら、もう見えていないグラフは点をクリアする
        public void chartClear()
        {

            // setGraphNum first makes the series count 2 plus targetNumFsk, so the loops below
            // find a series for every target.
            setGraphNum();

            
            // n counts the target series after the first two, which hold the playback and
            // threshold lines.
            int n = chart1.Series.Count - 2;

            // With zero targets nothing is cleared or filled, but chartNum is still updated.
            if (n > 0)
            {
                chart1.BeginInit();

                for (int j = 0; j < n; j++)
                {
                    chart1.Series[2 + j].Points.Clear();
                }

                // Every target series is refilled with 200 empty points at X 0 to 199, the fixed
                // window that setSpecGraph scrolls; 3 targets give series 2 to 4 with 200
                // placeholders each.
                for (int k = 0; k < setparam.targetNumFsk; k++)
                {
                    for (int x = 0; x < 200; x++)
                    {
                        DataPoint point = new DataPoint();
                        point.IsEmpty = true;
                        point.XValue = x;
                        point.YValues[0] = 0;

                        chart1.Series[2 + k].Points.Add(point);

                    }
                }

                //グラフを描画するend
                chart1.EndInit();
            }

            // Records the target count this layout matches, so setSpecGraph resets only when the
            // count changes.
            chartNum = setparam.targetNumFsk;
        }


        //波形表示準備
        public void makeSpecGraph()
        {
            // Invoke runs the update on the thread that owns the form and waits for it to finish,
            // so this can be called from another thread. In viewer mode only the playback line
            // moves, because makeHistPicFsk has already drawn the data.
            if (setparam.isViewer)
            {
                this.Invoke(new delegate_setPbPos(setPbPos));

                return;
            }

            this.Invoke(new delegate_makeSpecGraph(setSpecGraph));

        }

        private delegate void delegate_makeSpecGraph();
        private delegate void delegate_setPbPos();
        
        //波形表示
        private void setSpecGraph()
        {
            // The whole update runs between BeginInit and EndInit. If the target count changed
            // since the last reset, chartClear first rebuilds the series with their 200
            // placeholders.
            chart1.BeginInit();
            
            //列数が変わったらグラフリセット
            if (chartNum != setparam.targetNumFsk) chartClear();

            //グラフを順次追加する
            for (int j = 0; j < setparam.targetNumFsk; j++)  //target
            {
                // Builds the shifted copy: point z moves to X z-1 and point 0 is dropped, so after
                // the newest point is appended the series keeps its length. With 200 points, X 1
                // to 199 become 0 to 198.
                List<DataPoint> points = new List<DataPoint>();

                for (int z = 1; z < chart1.Series[2 + j].Points.Count; z++) //with 1 貫通最大距離
                {
                    DataPoint g = new DataPoint();
                    g = chart1.Series[2 + j].Points[z];
                    g.XValue = z - 1;

                    points.Add(g);


                }

                //FSK検出結果
                DataPoint fsk = new DataPoint();

                // A target index beyond the number of detected peaks gets an empty point, which
                // leaves a gap in that slot.
                if (radarProc.getRadarProcFsk.PeakFskList.Count > j)
                {

                    // The newest value always takes the rightmost slot, X 199.
                    fsk.XValue = 199;

                    if (myNum == 0)
                    {
                        fsk.YValues[0] = radarProc.getRadarProcFsk.PeakFskList[j].distance;
                    }

                    else if (myNum == 1)
                    {
                        fsk.YValues[0] = radarProc.getRadarProcFsk.PeakFskList[j].angle;
                    }

                    else if (myNum == 2)
                    {
                        // Speed is signed by direction: a negative direction puts it below zero,
                        // so speed 30 with direction -1 is plotted at -30.
                        if (radarProc.getRadarProcFsk.PeakFskList[j].direction < 0)
                        {
                            fsk.YValues[0] = radarProc.getRadarProcFsk.PeakFskList[j].speed * -1;
                        }

                        else
                        {
                            fsk.YValues[0] = radarProc.getRadarProcFsk.PeakFskList[j].speed;
                        }
                    }

                    else
                    {
                        fsk.YValues[0] = radarProc.getRadarProcFsk.PeakFskList[j].lev;
                    }

                    //最も強いピークレベルがスレッショルド以下だったら灰色にする
                    if (radarProc.getRadarProcFsk.PeakFskList[0].lev <= setparam.tbThresh)
                    {
                        // The test uses the first peak in the list for every target, so when that
                        // peak's level is at or below tbThresh the whole new column is gray.
                        fsk.Color = Color.Gray;
                    }

                    fsk.IsEmpty = false;
                }
                else
                {
                    fsk.IsEmpty = true;
                }

                points.Add(fsk);

                // The existing DataPoint objects were collected by reference, so the series is
                // emptied before they are added back at their new X positions, followed by the new
                // point.
                chart1.Series[2 + j].Points.Clear();

                for (int z = 0; z < points.Count; z++)
                {
                    chart1.Series[2 + j].Points.Add(points[z]);
                }


            }

            //グラフを描画するend
            chart1.EndInit();
        }

        private void FormHist_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves window position and size into the slot for the current mode, which the
            // matching load method reads on the next open.
            if (myNum == 0)
            {
                setparam.formHistFskRangeX = Location.X;
                setparam.formHistFskRangeY = Location.Y;
                setparam.formHistFskRangeH = this.Height;
                setparam.formHistFskRangeW = this.Width;
            }

            else if (myNum == 1)
            {
                setparam.formHistFskAngleX = Location.X;
                setparam.formHistFskAngleY = Location.Y;
                setparam.formHistFskAngleH = this.Height;
                setparam.formHistFskAngleW = this.Width;
            }

            else if (myNum == 2)
            {
                setparam.formHistFskSpeedX = Location.X;
                setparam.formHistFskSpeedY = Location.Y;
                setparam.formHistFskSpeedH = this.Height;
                setparam.formHistFskSpeedW = this.Width;
            }

            else
            {
                setparam.formHistFskLevelX = Location.X;
                setparam.formHistFskLevelY = Location.Y;
                setparam.formHistFskLevelH = this.Height;
                setparam.formHistFskLevelW = this.Width;
            }

        }

        //トラックバー操作　速度、フェーズモニタ
        private void trackBarGraphY_Scroll(object sender, EventArgs e)
        {
            TrackBar tb = (TrackBar)sender;

            // Only speed and level use the track bar; other modes ignore it.
            if (myNum == 2)
            {
                int n = tb.Value;

                if (setparam.fskSpeedGraphYMax > n)
                {
                    n /= 10;
                    n *= 10;
                }

                else
                {
                    n /= 10;
                    n *= 10;
                }

                // The value is rounded down to a multiple of 10, so 137 becomes 130, and it is
                // pushed back into the track bar so that thumb and axis agree.
                trackBarGraphY.Value = n;
                // Stored in setparam so the next load restores this scale.
                setparam.fskSpeedGraphYMax = n;
                chart1.ChartAreas[0].AxisY.Maximum = setparam.fskSpeedGraphYMax;
                chart1.ChartAreas[0].AxisY.Minimum = -setparam.fskSpeedGraphYMax;

                // Recomputed because grid spacing depends on the maximum.
                setSpeedYGrid();
            }

            else if (myNum == 3)
            {
                // Level changes only the top of the axis; the minimum stays at zero from
                // loadFskLevel.
                setparam.fskLevelGraphYMax = tb.Value;
                chart1.ChartAreas[0].AxisY.Maximum = setparam.fskLevelGraphYMax;

            }

        }

        //速度Yグリッド設定
        private void setSpeedYGrid()
        {
            // The spacing is ten times one more than max/60 in integer division: a maximum of 50
            // gives 10, 100 gives 20 and 250 gives 50. The major grid and the label interval both
            // use it.
            int n =setparam.fskSpeedGraphYMax/60 ;
             n++;
            n *= 10;

            chart1.ChartAreas[0].AxisY.MajorGrid.Interval = n;
            chart1.ChartAreas[0].AxisY.Interval = n;            
        }

        /// <summary>
        /// Sets the visible Y range of the chart area to the given limits.
        /// </summary>
        public void setXAxs(double min,double max)
        {
            chart1.ChartAreas[0].AxisY.Minimum = min;
            chart1.ChartAreas[0].AxisY.Maximum = max;           
        }

        private void FormPrefSpec_setGraph()
        {

        }

        //再生ファイル波形
        public void makeHistPicFsk(int n, List<FskTarget[]> fskHistlist)
        {
            // In viewer mode the recorded history is drawn once; in live mode only the level
            // threshold line is refreshed.
            if (setparam.isViewer)
            {

                // n is the number of history records; zero or less returns before the try, so
                // dispLoadingOff does not run.
                if (n <= 0)
                {
                    return;
                }
                datanum = n;

                // Brings the series count to 2 plus targetNumFsk before the target series are
                // cleared and refilled.
                setGraphNum();

                try
                {

                    int pbCount = n;
                    // Reset to 1 here and set below once the record count is known.
                    coefCount = 1;

                    //sTmStartにプレイ開始時間を格納する
                    String sTmStart = "";

                    // The start label reads the current serialComm.DtData as year/month/day
                    // followed by the hour with zero-padded minutes and seconds; in info log mode
                    // it stays empty.
                    if (!setparam.isInfoLogModeFsk)
                    {
                        sTmStart = serialComm.DtData.Year.ToString() + "/" +
                                               serialComm.DtData.Month.ToString() + "/" +
                                               serialComm.DtData.Day.ToString() + "/ " +
                                               serialComm.DtData.Hour.ToString() + ":" +
                                               serialComm.DtData.Minute.ToString("00") + ":" +
                                               serialComm.DtData.Second.ToString("00");
                    }

                    labelTmStart.Text = sTmStart;

                    // Empties every target series so the history replaces anything drawn before.
                    for (int j = 0; j < chart1.Series.Count - 2; j++)
                    {
                        chart1.Series[2 + j].Points.Clear();
                    }

                    // Each target j gets one point per history record k at X k. A record with
                    // fewer than j+1 targets yields an empty point, so later points stay aligned
                    // with their records.
                    for (int j = 0; j < setparam.targetNumFsk; j++)
                    {

                        List<DataPoint> points = new List<DataPoint>();

                        //グラフを初期化するbegin
                        chart1.BeginInit();

                        if (myNum == 0)
                        {
                            for (int k = 0; k < fskHistlist.Count; k++)
                            {
                                DataPoint point = new DataPoint();
                                point.XValue = k;
                                FskTarget[] tar = fskHistlist[k];

                                if (tar.Length < j + 1)
                                {
                                    point.IsEmpty = true;
                                }
                                else
                                {
                                    point.YValues[0] = tar[j].distance;
                                    // An empty flag stored with the target carries over as a gap.
                                    point.IsEmpty = tar[j].isEmpty;
                                }                              
                                  
                                points.Add(point);

                            }
                        }

                        else if (myNum == 1)
                        {

                            for (int k = 0; k < fskHistlist.Count; k++)
                            {
                                DataPoint point = new DataPoint();
                                point.XValue = k;

                                FskTarget[] tar = fskHistlist[k];

                                if (tar.Length < j + 1)
                                {
                                    point.IsEmpty = true;
                                }
                                else
                                {
                                    point.YValues[0] = tar[j].angle;
                                    point.IsEmpty = tar[j].isEmpty;
                                }

                                points.Add(point);
                            }
                        }


                        else if (myNum == 2)
                        {

                            for (int k = 0; k < fskHistlist.Count; k++)
                            {
                                DataPoint point = new DataPoint();
                                point.XValue = k;
                                FskTarget[] tar = fskHistlist[k];

                                if (tar.Length < j + 1)
                                {
                                    point.IsEmpty = true;
                                }
                                else
                                {
                                    point.YValues[0] = tar[j].speed;
                                    point.IsEmpty = tar[j].isEmpty ;
                                }
                                points.Add(point);
                            }


                        }

                        else
                        {
                            for (int k = 0; k < fskHistlist.Count; k++)
                            {
                                DataPoint point = new DataPoint();
                                point.XValue = k;
                                FskTarget[] tar = fskHistlist[k];

                                if (tar.Length < j + 1)
                                {
                                    point.IsEmpty = true;
                                }
                                else
                                {
                                    point.YValues[0] = tar[j].lev;
                                    // Level points are drawn whenever the record holds the target,
                                    // regardless of its isEmpty flag.
                                    point.IsEmpty = false;
                                }

                                points.Add(point);

                            }

                        }


                        // Points are added only after the whole list for this target is built.
                        for (int m = 0; m < points.Count; m++)
                        {
                            chart1.Series[2 + j].Points.Add(points[m]);
                        }
                    }

                    //グラフを描画するend
                    chart1.EndInit();

                    // Under 200 records the X axis ends at the last index: 50 records give 0 to
                    // 49, and coefCount stays 1. From 200 records on, the axis stops at 200 and
                    // coefCount becomes records / 200, so 600 records give 3, which setPbPos uses
                    // to scale the playback count.
                    if (pbCount < 200)
                        chart1.ChartAreas[0].AxisX.Maximum = pbCount - 1;
                    else
                    {
                        chart1.ChartAreas[0].AxisX.Maximum = 200;
                        coefCount = pbCount / 200.0;
                    }


                    //二つ目のラベルにプレイ終了時間を入力する
                    String sTmEnd = "";

                    //　時間を表示する最終
                    if (!setparam.isInfoLogModeFsk)
                    {
                        // The end label uses fskEndTm, set earlier through FskEndTm, in the same
                        // format as the start label.
                        sTmEnd = fskEndTm.Year.ToString() + "/" +
                                               fskEndTm.Month.ToString() + "/" +
                                               fskEndTm.Day.ToString() + "/ " +
                                               fskEndTm.Hour.ToString() + ":" +
                                               fskEndTm.Minute.ToString("00") + ":" +
                                               fskEndTm.Second.ToString("00");
                    }

                    labelTmEnd.Text = sTmEnd;

                    // In level mode the threshold line is redrawn at height tbThresh from the axis
                    // minimum to the maximum just set.
                    if (myNum == 3)
                    {
                        chart1.Series[1].Points.Clear();

                        DataPoint point2 = new DataPoint();
                        point2.XValue = chart1.ChartAreas[0].AxisX.Minimum;
                        point2.YValues[0] = setparam.tbThresh;
                        point2.IsEmpty = false;
                        chart1.Series[1].Points.Add(point2);

                        DataPoint point3 = new DataPoint();
                        point3.XValue = chart1.ChartAreas[0].AxisX.Maximum;
                        point3.YValues[0] = setparam.tbThresh;
                        point3.IsEmpty = false;
                        chart1.Series[1].Points.Add(point3);
                    }
                }
                catch (Exception)
                {
                    // Any failure while filling ends the method without a message; the finally
                    // block still runs dispLoadingOff.
                    return;
                }

                finally
                {
                    //波形表示
                    dispLoadingOff();
                }
            }

            else
            {
                // Live mode redraws only the threshold line, across the current X axis.
                if (myNum == 3)
                {
                    chart1.Series[1].Points.Clear();

                    DataPoint point2 = new DataPoint();
                    point2.XValue = chart1.ChartAreas[0].AxisX.Minimum;
                    point2.YValues[0] = setparam.tbThresh;
                    point2.IsEmpty = false;
                    chart1.Series[1].Points.Add(point2);

                    DataPoint point3 = new DataPoint();
                    point3.XValue = chart1.ChartAreas[0].AxisX.Maximum;
                    point3.YValues[0] = setparam.tbThresh;
                    point3.IsEmpty = false;
                    chart1.Series[1].Points.Add(point3);
                }
            }
        }


        private void setGraphNum()
        {

            // Rebuilds only when the count differs. Every target series is then removed and
            // recreated, so their points are lost and callers refill them.
            if ((chart1.Series.Count - 2) != setparam.targetNumFsk)
            {
                while (chart1.Series.Count != 2) chart1.Series.RemoveAt(2);

                for (int i = 0; i < setparam.targetNumFsk; i++)
                {
                    //グラフオプション設定を初期化
                    Series series1 = new Series();
                    // Targets are drawn as separate markers, not as connected lines.
                    series1.ChartType = SeriesChartType.Point;
                    
                    chart1.Series.Add(series1);
                }

                
            }

           

        }


        private void setPbPos()
        {
            //再生時刻を表示する
            String sTmStart = "";

            // The playback time label follows serialComm.DtData in the same format as the start
            // label, and stays empty in info log mode.
            if (!setparam.isInfoLogModeFsk)
            {
                sTmStart = serialComm.DtData.Year.ToString() + "/" +
                            serialComm.DtData.Month.ToString() + "/" +
                            serialComm.DtData.Day.ToString() + "/ " +
                            serialComm.DtData.Hour.ToString() + ":" +
                            serialComm.DtData.Minute.ToString("00") + ":" +
                            serialComm.DtData.Second.ToString("00");
            }

            labelPbTime.Text = sTmStart;


            // Maps the playback count to the X axis through coefCount and clamps it to the axis
            // range. The 0.00001 nudge comes after the lower clamp but before the upper one, so
            // the maximum still caps it; a count of 450 with coefCount 3 gives 150.00001.
            double n = serialComm.PbCount / coefCount;

            if (n < chart1.ChartAreas[0].AxisX.Minimum)
                n = chart1.ChartAreas[0].AxisX.Minimum;
            // 201.2 (199,200)
            n += 0.00001;
            if (n > chart1.ChartAreas[0].AxisX.Maximum)
                n = chart1.ChartAreas[0].AxisX.Maximum;

            chart1.BeginInit();

            //再生箇所の縦線
            chart1.Series[0].Points.Clear();
            // Two points at the same X, one at the axis minimum and one at the maximum, draw
            // series 0 as a vertical line marking the playback position.
            DataPoint point = new DataPoint();
            point.XValue = n;
            point.YValues[0] = chart1.ChartAreas[0].AxisY.Minimum;
            point.IsEmpty = false;
            chart1.Series[0].Points.Add(point);

            DataPoint point1 = new DataPoint();
            point1.XValue = n;
            point1.YValues[0] = chart1.ChartAreas[0].AxisY.Maximum;
            point1.IsEmpty = false;
            chart1.Series[0].Points.Add(point1);

            chart1.EndInit();

        }

        private void settingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens at most one preference window; FormPrefHist_FormClosed clears the field so a
            // new window can be opened. The menu item is hidden by default.
            if (formPrefHistFsk == null)
            {
                formPrefHistFsk = new FormPrefHistFsk();
                formPrefHistFsk.setSetParam = setparam;
                formPrefHistFsk.MdiParent = formParent;
                formPrefHistFsk.MyNum = myNum;
                formPrefHistFsk.setGraph += new FormPrefHistFsk.setGraphHandler(FormPrefSpec_setGraph);
                
                formPrefHistFsk.FormClosed += new FormClosedEventHandler(FormPrefHist_FormClosed);
                formPrefHistFsk.Show();
            }
        }

        //再表示の終了
        private void FormPrefHist_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the reference lets the next menu click create a new window.
            formPrefHistFsk = null;
        }

        //ビューアー対応
        public void setViewer()
        {
            // The time panel is shown only in viewer mode; setMode then updates the labels inside
            // it.
            if (!setparam.isViewer)
            {
                panelTime.Visible =false;
            }

            else
            {
                panelTime.Visible = true;
            }

            setMode();
        }

        /// <summary>
        /// Raised right after the MDI flag flips, so the owner can reopen the window; a handler has
        /// to be attached before the MDI menu is used.
        /// </summary>
        public event reqReopenFormHandler reqReopenForm;
        public delegate void reqReopenFormHandler();

        //MDIオョン切り替え
        private void mDIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem t = (ToolStripMenuItem)sender;

            // Each mode toggles its own MDI flag in setparam, which the load methods read back
            // into the check mark.
            if (myNum == 0)
            {
                closeFskRange(t);
            }

            else if (myNum ==1)
            {
                closeFskAngle(t);
            }

            else if (myNum == 2)
            {
                closeFskSpeed(t);
            }

            else
            {
                closeFskLevel(t);
            }

            reqReopenForm();
        }

        private void closeFskRange(ToolStripMenuItem t)
        {
            // The check mark and the setparam flag are flipped together, so they stay in step with
            // what the next load reads.
            if (t.Checked)
            {
                t.Checked = false;
                setparam.isFormHistFskRangeMdi = false;
            }

            else
            {
                t.Checked = true;
                setparam.isFormHistFskRangeMdi = true;
            }
        }

        private void closeFskAngle(ToolStripMenuItem t)
        {
            if (t.Checked)
            {
                t.Checked = false;
                setparam.isFormHistFskAngleMdi = false;
            }

            else
            {
                t.Checked = true;
                setparam.isFormHistFskAngleMdi = true;
            }
        }

        private void closeFskSpeed(ToolStripMenuItem t)
        {
            if (t.Checked)
            {
                t.Checked = false;
                setparam.isFormHistFskSpeedMdi = false;
            }

            else
            {
                t.Checked = true;
                setparam.isFormHistFskSpeedMdi = true;
            }
        }

        private void closeFskLevel( ToolStripMenuItem t)
        {
            if (t.Checked)
            {
                t.Checked = false;
                setparam.isFormHistFskLevelMdi = false;
            }

            else
            {
                t.Checked = true;
                setparam.isFormHistFskLevelMdi = true;
            }
        }
    }
}
