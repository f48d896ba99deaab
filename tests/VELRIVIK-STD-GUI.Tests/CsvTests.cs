/*
 * Writes a two-frame FMCW log, runs both CSV writers on it, the plain MakeCsv and the divided-log
 * MakeCsvSep, and reads back the distance, spectrum, peak and IF files they leave beside the log.
 * csvIf is set before writing, and the IF file is checked afterward.
 */
using System;
using System.IO;
using Xunit;

namespace DALROZA.Tests
{
    public class CsvTests
    {
        [Fact]
        public void CsvMakersWriteTheLoggedSpectrumPeaksAndIf()
        {
            var radar = new TestRadar(0);
            radar.Setparam.isTrend = false;
            radar.Setparam.csvIf = true;
            string dir = TestUtil.NewDir();
            // The target is put at 20, which the CSV headers show as 5.00 m, with level 1280,
            // phase 0.5 and IF amplitude 1000; both logged frames are this same frame.
            byte[] frame = TestLog.FmcwFrame(20, 1280, 0.5, 1000);
            string log = TestLog.Write(radar, Path.Combine(dir, "log_00000000.bin"), 0, frame, frame);

            // Tool › CSV: 通常ログ (FormCsvConverter.button5_Click)
            var csv = new MakeCsv { SetSetparam = radar.Setparam, SetRadarProc = radar.RadarProc, setSerialComm = radar.SerialComm, BinFileName = log };
            csv.writeCsvAll(false);
            // 分割ログ (button6_Click, isLogDivide)
            var csvSep = new MakeCsvSep { SetSetparam = radar.Setparam, SetRadarProc = radar.RadarProc, BinFileName = log,
                SSaveFileNameBase = Path.Combine(dir, "log"), SSaveFileNameSuffix = ".bin" };
            csvSep.writeCsv();

            foreach (string name in new[] { "log_00000000_dist.csv", "log_00000000.csv" })
            {
                string[] lines = File.ReadAllLines(Path.Combine(dir, name));
                // Four lines for the two logged frames: the column headed 5.00 in the second line
                // holds 1280 in the fourth.
                Assert.Equal(2 + 2, lines.Length);
                int col = Array.IndexOf(lines[1].Split(','), "5.00");
                Assert.Equal("1280", lines[3].Split(',')[col]);
            }
            // Line index 5 of the peak file gives the time, distance and level of the peak.
            string[] peak = File.ReadAllLines(Path.Combine(dir, "log_00000000_peak.csv"))[5].Split(',');
            Assert.Equal(new[] { "2024/07/11 12:00:00.200", "5.00", "1280" }, new[] { peak[0], peak[1], peak[2] });
            string[] ifRow = File.ReadAllLines(Path.Combine(dir, "log_00000000_if.csv"))[2].Split(',');
            Assert.Equal(1 + 256 + 256, ifRow.Length);
            Assert.Equal(Math.Round(1000 * Math.Cos(0.5)).ToString(), ifRow[1]);
            Assert.Equal(Math.Round(1000 * Math.Sin(0.5)).ToString(), ifRow[1 + 256]);
        }
    }
}
