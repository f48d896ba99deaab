/*
 * Each graph window is opened by setting Setparam, RadarProc and, where used, SerialComm, showing
 * it and subscribing its request events with empty handlers. Frames of a small log are then played
 * and the window's draw method is called. Chart series or picture box pixels are read back to
 * check the result. Context-menu items open setting windows, whose controls are changed to check
 * the stored setting and the redrawn series.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace DALROZA.Tests
{
    /// <summary>
    /// グラフ画面: Form1 と同じに開き、再生したログのデータを描かせる
    /// ログは 2 データ: A = 5 m, レベル 1280, 位相 0.5 / B = 6 m, レベル 900, 位相 -0.8 (開始位置 3)
    /// </summary>
    public class GraphWindowTests
    {
        /// <summary>
        /// Frames at 20 and 24 with IF amplitude 1000; count is the data count OpenLog reports,
        /// used later as the width of the history pictures.
        /// </summary>
        private static TestRadar playLog(out int count)
        {
            var radar = new TestRadar(0);
            count = radar.OpenLog(TestLog.Write(radar, Path.Combine(TestUtil.NewDir(), "sd.bin"), 0,
                TestLog.FmcwFrame(20, 1280, 0.5, 1000), TestLog.FmcwFrame(24, 900, -0.8, 1000)));
            return radar;
        }

        /// <summary>
        /// Series are read by index from the chart named chart1; what each index holds differs per
        /// window, as each case shows.
        /// </summary>
        private static Series series(Form f, int n)
        {
            return TestUtil.Find<Chart>(f, "chart1").Series[n];
        }

        private static DataPoint highest(Series s)
        {
            // Empty points are left out before taking the point with the largest first Y value.
            return s.Points.Where(p => !p.IsEmpty).OrderBy(p => p.YValues[0]).Last();
        }

        /// <summary>
        /// 右クリックメニューの項目を押し、開いた画面を返す
        /// </summary>
        private static Form openByMenu(Form f, string item)
        {
            // The new window is the one form not open before the click; Single throws if the menu
            // opens none or several.
            var before = Application.OpenForms.Cast<Form>().ToList();
            f.ContextMenuStrip.Items[item].PerformClick();
            return Application.OpenForms.Cast<Form>().Except(before).Single();
        }

        [Fact]
        public void FormSpecDrawsTheSpectrumOnItsRangeAndItsRangeMenuAsksForForm1sRangeDisplay()
        {
            var radar = playLog(out _);
            var sp = radar.Setparam;
            int rangeDisp = 0;
            var f = new FormSpec { setSetParam = sp, SetRadarProc = radar.RadarProc, FormParent = null };
            f.setRangeDisp += () => rangeDisp++;
            f.reqReopenForm += () => { };
            f.setXAxs(0, sp.rangeDist[sp.rangesel]);
            f.Show();

            radar.Play(sp.pbstartpos);
            f.makeSpecGraph();
            DataPoint peak = highest(series(f, 0));
            Assert.Equal(5.0, peak.XValue);
            // Frame A's peak, at 5 m with level 1280, checked within ±10.
            Assert.InRange(peak.YValues[0], 1270, 1290);
            // One point per spectrum bin, so the series length follows DatadXScale.
            Assert.Equal(radar.RadarProc.DatadXScale.Length, series(f, 0).Points.Count);

            // The menu is shown before its range submenu is clicked and closed afterward; the
            // third item sets rangesel to 2 and raises setRangeDisp once.
            f.ContextMenuStrip.Show(f, Point.Empty);
            ((ToolStripMenuItem)f.ContextMenuStrip.Items["rangeToolStripMenuItem"]).DropDownItems[2].PerformClick();
            f.ContextMenuStrip.Close();
            Assert.Equal(2, sp.rangesel);
            Assert.Equal(1, rangeDisp);
            f.Close();
        }

        [Fact]
        public void FormSpecDiffDrawsSpectrumLessBackgroundAndRedrawsWithItsSettingWindow()
        {
            var radar = playLog(out _);
            var sp = radar.Setparam;
            var f = new FormSpecDiff { setSetParam = sp, SetRadarProc = radar.RadarProc };
            f.reqReopenForm += () => { };
            f.FormParent = null;
            f.setXAxs(0, 10);
            f.Show();

            radar.Play(sp.pbstartpos);
            // The background is frame A, so once frame B is played the difference peaks at B's 6 m
            // and dips to about -1280 at A's 5 m.
            radar.RadarProc.SetSpecCan();       // BG Cancel: A が背景
            radar.Play(sp.pbstartpos + 1);
            f.makeSpecGraph();
            Series s = series(f, 0);
            Assert.Equal(6.0, highest(s).XValue);
            DataPoint lowest = s.Points.OrderBy(p => p.YValues[0]).First();
            Assert.Equal(5.0, lowest.XValue);
            Assert.InRange(lowest.YValues[0], -1290, -1270);

            // The series starts as columns; checking the Line radio stores specDiffChartType 0 and
            // switches the open graph to Line with no further draw call.
            Assert.Equal(SeriesChartType.Column, s.ChartType);
            Form pref = openByMenu(f, "settingToolStripMenuItem");
            Assert.IsType<FormPrefSpecDiff>(pref);
            TestUtil.Find<RadioButton>(pref, "radioButtonGraphSpecDiffLine").Checked = true;
            Assert.Equal(0, sp.specDiffChartType);
            Assert.Equal(SeriesChartType.Line, s.ChartType);
            pref.Close();
            f.Close();
        }

        [Fact]
        public void FormHistAddsEachFramesRangeAndPhaseAtTheRightEnd()
        {
            var radar = playLog(out _);
            var sp = radar.Setparam;
            sp.phaseThresh = 1000;      // B (900) の位相は描かない
            var f = new FormHist { FormParent = null, setSetParam = sp, setSerialComm = radar.SerialComm, SetRadarProc = radar.RadarProc };
            f.setRangeDisp += () => { };
            f.reqReopenForm += () => { };
            f.Show();

            for (int n = 0; n < 2; n++)
            {
                radar.Play(sp.pbstartpos + n);
                f.makeSpecGraph();
            }
            // The history has 200 slots with the newest at the right, so two frames land at X 198
            // and 199. Series 2 holds each frame's target range and series 3 its phase, which is
            // left empty for B because its level 900 is below the 1000 threshold.
            Assert.Equal(new[] { 198.0, 199.0 }, series(f, 2).Points.Select(p => p.XValue));
            Assert.Equal(new[] { 5.0, 6.0 }, series(f, 2).Points.Select(p => p.YValues[0]));
            Assert.Equal(0.5, series(f, 3).Points[0].YValues[0], 2);
            Assert.True(series(f, 3).Points[1].IsEmpty);
            f.Close();
        }

        [Fact]
        public void FormHistFmcwDrawsTheLogsAngleHistoryAndThePlaybackPosition()
        {
            var radar = playLog(out int count);
            var sp = radar.Setparam;
            sp.isViewer = true;
            // MyNum 1 is the angle window; the SetXAxs case shows MyNum 0 carrying range.
            var f = new FormHistFmcw { setSetParam = sp, SetRadarProc = radar.RadarProc, setSerialComm = radar.SerialComm, MyNum = 1 };
            f.reqReopenForm += () => { };
            f.Show();

            // Form1.make3dHist
            var hist = new MakeFskHistoryData { SetRadarProc = radar.RadarProc, setSetParam = sp, setSerialComm = radar.SerialComm };
            f.dispLoadingOn();
            hist.makeFmcwHistData(count);
            f.makeHistPicFmcw(count, hist.FmcwHistlist);
            // Series 1 gets one point per frame at its log position (3 and 4), with the angle as
            // phase·25/π: 0.5 gives about 3.98 and -0.8 about -6.37.
            Series s = series(f, 1);
            Assert.Equal(new[] { 3.0, 4.0 }, s.Points.Select(p => p.XValue));
            Assert.Equal(0.5 * 25 / Math.PI, s.Points[0].YValues[0], 2);
            Assert.Equal(-0.8 * 25 / Math.PI, s.Points[1].YValues[0], 2);

            radar.Play(4);
            f.makeSpecGraph();
            // Series 0 marks the playback position: after Play(4) every point of it sits at X =
            // PbCount.
            Assert.All(series(f, 0).Points, p => Assert.Equal(radar.SerialComm.PbCount, p.XValue));
            f.Close();
        }

        [Fact]
        public void Form3dHistPaintsTheLogsSpectraAndItsDragSetsPlaybackStartAndTrim()
        {
            var radar = playLog(out int count);
            var sp = radar.Setparam;
            sp.isViewer = true;
            var trim = new Trim();
            int startSet = 0;
            // Trim is handed to the window so the drag can write the chosen range into it.
            var f = new Form3dHist { FormParent = null, SetRadarProc = radar.RadarProc, setSetParam = sp, setTrim = trim, MyNum = 0, setSerialComm = radar.SerialComm };
            f.setPbStartPosition += () => startSet++;
            f.reqReopenForm += () => { };
            f.initHistData();
            f.Datanum = count;
            f.Show();

            f.makeHistPic(count);
            var pb = TestUtil.Find<PictureBox>(f, "pictureBox1");
            var bmp = (Bitmap)pb.Image;
            var map = new ColorMap { setSetParam = sp };
            Colorj c = map.getColour(radar.RadarProc.DatadSPEC.Max(), 0, sp.hist3dYMax);
            Color expect = Color.FromArgb((int)(c.R * 255), (int)(c.G * 255), (int)(c.B * 255));
            // Data 4 is frame B at 6 m: its column centre is 4.5 slots of width/count in, and on a
            // 10 m picture 6 m is 40% down from the top; the colour is looked for in five rows
            // around y.
            int x = (int)((4 + 0.5) * bmp.Width / count);      // データ4 (B, 6 m)
            int y = bmp.Height * 4 / 10;                        // 10 m 表示の 6 m
            Assert.Contains(expect.ToArgb(), Enumerable.Range(y - 2, 5).Select(v => bmp.GetPixel(x, v).ToArgb()));
            // Column 1 lies before start position 3 and stays black.
            Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(1, y).ToArgb());      // 開始位置より前

            // OnMouseDown and OnMouseUp are protected, so they are invoked through reflection to
            // drag from the centre of data 3 to that of data 4.
            MethodInfo mouse(string name) => typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance);
            mouse("OnMouseDown").Invoke(pb, new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)(3.5 * pb.Width / count), 5, 0) });
            mouse("OnMouseUp").Invoke(pb, new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)(4.5 * pb.Width / count), 5, 0) });
            // The drag sets the playback start to 3, trims 3 to 4 and raises setPbStartPosition
            // once.
            Assert.Equal(new[] { 3, 3, 4, 1 }, new[] { sp.pbstartpos, trim.Startpos, trim.Endpos, startSet });
            f.Close();
        }

        [Fact]
        public void FormIfShowsThePlayedIfDataInItsChart()
        {
            var radar = playLog(out int count);
            var f = new FormIf { FormParent = null, setSetParam = radar.Setparam, SetRadarProc = radar.RadarProc };
            f.Show();
            f.setXScale();
            radar.Play(radar.Setparam.pbstartpos);
            f.makeSpecGraph();

            Series i = series(f, 0), q = series(f, 1);
            Assert.Equal(256, i.Points.Count);
            for (int n = 0; n < 256; n += 37)
            {
                // Each plotted sample is the raw IF value minus ifOffset, checked at every 37th
                // sample.
                Assert.Equal(radar.RadarProc.DatadIF1I[n] - radar.Setparam.ifOffset, i.Points[n].YValues[0]);
                Assert.Equal(radar.RadarProc.DatadIF1Q[n] - radar.Setparam.ifOffset, q.Points[n].YValues[0]);
            }
            Assert.InRange(i.Points.Max(p => p.YValues[0]), 900, 1100);
            f.Close();
        }

        [Theory]
        [InlineData(typeof(FormIf), "graphSettingToolStripMenuItem", "userControlIf2")]
        [InlineData(typeof(FormMovDiff), "graphSettingToolStripMenuItem", "userControlLine1")]
        [InlineData(typeof(FormHistFsk), "settingToolStripMenuItem", "userControlLine1")]
        public void GraphSettingWindowsWriteTheirLineAndTheGraphRedraws(Type graph, string menu, string line)
        {
            // FormHistFsk gets mode 1 for its Setparam and radar, as the FSK cases use; the other
            // windows use mode 0.
            var sp = new Setparam { radarMode = graph == typeof(FormHistFsk) ? 1 : 0 };
            var radar = new TestRadar(sp.radarMode);
            // dynamic lets the same property names be set on each window type.
            dynamic f = Activator.CreateInstance(graph);
            f.setSetParam = sp;
            f.SetRadarProc = radar.RadarProc;
            f.FormParent = null;
            if (graph == typeof(FormHistFsk))
            {
                // MyNum 2 selects which entry of histFskLineStyle and histFskLineWidth the setting
                // window writes.
                f.MyNum = 2;
            }
            ((Form)f).Show();

            Form pref = openByMenu(f, menu);
            var uc = TestUtil.Find<UserControlLineSetting>(pref, line);
            // Checking Dot stores style 1; the width 3 is stored as is.
            TestUtil.Find<RadioButton>(uc, "radioButtonDot").Checked = true;
            TestUtil.Find<NumericUpDown>(uc, "numericUpDownLineW").Value = 3;
            if (graph == typeof(FormHistFsk))
            {
                // FormHistFsk は線の設定を描画に使わない (FormPrefSpec_setGraph が空)
                Assert.Equal(new[] { 1, 3 }, new[] { sp.histFskLineStyle[2], sp.histFskLineWidth[2] });
            }
            else
            {
                // FormIf's userControlIf2 belongs to series 1, the Q series, and FormMovDiff's
                // line to series 0.
                Series s = series(f, graph == typeof(FormIf) ? 1 : 0);
                Assert.Equal(new[] { 1, 3 }, graph == typeof(FormIf) ? new[] { sp.If2LineStyle, sp.If2LineWidth } : new[] { sp.movDiffLineStyle, sp.movDiffLineWidth });
                Assert.Equal(ChartDashStyle.Dot, s.BorderDashStyle);
                Assert.Equal(3, s.BorderWidth);
            }
            pref.Close();
            ((Form)f).Close();
        }
    
        [Fact]
        public void SetXAxsSetsTheRangeAxisOfEachGraphAndGraphAngleTheAngleAxis()
        {
            var sp = new Setparam();
            var spec = new FormSpec { setSetParam = sp };
            // A span of 12 gets interval 2; the later span of 3 gets interval 1.
            spec.setXAxs(-2, 10);
            Axis x = TestUtil.Find<Chart>(spec, "chart1").ChartAreas[0].AxisX;
            Assert.Equal(new[] { -2.0, 10, 2 }, new[] { x.Minimum, x.Maximum, x.Interval });
            spec.setXAxs(0, 3);
            Assert.Equal(1, x.Interval);

            var hist = new FormHist { setSetParam = sp };
            // FormHist plots range on the vertical axis, so setXAxs sets AxisY.
            hist.setXAxs(1.5, 20);
            Axis range = TestUtil.Find<Chart>(hist, "chart1").ChartAreas[0].AxisY;
            Assert.Equal(new[] { 1.5, 20 }, new[] { range.Minimum, range.Maximum });

            // FormHistFmcw: 距離の画面だけが距離の範囲を持ち、角度の画面は ±angleValue
            var radar = new TestRadar(0);
            var fm = new FormHistFmcw[2];
            for (int n = 0; n < 2; n++)
            {
                // MyNum 0 is the range window and MyNum 1 the angle window; both get the same
                // setXAxs call, and only the range window takes the range.
                fm[n] = new FormHistFmcw { setSetParam = radar.Setparam, SetRadarProc = radar.RadarProc, setSerialComm = radar.SerialComm, MyNum = n };
                fm[n].Show();
                fm[n].setXAxs(1.5, 20);
            }
            Axis fmRange = TestUtil.Find<Chart>(fm[0], "chart1").ChartAreas[0].AxisY;
            Assert.Equal(new[] { 1.5, 20 }, new[] { fmRange.Minimum, fmRange.Maximum });
            Axis angle = TestUtil.Find<Chart>(fm[1], "chart1").ChartAreas[0].AxisY;
            Assert.Equal(new[] { -25.0, 25 }, new[] { angle.Minimum, angle.Maximum });

            // 角度の表示範囲を変えると、描いてある点も換算し直す
            radar.Setparam.isViewer = true;
            // makeHistPicFmcw plots the angle π/5 on the angle window; after angleValue becomes
            // 50, graphAngle sets ±50 and rescales the point to π/5 · 50/π = 10, so the shown
            // value is angle·angleValue/π.
            fm[1].makeHistPicFmcw(2, new System.Collections.Generic.List<FskTarget[]> { new[] { new FskTarget { angle = Math.PI / 5 } } });
            radar.Setparam.angleValue = 50;
            fm[1].graphAngle();
            Assert.Equal(new[] { -50.0, 50 }, new[] { angle.Minimum, angle.Maximum });
            Assert.Equal(10, series(fm[1], 1).Points[0].YValues[0], 9);
            fm[0].Close();
            fm[1].Close();
        }

        [Fact]
        public void HistoryKeepsTheLast200FramesWithTheNewestAtTheRight()
        {
            // addHistPoint keeps only the last 200 points and renumbers X from 0, so after 205
            // adds X runs 0 to 199 and Y 5 to 204.
            var s = new Series();
            for (int n = 0; n < 205; n++)
            {
                FormHist.addHistPoint(s, new DataPoint(0, n));
            }
            Assert.Equal(Enumerable.Range(0, 200).Select(n => (double)n), s.Points.Select(p => p.XValue));
            Assert.Equal(Enumerable.Range(5, 200).Select(n => (double)n), s.Points.Select(p => p.YValues[0]));
        }

        [Fact]
        public void Form3dHistColoursEachRangeByItsLevelThroughTheColorMap()
        {
            var radar = new TestRadar(0);
            var sp = radar.Setparam;
            var f = new Form3dHist { SetRadarProc = radar.RadarProc, setSetParam = sp, setSerialComm = radar.SerialComm, MyNum = 0 };
            f.initHistData();
            f.Show();
            // 2.5 m ごとに段になったレベル: 0, 625, 1250, 1875
            Func<double, double> level = r => Math.Floor(r / 2.5) * sp.hist3dYMax / 4;
            // Each bin's level follows its range in DatadXScale, and makeGraph draws that spectrum
            // as the column at the right edge.
            radar.RadarProc.DatadSPEC = radar.RadarProc.DatadXScale.Select(level).ToArray();
            f.makeGraph();

            var bmp = (Bitmap)TestUtil.Find<PictureBox>(f, "pictureBox1").Image;
            var map = new ColorMap { setSetParam = sp };
            // Midpoints of the four steps; y is measured from the top of a 10 m picture, so 1.25 m
            // is 87.5% of the way down.
            foreach (double r in new[] { 1.25, 3.75, 6.25, 8.75 })
            {
                Colorj c = map.getColour(level(r), 0, sp.hist3dYMax);
                int y = (int)(bmp.Height * (10 - r) / 10);
                Assert.Equal(Color.FromArgb((int)(c.R * 255), (int)(c.G * 255), (int)(c.B * 255)).ToArgb(), bmp.GetPixel(bmp.Width - 1, y).ToArgb());
            }
            // まだデータの無い左側は黒
            Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(bmp.Width / 2, bmp.Height / 2).ToArgb());
            f.Close();
        }
    }
}
