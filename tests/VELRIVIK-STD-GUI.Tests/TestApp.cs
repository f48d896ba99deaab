/*
 * Opens Form1 the way Program does and drives the start dialog automatically. A 50 ms WinForms
 * timer looks for a visible FormPrefComm and presses the requested button. Ticks run on the UI
 * thread, including inside any modal loop the dialog runs while Form1 is created or shown. When an
 * initial file is given, the first dialog is remembered in picked and only has its combo box set.
 * The button is then pressed on the next dialog that appears.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DALROZA.Tests
{
    /// <summary>
    /// Program と同じに Form1 を開く。開始画面 (FormPrefComm) ではボタン startButton を押す。
    /// initFile があれば、先に開始画面の Initial File でそれを選び、選び直しで開く次の開始画面でボタンを押す
    /// </summary>
    static class TestApp
    {
        public static Form1 Start(string dir, string startButton = "buttonFmcw", string initFile = null)
        {
            // Form1 は作業フォルダを小文字にして使う
            Directory.SetCurrentDirectory(dir);
            // Ticks keep polling until a start dialog is found and its button pressed.
            using (var timer = new Timer { Interval = 50 })
            {
                FormPrefComm picked = null;
                timer.Tick += (s, e) =>
                {
                    // Skipping picked makes the re-opened dialog, not the one already used for the
                    // file choice, receive the button press.
                    FormPrefComm start = Application.OpenForms.OfType<FormPrefComm>().FirstOrDefault(f => f.Visible && f != picked);
                    if (start == null)
                    {
                        return;
                    }
                    if (initFile != null && picked == null)
                    {
                        picked = start;
                        // 選べなければ (一覧に無い) この開始画面でボタンを押す
                        start.BeginInvoke((System.Action)(() =>
                        {
                            ComboBox box = TestUtil.Find<ComboBox>(start, "comboBoxInit");
                            box.SelectedItem = initFile;
                            if (box.SelectedItem == null)
                            {
                                TestUtil.Find<Button>(start, startButton).PerformClick();
                            }
                        }));
                        return;
                    }
                    // The timer is stopped before the click so no later dialog gets pressed.
                    timer.Stop();
                    TestUtil.Find<Button>(start, startButton).PerformClick();
                };
                timer.Start();
                var form1 = new Form1();
                form1.Show();
                // Runs queued messages so the new form has handled them before tests read its
                // controls.
                Application.DoEvents();
                return form1;
            }
        }
    }
}
