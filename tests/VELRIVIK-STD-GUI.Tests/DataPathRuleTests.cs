/*
 * Most cases build a log with playFmcw or TestLog, open it in a TestRadar and step it with Play.
 * They then read RadarProc, or a MakeFskHistoryData built on the same Setparam, RadarProc and
 * SerialComm. The FFT, frequency-window and remote cases drive their objects directly instead.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DALROZA.Tests
{
    /// <summary>
    /// データ処理の決まりごと: FFTの並び、移動平均、ピークインジケーター、履歴、周波数設定、リモート
    /// </summary>
    public class DataPathRuleTests
    {
        /// <summary>
        /// set is applied to Setparam before the log is opened, and the radar is returned opened
        /// but not yet played.
        /// </summary>
        private static TestRadar playFmcw(Action<Setparam> set, params byte[][] frames)
        {
            var radar = new TestRadar(0);
            set(radar.Setparam);
            radar.OpenLog(TestLog.Write(radar, Path.Combine(TestUtil.NewDir(), "sd.bin"), 0, frames));
            return radar;
        }

        [Fact]
        public void GuiFftPutsBinZeroAtEightAndNegativeBeatsBelowIt()
        {
            // 256 samples go into a 1024-point FFT; the output starts 8 entries before bin 0, so
            // its 8 + 512 entries cover bins -8 to 511 and bin b lands at index b + 8 (100 at 108,
            // -3 at 5).
            var fft = new FftProc.FftProcess { DataSize = 256, FftSize = 1024, IsRawNum = 256 };
            fft.initFft(false);
            foreach (int bin in new[] { 100, -3 })
            {
                double[] i = new double[256], q = new double[256];
                for (int n = 0; n < 256; n++)
                {
                    i[n] = 1000 * Math.Cos(2 * Math.PI * bin * n / 1024);
                    q[n] = 1000 * Math.Sin(2 * Math.PI * bin * n / 1024);
                }
                fft.If1 = i;
                fft.If2 = q;
                fft.fft();
                Assert.Equal(8 + 256 * 2, fft.Outfft.Length);
                Assert.Equal(bin + 8, Array.IndexOf(fft.Outfft, fft.Outfft.Max()));
                // ハニング窓: 1000 * 256 * 0.5 / 100
                Assert.Equal(1280, fft.Outfft[bin + 8], 6);
            }
        }

        [Fact]
        public void SpectrumIsTheMovingAverageOfTheLastSpectraSetByTheMovingCombo()
        {
            // Three frames at 20 with levels 1280, 640 and 320; index 28 is bin 20 plus the
            // 8-entry offset. With aveIndex 1 the spectrum is the mean of the last two: 960 after
            // the second frame, 480 after the third.
            var radar = playFmcw(s => s.aveIndex = 1,
                TestLog.FmcwFrame(20, 1280, 0, 0), TestLog.FmcwFrame(20, 640, 0, 0), TestLog.FmcwFrame(20, 320, 0, 0));
            // The log's frames start at position 3, so Play(3) to Play(5) step through the three
            // frames in order.
            radar.Play(3);
            radar.Play(4);
            Assert.Equal((1280 + 640) / 2.0, radar.RadarProc.DatadSPEC[28]);
            radar.Play(5);
            Assert.Equal((640 + 320) / 2.0, radar.RadarProc.DatadSPEC[28]);
        }

        [Fact]
        public void PeakIndicatorHoldsAVanishedPeakForThePeakHoldTime()
        {
            byte[] empty = TestLog.FmcwFrame(20, 0, 0, 0);
            // Only the first frame has a peak at bin 28; with a 0.4 s hold it stays at 1280
            // through two empty frames and drops to 0 on the third.
            var radar = playFmcw(s => { s.judgeEnable[0] = false; s.dPeakHoldTm = 0.4; },
                TestLog.FmcwFrame(20, 1280, 0, 0), empty, empty, empty);
            var levs = new List<double>();
            for (int n = 3; n < 7; n++)
            {
                radar.Play(n);
                levs.Add(radar.RadarProc.PeakIndList[28].lev);
            }
            // 0.4 s / 200 ms = 2 回保持
            Assert.Equal(new double[] { 1280, 1280, 1280, 0 }, levs);
        }

        [Fact]
        public void FmcwHistoryHoldsEachFramesTargets()
        {
            // The second frame is at 24 (6 m) with level 640 and phase -0.5; the history keeps one
            // target array per frame, and the phase comes back as the stored angle -0.5.
            var radar = playFmcw(s => { },
                TestLog.FmcwFrame(20, 1280, 0.5, 0), TestLog.FmcwFrame(24, 640, -0.5, 0));
            var hist = new MakeFskHistoryData { SetRadarProc = radar.RadarProc, setSetParam = radar.Setparam, setSerialComm = radar.SerialComm };
            hist.makeFmcwHistData(5);
            Assert.Equal(2, hist.FmcwHistlist.Count);
            FskTarget t = hist.FmcwHistlist[1][0];
            Assert.Equal(new[] { 6.0, 640 }, new[] { t.distance, t.lev });
            Assert.Equal(-0.5, t.angle, 2);
        }

        [Fact]
        public void FskHistoryMasksTargetsAtOrBelowTheLevelThreshold()
        {
            var radar = new TestRadar(1);
            // This target's level is about 512000 (see FskTests), so a threshold of 600000 masks
            // it and 500000 does not.
            radar.Setparam.tbThresh = 600000;
            byte[] frame = TestLog.FskFrame(50, 1000, Math.PI / 2, 0.4, 0.5);
            int count = radar.OpenLog(TestLog.Write(radar, Path.Combine(TestUtil.NewDir(), "fsk.bin"), 768, frame));
            var hist = new MakeFskHistoryData { SetRadarProc = radar.RadarProc, setSetParam = radar.Setparam, setSerialComm = radar.SerialComm };

            hist.makeFskHistData(count);
            Assert.True(hist.FskHistlist[0][0].isEmpty);
            // makeFskHistData leaves tbThresh as set; checkThresh then re-checks the stored
            // targets against the lowered threshold.
            Assert.Equal(600000, radar.Setparam.tbThresh);
            radar.Setparam.tbThresh = 500000;
            hist.checkThresh();
            Assert.False(hist.FskHistlist[0][0].isEmpty);
        }

        [Fact]
        public void FreqSettingLeavesSerialCommTheWholeFrequencyCommandAndReleasesTheLinkOnClose()
        {
            // Form1 と同じく、窓の送信依頼を SerialComm.setFreqData へ渡す
            var serialComm = new TestRadar(0).SerialComm;
            var form = new FormFreqSetting();
            form.reqSendMessage += serialComm.setFreqData;
            form.Show();
            TestUtil.Find<NumericUpDown>(form, "numericUpDownFreq").Value = 1000m;
            // 1000 kHz × 8.738 = 8738, × 8 = 69904 = 0x11110, OR 0x100005 = 0x111115, written
            // after the 0x98 byte as 00 11 11 15.
            TestUtil.Find<Button>(form, "buttonSet").PerformClick();
            // 次の radarCommand_freq_set が書くもの: 0x98 + (1000kHz*8.738)*8|0x100005 (ビッグエンディアン)、続けて 'w'
            Assert.Equal(new byte[] { 0x98, 0x00, 0x11, 0x11, 0x15, (byte)'w' }, TestUtil.Field<byte[]>(serialComm, "freq_set_data"));
            // A reply is appended to textBoxRcv and the window stays in set mode.
            form.rcvMessage(new byte[] { (byte)'O', (byte)'K' });
            Assert.Contains("OK", TestUtil.Find<TextBox>(form, "textBoxRcv").Text);
            Assert.True(form.IsSetMode);

            // 閉じるときデテクト 'c'
            form.Close();
            // Closing ends set mode and leaves the single byte 'c' as the pending command data.
            Assert.False(form.IsSetMode);
            Assert.Equal(new[] { (byte)'c' }, TestUtil.Field<byte[]>(serialComm, "freq_set_data"));
        }

        [Fact]
        public void RemoteClientCallRaisesOnTrance()
        {
            // sendTrance raises OnTrance at once, passing the mode and text as Mode and FileName.
            var msg = new RemoteTranceObject.ClassFileInfo();
            var got = new List<string>();
            msg.OnTrance += e => got.Add(e.Mode + ":" + e.FileName);
            msg.sendTrance(3, "log start");
            Assert.Equal(new[] { "3:log start" }, got);
        }
    }
}
