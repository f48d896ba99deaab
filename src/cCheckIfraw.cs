/*
 * Finds where complete 4100-byte records begin in the playback file and counts how many whole
 * records follow. It stores that start offset in serialComm, resets the playback count and flags
 * the start position as set.
 */
using System.IO;

namespace DALROZA {
    class CheckIfraw {
        private Setparam setparam;

        private SerialComm serialComm;

        internal Setparam SetSetparam { set => setparam = value; }
        public SerialComm setSerialComm { set=> serialComm = value; }

        public int CheckIfrawFragment() {

            using (FileStream fs = new FileStream(setparam.sPbFileName, FileMode.Open, FileAccess.Read)){

                // cnt counts bytes judged to lie before the first complete record and becomes the
                // start offset.
                long cnt = 0;
                long j = fs.Length;


                int step=0;
                while (true){
                    if (j<=0) { 
                        break;
                    }
                    byte[] bBf = new byte[1];
                    fs.Read(bBf, 0, 1);
                    // In step 0 the scan looks for 0x01; in step 1 it expects 0xB4 straight after
                    // it.
                    if (step==0) {
                        if (bBf[0] == 0x01) {
                            step = 1;                                
                        } else {
                            cnt+=1;
                        }
                    } else {
                        if (bBf[0] == 0xb4) {
                            // A record is 0x01 and 0xB4 followed by 4098 more bytes, the last of
                            // which must be 0x03.
                            if (j >= 4100) {
                                byte[] bBf2 = new byte[4098];
                                fs.Read(bBf2, 0, 4098);
                                if (bBf2[4097] == 0x03) {
                                    break;//ME2000H IF RAWデータフラグメント
                                }
                                step = 0;
                                cnt+=2;
                                // On a bad end byte, both header bytes count as skipped and the
                                // stream rewinds to just past them, so the search resumes inside
                                // the rejected block.
                                fs.Seek(cnt, SeekOrigin.Begin);
                            }
                        } else {
                            step = 0;
                            cnt+=2;
                        }
                    }
                    j--;
                }

                serialComm.IfRawFragmentNum = cnt;
                // Example: 10 stray bytes in a 41010-byte file give (41010-10)/4100 = 10 records;
                // a trailing partial record is dropped by integer division.
                int len=(int)(fs.Length-cnt)/4100;
                serialComm.PbCount = 0;
                serialComm.IsSetPbStartPos = true;

                return len;
            }
        }

    }
}
