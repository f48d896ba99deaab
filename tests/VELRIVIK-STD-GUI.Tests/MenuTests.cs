/*
 * Checks, for each menu item or label of the main form, which window appears and whether that
 * window reacts to log data, using xUnit theories. Each case starts Form1 through TestApp.Start
 * with a start button over a fresh directory that holds an eight-frame log from TestLog, and
 * clicks the named item through the private click helper. The new window is the one form that was
 * not open before the click, or one that a polling timer caught as modal and closed. A second
 * theory clicks every shown leaf under the window menu, restarts in the same directory and
 * compares the windows() lists. drawn and texts flatten a control tree into strings, so before and
 * after states can be compared.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace DALROZA.Tests
{
    /// <summary>
    /// メニュー項目とラベル: Program と同じに開始した Form1 で押すと、その窓が開く。
    /// 隠れた項目 (Shift / Ctrl+Shift で出るもの、接続したレーダーの機種で出るもの) も押す。
    /// データを見せる窓は、開いた後で再生ログを開き1データ進めると描き変わる
    /// </summary>
    public class MenuTests
    {
        /// <summary>
        /// Reflection flags that reach the protected instance method Control.OnClick, used by click
        /// for names that match no menu item.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Each row gives the start button, the menu item or label name, the expected window type,
        /// a text expected somewhere in that window's control tree (null skips that check), and
        /// whether the window must redraw once a log frame is read.
        /// </summary>
        [Theory]
        [InlineData("buttonViewerFmcw", "initialToolStripMenuItem", typeof(FormPrefComm), "Initial Setting", false)]
        [InlineData("buttonViewerFmcw", "preferenceToolStripMenuItem", typeof(FormPrefs), null, false)]
        [InlineData("buttonViewerFmcw", "cSVConverterToolStripMenuItem", typeof(FormCsvConverter), null, false)]
        [InlineData("buttonViewerFmcw", "iFToCSVConverterToolStripMenuItem", typeof(FormIf2CsvConverter), null, false)]
        [InlineData("buttonViewerFmcw", "judgeToolStripMenuItem1", typeof(FormPrefJudge), null, false)]
        [InlineData("buttonViewerFmcw", "initFileToolStripMenuItem", typeof(FormPrefInit), null, false)]
        [InlineData("buttonFmcw", "freqSettingToolStripMenuItem", typeof(FormFreqSetting), null, false)]
        [InlineData("buttonFmcw", "remoteToolStripMenuItem", typeof(FormPrefRemote), "Remote Setting", false)]
        [InlineData("buttonFmcw", "factSettingToolStripMenuItem", typeof(FormFactroySetting), null, false)]
        [InlineData("buttonFmcw", "pLLToolStripMenuItem", typeof(FormPll), "Fact. Setting", false)]
        [InlineData("buttonFmcw", "bATSettingToolStripMenuItem", typeof(FormPref4005Batt), "4005BAT Setting", false)]
        [InlineData("buttonFmcw", "radarSettingToolStripMenuItem", typeof(FormMaintenance), null, false)]
        [InlineData("buttonViewerFmcw", "logFileMergeToolStripMenuItem", typeof(FormLogMerge), "Log File Merge", false)]
        [InlineData("buttonViewerFmcw", "spectrumToolStripMenuItem", typeof(FormSpec), "Spectrum", true)]
        [InlineData("buttonViewerFmcw", "spectrumDiffToolStripMenuItem", typeof(FormSpecDiff), null, true)]
        [InlineData("buttonViewerFmcw", "differencialToolStripMenuItem", typeof(FormMovDiff), null, true)]
        [InlineData("buttonViewerFmcw", "iFToolStripMenuItem", typeof(FormIf), null, true)]
        [InlineData("buttonViewerFmcw", "histry2ToolStripMenuItem", typeof(Form3dHist), "History", true)]
        [InlineData("buttonViewerFmcw", "historyFMCWRangeToolStripMenuItem", typeof(FormHistFmcw), "Range", true)]
        [InlineData("buttonViewerFmcw", "historyFMCWAngleToolStripMenuItem", typeof(FormHistFmcw), "Angle", true)]
        [InlineData("buttonViewerFmcw", "judgeToolStripMenuItem", typeof(FormJudge), "Detect", true)]
        [InlineData("buttonViewerFmcw", "levelToolStripMenuItem", typeof(FormLevel), "Level", true)]
        [InlineData("buttonViewerFmcw", "rangeToolStripMenuItem", typeof(FormRange), "Range [m]", true)]
        [InlineData("buttonViewerFmcw", "targetListToolStripMenuItem", typeof(FormTarget), "Target List", true)]
        [InlineData("buttonViewerFmcw", "historyToolStripMenuItem", typeof(FormHist), null, true)]
        [InlineData("buttonViewerFmcw", "iNFOToolStripMenuItem", typeof(FormInfo), "INFO", true)]
        [InlineData("buttonViewerFmcw", "sliderToolStripMenuItem", typeof(FormSlider), "Slider", false)]
        [InlineData("buttonViewerFmcw", "toolStripMenuItem1", typeof(FormLevelMeter), "Level Meter", true)]
        [InlineData("buttonViewerFmcw", "pPIScopeToolStripMenuItem", typeof(FormPpi), "PPI Scope", true)]
        [InlineData("buttonViewerFmcw", "gUIToolStripMenuItem", typeof(FormPrefJudgeOut), null, false)]
        [InlineData("buttonViewerFmcw", "radarToolStripMenuItem", typeof(FormPrefJudgeOut), null, false)]
        [InlineData("buttonFmcw", "tXSelToolStripMenuItem", typeof(FormPrefBgt24), null, false)]
        [InlineData("buttonFmcw", "settingToolStripMenuItem1", typeof(FormPrefNear), "Near Setting", false)]
        [InlineData("buttonViewerFmcw", "aboutToolStripMenuItem", typeof(AboutBox1), "About VELRIVIK-STD-GUI", false)]
        [InlineData("buttonFmcw", "label2", typeof(FormRadarParam), "Radar Param", false)]
        [InlineData("buttonFmcw", "label1EmergencyThreshSet", typeof(FormPrefThreshRange), "Emergency Threshold", false)]
        [InlineData("buttonFsk", "labelFskParam", typeof(FormRadarParam), "Radar Param", false)]
        [InlineData("buttonViewerFsk", "spectrumToolStripMenuItem", typeof(FormSpec), "Spectrum FSK", true)]
        [InlineData("buttonViewerFsk", "iFToolStripMenuItem", typeof(FormIf), null, true)]
        [InlineData("buttonViewerFsk", "historyFSKRangeToolStripMenuItem", typeof(FormHistFsk), "Range", true)]
        [InlineData("buttonViewerFsk", "historyFSKAngleToolStripMenuItem", typeof(FormHistFsk), "Angle", true)]
        [InlineData("buttonViewerFsk", "historyFSKSpeedToolStripMenuItem", typeof(FormHistFsk), "Speed", true)]
        [InlineData("buttonViewerFsk", "historyFSKLevelToolStripMenuItem", typeof(FormHistFsk), "Level", true)]
        [InlineData("buttonViewerFsk", "historyRangeToolStripMenuItem", typeof(Form3dHist), "History Range", true)]
        [InlineData("buttonViewerFsk", "historyAngleToolStripMenuItem", typeof(Form3dHist), "History Angle", true)]
        [InlineData("buttonViewerFsk", "levelToolStripMenuItem1", typeof(FormRange), "Level", true)]
        [InlineData("buttonViewerFsk", "rangeToolStripMenuItem1", typeof(FormRange), "Range [m]", true)]
        [InlineData("buttonViewerFsk", "angleToolStripMenuItem", typeof(FormRange), "Angle [°]", true)]
        [InlineData("buttonViewerFsk", "speedToolStripMenuItem", typeof(FormSpeed), "Speed", true)]
        [InlineData("buttonViewerFsk", "targetListFSKToolStripMenuItem", typeof(FormTargetFsk), null, true)]
        public void EachMenuItemAndLabelOpensItsWindow(string start, string item, Type window, string shows, bool data)
        {
            TestUtil.CloseAll();
            string dir = TestUtil.NewDir();
            // Start buttons ending in "Fsk" choose radar mode 1 instead of 0, the argument 768
            // instead of 0 for TestLog.Write, and FskFrame instead of FmcwFrame, so the log
            // matches the mode Form1 starts in.
            bool fsk = start.EndsWith("Fsk");
            // The first frame argument steps by a fixed amount (FM-CW 12, 14 … 26, FSK 50, 55 …
            // 85), so neighbouring positions carry different data and a one-step scroll must
            // change what a data window draws.
            string log = TestLog.Write(new TestRadar(fsk ? 1 : 0), Path.Combine(dir, "log.bin"), fsk ? 768 : 0,
                Enumerable.Range(0, 8).Select(i => fsk ? TestLog.FskFrame(50 + 5 * i, 1000, 1.5, 0.4, 0.1) : TestLog.FmcwFrame(12 + 2 * i, 1280, 0.5, 1000)).ToArray());
            Form1 f = TestApp.Start(dir, start);
            // 開始時から開いている窓は閉じてから押す
            foreach (Form open in Application.OpenForms.Cast<Form>().Where(window.IsInstanceOfType).ToList())
            {
                open.Close();
            }
            // The snapshot is taken after pre-opened windows of the target type are closed, so the
            // Except below leaves only windows the click created.
            var before = Application.OpenForms.Cast<Form>().ToList();
            var modal = new List<Form>();
            // ShowDialog does not return until its dialog closes, so the click would block on a
            // modal window. A WinForms timer still ticks inside the modal message loop, and every
            // 50 ms it records and closes each visible modal form so the click can return.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form d in Application.OpenForms.Cast<Form>().Where(w => w.Modal && w.Visible).ToList())
                    {
                        modal.Add(d);
                        d.Close();
                    }
                };
                timer.Start();
                click(f, item);
            }
            // Single fails unless the click produced exactly one window, whether modeless or
            // modal.
            Form opened = Application.OpenForms.Cast<Form>().Except(before).Concat(modal).Single();
            Assert.IsType(window, opened);
            // A modal window is already closed by this point, so appearing in the modal list
            // counts as having been shown.
            Assert.True(opened.Visible || modal.Contains(opened));
            if (shows != null)
            {
                // texts gathers Text from the window and every control under it, so the expected
                // string may be a caption, a label or a button text.
                Assert.Contains(shows, texts(opened));
            }
            if (data)
            {
                // ファイルダイアログで選んだ後 (button4_Click) と同じに開き、位置バーを1つ進める
                string empty = drawn(opened);
                TestUtil.OpenLog(f, log);
                TrackBar bar = TestUtil.Find<TrackBar>(f, "trackBarPos");
                // Moving one step past Minimum makes a frame be read and passed to the open
                // window.
                TestUtil.Scroll(bar, bar.Minimum + 1);
                Assert.NotEqual(empty, drawn(opened));
            }
            TestUtil.CloseAll();
        }

        /// <summary>
        /// For both viewer modes, the set of open view windows must come back after a restart in
        /// the same directory.
        /// </summary>
        [Theory]
        [InlineData("buttonViewerFmcw")]
        [InlineData("buttonViewerFsk")]
        public void TheViewsOpenAtTheCloseReopenAtTheNextStart(string start)
        {
            TestUtil.CloseAll();
            string dir = TestUtil.NewDir();
            Form1 f = TestApp.Start(dir, start);
            // その方式で見える View の項目 (PortOut の窓は FM-CW で閉じたときの状態を FSK で開き直すので除く)
            ToolStripMenuItem view = TestUtil.MenuItems(f.Controls.OfType<MenuStrip>().Single().Items).Single(m => m.Name == "windowToolStripMenuItem");
            // Declared before it is assigned so the lambda can call itself on submenus. It returns
            // only leaf items, and it skips items that are not Available and the PortOut item.
            Func<ToolStripItemCollection, IEnumerable<ToolStripMenuItem>> shown = null;
            shown = menu => menu.OfType<ToolStripMenuItem>().Where(m => m.Available && m.Name != "portOutToolStripMenuItem")
                .SelectMany(m => m.DropDownItems.Count == 0 ? new[] { m } : shown(m.DropDownItems));
            foreach (ToolStripMenuItem item in shown(view.DropDownItems).ToList())
            {
                item.PerformClick();
            }
            string[] open = windows();
            // More than 12 windows shows the menu walk really opened views. If it did not, the
            // message lists what was open.
            Assert.True(open.Length > 12, string.Join(", ", open));
            // Form1 itself is closed before the general cleanup, because the restart is expected
            // to reopen what was open at this close.
            f.Close();
            TestUtil.CloseAll();
            TestApp.Start(dir, start);
            // windows() is sorted by type name and caption, so the order of reopening does not
            // matter. Windows of the same type are told apart by their captions.
            Assert.Equal(open, windows());
            TestUtil.CloseAll();
        }

        /// <summary>
        /// In the FSK viewer the spectrum opens as an MDI child. Its context-menu MDI item must
        /// leave exactly one FormSpec, and that one must not be an MDI child.
        /// </summary>
        [Fact]
        public void TheMdiItemOfTheFskSpectrumReopensItByTheFskSetting()
        {
            TestUtil.CloseAll();
            Form1 f = TestApp.Start(TestUtil.NewDir(), "buttonViewerFsk");
            click(f, "spectrumToolStripMenuItem");
            FormSpec spec = Application.OpenForms.OfType<FormSpec>().Single();
            Assert.True(spec.IsMdiChild);
            spec.ContextMenuStrip.Items["mDIToolStripMenuItem"].PerformClick();
            Assert.False(Application.OpenForms.OfType<FormSpec>().Single().IsMdiChild);
            TestUtil.CloseAll();
        }

        private static string[] windows()
        {
            // Builds type name plus caption for every open form except Form1, sorted so two
            // snapshots can be compared with Assert.Equal.
            return Application.OpenForms.Cast<Form>().Where(w => !(w is Form1)).Select(w => w.GetType().Name + " " + w.Text).OrderBy(w => w).ToArray();
        }

        /// <summary>
        /// メニュー項目は PerformClick、ラベルは Form1 の上のその名前のものをクリック
        /// </summary>
        private static void click(Form1 f, string name)
        {
            // Yields null when no menu item has that name, which sends the name to the control
            // search below. A name held by two menu items throws.
            ToolStripMenuItem menu = TestUtil.MenuItems(f.Controls.OfType<MenuStrip>().Single().Items).SingleOrDefault(m => m.Name == name);
            if (menu != null)
            {
                menu.PerformClick();
                return;
            }
            // Find with searchAll also descends into controls of MDI children. FindForm == f keeps
            // only the control that sits on Form1 itself.
            Control label = f.Controls.Find(name, true).Single(c => c.FindForm() == f);
            // Label has no public PerformClick, so the protected OnClick is invoked by reflection
            // to raise Click.
            typeof(Control).GetMethod("OnClick", Any).Invoke(label, new object[] { EventArgs.Empty });
        }

        private static IEnumerable<string> texts(Control c)
        {
            // Pre-order: the control's own Text comes first, then each child's subtree.
            return c.Controls.Cast<Control>().SelectMany(texts).Prepend(c.Text);
        }

        /// <summary>
        /// 窓が見せているもの: 文字、グラフの点、絵、リスト
        /// </summary>
        private static string drawn(Control c)
        {
            string s = c.Text;
            if (c is Chart chart)
            {
                // Each point becomes X:Y1:Y2…, so a change to any value in any series changes the
                // string.
                s += string.Join(" ", chart.Series.SelectMany(x => x.Points).Select(p => p.XValue + ":" + string.Join(":", p.YValues)));
            }
            if (c is PictureBox pb && pb.Image != null)
            {
                using (var ms = new MemoryStream())
                {
                    // The image is compared through its PNG bytes, so a change to any pixel alters
                    // the Base64 text.
                    pb.Image.Save(ms, ImageFormat.Png);
                    s += Convert.ToBase64String(ms.ToArray());
                }
            }
            if (c is ListView list)
            {
                s += string.Join(" ", list.Items.Cast<ListViewItem>().SelectMany(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>()).Select(i => i.Text));
            }
            // Recursing into the children means a change anywhere in the window counts.
            return s + string.Concat(c.Controls.Cast<Control>().Select(drawn));
        }
    }
}
