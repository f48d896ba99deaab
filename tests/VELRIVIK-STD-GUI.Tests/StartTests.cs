/*
 * Starts the full application through TestApp, as Program does, and checks that settings survive a
 * close and restart in the same folder. Each start passes through the start dialog, and closing
 * Form1 saves the settings that the next start reads. The tests cover the range radio choice, COM
 * port search, and picking an initial file in the start dialog.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DALROZA.Tests
{
    public class StartTests
    {
        [Fact]
        public void Form1StartsThroughTheStartDialogAndKeepsItsSettingsOverARestart()
        {
            string dir = TestUtil.NewDir();
            Form1 form1 = TestApp.Start(dir);
            Assert.True(form1.Visible);
            Assert.EndsWith(" for STD", form1.Text);
            Assert.Contains(form1.MdiChildren, f => f is FormSpec);
            TestUtil.Find<RadioButton>(form1, "radioButtonRange3").Checked = true;
            // Closing saves the checked range choice, which the next start must restore.
            form1.Close();

            form1 = TestApp.Start(dir);
            Assert.True(TestUtil.Find<RadioButton>(form1, "radioButtonRange3").Checked);
            form1.Close();
        }

        [Fact]
        public void WithComSearchTheStartTakesTheFirstPortsNumber()
        {
            // Linux のポート名は /dev/ttyS0 など
            string dir = TestUtil.NewDir();
            Form1 form1 = TestApp.Start(dir);
            // The field is changed before closing so the saved settings start the next run with a
            // port search.
            TestUtil.Field<Setparam>(form1, "setparam").isSearchCom = true;
            form1.Close();

            form1 = TestApp.Start(dir);
            Assert.True(form1.Visible);
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();
            // A machine may have no serial ports, so the port check runs only when at least one
            // exists.
            if (ports.Length > 0)
            {
                // Port names end in the port number, so the stored number must match the end of
                // the first name.
                Assert.EndsWith(TestUtil.Field<Setparam>(form1, "setparam").iComNum.ToString(), ports[0]);
            }
            form1.Close();
        }

        [Fact]
        public void AnInitialFilePickedInTheStartDialogIsTheOneTheMainWindowRunsWith()
        {
            // mine.xml は 20m、init.xml は 5m で閉じる
            string dir = TestUtil.NewDir();
            Form1 form1 = TestApp.Start(dir);
            TestUtil.Find<RadioButton>(form1, "radioButtonRange3").Checked = true;
            form1.Close();
            // The copy keeps range 3, while the next run leaves range 1 saved in init.xml.
            File.Copy(Path.Combine(dir, "setting", "init.xml"), Path.Combine(dir, "setting", "mine.xml"));
            form1 = TestApp.Start(dir);
            TestUtil.Find<RadioButton>(form1, "radioButtonRange1").Checked = true;
            form1.Close();

            // Picking mine.xml in the start dialog must override init.xml, so range 3 shows again.
            form1 = TestApp.Start(dir, "buttonFmcw", "mine.xml");
            Assert.True(form1.Visible);
            Assert.True(TestUtil.Find<RadioButton>(form1, "radioButtonRange3").Checked);
            form1.Close();
            // Closes any forms the starts left open.
            TestUtil.CloseAll();
        }
    }
}
