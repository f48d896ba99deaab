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
            form1.Close();

            form1 = TestApp.Start(dir);
            Assert.True(TestUtil.Find<RadioButton>(form1, "radioButtonRange3").Checked);
            form1.Close();
        }
    }
}
