/*
 * Checks that playing a logged FM-CW frame puts its single target at the expected spectrum bin and
 * peak, whether the spectrum comes from the radar itself or from the GUI-side FftProcess. The same
 * frame carries both, so each spectrum source must give the same result.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace DALROZA.Tests
{
    public class PlaybackTests
    {
        [Theory]
        [InlineData(false)]     // レーダー側スペクトラム
        [InlineData(true)]      // GUI側FFT (FftProcess)
        public void PlaybackShowsTheLoggedTargetAtItsRangeBin(bool isGuiFft)
        {
            var radar = new TestRadar(0);
            byte[] frame = TestLog.FmcwFrame(20, 1280, 0.5, 1000);
            string log = TestLog.Write(radar, Path.Combine(TestUtil.NewDir(), "sd_test.bin"), 0, frame, frame);
            radar.Setparam.isGuiFft = isGuiFft;

            Assert.Equal(5, radar.OpenLog(log));
            Assert.Equal(0, radar.Play(radar.Setparam.pbstartpos));

            Assert.Equal(1, radar.Received);
            double[] spec = radar.RadarProc.DatadSPEC;
            // FmcwFrame puts range bin 20 at spectrum position 20 + 8, which should be the single
            // maximum.
            Assert.Equal(20 + 8, Array.IndexOf(spec, spec.Max()));
            peakDatd peak = radar.RadarProc.PeakList[0];
            // The frame encodes the range as bin × 0.25 m, so bin 20 reads as 5.0 m.
            Assert.Equal(5.0, peak.x);
            Assert.InRange(peak.lev, 1270, 1290);
            Assert.Equal(0.5, peak.phase, 2);
            Assert.Equal(peak.lev, radar.RadarProc.PeakIndList[20 + 8].lev);
        }
    }
}
