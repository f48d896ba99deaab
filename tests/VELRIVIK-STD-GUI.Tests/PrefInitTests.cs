/*
 * Checks a round trip of initial-file settings through FormPrefInit. Closing the form writes the
 * current Setparam to the file named in its text box. It also records that file's path in the
 * setting/init.xml file given by SInitFilePath.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DALROZA.Tests
{
    public class PrefInitTests
    {
        [Fact]
        public void ClosingFormPrefInitSavesTheInitFileAndItReadsBack()
        {
            string dir = TestUtil.NewDir();
            var setparam = new Setparam { exciterGain = 7 };
            var setparamOrg = new Setparam();
            var form = new FormPrefInit
            {
                setSetParam = setparam,
                setSetParamOrg = setparamOrg,
                SInitFilePath = Path.Combine(dir, "setting", "init.xml"),
            };
            form.Show();
            // The name is entered without an extension; the reads below expect ".xml" to be added
            // to it.
            TestUtil.Find<TextBox>(form, "textBoxInitFileName").Text = Path.Combine(dir, "mine");
            form.Close();

            var xml = new XmlInitSet();
            xml.readXmlInitfile(out Setparam saved, Path.Combine(dir, "mine.xml"));
            Assert.Equal(7, saved.exciterGain);
            xml.readXmlInitfile(out Setparam org, Path.Combine(dir, "setting", "init.xml"));
            // init.xml keeps the full path of the chosen file, so a later start can find it again.
            Assert.Equal(Path.Combine(dir, "mine.xml"), org.sInitFileName);
        }
    }
}
