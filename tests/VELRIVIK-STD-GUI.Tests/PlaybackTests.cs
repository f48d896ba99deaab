/*
 * Builds one-target frames with TestLog, writes them to a .bin log, then opens and plays that log
 * through TestRadar and checks the spectrum and peak list that RadarProc holds afterwards. The
 * cases cover the radar-side spectrum, the GUI FFT, the four-phase difference and the 256-point
 * FFT.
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
            // Spectrum positions are the range bin plus 8, so a target at bin 20 peaks at index
            // 28.
            Assert.Equal(20 + 8, Array.IndexOf(spec, spec.Max()));
            peakDatd peak = radar.RadarProc.PeakList[0];
            // 5.0 is bin 20 times the 0.25 step that TestLog encodes in the INFO words.
            Assert.Equal(5.0, peak.x);
            Assert.InRange(peak.lev, 1270, 1290);
            Assert.Equal(0.5, peak.phase, 2);
            // PeakIndList is indexed by spectrum position, so the same peak is found at index 28.
            Assert.Equal(peak.lev, radar.RadarProc.PeakIndList[20 + 8].lev);
        }

        [Fact]
        public void GuiFftTakesTheFourPhaseDifferenceAndKeepsTheOldStyleFft()
        {
            // 4相: IF1I - IF2I, IF1Q - IF2Q (IF2 = -IF1) で振幅は倍
            var radar = new TestRadar(0);
            radar.Setparam.is4Phase = true;
            radar.Setparam.if1sel2 = 3;
            radar.Setparam.if2sel2 = 4;
            byte[] frame = TestLog.FourPhaseFrame(20, 500);
            // Four frames are written with record type 512, unlike the 0 used for the FM-CW logs.
            string log = TestLog.Write(radar, Path.Combine(TestUtil.NewDir(), "sd_test.bin"), 512, frame, frame, frame, frame);
            radar.OpenLog(log);
            Assert.Equal(0, radar.Play(radar.Setparam.pbstartpos));
            double[] spec = radar.RadarProc.DatadSPEC;
            Assert.Equal(20 + 8, Array.IndexOf(spec, spec.Max()));
            Assert.InRange(spec.Max(), 1270, 1290);

            // 旧方式FFT (256点、I のみ): 1024点の bin 20 は 256点の bin 5 とその鏡像
            radar = new TestRadar(0);
            byte[] fmcw = TestLog.FmcwFrame(20, 1280, 0.5, 1000);
            log = TestLog.Write(radar, Path.Combine(TestUtil.NewDir(), "sd_test.bin"), 0, fmcw, fmcw);
            radar.Setparam.isGuiFft = true;
            radar.Setparam.isFftSel = true;
            radar.OpenLog(log);
            Assert.Equal(0, radar.Play(radar.Setparam.pbstartpos));
            spec = radar.RadarProc.DatadSPEC;
            Assert.InRange(spec[5 + 8], 1270, 1290);
            // Bin 20 of 1024 points becomes bin 20/4 = 5 of 256 points, and the real I-only input
            // mirrors it to 256 - 5 = 251, so indices 13 and 259 match.
            Assert.Equal(spec[5 + 8], spec[256 - 5 + 8], 6);
        }
    }
}
