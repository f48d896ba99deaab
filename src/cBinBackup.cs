/*
 * Holds one phase value and one spectrum array as public fields.
 */
namespace DALROZA {
    class BinBackup {
        public double bk_dPhase0Can;
        public double[] bk_dSPECCAN;

    }


}
