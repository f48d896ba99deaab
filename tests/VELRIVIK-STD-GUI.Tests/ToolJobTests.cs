/*
 * Drives Form1 from end to end through its Tool menu, its settings windows and its record buttons,
 * then checks the files it leaves behind: converted CSVs, a recorded log with its movie and auto
 * CSV, trimmed logs, and settings that survive a restart. Each test starts the app in its own
 * fresh working folder, writes test logs whose target peak moves four bins per frame, and opens
 * windows by a menu or label path. Modal dialogs are answered by a polling timer, because the
 * click that opens one blocks until it closes. The tests treat 3184 bytes as one log record and
 * expect three header records before the data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AForge.Video.VFW;
using Xunit;

namespace DALROZA.Tests
{
    /// <summary>
    /// Form1 から使う道具: CSV 変換、自動 CSV と CAM の記録・再生、トリム、設定の保持。
    /// ログは目標が 10→14→18→22→26 ビン (2.5 m→6.5 m) と動く。作業フォルダは設定などを "\\" 付きの名前で
    /// その親に書くので、テストごとのフォルダの下の app にする
    /// </summary>
    public class ToolJobTests
    {
        /// <summary>
        /// Flags for the protected and private instance members that the tests reach by reflection.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;

        private static string appDir()
        {
            // The app folder sits one level down in a new temporary folder, so files the app
            // writes next to it still land inside this test's own folder.
            return Directory.CreateDirectory(Path.Combine(TestUtil.NewDir(), "app")).FullName;
        }

        private static string movingLog(string dir, params int[] bins)
        {
            // Each number is the bin of the target peak in one frame, so 10, 14, 18 puts the
            // target at 2.5, 3.5 and 4.5 m.
            return TestLog.Write(new TestRadar(0), Path.Combine(dir, "walk.bin"), 0,
                bins.Select(b => TestLog.FmcwFrame(b, 1280, 0.5, 1000)).ToArray());
        }

        private static ToolStripMenuItem menu(Form1 f, string name)
        {
            // Searches every nested item of the main menu, and Single fails unless exactly one
            // item has this name.
            return TestUtil.MenuItems(TestUtil.Find<MenuStrip>(f, "menuStrip1").Items).Single(i => i.Name == name);
        }

        /// <summary>位置バーを n へ動かす</summary>
        private static void seek(Form1 f, int n)
        {
            TestUtil.Scroll(TestUtil.Find<TrackBar>(f, "trackBarPos"), n);
        }

        private static void click(Control c)
        {
            // Label has no PerformClick, so the protected OnClick is invoked to run its Click
            // handlers.
            typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>メニュー項目かラベルで開いた画面。"画面>右クリックメニュー項目" はさらにその画面から開いたもの</summary>
        private static Form open(Form1 f, string what)
        {
            // Forms open before the click, so the new window can be found as the only form that
            // was not in this list.
            var before = Application.OpenForms.Cast<Form>().ToList();
            string[] path = what.Split('>');
            if (path[0].StartsWith("label")) { click(TestUtil.Find<Label>(f, path[0])); }
            else { menu(f, path[0]).PerformClick(); }
            // Single requires that the click opened exactly one window; a leftover form from an
            // earlier step would make this throw.
            Form w = Application.OpenForms.Cast<Form>().Except(before).Single();
            if (path.Length == 1) { return w; }
            // The second part of the path names an item of the new window's context menu, looked
            // up by its Name.
            w.ContextMenuStrip.Items[path[1]].PerformClick();
            // The second window is the one form that is new since the start and is not the first
            // window.
            return Application.OpenForms.Cast<Form>().Except(before).Single(x => x != w);
        }

        /// <summary>型名に typeName を含むモーダル画面が出たら act する (開始画面、ファイル名、メッセージ)</summary>
        private static Timer onDialog(string typeName, Action<Form> act)
        {
            // A WinForms timer ticks inside the message loop of the modal dialog, so it can act
            // while ShowDialog blocks the test; every 50 ms it acts on each visible matching form,
            // which lets one timer answer several dialogs in a row. Disposing it in a using block
            // stops the polling.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().Name.Contains(typeName));
                if (d != null) { act(d); }
            };
            timer.Start();
            return timer;
        }

        /// <summary>CSV の各データ行で一番高い列の見出し (距離 m)</summary>
        private static string[] peakColumns(string csv)
        {
            string[] lines = File.ReadAllLines(csv);
            // Row 0 is skipped, row 1 holds the distance headings, and data rows start at row 2;
            // the first column of each row is not a spectrum value.
            string[] head = lines[1].Split(',');
            // Example: if the largest value of a row is its third spectrum value, IndexOf gives 2
            // and the heading is head[3], one over to skip the first column.
            return lines.Skip(2).Select(l => l.Split(',').Skip(1).Select(double.Parse).ToList())
                .Select(v => head[1 + v.IndexOf(v.Max())]).ToArray();
        }

        private static Color[] row(Bitmap b)
        {
            // Samples 80 pixels four apart across row 120, from x 0 to 316, which spans a
            // 320-pixel-wide frame.
            return Enumerable.Range(0, 80).Select(x => b.GetPixel(x * 4, 120)).ToArray();
        }

        [Fact]
        public void CsvConverterFromTheToolMenuWritesASpectrumRowPerFrameWhereTheTargetMoves()
        {
            string dir = appDir();
            // Four frames with the peak at bins 10, 14, 18 and 22, which the CSV should show as
            // 2.50 to 5.50 m.
            string log = movingLog(Directory.CreateDirectory(Path.Combine(dir, "logs")).FullName, 10, 14, 18, 22);
            Form1 f = TestApp.Start(dir, "buttonViewerFmcw");
            menu(f, "cSVConverterToolStripMenuItem").PerformClick();
            // The converter opens as an MDI child of Form1, so it is found among MdiChildren
            // rather than OpenForms.
            Form conv = f.MdiChildren.OfType<FormCsvConverter>().Single();
            TestUtil.Find<TextBox>(conv, "textBoxBinFile").Text = log;
            TestUtil.Find<Button>(conv, "button6").PerformClick();

            // ログを CSV の横へ写し (フォルダ + "\\" + 名前)、その .csv に書く
            Assert.Equal(new[] { "2.50", "3.50", "4.50", "5.50" }, peakColumns(Path.Combine(dir, "logs") + "\\walk.csv"));
            f.Close();
        }

        [Fact]
        public void RecordingWithTheCameraWritesTheLogItsMovieAndTheAutoCsvAndTheMoviePlaysBackWithTheLog()
        {
            string dir = appDir();
            // Form1.checkCamDll が作業フォルダに探すカメラのライブラリ
            foreach (string dll in new[] { "AForge", "AForge.Video", "AForge.Video.VFW", "DShowNET", "USBCamera" })
            {
                // Empty files named like the camera libraries are put in the working folder; the
                // next assert checks that the CAM menu item then becomes available.
                File.WriteAllText(dir + "\\" + dll + ".dll", "");
            }
            Form1 f = TestApp.Start(dir);
            Assert.True(menu(f, "cAMToolStripMenuItem").Available);
            // The camera select submenu is expected to hold exactly one item, already checked.
            Assert.True(TestUtil.MenuItems(menu(f, "selectToolStripMenuItem").DropDownItems).Single().Checked);
            menu(f, "cAMToolStripMenuItem").PerformClick();
            FormCam cam = f.MdiChildren.OfType<FormCam>().Single();

            Setparam p = TestUtil.Field<Setparam>(f, "setparam");
            p.sSaveFolderName = Path.Combine(dir, "data");      // Preference の保存フォルダ
            Form pref = open(f, "preferenceToolStripMenuItem");
            TestUtil.Find<CheckBox>(pref, "checkBoxAutoCsv").Checked = true;
            // An auto CSV period of 0.2 s, against frames fed 150 ms apart below.
            TestUtil.Find<NumericUpDown>(pref, "numericUpDownAutoCsvSaveSec").Value = 0.2m;
            pref.Close();

            // 記録: 次の要求を送って (受信リストを空に) 1フレーム受けたことにし、SerialComm の受信処理を回す
            var sc = TestUtil.Field<SerialComm>(f, "serialComm");
            // The private receive list inside SerialComm, filled here by the test in place of the
            // serial port.
            var received = TestUtil.Field<List<byte[]>>(sc, "rcvDataList");
            TestUtil.Find<Button>(f, "buttonRec").PerformClick();
            byte[][] frames = new[] { 10, 14, 18 }.Select(b => TestLog.FmcwFrame(b, 1280, 0.5, 1000)).ToArray();
            foreach (byte[] frame in frames)
            {
                System.Threading.Thread.Sleep(150);
                // Clearing first leaves exactly the one new frame in the list when rcvDataProc
                // runs.
                received.Clear();
                received.Add(frame);
                // Runs the private receive step directly, as the comm thread would after a frame
                // arrives.
                typeof(SerialComm).GetMethod("rcvDataProc", Any).Invoke(sc, null);
                // Lets the form handle the messages and timer ticks queued by this frame before
                // the next one.
                Application.DoEvents();
            }
            // Stop opens the FormBinFileName dialog; the timer closes it, so the recording keeps
            // its proposed name.
            using (onDialog("FormBinFileName", d => d.Close()))
            {
                TestUtil.Find<Button>(f, "buttonStop").PerformClick();
            }

            string log = sc.SSaveFileName;
            byte[] bytes = File.ReadAllBytes(log);
            // Three header records plus one record for each of the three frames fed in.
            Assert.Equal(6 * 3184, bytes.Length);
            // The last frame sits in the sixth record, starting 12 bytes into it.
            Assert.Equal(frames[2], bytes.Skip(5 * 3184 + 12));
            // The auto CSV is looked up by its name pattern in the working folder, and its peaks
            // must follow the three recorded frames.
            Assert.Equal(new[] { "2.50", "3.50", "4.50" }, peakColumns(Directory.GetFiles(dir, "*_logcsv_00000000_dist.csv").Single()));
            var movie = new AVIReader();
            movie.Open(log.Replace(".bin", ".avi"));
            // One movie frame for each recorded frame, and the next assert checks that two of them
            // differ.
            Assert.Equal(3, movie.Length);
            Color[] first = row(movie.GetNextFrame()), second = row(movie.GetNextFrame());
            movie.Close();
            Assert.NotEqual(first, second);

            // 再生: Viewer でログを開くと動画の最初、位置バーを進めると動画も進む
            TestUtil.Find<CheckBox>(f, "checkBoxViewer").Checked = true;
            TestUtil.OpenLog(f, log);
            var picture = TestUtil.Find<PictureBox>(cam, "pictureBox1");
            // Opening the log in viewer mode shows the first movie frame in the camera window.
            Assert.Equal(first, row((Bitmap)picture.Image));
            // Moving the bar to position 5 must show the second movie frame.
            seek(f, 5);
            Assert.Equal(second, row((Bitmap)picture.Image));
            f.Close();
        }

        [Fact]
        public void TrimButtonsCutTheLogAndItsMovieBetweenThePositionsMarkedOnTheBar()
        {
            string dir = appDir();
            string logs = Directory.CreateDirectory(Path.Combine(dir, "logs")).FullName;
            string log = movingLog(logs, 10, 14, 18, 22, 26);
            // Eight blank frames, the same count as the log's eight records (three header and five
            // data).
            var writer = new AVIWriter("MSVC");
            writer.Open(Path.Combine(logs, "walk.avi"), 320, 240);
            for (int i = 0; i < 8; i++)
            {
                writer.AddFrame(new Bitmap(320, 240));
            }
            writer.Close();
            Form1 f = TestApp.Start(dir, "buttonViewerFmcw");
            TestUtil.OpenLog(f, log);

            seek(f, 4);
            // The bar at 4 and 6 marks the trim; the boxes then show 2 and 3, as asserted below.
            TestUtil.Find<Button>(f, "buttonTrimStart").PerformClick();
            seek(f, 6);
            TestUtil.Find<Button>(f, "buttonTrimEnd").PerformClick();
            Assert.Equal(2, TestUtil.Find<NumericUpDown>(f, "numericUpDownTrimStart").Value);
            Assert.Equal(3, TestUtil.Find<NumericUpDown>(f, "numericUpDownTrimEnd").Value);
            TestUtil.Find<TextBox>(f, "textBoxOutFile").Text = "cut";
            TestUtil.Find<Button>(f, "buttonTrimWrite").PerformClick();

            // 見出し3レコード + 位置4〜6 (14, 18, 22 ビン) をログのフォルダ + "\\" + 名前.bin へ
            byte[] src = File.ReadAllBytes(log);
            byte[] cut = File.ReadAllBytes(logs + "\\cut.bin");
            // Expected bytes: the three header records, then records 4, 5 and 6 of the source.
            Assert.Equal(src.Take(3 * 3184).Concat(src.Skip(4 * 3184).Take(3 * 3184)), cut);
            var movie = new AVIReader();
            movie.Open(logs + "\\cut.avi");
            // The movie is cut to the same three records.
            Assert.Equal(3, movie.Length);
            movie.Close();
            f.Close();
        }

        /// <summary>(開き方, 値を変えるコントロール, 値)。Near は Write で送ると保存</summary>
        private static readonly (string open, string control, decimal value)[] settings =
        {
            ("preferenceToolStripMenuItem", "numericUpDownSplitFileSize", 30),
            ("remoteToolStripMenuItem", "numericUpDownRemoteId", 7),
            ("factSettingToolStripMenuItem", "numericUpDownSweepInterval", 300),
            ("pLLToolStripMenuItem", "numericUpDownSweepWait", 40),
            ("bATSettingToolStripMenuItem", "numericUpDownGain", 120),
            ("radarSettingToolStripMenuItem", "numericUpDownHSide", 25),
            ("settingToolStripMenuItem1", "numericUpDownDistMax", 20),
            ("gUIToolStripMenuItem>settingToolStripMenuItem", "numericUpDownPeakHold", 3),
            ("radarToolStripMenuItem>settingToolStripMenuItem", "numericUpDownKyoriMax", 6),
            ("label2", "numericUpDownCutoffF", 350),
            ("label1EmergencyThreshSet", "numericUpDownLevel1", 55),
        };

        private static void closeAll(Form1 f, Form w)
        {
            // Some of these windows leave a FormPrefJudgeOut open; closing those too keeps open()
            // finding exactly one new form next time.
            w.Close();
            foreach (Form x in Application.OpenForms.OfType<FormPrefJudgeOut>().ToList()) { x.Close(); }
        }

        [Fact]
        public void SettingsWindowsAnInitFileAndTheLogoKeepTheirValuesOverARestart()
        {
            string dir = appDir();
            Form1 f = TestApp.Start(dir);
            // Init. File: 名前を付けて閉じると今の設定をその名前で保存し、Form1 はその設定で開き直す
            Form w = open(f, "initFileToolStripMenuItem");
            TestUtil.Find<TextBox>(w, "textBoxInitFileName").Text = "mine";
            using (onDialog("FormPrefComm", d => TestUtil.Find<Button>(d, "buttonFmcw").PerformClick()))
            {
                w.Close();
            }
            // The init file is written as name.xml in the working folder.
            Assert.True(File.Exists(Path.Combine(dir, "mine.xml")));
            foreach (var s in settings)
            {
                w = open(f, s.open);
                // Each entry of the table is set to its test value, which must differ from what
                // the window started with or the restart check would prove nothing.
                TestUtil.Find<NumericUpDown>(w, s.control).Value = s.value;
                // Near values are only kept after Write, as the table's note says.
                if (w is FormPrefNear) { TestUtil.Find<Button>(w, "buttonWrite").PerformClick(); }
                closeAll(f, w);
            }
            ToolStripItem logo = TestUtil.Find<Panel>(f, "panelAlvoria2").ContextMenuStrip.Items["logoToolStripMenuItem"];
            // ToolStripItem.OnClick is protected, so it is invoked by reflection to run the logo
            // item's handler.
            typeof(ToolStripItem).GetMethod("OnClick", Any).Invoke(logo, new object[] { EventArgs.Empty });
            f.Close();

            // A new Form1 on the same folder must read back what the first one saved.
            f = TestApp.Start(dir);
            w = open(f, "initFileToolStripMenuItem");
            // The init file name is expected to come back with its .xml suffix.
            Assert.Equal("mine.xml", TestUtil.Find<TextBox>(w, "textBoxInitFileName").Text);
            w.Close();
            foreach (var s in settings)
            {
                w = open(f, s.open);
                Assert.Equal(s.value, TestUtil.Find<NumericUpDown>(w, s.control).Value);
                closeAll(f, w);
            }
            // After the logo click and the restart, the logo panel stays hidden.
            Assert.False(TestUtil.Find<Panel>(f, "panelAlvoria").Visible);
            f.Close();
        }

        [Fact]
        public void TrimAndCsvStopAtAMissingOrEmptyLogAReversedRangeAndAnEmptyName()
        {
            string dir = appDir();
            string logs = Directory.CreateDirectory(Path.Combine(dir, "logs")).FullName;
            string log = movingLog(logs, 10, 14, 18, 22, 26);
            string empty = Path.Combine(logs, "empty.bin");
            File.WriteAllBytes(empty, new byte[0]);
            Form1 f = TestApp.Start(dir, "buttonViewerFmcw");
            int messages = 0;
            var write = TestUtil.Find<Button>(f, "buttonTrimWrite");
            var outFile = TestUtil.Find<TextBox>(f, "textBoxOutFile");
            // Each message box the timer sees is counted and closed, so the count tells how many
            // times the trim stopped with a message.
            using (onDialog("MessageBox", d => { messages++; d.Close(); }))
            {
                // 無いログ: "File not found."、名前が空: "Please enter file name."、どちらも書かない
                TestUtil.OpenLog(f, Path.Combine(logs, "none.bin"));
                outFile.Text = "a";
                write.PerformClick();
                TestUtil.OpenLog(f, log);
                outFile.Text = "";
                // An existing log with an empty name gives the second message and writes no file.
                write.PerformClick();
                Assert.Equal(2, messages);

                // 終わりが始めより前: 見出しだけ
                outFile.Text = "back";
                // Start at 6 and end at 4 is a reversed range, so the output keeps only the three
                // header records.
                seek(f, 6);
                TestUtil.Find<Button>(f, "buttonTrimStart").PerformClick();
                seek(f, 4);
                TestUtil.Find<Button>(f, "buttonTrimEnd").PerformClick();
                write.PerformClick();
                Assert.Equal(File.ReadAllBytes(log).Take(3 * 3184), File.ReadAllBytes(logs + "\\back.bin"));

                // 上書きの確認を閉じる (OK でない) と書き換えない
                File.WriteAllText(logs + "\\back.bin", "kept");
                // The file exists now, so Write asks first; the timer closes that prompt without
                // OK, so the file keeps its text.
                write.PerformClick();
                Assert.Equal(3, messages);
                Assert.Equal("kept", File.ReadAllText(logs + "\\back.bin"));

                // 空のログ: 位置バーは 0 まで、トリムは空のファイル
                TestUtil.OpenLog(f, empty);
                // A zero-length log leaves the position bar with a maximum of 0.
                Assert.Equal(0, TestUtil.Find<TrackBar>(f, "trackBarPos").Maximum);
                outFile.Text = "e";
                write.PerformClick();
                // Trimming the empty log still writes a file, with no bytes.
                Assert.Empty(File.ReadAllBytes(logs + "\\e.bin"));
            }
            // Neither the missing log nor the empty name left a file behind.
            Assert.False(File.Exists(logs + "\\a.bin") || File.Exists(logs + "\\.bin"));

            // CSV (BIN to ALL CSV): 無いログは何も書かない、空のログは見出しだけ
            menu(f, "cSVConverterToolStripMenuItem").PerformClick();
            Form conv = f.MdiChildren.OfType<FormCsvConverter>().Single();
            foreach (string bin in new[] { Path.Combine(logs, "none.bin"), empty })
            {
                TestUtil.Find<TextBox>(conv, "textBoxBinFile").Text = bin;
                // BIN to ALL CSV writes name_dist.csv next to the log; the missing log is expected
                // to give none.
                TestUtil.Find<Button>(conv, "buttonBin2All").PerformClick();
            }
            Assert.False(File.Exists(logs + "\\none_dist.csv"));
            TestUtil.Find<TextBox>(conv, "textBoxBinFile").Text = Path.Combine(logs, "none.bin");
            // The plain CSV button also writes nothing for a missing log.
            TestUtil.Find<Button>(conv, "button6").PerformClick();
            Assert.False(File.Exists(logs + "\\none.csv"));
            // The empty log gives only the two heading lines.
            Assert.Equal(2, File.ReadAllLines(logs + "\\empty_dist.csv").Length);
            f.Close();
        }
    }
}
