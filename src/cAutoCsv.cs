/*
 * Writes radar measurement data into a numbered set of CSV files. The caller first assigns the
 * Setparam, RadarProc and file name base through the static setters, then calls autoCsvInit. That
 * call turns the configured save and split intervals into counts of commInterval periods and
 * writes fresh header files. Each makeLogCsv call then advances both counters: on reaching the
 * split count it starts a new numbered file set, and on reaching the save count it appends one
 * timestamped row to every enabled file. All state is static, so only one logging session exists
 * at a time.
 */
using System;
using System.IO;
using System.Text;

namespace DALROZA{
    static class AutoCsv {
        private static System.Diagnostics.Stopwatch csvSaveSw = new System.Diagnostics.Stopwatch();
        private static System.Diagnostics.Stopwatch csvSplitSw = new System.Diagnostics.Stopwatch();

        /// <summary>
        /// Number of makeLogCsv calls between saved rows and between file splits, computed by
        /// autoCsvInit.
        /// </summary>
        private static long csvSaveIntNum;
        private static long csvSplitIntNum;

        /// <summary>
        /// Calls counted so far toward the next save and the next split.
        /// </summary>
        private static long csvSaveIntCnt = 0;
        private static long csvSplitIntCnt = 0;

        private static string autoCsvFileName ="";
        private static Setparam setparam;
        private static RadarProc radarProc;

        private static string sSaveFileNameBase;
        /// <summary>
        /// Sequence number inserted into every file name; it is incremented on each split.
        /// </summary>
        private static int logNameNum;

        /// <summary>
        /// Full paths of the current file set, rebuilt by makeAutoCsvFileName on every split.
        /// </summary>
        private static string sCsvInfo;
        private static string sCsvDist;
        private static string sCsvDiff;
        private static string sCsvPhase;
        private static string sCsvSCan;
        private static string sCsvPeak;
        private static string sCsvIf;
        private static string sCsvTarget;

        public static Setparam setSetParam { set { setparam = value; } }
        public static RadarProc SetRadarProc { set { radarProc = value; } }
        public static string SSaveFileNameBase { get=> sSaveFileNameBase; set=>sSaveFileNameBase=value; }

        /// <summary>
        /// When auto CSV is disabled nothing is reset, so the counters and file names keep their
        /// earlier values.
        /// </summary>
        public static void autoCsvInit() {
            if (setparam.isAutoCsvEnable) {
                csvSaveSw.Reset();
                csvSplitSw.Reset();

                // Example: 0 h, 1 min and 30 s with commInterval 100 gives (90*1000)/100 = 900
                // calls between saves.
                csvSaveIntNum=(long)((setparam.autoCsvSaveIntervalHour*60*60
                    +setparam.autoCsvSaveIntervalMin*60
                    +setparam.autoCsvSaveIntervalSec)*1000/setparam.commInterval);
                // Only hours and minutes count toward the split interval, so 1 h with commInterval
                // 100 gives 36000 calls.
                csvSplitIntNum= (setparam.autoCsvSplitIntervalHour * 60 * 60
                    + setparam.autoCsvSplitIntervalMin * 60) * 1000 / setparam.commInterval;

                // Starting at the full count makes the first makeLogCsv call write a row at once,
                // because the incremented count is already past the limit.
                csvSaveIntCnt = csvSaveIntNum;
                csvSplitIntCnt = 0;

                logNameNum = 0;
                makeAutoCsvFileName();
            }
        }

