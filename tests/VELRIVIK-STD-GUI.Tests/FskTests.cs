/*
 * Plays an FSK log of three identical frames and checks the measured target against the frame's
 * values. It then checks that the FSK history repeats that target for each frame. Last, with the
 * FSK filter on, the level must stay within 20% and angle and distance must agree to one decimal.
 */
using System;
using System.IO;
using Xunit;

namespace DALROZA.Tests
{
    public class FskTests
    {
        [Fact]
        public void FskLogPlaybackMeasuresTheTargetAndFillsTheHistory()
        {
            var radar = new TestRadar(1);
            // Target at position 50 with amplitude 1000; the last two arguments come out as angle
            // 0.4·25/π ≈ 3.18 and distance 0.5·23.865 ≈ 11.93.
            byte[] frame = TestLog.FskFrame(50, 1000, Math.PI / 2, 0.4, 0.5);
            string log = TestLog.Write(radar, Path.Combine(TestUtil.NewDir(), "fsk_test.bin"), 768, frame, frame, frame);

            int count = radar.OpenLog(log);
            // Play(0) returns 0 here and fills PeakFskList.
            Assert.Equal(0, radar.Play(0));

            peakDatFsk t = radar.RadarProc.getRadarProcFsk.PeakFskList[0];
            Assert.Equal(50, t.pos);
            Assert.InRange(t.lev, 510000, 514000);
            Assert.Equal(50 * radar.Setparam.fskSpeedCoef, t.speed, 6);
            Assert.True(t.direction > 0);
            Assert.Equal(0.4 * 25 / Math.PI, t.angle, 2);
            Assert.Equal(0.5 * 23.865, t.distance, 1);

            // FormHistFsk の履歴
            var hist = new MakeFskHistoryData { SetRadarProc = radar.RadarProc, setSetParam = radar.Setparam, setSerialComm = radar.SerialComm };
            hist.makeFskHistData(count);
            Assert.Equal(3, hist.FskHistlist.Count);
            FskTarget h = hist.FskHistlist[2][0];
            Assert.Equal(new[] { t.distance, t.angle, t.speed, t.lev }, new[] { h.distance, h.angle, h.speed, h.lev });
            Assert.False(h.isEmpty);

            // FSK フィルタ (HPF) を掛けても、レベルはほぼ同じで測角・測距はずれない
            radar.Setparam.isFskFilter = true;
            // isFskFilter is read when a frame is played, so setting it and playing the next frame
            // is enough.
            Assert.Equal(0, radar.Play(1));
            peakDatFsk filtered = radar.RadarProc.getRadarProcFsk.PeakFskList[0];
            Assert.InRange(filtered.lev, t.lev * 0.8, t.lev * 1.2);
            Assert.Equal(t.angle, filtered.angle, 1);
            Assert.Equal(t.distance, filtered.distance, 1);
        }
    }
}
