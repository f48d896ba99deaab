using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DALROZA.Tests
{
    /// <summary>
    /// Program と同じに Form1 を開く。開始画面 (FormPrefComm) ではボタン startButton を押す
    /// </summary>
    static class TestApp
    {
        public static Form1 Start(string dir, string startButton = "buttonFmcw")
        {
            // Form1 は作業フォルダを小文字にして使う
            Directory.SetCurrentDirectory(dir);
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    FormPrefComm start = Application.OpenForms.OfType<FormPrefComm>().FirstOrDefault(f => f.Visible);
                    if (start != null)
                    {
                        timer.Stop();
                        TestUtil.Find<Button>(start, startButton).PerformClick();
                    }
                };
                timer.Start();
                var form1 = new Form1();
                form1.Show();
                Application.DoEvents();
                return form1;
            }
        }
    }
}