        private static void makeAutoCsvFileName() {
            // The number is zero-padded to eight digits, so logNameNum 3 gives base +
            // "00000003_dist.csv".
            sCsvInfo =sSaveFileNameBase + logNameNum.ToString("00000000") + "_info.csv";
            sCsvDist = sSaveFileNameBase + logNameNum.ToString("00000000") + "_dist.csv";
            sCsvDiff = sSaveFileNameBase + logNameNum.ToString("00000000") + "_diff.csv";
            sCsvPhase = sSaveFileNameBase + logNameNum.ToString("00000000") + "_phase.csv";
            sCsvSCan = sSaveFileNameBase + logNameNum.ToString("00000000") + "_spcan.csv";
            sCsvPeak = sSaveFileNameBase + logNameNum.ToString("00000000") + "_peak.csv";
            sCsvIf= sSaveFileNameBase + logNameNum.ToString("00000000") + "_if.csv";
            sCsvTarget= sSaveFileNameBase + logNameNum.ToString("00000000") + "_target.csv";

            // The peak and distance files always get a header; the others only when their flag is
            // set. Each header write truncates the file, which starts a new file set.
            StringBuilder sCsvHeader = new StringBuilder();
            sCsvHeader.AppendLine(",target 1,,target2,,target 3,,target 4,,target 5,,target 6,,target 7,, target 8");
            sCsvHeader.AppendLine(
                "Time,dist(m),Level,dist(m),Level,dist(m),Level,dist(m),Level,dist(m),Level,dist(m),Level,dist(m),Level,dist(m),Level");
            writeCsvHeader("ピーク",sCsvHeader.ToString(),sCsvPeak);

            StringBuilder sb=new StringBuilder();
            // Column labels come from DatadXScale with two decimals, and only the first carries
            // the "(m)" unit, so the array must not be empty.
            sb.Append("Time,"+radarProc.DatadXScale[0].ToString("0.00")+"(m)");
            for (int i = 1; i < radarProc.DatadXScale.Length; i++) {
                sb.Append("," + radarProc.DatadXScale[i].ToString("0.00"));
            }

            if (setparam.csvIf) {
                StringBuilder sb2 = new StringBuilder();
                sb2.Append("Time,I");
                for(int i=0;i<256;i++) { sb2.Append(","); }
                sb2.Append("Q");
                for (int i = 0; i < 256; i++) { sb2.Append(","); }

                writeCsvHeader("IF", sb2.ToString(), sCsvIf);
            }

            if (setparam.csvTarget) {
                StringBuilder sb2 = new StringBuilder();
                sb2.Append("Time");
                // The header names four Range/Level/Disp groups. writeCsvDataTarget writes one
                // such triple for each entry in the peak list.
                for (int i = 0; i < 4; i++) { sb2.Append($",Target{i+1} Range,Level,Disp"); }
                writeCsvHeader("Target", sb2.ToString(), sCsvTarget);
            }

            string ss = sb.ToString();

            if (setparam.csvInfo) {
                writeCsvHeader("INFO", "Time", sCsvInfo);
            }
            writeCsvHeader("振幅", ss, sCsvDist);
            if (setparam.csvDiff) {
                writeCsvHeader("動作差分", ss, sCsvDiff);
            }
            if (setparam.csvPhase) {
                writeCsvHeader("変位", ss, sCsvPhase);
            }

            if (setparam.csvSDiff) {
                writeCsvHeader("スペクトラム差分", ss, sCsvSCan);
            }
        }

        public static void makeLogCsv(DateTime dt){

            // 512 bins, so each spectrum row writes lenS + 8 = 520 values and each IF row writes
            // lenS / 2 = 256 values per channel.
            int lenS = 512;

            //日時出力
            string ss = dt.ToString("yyyy/MM/dd HH:mm:ss.fff");


            //ファイル分割
            csvSplitIntCnt++;
            // The split is checked before the save, so a row written on the same call lands in the
            // new file set. A split count of zero or less splits on every call.
            if (csvSplitIntCnt>= csvSplitIntNum) {
                csvSplitIntCnt = 0;
                logNameNum++;
                makeAutoCsvFileName();
            }

            //保存ファイル出力
            csvSaveIntCnt++;
            // With a save count of 100, the count is reset to 0 after each write, and the 100th
            // call after that writes the next row.
            if (csvSaveIntCnt < csvSaveIntNum) {return;
            }
            csvSaveIntCnt = 0;

            StringBuilder sb = new StringBuilder();

            // Each source array must hold at least the requested count (32 or 520), or indexing
            // throws.
            if (setparam.csvInfo) { writeCsvData(ss, radarProc.DatadINFO, sCsvInfo, 32); }
            writeCsvData(ss, radarProc.DatadSPEC, sCsvDist, lenS + 8);
            if (setparam.csvDiff) { writeCsvData(ss, radarProc.DatadSPECDEF, sCsvDiff, lenS + 8); }
            if (setparam.csvPhase) { writeCsvData(ss, radarProc.DatadPHASE, sCsvPhase, lenS + 8); }
            if (setparam.csvSDiff) {writeCsvData(ss, radarProc.DatadSPECCANRES, sCsvSCan, lenS + 8);}

            if (setparam.csvIf) {
                writeCsvDataIf(ss, radarProc.DatadIF1I, radarProc.DatadIF1Q, sCsvIf, lenS / 2);
            }

            if (setparam.csvTarget) {
                writeCsvDataTarget(ss, radarProc.PeakList, sCsvTarget);
            }




            //ピークリスト
            int len = radarProc.PeakList.Count;

            // At most eight peaks are written per row.
            if (len > 8) { len = 8; }

            // With targetListRangeDecimalPlaces = 2 this gives "F2", so a range of 1.234 is
            // written as 1.23.
            string strDistFormat = "F"+ setparam.targetListRangeDecimalPlaces.ToString("0");

            // Missing peaks are padded with ",,", so every row has 17 columns and matches the
            // two-line peak header.
            for (int i = 0; i < 8; i++) {
                if (len>i) {
                    ss = ss + "," + radarProc.PeakList[i].x.ToString(strDistFormat);
                    ss = ss + "," + radarProc.PeakList[i].lev.ToString();
                } else {
                    ss+=",,";
                }
            }


            sb.AppendLine("");

            // The peak file is appended to without a header check and with UTF-8, while its header
            // was written in Shift-JIS.
            StreamWriter writer = new StreamWriter(sCsvPeak, true, Encoding.GetEncoding("utf-8"));
            writer.Write(ss + Environment.NewLine);
            writer.Close();   // need to close the stream or the file won't be complete

        }

