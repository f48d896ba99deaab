// Stand-in for the PortOut digital output port device (the judge output of
// FormPrefJudgeOut). There is no output hardware here: the port only opens,
// closes and keeps the last byte written to it.

namespace DALROZA
{
    public class PortOut
    {
        private bool isOpen;
        private byte lastData;

        /// <summary>ポートが開いていれば true</summary>
        public bool IsPortOutOpen
        {
            get { return isOpen; }
        }

        public void portOpen()
        {
            isOpen = true;
            lastData = 0;
        }

        public void portClose()
        {
            isOpen = false;
        }

        /// <summary>1バイト出力 (開いているときだけ保持する)</summary>
        public void portOut(byte data)
        {
            if (isOpen)
            {
                lastData = data;
            }
        }
    }
}
