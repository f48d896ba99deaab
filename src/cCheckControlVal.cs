/*
 * Pushes a stored setting into a WinForms control, clamping it to that control's range, then
 * writes the value the control ended up holding back through ref. This keeps the variable and the
 * control in agreement after the call.
 */
using System.Windows.Forms;

namespace DALROZA {
    public static class NudSet {
        public static void checkValueInt(NumericUpDown t,ref int val) {
            //最大小値チェック
            if (t.Minimum > val) {
                t.Value=t.Minimum;

            } else if (t.Maximum < val) {
                t.Value = t.Maximum;

            } else {
                t.Value=val;

            }
            val=(int)t.Value;
        }
        public static void checkValueDouble(NumericUpDown t, ref double val) {
            //最大小値チェック
            if ((double)t.Minimum > val) {
                t.Value = t.Minimum;

            } else if ((double)t.Maximum < val) {
                t.Value = t.Maximum;

            } else {
                // A NaN fails both range tests and reaches this decimal cast, which throws
                // OverflowException.
                t.Value = (decimal)val;

            }
            val = (double)t.Value;
        }
        public static void checkValueIntTb(TrackBar t, ref int val) {
            //最大小値チェック
            if (t.Minimum > val) {
                t.Value = t.Minimum;

            } else if (t.Maximum < val) {
                t.Value = t.Maximum;

            } else {
                t.Value = val;

            }
            val = t.Value;
        }
        public static void setComboBoxval(ComboBox t, ref int val) {
            // An index at or beyond the item count falls back to 0, and that 0 is also returned
            // through ref.
            if (t.Items.Count<=val) {
                val = 0;
            }
            t.SelectedIndex = val;
        }

    }
}
