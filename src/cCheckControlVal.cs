using System.Windows.Forms;

namespace DALROZA {
    public static class CheckControlVal {
        public static void setValInt(NumericUpDown t,ref int val) {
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
        public static void setComboBoxval(ComboBox t, ref int val) {
            if (t.Items.Count<=val) {
                val = 0;
            }
            t.SelectedIndex = val;
        }

    }
}
