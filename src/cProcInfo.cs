/*
 * Finds the header length of an INFO log. It scans each byte offset for a 66-byte record that
 * starts with 0x01 and whose bytes sum to a multiple of 256.
 */
using System.IO;

namespace DALROZA {
    /// <summary>
    /// INFOログファイル情報
    /// </summary>
    public class ProcInfo {
        private const int recordSize = 66;

        /// <summary>
        /// ヘッダー長を取得(最初の正しいINFOレコード(0x01で始まりサム0)までのバイト数)
        /// </summary>
        public int searchHeader(string binFileName, Setparam setparam) {
            byte[] buf = File.ReadAllBytes(binFileName);
            for (int p = 0; p + recordSize <= buf.Length; p++) {
                if (buf[p] != 0x01) {
                    continue;
                }
                int sum = 0;
                for (int i = 0; i < recordSize; i++) {
                    sum += buf[p + i];
                }
                // For example, a record whose bytes total 0x300 passes, because 0x300 & 0xff is 0.
                if ((sum & 0xff) == 0) {
                    return p;
                }
            }
            // A return of 0 can mean either that a record starts at offset 0 or that no record was
            // found, as with a file shorter than 66 bytes.
            return 0;
        }
    }
}
