/*
 * When enabled, opens a serial port at 115200 baud on the COM number taken from the settings.
 * setDaValue sends a value as a signed 16-bit count inside a four-byte frame that starts with 0x01
 * and ends with 0x03.
 */
using System;
using System.IO.Ports;

namespace DALROZA {
    class DaOutProc {
        private Setparam setparam;
        SerialPort scomm = new SerialPort();

        public Setparam setSetParam { set => setparam = value; }

        public void daoutInit() {
            if (setparam.isDaOutEnable) {
                scomm.Close();
                scomm.BaudRate = 115200;
                scomm.PortName = "COM" + setparam.daOutSerialNum.ToString();
                // If Open fails, the exception is caught and the port stays closed, so setDaValue
                // writes nothing.
                try {
                    scomm.Open();
                } catch (Exception) {

                }
            }
        }

        public void setDaValue(double v) {
            if (setparam.isDaOutEnable) {
                int i;
                short renketsu;

                // 3.11 maps to 32768 counts; for example, v = 1.0 gives 10536. The short cast
                // wraps any value outside the 16-bit range instead of limiting it.
                i = (int)(v * 32768.0 / 3.11);
                renketsu = (short)i;

                byte[] bBf0 = new byte[4];

                bBf0[0] = 0x01;
                bBf0[3] = 0x03;

                // The two bytes follow the machine's byte order, which puts the low byte first on
                // little-endian hosts.
                byte[] tmp = BitConverter.GetBytes(renketsu);

                bBf0[1] = tmp[0];
                bBf0[2] = tmp[1];
                if (scomm.IsOpen) {
                    scomm.Write(bBf0, 0, bBf0.Length);

                }
            }
        }

    }
}
