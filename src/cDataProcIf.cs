/*
 * Averages the spectra of one block from the playback file into Dave. Each block has an 8-byte
 * header that starts with 0x24, and header byte 3 gives the number of 1024-byte frames that
 * follow. The scan walks from header to header until it reaches block num, then runs each of that
 * block's frames through radarProc. selHistWave picks which of three spectra is summed. The method
 * returns -1 if the file is missing or the end is passed, and 0 otherwise.
 */
using System;
using System.IO;

namespace DALROZA {
    class DataProcIf {
        private Setparam setparam;
        private RadarProc radarProc;

        private double[] dave;

        public Setparam setSetParam { set => setparam = value; }
        public RadarProc SetRadarProc { set => radarProc = value; }
        public double[] Dave { get => dave; }

        public int makeSpecData(int num) {

            int result = 0;

            //数値系ファイルのチェック
            if (!File.Exists(setparam.sPbFileName)) {
                return -1;
            }

            // The FFT size is set before setDataSize, and dave is sized from DatadSPEC only after
            // that call.
            radarProc.FftSize = 1024;
            radarProc.setDataSize();

            dave = new double[radarProc.DatadSPEC.Length];


            int cnt = 0;
            using (FileStream fs = new FileStream(setparam.sPbFileName, FileMode.Open, FileAccess.Read)) {

                long l = fs.Length;
                int k=0;
                while (true) {

                    // Passing the end of the file without reaching block num returns -1 and leaves
                    // dave all zeros.
                    if (l <= k) {
                        return -1;
                    }
                    fs.Seek(k, SeekOrigin.Begin);

                    byte[] bheader = new byte[8];
                    fs.Read(bheader, 0, bheader.Length);
                    // A header that does not start with 0x24 stops the scan with result 0 and dave
                    // still all zeros.
                    if (bheader[0] != 0x24) {
                        cnt = 0;
                        break;
                    }

                    
                    if (cnt == num) {
                        for (int j = 0; j < bheader[3]; j++) {
                            double[] dSPEC = new double[radarProc.DatadSPEC.Length];

                            byte[] bBf = new byte[1024];
                            fs.Read(bBf, 0, (int)(Math.Min(bBf.Length, l)));
                            radarProc.dataProcIf(bBf);
                            if (setparam.selHistWave == 0) {
                                Array.Copy(radarProc.DatadSPEC, dSPEC, dSPEC.Length);
                            } else if (setparam.selHistWave == 1) {
                                Array.Copy(radarProc.DatadSPECDEF, dSPEC, dSPEC.Length);
                            } else {
                                Array.Copy(radarProc.DatadSPECCANRES, dSPEC, dSPEC.Length);
                            }


                            for (int i = 0; i < dSPEC.Length; i++) {
                                dave[i] += dSPEC[i];
                            }
                        }
                        // A block with zero frames makes every entry 0/0, which is NaN.
                        for (int i = 0; i < dave.Length; i++) {
                            dave[i] /= bheader[3];
                        }

                        break;
                    } else {
                        // Example: a block with 3 frames spans 8 + 3*1024 = 3080 bytes, so the
                        // next header starts 3080 bytes later.
                        k += (1024 * bheader[3] + 8);
                        cnt++;
                    }
                }
            }
            return result;
        }

    }
}