        /// <summary>
        /// Appends one row: the timestamp, then range, level and phase for every peak, so the row
        /// length follows the list count.
        /// </summary>
        private static void writeCsvDataTarget(string ss, System.Collections.Generic.List<peakDatd> peakList, string sCsvTarget) {

            StringBuilder sb = new StringBuilder();
            sb.Append(ss);


            string strDistFormat = "F" + setparam.targetListRangeDecimalPlaces.ToString("0");
            for (int i = 0; i < peakList.Count; i++) {

                sb.Append("," + peakList[i].x.ToString(strDistFormat));
                sb.Append("," + peakList[i].lev.ToString());
                sb.Append("," + peakList[i].phase.ToString());

            }

            sb.AppendLine("");
            StreamWriter writer = new StreamWriter(sCsvTarget, true, Encoding.GetEncoding("utf-8"));
            writer.Write(sb.ToString());
            writer.Close();   // need to close the stream or the file won't be complete

        }

        /// <summary>
        /// Appends the timestamp followed by len values from p and then len values from p2. Both
        /// arrays need at least len elements.
        /// </summary>
        private static void writeCsvDataIf(string ss, double[] p,double[] p2, string sCsvFileName, int len) {

            StringBuilder sb = new StringBuilder();
            sb.Append(ss);


            for (int i = 0; i < len; i++) {

                sb.Append("," + p[i].ToString());

            }

            for (int i = 0; i < len; i++) {

                sb.Append("," + p2[i].ToString());

            }

            sb.AppendLine("");
            StreamWriter writer = new StreamWriter(sCsvFileName, true, Encoding.GetEncoding("utf-8"));
            writer.Write(sb.ToString());
            writer.Close();   // need to close the stream or the file won't be complete

        }





        /// <summary>
        /// Appends the timestamp and the first len values of p as one row. Append mode means rows
        /// accumulate until a header write truncates the file.
        /// </summary>
        private static void writeCsvData(string ss, double[] p, string sCsvFileName, int len) {

            StringBuilder sb = new StringBuilder();
            sb.Append(ss);


            for (int i = 0; i < len; i++) {

                sb.Append("," + p[i].ToString());

            }


            sb.AppendLine("");
            StreamWriter writer = new StreamWriter(sCsvFileName, true, Encoding.GetEncoding("utf-8"));
            writer.Write(sb.ToString());
            writer.Close();   // need to close the stream or the file won't be complete

        }

        /// <summary>
        /// Overwrites the file in Shift-JIS with a title line p followed by the column header line.
        /// </summary>
        private static void writeCsvHeader(string p,string sHeader, string sCsvFileName) {
            StreamWriter writer = new StreamWriter(sCsvFileName, false, Encoding.GetEncoding("Shift-JIS"));
            writer.Write(p+Environment.NewLine);
            writer.Write(sHeader + Environment.NewLine);
            writer.Close();   // need to close the stream or the file won't be complete
        }

    }
}
