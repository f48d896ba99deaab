/*
 * Each test plays one synthetic radar frame through a TestRadar, then checks a readout window
 * against the single target that frame carries. The play helper builds the frame and writes it as
 * a log with record type 0 for FM-CW or 768 for FSK. It then opens the log and plays one record,
 * so RadarProc already holds the peaks before any form is created. Most tests then wire the form
 * to the radar's Setparam and RadarProc, give reqReopenForm an empty handler, and show it. After
 * that they call its refresh method (setValue, judgeDetect or setTargetList) before reading
 * labels, bitmaps, list rows or chart points.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace DALROZA.Tests
{
    /// <summary>
    /// 数値・判定・PPI・INFO・スライダー・ターゲットリストの窓
    /// </summary>
    public class ReadoutWindowTests
    {
        /// <summary>
        /// FM-CW (bin 20 = 5.00 m, レベル 1280, 位相 0.5) か FSK (ドップラー bin 50) の1フレームを再生する
        /// </summary>
        private static TestRadar play(int radarMode, Action<Setparam> set = null, int bin = 20)
        {
            var radar = new TestRadar(radarMode);
            // The optional callback changes settings before the log is opened and played, so
            // processing already uses them.
            set?.Invoke(radar.Setparam);
            // The FM-CW frame passes an IF amplitude of 0, so the target is carried only by the
            // radar-side spectrum and INFO words. The FSK frame uses amplitude 1000 with direction
            // phase π/2, angle phase 0.4 and distance phase 0.5. The FSK expectations below come
            // from these values, for example 0.5 × 23.865 = 11.93 m and 0.4 × 25 / π = 3.18°.
            byte[] frame = radarMode == 0 ? TestLog.FmcwFrame(bin, 1280, 0.5, 0) : TestLog.FskFrame(50, 1000, Math.PI / 2, 0.4, 0.5);
            radar.OpenLog(TestLog.Write(radar, Path.Combine(TestUtil.NewDir(), "log.bin"), radarMode == 0 ? 0 : 768, frame));
            // FM-CW playback starts at pbstartpos, which OpenLog sets to 3, while FSK plays record
            // 0. A result of 0 from readPbData is what every caller expects.
            Assert.Equal(0, radar.Play(radarMode == 0 ? radar.Setparam.pbstartpos : 0));
            return radar;
        }

        private static string text(Control form, string name)
        {
            // Returns the text of the named Label inside the given form or user control.
            return TestUtil.Find<Label>(form, name).Text;
        }

        /// <summary>
        /// The peak sits at 5.00 m with level 1280. Each failing row breaks exactly one condition:
        /// the range lies outside min–max, the level is below the threshold, or the area is
        /// disabled.
        /// </summary>
        [Theory]
        [InlineData(4, 6, 1000, true, "Range1")]    // 5.00 m, 1280 は中
        [InlineData(6, 8, 1000, true, "---")]       // 距離が外
        [InlineData(4, 6, 2000, true, "---")]       // レベル不足
        [InlineData(4, 6, 1000, false, "---")]      // エリア無効
        public void JudgeLightsTheAreaThePeakLiesIn(double min, double max, double level, bool enable, string shown)
        {
            var radar = play(0, s =>
            {
                s.judgeRangeMin[0] = min;
                s.judgeRangeMax[0] = max;
                s.judgeLevel[0] = level;
                s.judgeEnable[0] = enable;
                // Areas 1 to 4 are disabled so the label depends only on area 0.
                s.judgeEnable[1] = s.judgeEnable[2] = s.judgeEnable[3] = s.judgeEnable[4] = false;
            });
            // Counts changeVal events so the menu toggle below can be shown to raise exactly one.
            int changed = 0;
            var form = new FormJudge { setSetParam = radar.Setparam, SetRadarProc = radar.RadarProc, setSerialComm = radar.SerialComm, FormParent = null };
            form.changeVal += () => changed++;
            form.reqReopenForm += () => { };
            form.Show();

            form.judgeDetect();
            Label judge = TestUtil.Find<Label>(form, "labelJudge");
            Assert.Equal(shown, judge.Text);
            // The red channel of the background tells the two states apart: 148 when an area is
            // lit and 20 for "---".
            Assert.Equal(shown == "---" ? 20 : 148, judge.BackColor.R);

            // 右クリックメニューのエリア有効切替で changeVal (Form1 が判定エリアを描き直す)
            ((ToolStripMenuItem)form.ContextMenuStrip.Items[0]).PerformClick();
            // The first context-menu item inverts judgeEnable[0] and raises changeVal once.
            Assert.Equal(1, changed);
            Assert.Equal(!enable, radar.Setparam.judgeEnable[0]);
            form.Close();
        }

        [Fact]
        public void LevelAndRangeShowThePeakAndStoreTheirPlace()
        {
            var radar = play(0);
            var level = new FormLevel { setSetParam = radar.Setparam, SetRadarProc = radar.RadarProc };
            var range = new FormRange { setSetParam = radar.Setparam, SetRadarProc = radar.RadarProc };
            level.reqReopenForm += () => { };
            range.reqReopenForm += () => { };
            // setLabel(0) selects the range readout, so its label shows the peak distance
            // formatted as 5.00.
            range.setLabel(0);
            level.Show();
            range.Show();

            level.setValue();
            range.setValue();
            // The level label shows the first peak's level rounded to a whole number.
            Assert.Equal(radar.RadarProc.PeakList[0].lev.ToString("0"), text(level, "labelValue"));
            Assert.Equal("5.00", text(range, "labelValue"));

            range.Location = new System.Drawing.Point(33, 44);
            range.Close();
            level.Close();
            // Closing FormRange stores its current Location into formRangeX and formRangeY.
            Assert.Equal(new[] { 33, 44 }, new[] { radar.Setparam.formRangeX, radar.Setparam.formRangeY });
        }

        [Theory]
        [InlineData(0, "Range [m]", "11.93")]       // 0.5 rad × 23.865
        [InlineData(1, "Level", null)]
        [InlineData(2, "Angle [°]", "3.18")]        // 0.4 × 25 / π = 3.18
        [InlineData(3, "Speed [km/h]", "16.50")]    // 50 × 0.33、接近
        public void FskReadoutsShowTheTargetValueSetLabelPicks(int n, string title, string shown)
        {
            // Each readout kind gets its own stored width, 201 to 204. The check below expects a
            // width of 201 + n, so setLabel must pick the width that matches n.
            var radar = play(1, s => { s.formFskRangeW = 201; s.formFskLevelW = 202; s.formFskAngleW = 203; s.formFskSpeedW = 204; });
            Form form;
            // Indices 0 to 2 (range, level, angle) are FormRange readouts; index 3 uses FormSpeed.
            if (n < 3)
            {
                var range = new FormRange { setSetParam = radar.Setparam, SetRadarProc = radar.RadarProc };
                range.reqReopenForm += () => { };
                range.setLabel(n);
                range.Show();
                range.setValue();
                form = range;
            }
            else
            {
                var speed = new FormSpeed { setSetParam = radar.Setparam, SetRadarProc = radar.RadarProc };
                speed.reqReopenForm += () => { };
                speed.setLabel(n);
                speed.FormParent = null;
                speed.Show();
                speed.setValue();
                // The synthetic FSK target is expected to read as approaching.
                Assert.Equal("Approaching", text(speed, "labelDir"));
                form = speed;
            }

            Assert.Equal(title, text(form, "labelTitle"));
            // The level row has no fixed expectation and is compared with the first FSK peak's
            // level as text.
            Assert.Equal(shown ?? radar.RadarProc.getRadarProcFsk.PeakFskList[0].lev.ToString(), text(form, "labelValue"));
            Assert.Equal(201 + n, form.Width);
            form.Close();
        }

        [Fact]
        public void LevelMeterFillsFromTheBottomToTheSurface()
        {
            // A top of 0 m and a bottom of 10 m give the meter a 10 m span.
            var radar = play(0, s => { s.levMeterTop = 0; s.levMeterBottom = 10; });
            var form = new FormLevelMeter { SetRadarProc = radar.RadarProc, setSetParam = radar.Setparam };
            form.reqReopenForm += () => { };
            form.Show();

            form.setValue();
            // 目標 5.00 m: 底 10 m から 5.00 m、満杯の半分
            Assert.Equal("5.00", text(form, "labelValue"));
            Panel meter = TestUtil.Find<Panel>(form, "panelMeter");
            // Integer halving of the meter's client height: a height of 201 gives a bar of 100.
            Assert.Equal(meter.ClientSize.Height / 2, TestUtil.Find<Panel>(form, "panelBar").Height);
            form.Close();
        }

        [Fact]
        public void PpiDrawsTheTargetAtItsRangeAndAngle()
        {
            var radar = play(0);
            var form = new FormPpi { setSetParam = radar.Setparam, SetRadarProc = radar.RadarProc };
            form.reqReopenForm += () => { };
            form.Show();

            form.setValue();
            var bmp = (System.Drawing.Bitmap)TestUtil.Find<PictureBox>(form, "pictureBox1").Image;
            // 5.00 m、位相 0.5 rad → 0.5 × 25 / π °
            System.Drawing.PointF p = form.ppiPoint(5.0, 0.5 * 25 / Math.PI);
            System.Drawing.PointF mirror = form.ppiPoint(5.0, -0.5 * 25 / Math.PI);
            Assert.Equal(System.Drawing.Color.Yellow.ToArgb(), bmp.GetPixel((int)p.X, (int)p.Y).ToArgb());
            // The point at the negative angle must stay undrawn, which shows the sign of the angle
            // is kept.
            Assert.NotEqual(System.Drawing.Color.Yellow.ToArgb(), bmp.GetPixel((int)mirror.X, (int)mirror.Y).ToArgb());
            form.Close();
        }

        [Fact]
        public void PpiPlacesRangeOnTheRadiusAndStretchesTheAngle()
        {
            // rangesel 1 is used here as a 10 m display range, and ppiAnglex 2 doubles every angle
            // before plotting.
            var setparam = new Setparam { rangesel = 1, ppiAnglex = 2 };
            var form = new FormPpi { setSetParam = setparam, SetRadarProc = new TestRadar(0).RadarProc };
            form.Show();
            System.Drawing.PointF o = form.ppiPoint(0, 0);
            System.Drawing.PointF ahead = form.ppiPoint(10, 0);           // 表示レンジ 10 m の外周、真上
            System.Drawing.PointF side = form.ppiPoint(10, 45);           // 45° × 2 = 真横
            System.Drawing.PointF left = form.ppiPoint(5, -15);           // 半径の半分、左 30°
            // r is the pixel radius of the full display range, measured from the origin straight
            // up.
            float r = o.Y - ahead.Y;
            Assert.True(r > 50);
            Assert.Equal(o.X, ahead.X, 3);
            Assert.Equal(new[] { o.X + r, o.Y }, new[] { side.X, side.Y });
            // The point lies at half the radius, 30° left of vertical: x = o.X − (r/2)·sin 30° =
            // o.X − (r/2)·0.5, and y = o.Y − (r/2)·cos 30°.
            Assert.Equal(o.X - r / 2 * 0.5f, left.X, 3);
            Assert.Equal(o.Y - r / 2 * (float)Math.Cos(Math.PI / 6), left.Y, 3);
            form.Close();
        }

        [Fact]
        public void InfoListsTheRadarsInfoTargets()
        {
            var radar = play(0);
            var form = new FormInfo { setSetParam = radar.Setparam, SetRadarProc = radar.RadarProc, setSerialComm = radar.SerialComm };
            form.reqReopenForm += () => { };
            form.FormParent = null;
            form.Show();

            form.setTargetList();
            ListView list = TestUtil.Find<ListView>(form, "listView1");
            // The list always has 8 rows; rows without a target still appear.
            Assert.Equal(8, list.Items.Count);
            Assert.Equal(new[] { "1", "5.00", "1280", "0.50" }, list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            // An empty row shows a level of "0".
            Assert.Equal("0", list.Items[1].SubItems[2].Text);
            form.Close();
        }

        [Fact]
        public void SliderPlotsTheMeasuredRangeAtTheSliderPosition()
        {
            // Bin 4 gives 1.00 m, which the slider reports as 100 cm.
            var radar = play(0, bin: 4);    // 1.00 m
            var form = new FormSlider { setSetParam = radar.Setparam, SetRadarProc = radar.RadarProc, setSerialComm = radar.SerialComm };
            form.reqReopenForm += () => { };
            form.Show();

            TestUtil.Find<NumericUpDown>(form, "numericUpDownPos").Value = 98;
            TestUtil.Find<Button>(form, "buttonSet").PerformClick();
            DataPoint p = TestUtil.Find<Chart>(form, "chart1").Series[0].Points.Single();
            // Pressing Set adds exactly one point: X is the slider position, 98, and Y is the
            // measured range in cm, 100.
            Assert.Equal(new[] { 98.0, 100.0 }, new[] { p.XValue, p.YValues[0] });
            Assert.Equal("100.0 cm", text(form, "labelRange"));
            form.Close();
        }

        [Fact]
        public void TargetListShowsThePeaksAndItsSettingSetsTheRowCount()
        {
            var radar = play(0);
            var form = new FormTarget { setSetParam = radar.Setparam, SetRadarProc = radar.RadarProc, FormParent = null };
            form.reqReopenForm += () => { };
            form.Show();

            form.setTargetList();
            var rows = form.Controls.Find("panel2", true).Single().Controls.Cast<UserControlTargetList>().ToList();
            // With the default settings the list holds 4 row controls.
            Assert.Equal(4, rows.Count);
            UserControlTargetList first = rows.Single(r => text(r, "labelNum") == "1");
            // 初回は前回位置 0 から離れた扱い (direction < 0)
            Assert.Equal(new[] { "5.00", radar.RadarProc.PeakList[0].lev.ToString(), "0.50", "→" },
                new[] { text(first, "labelRange"), text(first, "labelLevel"), text(first, "labelPhase"), text(first, "labelDir") });
            // Row 2 has no target, so its range shows "---".
            Assert.Equal("---", text(rows.Single(r => text(r, "labelNum") == "2"), "labelRange"));

            ((ToolStripMenuItem)form.ContextMenuStrip.Items["settingToolStripMenuItem"]).PerformClick();
            // The menu handler opens FormPrefTarget without returning it, so the test finds it
            // among the open forms.
            var pref = Application.OpenForms.OfType<FormPrefTarget>().Single();
            TestUtil.Find<NumericUpDown>(pref, "numericUpDownTargetNum").Value = 2;
            pref.Close();
            Assert.Equal(2, radar.Setparam.targetNum);
            // Closing the setting form stores targetNum and rebuilds the list to that many rows.
            Assert.Equal(2, form.Controls.Find("panel2", true).Single().Controls.Count);
            form.Close();
        }

        [Fact]
        public void FskTargetListShowsTheFskTargets()
        {
            var radar = play(1);
            var form = new FormTargetFsk { setSetParam = radar.Setparam, SetRadarProc = radar.RadarProc };
            form.reqReopenForm += () => { };
            form.Show();

            form.setTargetList();
            var row = form.Controls.Find("panel2", true).Single().Controls.Cast<UserControlTargetListFsk>().Single(r => text(r, "labelNum") == "1");
            // The row shows the same values as the FSK readout windows, with the arrow used for
            // this target's direction.
            Assert.Equal(new[] { "11.93", "3.18", "16.50", "←" },
                new[] { text(row, "labelRange"), text(row, "labelAngle"), text(row, "labelSpeed"), text(row, "labelDir") });
            form.Close();
        }
    }
}
