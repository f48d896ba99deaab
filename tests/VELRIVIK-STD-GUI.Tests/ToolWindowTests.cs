/*
 * Opens the Tool and settings windows on their own, with the same setup and modal use as Form1,
 * and checks what they write: converted CSV files, merged logs, a chosen log name, Setparam fields
 * and the send-request flags in SerialComm. Read-back is simulated by setting Setparam values and
 * GetPllData directly, then pumping messages until the window's timer shows them. Error cases
 * check the status label text and that nothing was written.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DALROZA.Tests
{
    /// <summary>
    /// Tool・設定ウィンドウ: Form1と同じ開き方で操作し、書いたファイル・Setparam・送信要求を確かめる
    /// </summary>
    public class ToolWindowTests
    {
        /// <summary>SerialCommの送信要求フラグ(通信スレッドが次の周期で送る)</summary>
        private static bool requested(SerialComm serialComm, string flag)
        {
            // Reads a private bool field of SerialComm by name; the test sees a request as pending
            // when its flag is true.
            return (bool)typeof(SerialComm).GetField(flag, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(serialComm);
        }

        /// <summary>モーダルで開き、表示されたら操作してから閉じる (Form1のShowDialogと同じ)</summary>
        private static void showDialog(Form form, Action<Form> operate)
        {
            // Close inside Shown ends the modal loop, so ShowDialog returns and the test goes on
            // after the operation has run.
            form.Shown += (s, e) => { operate(form); form.Close(); };
            form.ShowDialog();
        }

        /// <summary>タイマーで表示し直すまで待つ</summary>
        private static void waitFor(Func<bool> done)
        {
            // Polls up to 150 times at 20 ms, about 3 seconds, pumping messages so the form's
            // timer can run; it returns without failing, and the caller's assert reports a
            // timeout.
            for (int i = 0; i < 150 && !done(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Fact]
        public void IfToCsvConverterWritesTheIfLogThroughMakeCsv()
        {
            var radar = new TestRadar(0);
            string file = Path.Combine(TestUtil.NewDir(), "walk.if");
            // IF binログ: レコード見出し8バイト('$', …, フレーム数) + 1024バイトのフレーム(I 256語, Q 256語)
            using (var fs = new FileStream(file, FileMode.Create))
            {
                for (int r = 0; r < 2; r++)
                {
                    // Each record has one 8-byte header starting with 0x24, the '$' of the note
                    // above.
                    fs.Write(new byte[] { 0x24, 0, 0, 1, 0, 0, 0, 0 }, 0, 8);
                    for (int part = 0; part < 2; part++)
                    {
                        for (int n = 0; n < 256; n++)
                        {
                            double w = 2 * Math.PI * 20 * n / 1024;
                            fs.Write(BitConverter.GetBytes((short)Math.Round(1000 * (part == 0 ? Math.Cos(w) : Math.Sin(w)))), 0, 2);
                        }
                    }
                }
            }
            // The form works on the Setparam and RadarProc of the test radar, so the assertions
            // can read the results from them.
            var form = new FormIf2CsvConverter { SetSetparam = radar.Setparam, SetRadarProc = radar.RadarProc };
            form.Show();
            TestUtil.Find<TextBox>(form, "textBoxIfFile").Text = file;
            TestUtil.Find<CheckBox>(form, "checkBoxIf").Checked = true;
            TestUtil.Find<Button>(form, "buttonConvert").PerformClick();

            // Converting stores the IF checkbox state and the chosen file in Setparam.
            Assert.True(radar.Setparam.if2CsvIf);
            Assert.Equal(file, radar.Setparam.sBinFileIf);
            string[] dist = File.ReadAllLines(file.Replace(".if", "_dist.csv"));
            // Two heading lines plus one row for each of the two records.
            Assert.Equal(2 + 2, dist.Length);
            double[] row = dist[3].Split(',').Skip(1).Select(double.Parse).ToArray();
            // The peak of the last data row must fall in the column headed 5.00; the minus one
            // accounts for the leading column of the headings.
            Assert.Equal(Array.IndexOf(dist[1].Split(','), "5.00") - 1, Array.IndexOf(row, row.Max()));
            string[] ifRow = File.ReadAllLines(file.Replace(".if", "_if.csv"))[3].Split(',');
            Assert.Equal(new[] { "2", "1000", "0" }, new[] { ifRow[1], ifRow[2], ifRow[2 + 256] });
            form.Close();
        }

        [Fact]
        public void LogMergeJoinsTheLogsIntoOneThatPlaysBack()
        {
            var radar = new TestRadar(0);
            string dir = TestUtil.NewDir();
            // Two small logs whose peaks sit at bins 10, 20 and then 30, 40.
            string log1 = TestLog.Write(radar, Path.Combine(dir, "rd_00000000.bin"), 0, TestLog.FmcwFrame(10, 1280, 0.5, 0), TestLog.FmcwFrame(20, 1280, 0.5, 0));
            string log2 = TestLog.Write(radar, Path.Combine(dir, "rd_00000001.bin"), 0, TestLog.FmcwFrame(30, 1280, 0.5, 0), TestLog.FmcwFrame(40, 1280, 0.5, 0));
            string merged = Path.Combine(dir, "rd.bin");

            showDialog(new FormLogMerge { setSetParam = radar.Setparam }, form =>
            {
                // The list gives the second log first, yet the playback check below expects bins
                // 10, 20, 30, 40 in that order.
                TestUtil.Find<ListBox>(form, "listBoxFiles").Items.AddRange(new object[] { log2, log1 });
                TestUtil.Find<TextBox>(form, "textBoxOutFile").Text = merged;
                TestUtil.Find<Button>(form, "buttonMerge").PerformClick();
            });

            // ヘッダー3レコード(1つ目のログの分だけ) + データ4レコード
            Assert.Equal(3 + 4, radar.OpenLog(merged));
            foreach (int bin in new[] { 10, 20, 30, 40 })
            {
                // bin / 10 + 2 maps bins 10, 20, 30, 40 to records 3, 4, 5, 6, the four data
                // records after the headers; 0 is the expected return value.
                Assert.Equal(0, radar.Play(bin / 10 + 2));
                double[] spec = radar.RadarProc.DatadSPEC;
                // Each spectrum must peak 8 places above the bin the frame was written with.
                Assert.Equal(bin + 8, Array.IndexOf(spec, spec.Max()));
            }

            // 前の結果を入力にも選び、同じ名前へ書く: その中身も残る
            showDialog(new FormLogMerge { setSetParam = radar.Setparam }, form =>
            {
                TestUtil.Find<ListBox>(form, "listBoxFiles").Items.AddRange(new object[] { merged, log1 });
                TestUtil.Find<TextBox>(form, "textBoxOutFile").Text = merged;
                TestUtil.Find<Button>(form, "buttonMerge").PerformClick();
            });
            // The earlier output is both input and output: its three headers and four records plus
            // log1's two records give 3 + 6, so the merge reads it before overwriting it.
            Assert.Equal(3 + 6, radar.OpenLog(merged));
        }

        [Fact]
        public void BinFileNameReturnsTheNewNameWithoutItsSuffix()
        {
            var form = new FormBinFileName { BinFileName = "rd20240711_120000.bin", SSaveFileNameBase = "rd20240711_120000", SSaveFileNameSuffix = ".bin", setSetParam = new Setparam() };
            showDialog(form, f =>
            {
                // The text box shows the base name without the .bin suffix.
                Assert.Equal("rd20240711_120000", TestUtil.Find<TextBox>(f, "textBoxFileName").Text);
                TestUtil.Find<TextBox>(f, "textBoxFileName").Text = "walk_1.bin";
            });
            // A name typed with the suffix comes back with it stripped.
            Assert.Equal("walk_1", form.BinFileName);
        }

        [Fact]
        public void ToolWindowsStopAtAMissingFileAndKeepTheNameWhenLeftEmpty()
        {
            var radar = new TestRadar(0);
            string dir = TestUtil.NewDir();
            var conv = new FormIf2CsvConverter { SetSetparam = radar.Setparam, SetRadarProc = radar.RadarProc };
            conv.Show();
            TestUtil.Find<TextBox>(conv, "textBoxIfFile").Text = Path.Combine(dir, "none.if");
            TestUtil.Find<Button>(conv, "buttonConvert").PerformClick();
            // A missing IF file stops the conversion and shows this status.
            Assert.Equal("File not found.", TestUtil.Find<Label>(conv, "labelStatus").Text);
            conv.Close();

            showDialog(new FormLogMerge { setSetParam = radar.Setparam }, form =>
            {
                TestUtil.Find<TextBox>(form, "textBoxOutFile").Text = Path.Combine(dir, "out.bin");
                TestUtil.Find<Button>(form, "buttonMerge").PerformClick();
                // Merging with no input files shows this status, and the folder must stay empty.
                Assert.Equal("No file selected.", TestUtil.Find<Label>(form, "labelStatus").Text);
            });
            Assert.Empty(Directory.GetFiles(dir));

            var name = new FormBinFileName { BinFileName = "sd1.bin", SSaveFileNameBase = "sd1", SSaveFileNameSuffix = ".bin", setSetParam = radar.Setparam };
            showDialog(name, f => TestUtil.Find<TextBox>(f, "textBoxFileName").Text = " ");
            // A name of only whitespace keeps the old base name.
            Assert.Equal("sd1", name.BinFileName);
        }

        [Fact]
        public void PllWritesAndReadsTheRegistersAndSwitchesTheFunctions()
        {
            var radar = new TestRadar(0);
            // Nullable so the test can tell an event that was never raised from one raised with
            // false.
            bool? resize = null, logo = null;
            var form = new FormPll { setSetParam = radar.Setparam, setSerialComm = radar.SerialComm, IsLogoEnable = true };
            form.reqRawDataResize += b => resize = b;
            form.changeLogoEnable += b => logo = b;
            form.Is4PhaeSelEnable = true;
            form.IsPllSelEnable = true;
            form.Show();

            TestUtil.Find<NumericUpDown>(form, "numericUpDownPll1").Value = 0x12345678;
            TestUtil.Find<Button>(form, "buttonWrite").PerformClick();
            // The register value is stored as eight hex digits in Setparam, and the write request
            // flag is set for the comm thread.
            Assert.Equal("12345678", radar.Setparam.pllSettingFmcw[1]);
            Assert.True(requested(radar.SerialComm, "req_command_pllfmcw"));

            // 読み出し: 通信スレッドが値を入れ終えたら(GetPllData)表示し直す
            TestUtil.Find<RadioButton>(form, "radioButtonFsk").Checked = true;
            TestUtil.Find<Button>(form, "buttonRead").PerformClick();
            Assert.True(requested(radar.SerialComm, "req_command_pllfskRead"));
            // Fills in the value and sets GetPllData as the comm thread would after a read, so the
            // form's timer shows the new value.
            radar.Setparam.pllSettingFsk[0] = "0000ABCD";
            radar.SerialComm.GetPllData = true;
            var r0 = TestUtil.Find<NumericUpDown>(form, "numericUpDownPll0");
            waitFor(() => r0.Value == 0xABCD);
            Assert.Equal(0xABCD, r0.Value);

            TestUtil.Find<CheckBox>(form, "checkBox4Phase").Checked = true;
            // The 4-phase checkbox sets Setparam, raises reqRawDataResize with true, and disables
            // the GUI FFT checkbox.
            Assert.True(radar.Setparam.is4Phasebuf && resize == true);
            Assert.False(TestUtil.Find<CheckBox>(form, "checkBoxGuiFft").Enabled);
            TestUtil.Find<CheckBox>(form, "checkBoxLogo").Checked = false;
            // Clearing the logo box turns the setting off and raises changeLogoEnable with false.
            Assert.True(!radar.Setparam.isLogoEnable && logo == false);
            form.Close();
        }

        [Fact]
        public void PrefNearWritesTheNearParametersAndShowsWhatIsReadBack()
        {
            var radar = new TestRadar(0);
            var form = new FormPrefNear { setSetParam = radar.Setparam, setSerialComm = radar.SerialComm };
            form.Show();
            TestUtil.Find<NumericUpDown>(form, "numericUpDownDistMax").Value = 20;
            TestUtil.Find<Button>(form, "buttonWrite").PerformClick();
            // Write copies the window's value into Setparam and sets the near write request.
            Assert.Equal(20, radar.Setparam.near_distmax);
            Assert.True(requested(radar.SerialComm, "req_command_nearset_write"));

            TestUtil.Find<Button>(form, "buttonRead").PerformClick();
            Assert.True(requested(radar.SerialComm, "req_command_nearset_read"));
            // Stands in the value the comm thread would read back; the form's timer then shows it.
            radar.Setparam.near_dtlevel = 222;
            var level = TestUtil.Find<NumericUpDown>(form, "numericUpDownDtLevel");
            waitFor(() => level.Value == 222);
            Assert.Equal(222, level.Value);
            form.Close();
        }

        [Fact]
        public void SettingsWindowsWriteBackWhatTheUserChanges()
        {
            var radar = new TestRadar(1);
            Setparam p = radar.Setparam;
            int thresh = 0, filter = 0;

            var threshRange = new FormPrefThreshRange { setSetParam = p, setSerialComm = radar.SerialComm };
            // Each raise rebuilds the threshold table and counts, so the assert can see how many
            // times it ran.
            threshRange.setThresh += () => { radar.RadarProc.makeThreshTbl(); thresh++; };
            threshRange.Show();
            TestUtil.Find<NumericUpDown>(threshRange, "numericUpDownLevel1").Value = 55;
            TestUtil.Find<CheckBox>(threshRange, "checkBoxEnable2").Checked = true;
            // Two changes, the level and the enable box, are expected to raise setThresh twice.
            Assert.Equal(new[] { 55, 2 }, new[] { p.threshTblRangeLevel[1], thresh });
            Assert.True(p.threshTblRangeEnable[2]);
            threshRange.Close();

            var radarParam = new FormRadarParam { setSetParam = p };
            radarParam.setFskFilterVal += () => { radar.RadarProc.getRadarProcFsk.setFilterCoef(); filter++; };
            radarParam.Show();
            TestUtil.Find<NumericUpDown>(radarParam, "numericUpDownCutoffF").Value = 350;
            TestUtil.Find<CheckBox>(radarParam, "checkBoxFskFilter").Checked = true;
            // Here the cutoff and the filter box together are expected to raise setFskFilterVal
            // only once.
            Assert.Equal(new[] { 350, 1 }, new[] { p.fskFilterCutoffF, filter });
            Assert.True(p.isFskFilter);
            radarParam.Close();

            var judge = new FormPrefJudge { setSetParam = p };
            judge.Show();
            TestUtil.Find<TextBox>(judge, "textBoxName1").Text = "Near";
            TestUtil.Find<NumericUpDown>(judge, "numericUpDownMax1").Value = 2.5m;
            TestUtil.Find<CheckBox>(judge, "checkBoxEnable4").Checked = false;
            Assert.Equal("Near", p.judgeText[1]);
            Assert.Equal(2.5, p.judgeRangeMax[1]);
            Assert.False(p.judgeEnable[4]);
            // The judge name also becomes the label of its colour button.
            Assert.Equal("Near", TestUtil.Find<Button>(judge, "buttonColor1").Text);
            judge.Close();

            var remote = new FormPrefRemote { setSetParam = p };
            remote.Show();
            TestUtil.Find<CheckBox>(remote, "checkBoxRemoteEnable").Checked = true;
            TestUtil.Find<NumericUpDown>(remote, "numericUpDownRemoteId").Value = 7;
            Assert.True(p.isRemoteEnable && p.remoteId == 7);
            remote.Close();

            var batt = new FormPref4005Batt { setSetParam = p, setSerialComm = radar.SerialComm };
            batt.Show();
            TestUtil.Find<NumericUpDown>(batt, "numericUpDownGain").Value = 120;
            TestUtil.Find<NumericUpDown>(batt, "numericUpDownHSide").Value = 12;
            // Both battery values are written straight into Setparam with no Write button.
            Assert.Equal(new[] { 120, 12 }, new[] { p.velrivik4005BattGain, p.velrivik4005BattHSide });
            batt.Close();
        }
    }
}
