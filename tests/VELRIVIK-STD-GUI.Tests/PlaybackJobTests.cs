/*
 * Drives log playback end to end. Each test writes a synthetic log, starts Form1 through TestApp
 * in a viewer mode, opens chosen views from the menu and loads the log. It then works buttons,
 * track bars and settings, and reads labels, chart peaks, list rows and picture sums from the
 * views. Subscribing to SerialComm.receiveData after the log is opened counts only the frames that
 * playback reads. The last tests restart in a directory holding a played or saved log, or open
 * logs that are empty, header-only or never created.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace DALROZA.Tests
{
    /// <summary>
    /// 再生・ビュー・メイン画面の処理設定: Viewer で開始した Form1 にログを開き、ボタンで再生する
    /// FM-CW ログは 8 データ: 目標が 5.0 m から 0.5 m ずつ 8.5 m へ (レベル 1280, 位相 0.5 から -0.1 ずつ)、位置 3-10
    /// </summary>
    public class PlaybackJobTests
    {
        /// <summary>
        /// Writes the log with the radar mode that matches the button (the FSK viewer means mode 1
        /// and the argument 768), starts Form1 in a new directory and clicks each named menu item
        /// before the log is opened. It then hands back Form1's private serialComm so callers can
        /// count frames.
        /// </summary>
        private static Form1 start(string button, string[] views, out SerialComm serialComm, params byte[][] frames)
        {
            string dir = TestUtil.NewDir();
            var radar = new TestRadar(button == "buttonViewerFsk" ? 1 : 0);
            string log = TestLog.Write(radar, Path.Combine(dir, "log.bin"), radar.Setparam.radarMode == 0 ? 0 : 768, frames);
            TestUtil.CloseAll();
            Form1 f = TestApp.Start(dir, button);
            foreach (string item in views)
            {
                TestUtil.MenuItems(TestUtil.Find<MenuStrip>(f, "menuStrip1").Items).Single(m => m.Name == item).PerformClick();
            }
            TestUtil.OpenLog(f, log);
            serialComm = TestUtil.Field<SerialComm>(f, "serialComm");
            return f;
        }

        /// <summary>
        /// IF Raw ログ: 1 レコード 4100 バイト (0x01 0xb4 | Q1, I1, Q2, I2 各 512 語 | 0x03)、距離ビン bin の目標1つ
        /// </summary>
        private static string ifRawLog(string path, params int[] bins)
        {
            using (var fs = File.Create(path))
            {
                foreach (int bin in bins)
                {
                    byte[] r = new byte[4100];
                    r[0] = 1;
                    r[1] = 0xb4;
                    r[4099] = 3;
                    for (int ch = 0; ch < 4; ch++)
                    {
                        for (int n = 0; n < 512; n++)
                        {
                            // The argument spans bin/2 cycles over the 512 samples, so bin 20
                            // gives 10 cycles. Channels 0 and 2 are shifted by π/2, which makes
                            // them sines next to the cosines in channels 1 and 3. An amplitude of
                            // 1000 fits in a short.
                            short v = (short)Math.Round(1000 * Math.Cos(2 * Math.PI * bin * n / 1024 - (ch % 2 == 0 ? Math.PI / 2 : 0)));
                            // Each sample is stored big-endian, high byte first, inside its
                            // channel's 1024-byte block, which begins after the two leading bytes.
                            r[2 + ch * 1024 + n * 2] = (byte)(v >> 8);
                            r[3 + ch * 1024 + n * 2] = (byte)v;
                        }
                    }
                    fs.Write(r, 0, r.Length);
                }
            }
            return path;
        }

        private static Form1 startFmcw(out SerialComm serialComm, params string[] views)
        {
            // The first argument runs 20, 22 … 34 while the views show 5.0 … 8.5 m, i.e. 0.25 m
            // per unit; the expected strings in the tests rely on this.
            return start("buttonViewerFmcw", views, out serialComm, Enumerable.Range(0, 8).Select(i => TestLog.FmcwFrame(20 + 2 * i, 1280, 0.5 - 0.1 * i, 1000)).ToArray());
        }

        /// <summary>
        /// 再生スレッドは Invoke で Form1 を呼ぶので、終わるまでメッセージを回す (最長 10 秒)
        /// </summary>
        private static void pump(Func<bool> done, int seconds = 10)
        {
            // Returns when done is true or the deadline passes, without failing either way. The
            // final DoEvents handles any Invoke queued after the last check.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Application.DoEvents();
        }

        private static void play(Form1 f)
        {
            Button pb = TestUtil.Find<Button>(f, "buttonPb");
            pb.PerformClick();
            // buttonPb showing again marks that playback has ended or paused.
            pump(() => pb.Visible);
        }

        private static void click(Form f, string button)
        {
            TestUtil.Find<Button>(f, button).PerformClick();
        }

        private static T view<T>() where T : Form
        {
            return views<T>().Single();
        }

        /// <summary>
        /// 開いているビュー (MDI 子でない窓もある)
        /// </summary>
        private static IEnumerable<T> views<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>();
        }

        private static string label(Control c, string name)
        {
            return TestUtil.Find<Label>(c, name).Text;
        }

        /// <summary>
        /// ターゲットリストの No.1 の行の欄
        /// </summary>
        private static string row1(Form list, string name)
        {
            // panel2 holds one child control per list row. Single fails unless exactly one row's
            // labelNum reads "1".
            Control row = list.Controls.Find("panel2", true).Single().Controls.Cast<Control>().Single(r => label(r, "labelNum") == "1");
            return label(row, name);
        }

        private static DataPoint highest(Form f)
        {
            // Picks the non-empty point with the largest first Y, the spectrum peak. Among equal
            // heights the later point in series order wins, because OrderBy keeps ties in order.
            return TestUtil.Find<Chart>(f, "chart1").Series[0].Points.Where(p => !p.IsEmpty).OrderBy(p => p.YValues[0]).Last();
        }

        /// <summary>
        /// 絵の画素の和 (再生位置で描き変わるか見る)
        /// </summary>
        private static long picture(Form f)
        {
            var bmp = (System.Drawing.Bitmap)TestUtil.Find<PictureBox>(f, "pictureBox1").Image;
            long sum = 0;
            // Every second pixel in each direction, with alpha masked off, is added into a long.
            for (int y = 0; y < bmp.Height; y += 2)
            {
                for (int x = 0; x < bmp.Width; x += 2)
                {
                    sum += bmp.GetPixel(x, y).ToArgb() & 0xffffff;
                }
            }
            return sum;
        }

        private static double posLine(Form f)
        {
            // The first point of series 0 marks the playback position, so its X is compared with
            // the position number.
            return TestUtil.Find<Chart>(f, "chart1").Series[0].Points[0].XValue;
        }

        [Fact]
        public void PlayStepSeekSpeedPauseAndStopMoveThroughTheLogAndTheViewsFollow()
        {
            Form1 f = startFmcw(out SerialComm serialComm);
            int frames = 0;
            serialComm.receiveData += () => frames++;
            TrackBar pos = TestUtil.Find<TrackBar>(f, "trackBarPos");
            Func<string> range = () => row1(view<FormTarget>(), "labelRange");

            play(f);
            // A full play leaves the bar at its Maximum of 10.
            Assert.Equal(new[] { 10, 10 }, new[] { pos.Maximum, pos.Value });
            Assert.Equal("8.50", range());
            Assert.Equal(8.5, highest(view<FormSpec>()).XValue);

            click(f, "buttonRf");
            click(f, "buttonRf");
            // Position p shows 5.0 + 0.5 × (p − 3) m, so two rewinds from 10 give 8 (7.50 m) and
            // one forward step gives 9 (8.00 m).
            Assert.Equal(new object[] { 8, "7.50" }, new object[] { pos.Value, range() });
            click(f, "buttonFf");
            Assert.Equal(new object[] { 9, "8.00" }, new object[] { pos.Value, range() });
            TestUtil.Scroll(pos, 5);
            // Scrolling to 5 shows 5.0 + 0.5 × 2 = 6.00 m.
            Assert.Equal("6.00", range());

            // x2: 位置 5 から 7, 9 を表示して終わる
            TestUtil.Find<ComboBox>(f, "comboBoxPbSpeed").SelectedIndex = 1;
            // Reset here so the count covers only this play.
            frames = 0;
            play(f);
            Assert.Equal(new object[] { 2, 10, "8.00" }, new object[] { frames, pos.Value, range() });
            TestUtil.Find<ComboBox>(f, "comboBoxPbSpeed").SelectedIndex = 0;

            // 最後からの再生は頭に戻る。1データ目で一時停止し、その位置に留まる
            frames = 0;
            click(f, "buttonPb");
            pump(() => frames > 0);
            click(f, "buttonPause");
            int paused = pos.Value;
            string shown = range();
            // The condition never holds, so this waits a full second, long enough for a
            // still-running playback to move the bar or add frames.
            pump(() => false, 1);
            Assert.True(paused < 6, "paused at " + paused);
            Assert.Equal(new object[] { paused, shown, 1 }, new object[] { pos.Value, range(), frames });
            Assert.True(TestUtil.Find<Button>(f, "buttonPb").Visible);

            // 続きから再生し、Viewer を外して出る停止ボタンで止める (Viewer では停止ボタンの列が隠れている)
            click(f, "buttonPb");
            pump(() => frames > 1);
            TestUtil.Find<CheckBox>(f, "checkBoxViewer").Checked = false;
            click(f, "buttonStop");
            int stopped = frames;
            pump(() => false, 1);
            // No frame may arrive in the second after Stop.
            Assert.Equal(stopped, frames);
            Assert.True(pos.Value > paused && pos.Value < 10, "stopped at " + pos.Value);
            // Stop must both clear Is_pb and disable buttonStop.
            Assert.False(serialComm.Is_pb || TestUtil.Find<Button>(f, "buttonStop").Enabled);
            TestUtil.CloseAll();
        }

        [Fact]
        public void PlaybackFeedsEachFmcwViewTheFrameAtThePosition()
        {
            Form1 f = startFmcw(out SerialComm serialComm, "spectrumToolStripMenuItem", "spectrumDiffToolStripMenuItem", "differencialToolStripMenuItem",
                "iFToolStripMenuItem", "histry2ToolStripMenuItem", "historyFMCWRangeToolStripMenuItem", "historyFMCWAngleToolStripMenuItem",
                "judgeToolStripMenuItem", "levelToolStripMenuItem", "rangeToolStripMenuItem", "targetListToolStripMenuItem", "historyToolStripMenuItem",
                "iNFOToolStripMenuItem", "sliderToolStripMenuItem", "toolStripMenuItem1", "pPIScopeToolStripMenuItem");
            // The fifth judge area's range limit is set to 9, with the 8.0 m target at position 9
            // checked against it; the expected Judge text below is Range5.
            TestUtil.Field<Setparam>(f, "setparam").judgeRangeMax[4] = 9;
            play(f);
            // Picture sums are taken at the end of play (position 10), so the comparison below
            // shows that PPI and the 3-D history redraw at position 9.
            long[] pictures = { picture(view<FormPpi>()), picture(view<Form3dHist>()) };
            click(f, "buttonRf");
            // 位置 9: 8.0 m, レベル 1280, 位相 -0.1
            FormSlider slider = view<FormSlider>();
            click(slider, "buttonSet");
            var info = TestUtil.Find<ListView>(view<FormInfo>(), "listView1").Items[0].SubItems;
            FormTarget list = view<FormTarget>();
            string[] shown =
            {
                highest(view<FormSpec>()).XValue + "/" + highest(view<FormSpec>()).YValues[0], highest(view<FormSpecDiff>()).XValue + "", highest(view<FormMovDiff>()).XValue + "",
                row1(list, "labelRange") + "/" + row1(list, "labelLevel") + "/" + row1(list, "labelPhase"),
                label(view<FormLevel>(), "labelValue"), label(view<FormRange>(), "labelValue"), label(view<FormJudge>(), "labelJudge"), label(view<FormLevelMeter>(), "labelValue"),
                info[1].Text + "/" + info[2].Text + "/" + info[3].Text, label(slider, "labelRange"),
                posLine(view<FormHist>()) + "/" + string.Join("/", views<FormHistFmcw>().Select(posLine)),
            };
            // The last entry is posLine of FormHist and both FormHistFmcw windows, each equal to
            // position 9.
            Assert.Equal(new[] { "8/1280", "8", "8", "8.00/1280/-0.10", "1280", "8.00", "Range5", "2.00", "8.00/1280/-0.10", "800.0 cm", "9/9/9" }, shown);
            Assert.InRange(highest(view<FormIf>()).YValues[0], 900, 1100);
            Assert.NotEqual(pictures, new[] { picture(view<FormPpi>()), picture(view<Form3dHist>()) });
            TestUtil.CloseAll();
        }

        [Fact]
        public void PlaybackFeedsEachFskViewTheFrameAtThePosition()
        {
            // FSK ログは 8 データ (位置 0-7, 再生は 3 から): ドップラー bin 50 から 5 ずつ、距離位相 0.1 から 0.02 ずつ、角度位相 0.4
            Form1 f = start("buttonViewerFsk", new[] { "spectrumToolStripMenuItem", "historyFSKRangeToolStripMenuItem", "historyFSKAngleToolStripMenuItem",
                "historyFSKSpeedToolStripMenuItem", "historyFSKLevelToolStripMenuItem", "levelToolStripMenuItem1", "rangeToolStripMenuItem1", "angleToolStripMenuItem",
                "speedToolStripMenuItem", "targetListFSKToolStripMenuItem" }, out SerialComm serialComm,
                Enumerable.Range(0, 8).Select(i => TestLog.FskFrame(50 + 5 * i, 1000, Math.PI / 2, 0.4, 0.1 + 0.02 * i)).ToArray());
            int frames = 0;
            serialComm.receiveData += () => frames++;
            play(f);
            // receiveData was hooked after the log was opened, so only frames read during play are
            // counted.
            Assert.Equal(4, frames);
            click(f, "buttonRf");
            // Two rewinds from 7 reach 6, whose bin is 50 + 5 × 6 = 80.
            click(f, "buttonRf");
            // 位置 6: bin 80, 5.25 m, 3.18°
            FormTargetFsk list = view<FormTargetFsk>();
            string[] shown =
            {
                highest(view<FormSpec>()).XValue + "", row1(list, "labelRange") + "/" + row1(list, "labelAngle") + "/" + row1(list, "labelSpeed") + "/" + row1(list, "labelDir"),
                string.Join("/", views<FormRange>().OrderBy(v => v.Text).Select(v => label(v, "labelValue"))), label(view<FormSpeed>(), "labelValue") + "/" + label(view<FormSpeed>(), "labelDir"),
                string.Join("/", views<FormHistFsk>().Select(posLine)),
            };
            Assert.Equal(new[] { "80", "5.25/3.18/26.40/←", "3.18/512012/5.25", "28.05/Approaching", "6.00001/6.00001/6.00001/6.00001" }, shown);
            TestUtil.CloseAll();
        }

        [Fact]
        public void MainWindowControlsChangeWhatIsProcessedAndTheViewsShowIt()
        {
            Form1 f = startFmcw(out _, "spectrumToolStripMenuItem", "targetListToolStripMenuItem", "historyFMCWAngleToolStripMenuItem", "pPIScopeToolStripMenuItem");
            // ピークホールドなし (判定エリア1 無効): 消えたピークはすぐリストから消える
            TestUtil.Field<Setparam>(f, "setparam").judgeEnable[0] = false;
            TrackBar pos = TestUtil.Find<TrackBar>(f, "trackBarPos");
            FormSpec spec = view<FormSpec>();
            Chart chart = TestUtil.Find<Chart>(spec, "chart1");
            // 設定を変えて位置 3 (5.0 m, 1280) を読み直し、スペクトラムの山の高さ・X軸の最大・リスト No.1 の距離/レベルを返す
            Func<Action, string> after = change =>
            {
                change();
                // Re-reading position 3 after each change makes the views process the same frame
                // again with the new setting.
                TestUtil.Scroll(pos, 3);
                return highest(spec).YValues[0].ToString("0") + " " + chart.ChartAreas[0].AxisX.Maximum + " " + row1(view<FormTarget>(), "labelRange") + "/" + row1(view<FormTarget>(), "labelLevel");
            };
            Func<string, TrackBar> bar = name => TestUtil.Find<TrackBar>(f, name);
            Func<string, CheckBox> box = name => TestUtil.Find<CheckBox>(f, name);

            // Baseline: peak 1280, X axis maximum 10, target listed at 5.00 m.
            Assert.Equal("1280 10 5.00/1280", after(() => { }));
            Assert.Equal("1280 20 5.00/1280", after(() => TestUtil.Find<RadioButton>(f, "radioButtonRange3").Checked = true));
            Assert.Equal("1280 5 ---/---", after(() => TestUtil.Find<RadioButton>(f, "radioButtonRange1").Checked = true));
            // Range2 puts back the axis maximum of 10 that the following checks expect.
            TestUtil.Find<RadioButton>(f, "radioButtonRange2").Checked = true;
            // Gain at 20 doubles the peak from 1280 to 2560, and 10 is set again afterwards.
            Assert.Equal("2560 10 5.00/2560", after(() => TestUtil.Scroll(bar("trackBarGain"), 20)));
            Assert.Equal("x2.0", label(f, "labelGain"));
            TestUtil.Scroll(bar("trackBarGain"), 10);
            // A threshold of 1500 lies above the 1280 peak, so the highest point reads 0 and the
            // list is empty.
            Assert.Equal("0 10 ---/---", after(() => TestUtil.Scroll(bar("trackBarThresh"), 1500)));
            TestUtil.Scroll(bar("trackBarThresh"), 0);
            // Either LSide at 6 or HSide at 4 keeps the spectrum peak at 1280 but removes the 5.0
            // m target from the list.
            Assert.Equal("1280 10 ---/---", after(() => { box("checkBoxLSide").Checked = true; TestUtil.Find<NumericUpDown>(f, "numericUpDownLSide").Value = 6; }));
            Assert.Equal("1280 10 ---/---", after(() => { box("checkBoxLSide").Checked = false; box("checkBoxHSide").Checked = true; TestUtil.Find<NumericUpDown>(f, "numericUpDownHSide").Value = 4; }));
            box("checkBoxHSide").Checked = false;
            Assert.Equal("1047 10 5.00/1047", after(() => box("checkBoxStcEnable").Checked = true));
            box("checkBoxStcEnable").Checked = false;
            Assert.Equal("2500 10 5.00/2500", after(() => box("checkBoxNorm").Checked = true));
            box("checkBoxNorm").Checked = false;
            // 動きの検出: 同じデータの読み直しでは差が減っていく (差分の積算と減衰)
            Assert.Equal("1280 10 5.00/212", after(() => { TestUtil.Find<RadioButton>(f, "radioButtonPeakMotion").Checked = true; TestUtil.Scroll(pos, 3); }));
            TestUtil.Find<RadioButton>(f, "radioButtonPeakAmp").Checked = true;

            // 移動平均 2: 位置 3 (5.0 m) と 4 (5.5 m) の平均で、山はどちらも半分
            TestUtil.Find<ComboBox>(f, "comboBoxMoving").SelectedIndex = 1;
            TestUtil.Scroll(pos, 3);
            click(f, "buttonFf");
            // Only points above 100 are listed, which leaves the two halved peaks at 5.0 and 5.5 m
            // and their neighbours.
            Assert.Equal("4.75:320 5:640 5.25:640 5.5:640 5.75:320", string.Join(" ", chart.Series[0].Points.Where(p => p.YValues[0] > 100).Select(p => p.XValue + ":" + p.YValues[0])));

            // 角度 ±10: 角度履歴の縦軸と PPI
            long ppi = picture(view<FormPpi>());
            TestUtil.Find<NumericUpDown>(f, "numericUpDownAngle").Value = 10;
            // An angle setting of 10 becomes the Y maximum of the angle history chart, and the PPI
            // picture must change with it.
            Assert.Equal(10, TestUtil.Find<Chart>(views<FormHistFmcw>().Single(), "chart1").ChartAreas[0].AxisY.Maximum);
            Assert.NotEqual(ppi, picture(view<FormPpi>()));

            TestUtil.CloseAll();

            // データ種別 Raw (その枠は隠れている) で、新しく始めた Viewer に IF Raw ログを開く: 位置 1 は 6.0 m
            string dir = TestUtil.NewDir();
            f = TestApp.Start(dir, "buttonViewerFmcw");
            TestUtil.Find<RadioButton>(f, "radioButtonDataTypeRaw").Checked = true;
            // Bins 20 and 24 make two records. Position 1 is the second, and 24 × 0.25 gives 6.0
            // m.
            TestUtil.OpenLog(f, ifRawLog(Path.Combine(dir, "log.ifraw"), 20, 24));
            TestUtil.Scroll(TestUtil.Find<TrackBar>(f, "trackBarPos"), 1);
            Assert.Equal(6, highest(view<FormSpec>()).XValue);
            TestUtil.CloseAll();
        }

        [Fact]
        public void AStartAfterALogPlayedWithTheHistoryOpenReachesTheMainWindowAndTheHistoryDrawsTheLog()
        {
            Form1 f = startFmcw(out _, "histry2ToolStripMenuItem");
            // The restart below uses the directory of the played log, where TestApp.Start placed
            // it.
            string dir = Path.GetDirectoryName(TestUtil.Field<Setparam>(f, "setparam").sPbFileName);
            // 履歴の絵の中ほどの列 (ログが無ければ黒)
            Func<int> middle = () =>
            {
                var bmp = (System.Drawing.Bitmap)TestUtil.Find<PictureBox>(view<Form3dHist>(), "pictureBox1").Image;
                return bmp.GetPixel(bmp.Width / 2, bmp.Height / 2).ToArgb();
            };
            play(f);
            int played = middle();
            f.Close();
            TestUtil.CloseAll();

            f = TestApp.Start(dir, "buttonViewerFmcw");
            Assert.True(f.Visible);
            // Non-black shows the log was drawn, and equality after the restart shows the history
            // shows the same log again.
            Assert.NotEqual(System.Drawing.Color.Black.ToArgb(), played);
            Assert.Equal(played, middle());
            TestUtil.CloseAll();
        }

        [Fact]
        public void AStartWithAnIfLogSavedReadsItThroughTheProcessingThatTheStartSetUp()
        {
            // IF ビンログ (.if): 1 レコード = '$' で始まる 8 バイト + 1024 バイト (I 256 語, Q 256 語)、距離ビン 20 の目標
            string dir = TestUtil.NewDir();
            string log = Path.Combine(dir, "log.if");
            using (var fs = File.Create(log))
            {
                for (int r = 0; r < 4; r++)
                {
                    byte[] b = new byte[8 + 1024];
                    // Byte 0 is '$' (0x24) and byte 3 is 1; the other header bytes stay 0.
                    b[0] = 0x24;
                    b[3] = 1;
                    for (int n = 0; n < 256; n++)
                    {
                        // Only the first 256 words are filled, 20 cycles across 256 samples; the
                        // second 256 words stay zero.
                        short v = (short)Math.Round(1000 * Math.Cos(2 * Math.PI * 20 * n / 256.0));
                        b[8 + n * 2] = (byte)(v >> 8);
                        b[9 + n * 2] = (byte)v;
                    }
                    fs.Write(b, 0, b.Length);
                }
            }
            TestUtil.CloseAll();
            Form1 f = TestApp.Start(dir, "buttonViewerFmcw");
            Setparam setparam = TestUtil.Field<Setparam>(f, "setparam");
            // Set on Form1's live Setparam before Form1 is closed, so the next start in this
            // directory opens this .if log.
            setparam.isIfBin = true;
            setparam.sPbFileName = log;
            f.Close();
            TestUtil.CloseAll();

            f = TestApp.Start(dir, "buttonViewerFmcw");
            Assert.True(f.Visible);
            // Four records give a Maximum of 3, i.e. positions 0 to 3.
            Assert.Equal(3, TestUtil.Find<TrackBar>(f, "trackBarPos").Maximum);
            TestUtil.CloseAll();
        }

        [Fact]
        public void AMissingEmptyOrFramelessLogPlaysNothingAndLeavesThePlayerReady()
        {
            Form1 f = startFmcw(out SerialComm serialComm);
            int frames = 0;
            serialComm.receiveData += () => frames++;
            string dir = TestUtil.NewDir();
            string empty = Path.Combine(dir, "empty.bin"), header = Path.Combine(dir, "header.bin");
            File.WriteAllBytes(empty, new byte[0]);
            // A log written with no frames holds only what TestLog.Write puts before them.
            TestLog.Write(new TestRadar(0), header, 0);
            TrackBar pos = TestUtil.Find<TrackBar>(f, "trackBarPos");
            // none.bin is never created, so the third case opens a path that does not exist.
            foreach (string log in new[] { empty, header, Path.Combine(dir, "none.bin") })
            {
                TestUtil.OpenLog(f, log);
                // 空・ヘッダーだけのログは位置バーに幅が無い
                Assert.True(pos.Minimum == pos.Maximum || !File.Exists(log));
                play(f);
                click(f, "buttonFf");
                click(f, "buttonRf");
                // In every case no frame is read, Is_pb stays false and buttonPb stays shown.
                Assert.Equal(new object[] { 0, false, true }, new object[] { frames, serialComm.Is_pb, TestUtil.Find<Button>(f, "buttonPb").Visible });
            }
            TestUtil.CloseAll();
        }
    }
}
