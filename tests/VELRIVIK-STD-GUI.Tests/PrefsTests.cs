/*
 * Checks that showing FormPrefs clamps stored settings to the ranges of its controls and writes
 * the clamped values back into the same Setparam.
 */
using Xunit;

namespace DALROZA.Tests
{
    public class PrefsTests
    {
        [Fact]
        public void FormPrefsClampsSettingsOutOfTheControlsRangeAndWritesThemBack()
        {
            var setparam = new Setparam { exciterGain = 50 };
            setparam.rangeDist[0] = 0;
            setparam.rangeDist[1] = 12.5;
            var form = new FormPrefs { setSetParam = setparam };
            form.Show();

            // 50 is clamped to 20, 0 is raised to 0.1, and 12.5 is already inside the range, so it
            // is left unchanged.
            Assert.Equal(20, setparam.exciterGain);
            Assert.Equal(0.1, setparam.rangeDist[0]);
            Assert.Equal(12.5, setparam.rangeDist[1]);
            form.Close();
        }
    }
}
