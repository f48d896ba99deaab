/*
 * Converts recorded radar binary logs into CSV tables. Each reader walks its input file record by
 * record, passes every record to the shared RadarProc, and then appends one row per record, built
 * from the processor's result arrays, to one or more CSV files. Callers must set radarProc,
 * setparam and binFileName before calling a writer; the numbered-series methods also need the
 * save-name base and suffix. Every output file is started by writeCsvHeader, which truncates it,
 * and is then grown by row writers that reopen it in append mode for each row. writeCsv and
 * writeCsvAll first run check4Phase on the current binFileName, then walk the numbered files,
 * reusing binFileName and isReadTm as state shared with the per-file workers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace DALROZA
{
    class MakeCsvSep
    {
        /// <summary>
        /// Set for each file by the header probe in writeCsv1 and writeCsvAll1. It is true when the
        /// file's records carry an 8-byte timestamp and a 4-byte type word ahead of each payload,
        /// and false when records are bare payloads.
        /// </summary>
        private bool isReadTm = true;
        private double rangeInterval;
        internal double RangeInterval
        {
            set { rangeInterval = value; }
        }
        /// <summary>
        /// Shared processor. Each reader sets its record or FFT size, passes records to one of its
        /// dataProc methods, then reads the result arrays (DatadSPEC, DatadINFO, PeakList and so
        /// on) to build rows.
        /// </summary>
        private RadarProc radarProc;
        internal RadarProc SetRadarProc
        {
            set { radarProc = value; }
        }
        /// <summary>
        /// Input path for every reader. writeCsv and writeCsvAll overwrite it with each numbered
        /// file name, so after they return it holds the first name that was not found.
        /// </summary>
        private String binFileName;
        internal String BinFileName
        {
            set { binFileName = value; }
        }
        /// <summary>
        /// Path prefix for the numbered series; an underscore, an eight-digit index and
        /// sSaveFileNameSuffix are appended to it.
        /// </summary>
        string sSaveFileNameBase;
        public string SSaveFileNameBase
        {
            get{return sSaveFileNameBase;}
            set{sSaveFileNameBase=value;}
        }
        string sSaveFileNameSuffix;
        public string SSaveFileNameSuffix
        {
            get { return sSaveFileNameSuffix; }
            set { sSaveFileNameSuffix = value; }
        }
        private String binFileName_t;
        internal String BinFileName_t
        {
            set { binFileName_t = value; }
        }
        /// <summary>
        /// Options that the writers read (isRawNum, the CSV output flags, decimal places,
        /// rangeInterval) and also write: check4Phase sets the 4-phase and GUI FFT flags, and
        /// writeCsvAll1 sets dPhase0Can and is2AntIfData.
        /// </summary>
        private Setparam setparam;
        internal Setparam SetSetparam
        {
            set { setparam = value; }
        }

        // INFO Csv
        internal void writeCsvInfo()
        {
            // Reads the whole file as back-to-back 66-byte records, with no file header and no
            // timestamps. A shorter final record is still processed, and the unread tail of its
            // array stays zero.
            FileStream inFile = new FileStream(binFileName,
                        FileMode.Open, System.IO.FileAccess.Read);
            int total = (int)inFile.Length;
            byte[] tmBuf = new byte[8];            
            int readSize;
            int readByteSize = 66;
   
            // Output sits beside the input, so "x.bin" becomes "x_info.csv"; Replace removes every
            // ".bin" occurrence in the path, not only the extension.
            string sSaveFileNameCsv = binFileName.Replace(".bin", "") + "_info.csv";
            StringBuilder sHeader = new StringBuilder();
            sHeader.AppendLine("INFO");
            sHeader.AppendLine(",target 1,,,,target2,,,,target 3,,,,target 4,,,,target 5,,,,target 6,,,,target 7,,,, target 8");
            // The two-line text is passed as the title and the header argument is empty, so the
            // file starts with INFO, then the target line, then a blank line.
            writeCsvHeader(sHeader.ToString(), "", sSaveFileNameCsv);
            byte[] buf = new byte[4];
            string ss = "";

            while (total > 0)
            {
                byte[] data = new byte[readByteSize];
                readSize = inFile.Read(data, 0, Math.Min(readByteSize, total));
                total -= readSize;
                // isInfoLogMode chooses which RadarProc decoder fills DatadINFO from the record.
                if( setparam.isInfoLogMode )
                    radarProc.dataProcInfoLog(data);
                else
                    radarProc.dataProcInfoLogFsk(data);
                // Each row has an empty time field followed by the first 32 DatadINFO values, so
                // it starts with a comma under the header's empty first cell.
                writeCsvData(ss, radarProc.DatadINFO, sSaveFileNameCsv, 32);
            }
            inFile.Close();
        }
        
        // FSK Csv
        internal void writeCsvFsk()
        {
            byte[] buf = new byte[4];

            // Every ".bin" in the path becomes ".csv". This file gets no header lines, only data
            // rows.
            string sSaveFileNameCsv = binFileName.Replace(".bin", ".csv");

            // Each FSK payload is 32768/2+1 = 16385 bytes.
            int len = 32768/2+1;
            radarProc.RawDataSize = len;

            FileStream inFile = new FileStream(binFileName, FileMode.Open, System.IO.FileAccess.Read);
            int total = (int)inFile.Length;
            byte[] tmBuf = new byte[8];
            byte[] buf4 = new byte[4];
            int readSize;

            int total3 = total;

            string ss = "";

            // Configures the FSK sub-processor with a 1024-point size and the current options
            // before calling setDataSize; 1024 is also the number of values written per block
            // below.
            radarProc.getRadarProcFsk.FftSize = 1024;
            radarProc.getRadarProcFsk.SetSetparam = setparam;
            radarProc.getRadarProcFsk.setDataSize();

            // The file begins with one 8-byte timestamp and a 4-byte type word. An empty file, or
            // any type other than FSK, ends the method before any CSV is created.
            if (total3 > 0){
                readSize = inFile.Read(tmBuf, 0, Math.Min(8, total3));
                total3 -= readSize;
                readSize = inFile.Read(buf4, 0, Math.Min(4, total3));
                total3 -= readSize;

                int dataType = BitConverter.ToInt32(buf4, 0);
                if (dataType != (int)RadarProc.DataType.FSK){
                    return;
                }
                else{
                    // A fixed 100-byte parameter block follows the type word: a double gain at
                    // offset 0, then 32-bit ints mode, cfcycle, fknum, fkSet and vol_fkwcenter at
                    // offsets 8 to 24. Only fknum and cfcycle reach the output.
                    byte[] buf100 = new byte[100];
                    readSize = inFile.Read(buf100, 0, buf100.Length);
                    total3 -= readSize;
                    double gain = BitConverter.ToDouble(buf100, 0);
                    int mode = BitConverter.ToInt32(buf100, 8);
                    int cfcycle = BitConverter.ToInt32(buf100, 12);
                    int fknum = BitConverter.ToInt32(buf100, 16);
                    int fkSet = BitConverter.ToInt32(buf100, 20);
                    int vol_fkwcenter = BitConverter.ToInt32(buf100, 24);

                    // Frequency label repeated on every row: fknum 0 gives "500kHz", 1 gives
                    // "1MHz", and any other value uses cfcycle, so cfcycle 750 gives "750kHz".
                    if (fknum == 0)
                    {
                        ss = "500kHz";
                    }
                    else if (fknum == 1)
                    {
                        ss = "1MHz";
                    }
                    else{
                        ss = cfcycle.ToString() + "kHz";
                    }            

                    // Adds a fixed second column, so a row begins like "12:34:56.789,1MHz,1024".
                    ss += ",1024";
                }
            }
            else{
                return;
            }
            // Rows are only ever appended below, so any previous CSV of the same name is removed
            // first; File.Delete does not throw when the file is absent.
            File.Delete(sSaveFileNameCsv);

            // Each record is an 8-byte DateTime.ToBinary timestamp, 4 bytes that are skipped, then
            // one 16385-byte payload.
            while (total3 > 0)
            {
                StringBuilder stringBuilder = new StringBuilder();

                readSize = inFile.Read(tmBuf, 0, Math.Min(8, total3));
                total3 -= readSize;
                // Only the time of day with milliseconds is kept; the date is dropped.
                DateTime temp = DateTime.FromBinary((long)BitConverter.ToUInt64(tmBuf, 0));
                stringBuilder.Append(temp.ToString("HH:mm:ss.fff"));
                stringBuilder.Append(",");
                stringBuilder.Append(ss);

                // These four bytes are read and discarded.
                readSize = inFile.Read(buf, 0, Math.Min(4, total3));
                total3 -= readSize;
                byte[] data = new byte[len];
                readSize = inFile.Read(data, 0, Math.Min(data.Length, total3));
                total3 -= readSize;
                // dataProc fills the eight 1024-value FSK arrays that the loops below read.
                radarProc.getRadarProcFsk.dataProc(data);

                // Eight blocks follow, each a label cell and then 1024 values, which adds 8 +
                // 8×1024 = 8200 cells after the time and the two parameter columns.
                stringBuilder.Append(",FSK CH1 F1 I");
                for (int ii = 0; ii < 1024; ii++){
                    stringBuilder.Append(","+ radarProc.getRadarProcFsk.Fsk_ch1f1i[ii]);
                }
                stringBuilder.Append(",FSK CH1 F2 I");
                for (int ii = 0; ii < 1024; ii++){
                    stringBuilder.Append("," + radarProc.getRadarProcFsk.Fsk_ch1f2i[ii]);
                }
                stringBuilder.Append(",FSK CH1 F1 Q");
                for (int ii = 0; ii < 1024; ii++){
                    stringBuilder.Append("," + radarProc.getRadarProcFsk.Fsk_ch1f1q[ii]);
                }
                stringBuilder.Append(",FSK CH1 F2 Q");
                for (int ii = 0; ii < 1024; ii++){
                    stringBuilder.Append("," + radarProc.getRadarProcFsk.Fsk_ch1f2q[ii]);
                }

                stringBuilder.Append(",FSK CH2 F1 I");
                for (int ii = 0; ii < 1024; ii++){
                    stringBuilder.Append("," + radarProc.getRadarProcFsk.Fsk_ch2f1i[ii]);
                }
                stringBuilder.Append(",FSK CH2 F2 I");
                for (int ii = 0; ii < 1024; ii++){
                    stringBuilder.Append("," + radarProc.getRadarProcFsk.Fsk_ch2f2i[ii]);
                }
                stringBuilder.Append(",FSK CH2 F1 Q");
                for (int ii = 0; ii < 1024; ii++){
                    stringBuilder.Append("," + radarProc.getRadarProcFsk.Fsk_ch2f1q[ii]);
                }
                stringBuilder.Append(",FSK CH2 F2 Q");
                for (int ii = 0; ii < 1024; ii++){
                    stringBuilder.Append("," + radarProc.getRadarProcFsk.Fsk_ch2f2q[ii]);
                }

                // The row ends with a trailing comma, which leaves one empty final cell.
                stringBuilder.AppendLine(",");


                // The writer is opened in append mode and closed for each record, so each row is
                // on disk before the next record is read.
                StreamWriter sw = new StreamWriter(sSaveFileNameCsv, true, Encoding.GetEncoding("utf-8"));
                sw.Write(stringBuilder.ToString());
                sw.Close();

            }

            inFile.Close();
        }



        internal void writeCsv()
        {
            // check4Phase must run before the loop because it reads the header of the file
            // currently named by binFileName, which the loop then overwrites. It also sets the
            // 4-phase and GUI FFT flags. A return of zero ends here.
            bool rt = (check4Phase() == 0);
            if (rt)
            {
                return;
            }
            else
            {
                // Walks indices 0, 1, 2 and so on, stopping at the first missing file, so a gap in
                // the numbering ends the series. Base "run" with suffix ".bin" and index 3 gives
                // "run_00000003.bin".
                for (int ii = 0; ii < 100000000; ii++)
                {
                    binFileName = sSaveFileNameBase + "_" + ii.ToString("00000000") + sSaveFileNameSuffix;
                    bool bf = File.Exists(binFileName);
                    if (!bf)
                    {
                        break;
                    }
                    // writeCsv1 reads the file through the shared binFileName field that was just
                    // assigned.
                    writeCsv1();
                }
            }
      }

        // SPEC Csv
        private void writeCsv1()
        {
            int dataType = 0;
            byte[] buf = new byte[4];
            // Header probe. If the first 8 bytes decode through DateTime.FromBinary to a year
            // after 1900, the file is taken to hold timestamped records and the next int is the
            // first record's type. Otherwise isReadTm is cleared and dataType stays 0.
            using (System.IO.FileStream inFile1 = new System.IO.FileStream(binFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                int total1 = (int)inFile1.Length;
                byte[] tmBuf1 = new byte[8];
                inFile1.Read(tmBuf1, 0, Math.Min(8, total1));
                DateTime temp = DateTime.FromBinary((long)BitConverter.ToUInt64(tmBuf1, 0));
                if (temp.Year > 1900)
                {
                    isReadTm = true;
                    inFile1.Read(buf, 0, Math.Min(4, total1));
                    dataType = BitConverter.ToInt32(buf, 0);
                }
                else
                {
                    isReadTm = false;
                }

            }
            // One CSV per input file, named by replacing ".bin" with ".csv".
            string sSaveFileNameCsv = binFileName.Replace(".bin", ".csv");

            int len, maxFftSize;
            // Picks the record payload size and spectrum width, with setparam.isRawNum overriding
            // the file's type. 512 gives 6244 bytes and 1024 points; 64 gives 64×16+100 = 1124
            // bytes and 128 points. SWEEP_NOM gives 2048 bytes, SWEEP_TPH 4096, a TWO_ANT match
            // 4096+100 = 4196, and anything else 512×6+100 = 3172, all with 512 points.
            if (setparam.isRawNum == 512)
            {
                len = 6244;
                maxFftSize = 1024;
            }
            else if (setparam.isRawNum == 64)
            {
                len = 64 * 16 + 100;
                maxFftSize = 128;
            }
            else if (dataType == (int)RadarProc.DataType.SWEEP_NOM)
            {
                len = 2048;
                maxFftSize = 512;
            }
            else if (dataType == (int)RadarProc.DataType.SWEEP_TPH)
            {
                len = 4096;
                maxFftSize = 512;
            }
            else if ((dataType & 0xff00) == (int)RadarProc.DataType.TWO_ANT)
            {
                len = 4096 + 100;
                maxFftSize = 512;
            }
            else
            {
                len = 512 * 6 + 100;
                maxFftSize = 512;
            }

            // The file is reopened so reading restarts at offset 0. In timed files the probed
            // timestamp and type are read again as the first record's prefix.
            FileStream inFile = new FileStream(binFileName, FileMode.Open, System.IO.FileAccess.Read);
            int total = (int)inFile.Length;

            
            byte[] data = new byte[len];
            
            byte[] tmBuf = new byte[8];
            int readSize;
            int total2 = total;
            


            StringBuilder sH = new StringBuilder();
            // The distance header comes from radarProc.DatadXScale as it stands before any record
            // of this file is processed, with "(m)" only on the first value.
            sH.Append("Time," + radarProc.DatadXScale[0].ToString("0.00") + "(m)");
            for (int ii = 1; ii < radarProc.DatadXScale.Length; ii++)
            {
                sH.Append("," + radarProc.DatadXScale[ii].ToString("0.00"));
            }
            string sHeader = sH.ToString();
            // Writes the title line 振幅 and then the distance header; the rows below start with the
            // time, under the Time column.
            writeCsvHeader("振幅", sHeader, sSaveFileNameCsv);
            string ss = "";
            // Tells the processor how many payload bytes each record holds.
            radarProc.RawDataSize = len;
            while (total2 > 0)
            {
                if (isReadTm)
                {
                    readSize = inFile.Read(tmBuf, 0, Math.Min(8, total2));
                    total2 -= readSize;
                    DateTime temp = DateTime.FromBinary((long)BitConverter.ToUInt64(tmBuf, 0));
                    ss = temp.ToString("HH:mm:ss.fff");
                    readSize = inFile.Read(buf, 0, Math.Min(4, total2));
                    total2 -= readSize;
                    dataType = BitConverter.ToInt32(buf, 0);
                    // Only these types are converted. Any other record is skipped by reading a
                    // payload sized by its type: a TWO_ANT match reads 4196 bytes, other types of
                    // 0x100 or more read 6244, and smaller ones read 3172.
                    if (dataType == 0 || dataType == 512 || dataType == (int)RadarProc.DataType.SWEEP_NOM || dataType == (int)RadarProc.DataType.SWEEP_TPH || dataType == (int)RadarProc.DataType.TWO_ANT)
                    {
                        ;
                    }
                    else
                    {
                        if ((dataType & 0xff00) == (int)RadarProc.DataType.TWO_ANT)
                        {
                            data = new byte[4096 + 100];
                        }
                        else if (dataType >= 0x100)  // NGW only 6244
                        {
                            data = new byte[6244];
                        }
                        else
                        {
                            data = new byte[512 * 6 + 100];
                        }
                        readSize = inFile.Read(data, 0, Math.Min(data.Length, total2));
                        total2 -= readSize;

                        continue;
                    }
                }
                else{
                    // In untimed files each row gets an empty time field, and the whole file is
                    // read as consecutive payloads.
                    ss = "";
                }
                readSize = inFile.Read(data, 0, Math.Min(data.Length, total2));
                total2 -= readSize;

                // dataProc fills DatadSPEC from this payload.
                radarProc.dataProc(data);

                // Writes maxFftSize + 8 spectrum values per row, for example 520 for 512 points or
                // 1032 for 1024.
                writeCsvData(ss, radarProc.DatadSPEC, sSaveFileNameCsv, maxFftSize + 8);
                
            }
            
            inFile.Close();
        }

        // All Csv
        internal void writeCsvAll(Boolean isAll)
        {
            // Same driver as writeCsv, but each file is converted by writeCsvAll1, and isAll
            // forces every optional CSV regardless of the setparam flags.
            bool rt = (check4Phase() == 0);
            if (rt)
            {
                return;
            }
            else
            {
                for (int ii = 0; ii < 100000000; ii++)
                {
                    binFileName = sSaveFileNameBase + "_" + ii.ToString("00000000") + sSaveFileNameSuffix;
                    bool bf = File.Exists(binFileName);
                    if (!bf)
                    {
                        break;
                    }
                    writeCsvAll1(isAll);
                }
            }
        }

        // All Csv
        private void writeCsvAll1(Boolean isAll)
        {
            int dataType = 0;
            byte[] buf = new byte[4];
            // Same header probe as writeCsv1: a year after 1900 means timestamped records and
            // supplies the first record's type for the size table.
            using (System.IO.FileStream inFile1 = new System.IO.FileStream(binFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                int total1 = (int)inFile1.Length;
                byte[] tmBuf1 = new byte[8];
                inFile1.Read(tmBuf1, 0, Math.Min(8, total1));
                DateTime temp = DateTime.FromBinary((long)BitConverter.ToUInt64(tmBuf1, 0));
                if (temp.Year > 1900)
                {
                    isReadTm = true;
                    inFile1.Read(buf, 0, Math.Min(4, total1));
                    dataType = BitConverter.ToInt32(buf, 0);
                }
                else
                {
                    isReadTm = false;
                }

            }
            FileStream inFile = new FileStream(binFileName, FileMode.Open, System.IO.FileAccess.Read);
            int total = (int)inFile.Length;
            byte[] tmBuf = new byte[8];
            int readSize;

            int total2 = total;
            int len, maxFftSize;
            // Same size table as writeCsv1, except that SWEEP_NOM uses 256 spectrum points here;
            // the point count also sets the IF column widths below.
            if (setparam.isRawNum == 512)
            {
                len = 6244;
                maxFftSize = 1024;
            }
            else if (setparam.isRawNum == 64)
            {
                len = 64 * 16 + 100;
                maxFftSize = 128;
            }
            else if (dataType == (int)RadarProc.DataType.SWEEP_NOM)
            {
                len = 2048;
                maxFftSize = 256;
            }
            else if (dataType == (int)RadarProc.DataType.SWEEP_TPH)
            {
                len = 4096;
                maxFftSize = 512;
            }
            else if ((dataType & 0xff00) == (int)RadarProc.DataType.TWO_ANT)
            {
                len = 4096 + 100;
                maxFftSize = 512;
            }
            else
            {
                len = 512 * 6 + 100;
                maxFftSize = 512;
            }
            byte[] data = new byte[len];
            // Every output is named from the input path with ".bin" removed, plus a suffix, so
            // x.bin gives x_info.csv, x_dist.csv, x_diff.csv, x_phase.csv, x_spcan.csv,
            // x_peak.csv, x_if.csv and x_target.csv.
            string sSaveFileNameCsvBase = binFileName.Replace(".bin", "");
            string sSaveFileNameCsvInfo = sSaveFileNameCsvBase + "_info.csv";
            string sSaveFileNameCsv = sSaveFileNameCsvBase + "_dist.csv";
            string sSaveFileNameCsvDiff = sSaveFileNameCsvBase + "_diff.csv";
            string sSaveFileNameCsvPhase = sSaveFileNameCsvBase + "_phase.csv";
            string sSaveFileNameCsvSpcanres = sSaveFileNameCsvBase + "_spcan.csv";
            string sSaveFileNameCsvPeak = sSaveFileNameCsvBase + "_peak.csv";
            string sSaveFileNameCsvIf = sSaveFileNameCsvBase + "_if.csv";
            string sSaveFileNameCsvTarget = sSaveFileNameCsvBase + "_target.csv";

            StringBuilder sH = new StringBuilder();
            sH.Append("Time," + radarProc.DatadXScale[0].ToString("0.00") + "(m)");
            for (int ii = 1; ii < radarProc.DatadXScale.Length; ii++)
            {
                sH.Append("," + radarProc.DatadXScale[ii].ToString("0.00"));
            }
            string sHeader = sH.ToString();
            
            // Each optional file gets its header, truncating any earlier file, only when its
            // setparam flag or isAll is set. The _dist and _peak files are always started and
            // written.
            if (setparam.csvInfo || isAll)
            {
                writeCsvHeader("INFO", "Time", sSaveFileNameCsvInfo);
            }
            writeCsvHeader("振幅", sHeader, sSaveFileNameCsv);
            if (setparam.csvDiff || isAll)
            {
                writeCsvHeader("動作差分", sHeader, sSaveFileNameCsvDiff);
            }
            if (setparam.csvPhase || isAll)
            {
                writeCsvHeader("変位", sHeader, sSaveFileNameCsvPhase);
            }
            if (setparam.csvSDiff || isAll)
            {
                writeCsvHeader("スペクトラム差分", sHeader, sSaveFileNameCsvSpcanres);
            }
            if (setparam.csvIf || isAll)
            {
                // The IF header names each block once and follows the name with empty cells, so
                // the next label lands over the next block's first value. Plain I/Q with 512
                // points gives "Time,I" plus 256 commas, then "Q" plus 256 commas.
                StringBuilder sIf = new StringBuilder();
                if (dataType == (int)RadarProc.DataType.SWEEP_NOM || dataType == (int)RadarProc.DataType.SWEEP_TPH)
                {
                    // For the sweep types the block width is 256 or 512. This equals maxFftSize
                    // when the size table chose by type, and it is the per-block count that
                    // writeCsvDataIf4Phase writes.
                    int len1 = 256;
                    if (dataType == (int)RadarProc.DataType.SWEEP_TPH){
                        len1 = 512;
                    }
                    sIf.Append("Time,IF1");
                    for (int ii = 0; ii < len1; ii++)
                    {
                        sIf.Append(",");
                    }
                    sIf.Append("IF2");
                    for (int ii = 0; ii < len1; ii++)
                    {
                        sIf.Append(",");
                    }
                    sIf.Append("IF3");
                    for (int ii = 0; ii < len1; ii++)
                    {
                        sIf.Append(",");
                    }
                    sIf.Append("IF4");
                    for (int ii = 0; ii < len1; ii++)
                    {
                        sIf.Append(",");
                    }
                }
                else if ((dataType & 0xff00) == (int)RadarProc.DataType.TWO_ANT)
                {
                    sIf.Append("Time,ANT1 I");
                    for (int ii = 0; ii < maxFftSize / 2; ii++)
                    {
                        sIf.Append(",");
                    }
                    sIf.Append("ANT1 Q");
                    for (int ii = 0; ii < maxFftSize / 2; ii++)
                    {
                        sIf.Append(",");
                    }
                    sIf.Append("ANT2 I");
                    for (int ii = 0; ii < maxFftSize / 2; ii++)
                    {
                        sIf.Append(",");
                    }
                    sIf.Append("ANT2 Q");
                    for (int ii = 0; ii < maxFftSize / 2; ii++)
                    {
                        sIf.Append(",");
                    }
                }
                else if ((dataType & 0xff00) == (int)RadarProc.DataType.TWO_ANT_FSK)
                {
                    sIf.Append("Time,ANT1 I");
                    for (int ii = 0; ii < maxFftSize / 2; ii++)
                    {
                        sIf.Append(",");
                    }
                    sIf.Append("ANT1 Q");
                    for (int ii = 0; ii < maxFftSize / 2; ii++)
                    {
                        sIf.Append(",");
                    }
                    sIf.Append("ANT2 I");
                    for (int ii = 0; ii < maxFftSize / 2; ii++)
                    {
                        sIf.Append(",");
                    }
                    sIf.Append("ANT2 Q");
                    for (int ii = 0; ii < maxFftSize / 2; ii++)
                    {
                        sIf.Append(",");
                    }
                }
                else
                {
                    sIf.Append("Time,I");
                    for (int ii = 0; ii < maxFftSize / 2; ii++)
                    {
                        sIf.Append(",");
                    }
                    sIf.Append("Q");
                    for (int ii = 0; ii < maxFftSize / 2; ii++)
                    {
                        sIf.Append(",");
                    }

                }
                writeCsvHeader("IF",sIf.ToString(), sSaveFileNameCsvIf);
            }
            if (setparam.csvTarget || isAll)
            {
                // The header names four targets, each with range, level and displacement columns.
                StringBuilder sTarget = new StringBuilder();
                sTarget.Append("Time");
                for (int ii = 0; ii < 4; ii++)
                {
                    sTarget.Append(",Target" + (ii + 1).ToString() + " Range,Level,Disp");
                }
                writeCsvHeader("Target", sTarget.ToString(), sSaveFileNameCsvTarget);
            }

            // Peak header: two lines passed as the title, one naming target slots 1 to 8 and one
            // giving a dist/level pair for each slot.
            StringBuilder sH1 = new StringBuilder();
            sH1.AppendLine(",target 1,,target2,,target 3,,target 4,,target 5,,target 6,,target 7,, target 8");
            sH1.AppendLine("Time,dist(m),Level,dist(m),Level,dist(m),Level,dist(m),Level,dist(m),Level,dist(m),Level,dist(m),Level,dist(m),Level");
            writeCsvHeader("ピーク", sH1.ToString(), sSaveFileNameCsvPeak);

            string ss = "";
            radarProc.RawDataSize = len;
            while (total2 > 0)
            {
                if (isReadTm)
                {
                    readSize = inFile.Read(tmBuf, 0, Math.Min(8, total2));
                    total2 -= readSize;
                    DateTime temp = DateTime.FromBinary((long)BitConverter.ToUInt64(tmBuf, 0));
                    // Unlike writeCsv1, the time field here includes the date.
                    ss = temp.ToString("yyyy/MM/dd HH:mm:ss.fff");
                    readSize = inFile.Read(buf, 0, Math.Min(4, total2));
                    total2 -= readSize;
                    dataType = BitConverter.ToInt32(buf, 0);
                    // Records of other types are read as len bytes and skipped. For the three
                    // infrared types, the first 8 bytes are a double that is stored in
                    // setparam.dPhase0Can before moving on.
                    if (dataType == 0 || dataType == 512 || dataType == (int)RadarProc.DataType.SWEEP_NOM || dataType == (int)RadarProc.DataType.SWEEP_TPH || dataType == (int)RadarProc.DataType.TWO_ANT)
                    {
                        ;
                    }
                    else
                    {
                        byte[] data2 = new byte[len];
                        readSize = inFile.Read(data2, 0, Math.Min(len, total2));
                        total2 -= readSize;
                        if (dataType == (int)RadarProc.DataType.INFRARED4 || dataType == (int)RadarProc.DataType.INFRARED4_INJ || dataType == (int)RadarProc.DataType.FSK_INFRARED4)
                        {
                            setparam.dPhase0Can = BitConverter.ToDouble(data2, 0);
                        }
                        continue;
                    }
                }
                else
                {
                    ss = "";
                }
                readSize = inFile.Read(data, 0, Math.Min(len, total2));
                total2 -= readSize;
                // One dataProc call fills every result array used below, so all enabled files get
                // a row for the same record.
                radarProc.dataProc(data);

                if (setparam.csvInfo || isAll)
                {
                    writeCsvData(ss, radarProc.DatadINFO, sSaveFileNameCsvInfo, 32);
                }
                // 差分スペクトラム,位相差他追加
                writeCsvData(ss, radarProc.DatadSPEC, sSaveFileNameCsv, maxFftSize + 8);
                if (setparam.csvDiff || isAll)
                {
                    writeCsvData(ss, radarProc.DatadSPECDEF, sSaveFileNameCsvDiff, maxFftSize + 8);
                }
                if (setparam.csvPhase || isAll)
                {
                    writeCsvData(ss, radarProc.DatadPHASE, sSaveFileNameCsvPhase,maxFftSize+8);
                }
                if (setparam.csvSDiff || isAll)
                {
                    writeCsvData(ss, radarProc.DatadSPECCANRES, sSaveFileNameCsvSpcanres,maxFftSize+8);
                }
                if (setparam.csvIf || isAll)
                {
                    if (dataType == (int)RadarProc.DataType.SWEEP_NOM || dataType == (int)RadarProc.DataType.SWEEP_TPH)
                    {
                        writeCsvDataIf4Phase(ss, radarProc.DatadIF1I, radarProc.DatadIF1Q, radarProc.DatadIF2I, radarProc.DatadIF2Q, sSaveFileNameCsvIf, maxFftSize);
                    }
                    else if (dataType == (int)RadarProc.DataType.TWO_ANT)
                    {
                        setparam.is2AntIfData = true;
                        writeCsvDataIf2Ant(ss, radarProc.DatadIF1I, radarProc.DatadIF1Q, radarProc.DatadIF2I, radarProc.DatadIF2Q, sSaveFileNameCsvIf, maxFftSize / 2);
                    }
                    else
                    {
                        writeCsvDataIf(ss, radarProc.DatadIF1I, radarProc.DatadIF1Q, sSaveFileNameCsvIf, maxFftSize / 2);
                    }
                }
                if (setparam.csvTarget || isAll)
                {
                    writeCsvDataTarget(ss, radarProc.PeakList, sSaveFileNameCsvTarget);
                }
                // At most seven peaks are written. The loop below has eight slots, so the eighth
                // dist/level pair always comes out as ",,".
                int targetNum = radarProc.PeakList.Count;
                if (targetNum > 7)
                {
                    targetNum = 7;
                }

                // The range format comes from setparam.targetListRangeDecimalPlaces; 2 gives "F2",
                // so 12.3456 prints as 12.35.
                string sFm = "F" + setparam.targetListRangeDecimalPlaces.ToString("0");
                // ss is extended only here, after every other file has taken its row, so those
                // rows keep the bare time prefix. The peak row is the time followed by eight
                // pairs.
                for (int ii = 0; ii < 8; ii++)
                {
                    if (targetNum > ii)
                    {
                        ss = ss + "," + radarProc.PeakList[ii].x.ToString(sFm);
                        ss = ss + "," + radarProc.PeakList[ii].lev.ToString();
                    }
                    else
                    {
                        ss = ss + ",,";
                    }
                }
                // Appends the peak row and closes the writer, once per record.
                StreamWriter sw = new StreamWriter(sSaveFileNameCsvPeak, true, Encoding.GetEncoding("utf-8"));
                sw.Write(ss + System.Environment.NewLine);
                sw.Close();
            }

            inFile.Close();
        }

        /// <summary>
        /// Writes every element of p after the prefix ss as one comma-separated row appended to the
        /// file; unlike the double overload, it takes no length argument.
        /// </summary>
        private void writeCsvData(String ss, short[] p, String sCsvFileName)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(ss);
            for (int ii = 0; ii < p.Length; ii++)
            {
                stringBuilder.Append("," + p[ii].ToString());
            }
            stringBuilder.AppendLine("");
            StreamWriter sw = new StreamWriter(sCsvFileName, true, Encoding.GetEncoding("utf-8"));
            sw.Write(stringBuilder.ToString());
            sw.Close();
        }

        /// <summary>
        /// Each row is the prefix ss followed by one range, level, phase triplet per entry of
        /// peakList, so its length follows peakList.Count rather than the four targets in the
        /// header. An empty list gives the prefix alone.
        /// </summary>
        private void writeCsvDataTarget(String ss, List<peakDatd> peakList, String sCsvTarget)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(ss);
            string sFm = "F" + setparam.targetListRangeDecimalPlaces.ToString("0");
            for (int ii = 0; ii < peakList.Count; ii++)
            {
                stringBuilder.Append("," + peakList[ii].x.ToString(sFm) + "," + peakList[ii].lev.ToString() + "," + peakList[ii].phase.ToString());
            }
            stringBuilder.AppendLine("");
            StreamWriter sw = new StreamWriter(sCsvTarget, true, Encoding.GetEncoding("utf-8"));
            sw.Write(stringBuilder.ToString());
            sw.Close();
        }

        // IF
        private void writeCsvDataIf(String ss, double[] p, double[] p2, String sCsvFileName, int len)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(ss);
            for (int ii = 0; ii < len; ii++)
            {
                stringBuilder.Append("," + p[ii].ToString());
            }
            for (int ii = 0; ii < len; ii++)
            {
                stringBuilder.Append("," + p2[ii].ToString());
            }
            stringBuilder.AppendLine("");
            StreamWriter sw = new StreamWriter(sCsvFileName, true, Encoding.GetEncoding("utf-8"));
            sw.Write(stringBuilder.ToString());
            sw.Close();
        }

        /// <summary>
        /// Four blocks of len values each, in the order p, p2, p3, p4, under the ANT1 I, ANT1 Q,
        /// ANT2 I, ANT2 Q header.
        /// </summary>
        private void writeCsvDataIf2Ant(String ss, double[] p, double[] p2, double[] p3, double[] p4, String sCsvFileName, int len)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(ss);
            for (int ii = 0; ii < len; ii++)
            {
                stringBuilder.Append("," + p[ii].ToString());
            }
            for (int ii = 0; ii < len; ii++)
            {
                stringBuilder.Append("," + p2[ii].ToString());
            }
            for (int ii = 0; ii < len; ii++)
            {
                stringBuilder.Append("," + p3[ii].ToString());
            }
            for (int ii = 0; ii < len; ii++)
            {
                stringBuilder.Append("," + p4[ii].ToString());
            }
            stringBuilder.AppendLine("");
            StreamWriter sw = new StreamWriter(sCsvFileName, true, Encoding.GetEncoding("utf-8"));
            sw.Write(stringBuilder.ToString());
            sw.Close();
        }

        // IF 4Phase
        private void writeCsvDataIf4Phase(String ss, double[] p, double[] p2, double[] p3, double[] p4, String sCsvFileName, int len)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(ss);
            for (int ii = 0; ii < len; ii++)
            {
                stringBuilder.Append("," + p[ii].ToString());
            }
            for (int ii = 0; ii < len; ii++)
            {
                stringBuilder.Append("," + p2[ii].ToString());
            }
            for (int ii = 0; ii < len; ii++)
            {
                stringBuilder.Append("," + p3[ii].ToString());
            }
            for (int ii = 0; ii < len; ii++)
            {
                stringBuilder.Append("," + p4[ii].ToString());
            }
            stringBuilder.AppendLine("");
            StreamWriter sw = new StreamWriter(sCsvFileName, true, Encoding.GetEncoding("utf-8"));
            sw.Write(stringBuilder.ToString());
            sw.Close();
        }

        /// <summary>
        /// Writes exactly len values of p after the prefix. Callers pass maxFftSize + 8, 32 or 520,
        /// so p must be at least that long.
        /// </summary>
        private void writeCsvData(String ss, double[] p, String sCsvFileName, int len)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(ss);
            for (int ii = 0; ii < len; ii++)
            {
                stringBuilder.Append("," + p[ii].ToString());
            }
            stringBuilder.AppendLine("");
            StreamWriter sw = new StreamWriter(sCsvFileName, true, Encoding.GetEncoding("utf-8"));
            sw.Write(stringBuilder.ToString());
            sw.Close();
        }

        /// <summary>
        /// Creates or truncates the file (append false) and writes the title line p and the header
        /// line in Shift-JIS. Every row writer later opens the same path with append true, so this
        /// must run before any rows for the file.
        /// </summary>
        private void writeCsvHeader(String p, String sHeader, String sCsvFileName)
        {
            StreamWriter sw = new StreamWriter(sCsvFileName, false, Encoding.GetEncoding("Shift-JIS"));
            sw.Write(p + System.Environment.NewLine + sHeader + System.Environment.NewLine);
            sw.Close();
        }
        /// <summary>
        /// Reads the timestamp and type word of binFileName. Types 512, SWEEP_NOM and SWEEP_TPH set
        /// is4Phase and isGuiFft; other types clear them; either way both are copied into their Buf
        /// fields. A first timestamp in or before 1900 leaves all four flags untouched.
        /// </summary>
        public int check4Phase()
        {
            int dataType = -1;
            using(System.IO.FileStream inFile = new System.IO.FileStream(binFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read)){

                int total = (int)inFile.Length;
                byte[] tmBuf = new byte[8];
                byte[] buf = new byte[4];
                inFile.Read(tmBuf, 0, Math.Min(8, total));
                DateTime temp = DateTime.FromBinary((long)BitConverter.ToUInt64(tmBuf, 0));
                if (temp.Year > 1900)
                {
                    inFile.Read(buf, 0, Math.Min(4, total));
                    int fileDataType = BitConverter.ToInt32(buf, 0);
                    if (fileDataType == 512 || fileDataType == (int)RadarProc.DataType.SWEEP_NOM || fileDataType == (int)RadarProc.DataType.SWEEP_TPH)
                    {
                        setparam.is4Phase = true;
                        setparam.isGuiFft = true;
                    }
                    else
                    {
                        setparam.is4Phase = false;
                        setparam.isGuiFft = false;
                    }
                    setparam.is4Phasebuf = setparam.is4Phase;
                    setparam.isGuiFftBuf = setparam.isGuiFft;
                }
            }
            // Returns the local dataType, which is set to -1 above and not changed afterwards; the
            // header's type reaches callers only through setparam.
            return dataType;
        }

        // 単機IF
        internal void writeCsvIf()
        {
            // The whole path is lower-cased before ".if" becomes ".csv", so the output name is
            // lower case even if the input name had capitals.
            string sSaveFileNameCsv = binFileName.ToLower().Replace(".if", ".csv");

            // Records are 256×4 = 1024 bytes, with no timestamp and no file header.
            int reclen = 256*4;
            radarProc.RawDataSize = reclen;

            FileStream inFile = new FileStream(binFileName, FileMode.Open, System.IO.FileAccess.Read);
            int readSize;
            int total = (int)inFile.Length;

            StringBuilder sH = new StringBuilder();

            // The header is a leading empty cell, then 8 negative distances, then 256 distances
            // from 0, all multiples of setparam.rangeInterval. With 0.5 this gives -4.00(m),
            // -3.50, …, -0.50, 0.00, 0.50, …, 127.50.
            sH.Append(","+(setparam.rangeInterval * -8.0).ToString("0.00") + "(m)");
            for (int ii = 1; ii < 8; ii++)
            {
                sH.Append("," + (setparam.rangeInterval * -(8 - ii)).ToString("0.00"));
            }
            for (int ii = 0; ii < 256; ii++)
            {
                sH.Append("," + (setparam.rangeInterval * ii).ToString("0.00"));
            }
            string sHeader = sH.ToString();
            writeCsvHeader("振幅", sHeader, sSaveFileNameCsv);
            
            // Configures the processor for a 1024-point FFT with the current options before
            // calling setDataSize.
            radarProc.FftSize = 1024;
            radarProc.SetSetparam = setparam;
            radarProc.setDataSize();
            
            while (total > 0)
            {
                byte[] data = new byte[reclen];
                readSize = inFile.Read(data, 0, Math.Min(data.Length, total));
                total -= readSize;
                radarProc.dataProcIf(data);
                // Rows have an empty prefix, so each starts with a comma under the header's empty
                // first cell, followed by 520 DatadSPEC values.
                writeCsvData("", radarProc.DatadSPEC, sSaveFileNameCsv, 520);
            }
            inFile.Close();
        }

        // IFマルチ
        internal void writeCsvIfAll()
        {
            FileStream inFile = new FileStream(binFileName, FileMode.Open, System.IO.FileAccess.Read);
            int readSize;
            int total = (int)inFile.Length;

            int total2 = total;
            int spLen = 512;
            int reclen = 1024;
            byte[] data = new byte[spLen];
            // Here ".if" is replaced case-sensitively, unlike in writeCsvIf, and each output gets
            // its own suffix.
            string sSaveFileNameCsvBase = binFileName.Replace(".if", "");
            string sSaveFileNameCsv = sSaveFileNameCsvBase + "_dist.csv";
            string sSaveFileNameCsvDiff = sSaveFileNameCsvBase + "_diff.csv";
            string sSaveFileNameCsvPhase = sSaveFileNameCsvBase + "_phase.csv";
            string sSaveFileNameCsvIf = sSaveFileNameCsvBase + "_if.csv";
            string sSaveFileNameCsvTarget = sSaveFileNameCsvBase + "_target.csv";

            StringBuilder sH = new StringBuilder();

            sH.Append("," + (setparam.rangeInterval * -8.0).ToString("0.00") + "(m)");
            for (int ii = 1; ii < 8; ii++)
            {
                sH.Append("," + (setparam.rangeInterval * -(8 - ii)).ToString("0.00"));
            }
            for (int ii = 0; ii < 256; ii++)
            {
                sH.Append("," + (setparam.rangeInterval * ii).ToString("0.00"));
            }
            string sHeader = sH.ToString();
            writeCsvHeader("振幅", sHeader, sSaveFileNameCsv);

            // The optional files depend only on the if2Csv flags; the distance file is always
            // written.
            if (setparam.if2CsvDiff)
            {
                writeCsvHeader("動作差分", sHeader, sSaveFileNameCsvDiff);
            }
            if (setparam.if2CsvPhase)
            {
                writeCsvHeader("変位", sHeader, sSaveFileNameCsvPhase);
            }
            if (setparam.if2CsvIf)
            {
                StringBuilder sIf = new StringBuilder();
                sIf.Append(",No.,I");
                for (int ii = 0; ii < spLen/2; ii++)
                {
                    sIf.Append(",");
                }
                sIf.Append("Q");
                for (int ii = 0; ii < spLen / 2; ii++)
                {
                    sIf.Append(",");
                }
                writeCsvHeader("IF", sIf.ToString(), sSaveFileNameCsvIf);
            }
            if (setparam.if2CsvTarget)
            {
                StringBuilder sTarget = new StringBuilder();
                sTarget.Append("");
                for (int ii = 0; ii < 4; ii++)
                {
                    sTarget.Append(",Target" + (ii + 1).ToString() + " Range,Level,Disp");
                }
                writeCsvHeader("Target", sTarget.ToString(), sSaveFileNameCsvTarget);
            }

            StringBuilder sH1 = new StringBuilder();
            sH1.AppendLine(",target 1,,target2,,target 3,,target 4,,target 5,,target 6,,target 7,, target 8");
            sH1.AppendLine("Time,dist(m),Level,dist(m),Level,dist(m),Level,dist(m),Level,dist(m),Level,dist(m),Level,dist(m),Level,dist(m),Level");

            radarProc.FftSize = 1024;
            radarProc.SetSetparam = setparam;
            radarProc.setDataSize();

            // cnt numbers the blocks from 1 and labels every IF row produced from that block.
            int cnt = 1;
            while (total2 > 0)
            {                    
                byte[] tmBuf = new byte[8];
                readSize = inFile.Read(tmBuf, 0, Math.Min(tmBuf.Length, total2));
                total2 -= readSize;
                // The block header's fourth byte (index 3) gives the number of 1024-byte records
                // that follow. For example, 5 means five records, each giving one row per enabled
                // file, all tagged with the same cnt.
                for(int ii=0;ii<tmBuf[3];ii++){
                    byte[] data2 = new byte[reclen];
                    readSize = inFile.Read(data2, 0, Math.Min(data2.Length, total2));
                    total2 -= readSize;
                    radarProc.dataProcIf(data2);
                    // Writes spLen + 8 = 520 spectrum values per row after an empty prefix.
                    writeCsvData("", radarProc.DatadSPEC, sSaveFileNameCsv, spLen + 8);
                    if (setparam.if2CsvDiff){
                        writeCsvData("", radarProc.DatadSPECDEF, sSaveFileNameCsvDiff, spLen + 8);
                    }
                    if (setparam.if2CsvPhase){
                        writeCsvData("", radarProc.DatadPHASE, sSaveFileNameCsvPhase, spLen + 8);
                    }
                    if (setparam.if2CsvIf){
                        // The prefix "," + cnt gives an empty first cell and then the block
                        // number, under the header's empty cell and No.
                        writeCsvDataIf("," + cnt.ToString(), radarProc.DatadIF1I, radarProc.DatadIF1Q, sSaveFileNameCsvIf, spLen / 2);
                    }
                    if (setparam.if2CsvTarget){
                        writeCsvDataTarget("", radarProc.PeakList, sSaveFileNameCsvTarget);
                    }
                }
                cnt++;
            }
            inFile.Close();
        }
    }
}
