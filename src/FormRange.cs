/*
 * Shows one value of the first detected target in a large label, refreshed on each setValue call.
 * setLabel picks the value, which indexes both labelText and the array from targetValue. placeNum
 * maps that choice and the radar mode to one of four window positions and MDI flags in Setparam.
 * Load restores that slot and FormClosed saves it. setSetParam, SetRadarProc and setLabel must be
 * set before the form loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DALROZA
{
    /// <summary>
    /// 先頭の目標の値 (距離・レベル・角度) を大きな数字で表示する
    /// View›Peak›Range (FM-CW) と View›FSK›Range / Level / Angle (setLabel 0, 1, 2)
    /// </summary>
    public partial class FormRange : Form
    {
        /// <summary>
        /// setLabel の番号ごとの見出し (0:距離, 1:レベル, 2:角度, 3:速度)
        /// </summary>
        internal static readonly string[] labelText = { "Range [m]", "Level", "Angle [°]", "Speed [km/h]" };

        Setparam setparam;
        RadarProc radarProc;
        /// <summary>
        /// Defaults to 0, so a form loaded without setLabel shows range.
        /// </summary>
        int labelNum = 0;

        public FormRange()
        {
            InitializeComponent();
        }

        public Setparam setSetParam
        {
            set { setparam = value; }
        }

        public RadarProc SetRadarProc
        {
            set { radarProc = value; }
        }

        public delegate void reqReopenFormHandler();
        /// <summary>
        /// Raised after the MDI flag is toggled, without a null check, so an owner must subscribe
        /// before the menu is used.
        /// </summary>
        public event reqReopenFormHandler reqReopenForm;

        /// <summary>
        /// 表示する値の選択 (0:距離, 1:レベル, 2:角度)
        /// </summary>
        public void setLabel(int n)
        {
            // n must be 0 to 3 or labelText throws. Call this before the form loads, because
            // placeNum reads labelNum when choosing the window slot.
            labelNum = n;
            labelTitle.Text = labelText[n];
            Text = labelText[n];
        }

        /// <summary>
        /// i番目の目標の {距離, レベル, 角度}。FM-CW は PeakList (角度は位相から)、
        /// FSK は PeakFskList (閾値未満は無し、FormTargetFsk と同じ)。無ければ null
        /// </summary>
        internal static double[] targetValue(RadarProc radarProc, Setparam setparam, int i)
        {
            // Mode 1 reads the FSK list and drops a peak below tbThresh, so index i can exist yet
            // still give null. Any other mode reads PeakList.
            if (setparam.radarMode == 1)
            {
                var list = radarProc.getRadarProcFsk.PeakFskList;
                if (i < list.Count && list[i].lev >= setparam.tbThresh)
                {
                    return new double[] { list[i].distance, list[i].lev, list[i].angle };
                }
            }
            else if (i < radarProc.PeakList.Count)
            {
                peakDatd p = radarProc.PeakList[i];
                // The angle is phase scaled by angleValue/π: a phase of π/2 with angleValue 90
                // gives 45.
                return new double[] { p.x, p.lev, p.phase * setparam.angleValue / Math.PI };
            }
            return null;
        }

        /// <summary>
        /// 値の文字列 (距離と速度は targetListRangeDecimalPlaces 桁)
        /// </summary>
        internal static string valueText(double v, int n, Setparam setparam)
        {
            // Range and speed use fixed-point with targetListRangeDecimalPlaces digits: 1 gives
            // F1, so 12.345 shows as 12.3. Level is a whole number and angle always has two
            // decimals.
            string form = "F" + setparam.targetListRangeDecimalPlaces.ToString("0");
            if (n == 1)
            {
                form = "0";
            }
            else if (n == 2)
            {
                form = "0.00";
            }
            return v.ToString(form);
        }

        /// <summary>
        /// 位置を持つ Setparam の組 (0:formRange, 1:formFskRange, 2:formFskLevel, 3:formFskAngle)
        /// </summary>
        private int placeNum()
        {
            // Only range in FM-CW mode uses the formRange slot; every other choice shifts by one,
            // so FSK range maps to 1, level to 2 and angle to 3. Load and FormClosed both call
            // this. If labelNum or radarMode change while the form is open, the bounds are saved
            // to a different slot than they came from.
            if (labelNum == 0 && setparam.radarMode == 0)
            {
                return 0;
            }
            return labelNum + 1;
        }

        private void FormRange_Load(object sender, EventArgs e)
        {
            switch (placeNum())
            {
                case 0:
                    Location = new Point(setparam.formRangeX, setparam.formRangeY);
                    Size = new Size(setparam.formRangeW, setparam.formRangeH);
                    mDIToolStripMenuItem.Checked = setparam.isFormRangeMdi;
                    break;
                case 1:
                    Location = new Point(setparam.formFskRangeX, setparam.formFskRangeY);
                    Size = new Size(setparam.formFskRangeW, setparam.formFskRangeH);
                    mDIToolStripMenuItem.Checked = setparam.isFormFskRangeMdi;
                    break;
                case 2:
                    Location = new Point(setparam.formFskLevelX, setparam.formFskLevelY);
                    Size = new Size(setparam.formFskLevelW, setparam.formFskLevelH);
                    mDIToolStripMenuItem.Checked = setparam.isFormFskLevelMdi;
                    break;
                default:
                    Location = new Point(setparam.formFskAngleX, setparam.formFskAngleY);
                    Size = new Size(setparam.formFskAngleW, setparam.formFskAngleH);
                    mDIToolStripMenuItem.Checked = setparam.isFormFskAngleMdi;
                    break;
            }
        }

        private void FormRange_FormClosed(object sender, FormClosedEventArgs e)
        {
            switch (placeNum())
            {
                case 0:
                    setparam.formRangeX = Location.X;
                    setparam.formRangeY = Location.Y;
                    setparam.formRangeW = Width;
                    setparam.formRangeH = Height;
                    break;
                case 1:
                    setparam.formFskRangeX = Location.X;
                    setparam.formFskRangeY = Location.Y;
                    setparam.formFskRangeW = Width;
                    setparam.formFskRangeH = Height;
                    break;
                case 2:
                    setparam.formFskLevelX = Location.X;
                    setparam.formFskLevelY = Location.Y;
                    setparam.formFskLevelW = Width;
                    setparam.formFskLevelH = Height;
                    break;
                default:
                    setparam.formFskAngleX = Location.X;
                    setparam.formFskAngleY = Location.Y;
                    setparam.formFskAngleW = Width;
                    setparam.formFskAngleH = Height;
                    break;
            }
        }

        /// <summary>
        /// 受信ごとの表示更新
        /// </summary>
        public void setValue()
        {
            // Invoke runs dispValue on the UI thread and blocks the caller until it finishes, so
            // setValue can be called from the receiving thread.
            Invoke(new delegate_setValue(dispValue));
        }

        private delegate void delegate_setValue();

        private void dispValue()
        {
            // Only the first target is shown. The label shows "---" when there is none or, in FSK
            // mode, when it is below the threshold.
            double[] v = targetValue(radarProc, setparam, 0);
            labelValue.Text = (v == null) ? "---" : valueText(v[labelNum], labelNum, setparam);
        }

        private void mDIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            // The designer does not set CheckOnClick, so the check mark is flipped here before
            // being stored in the slot placeNum selects.
            tsmi.Checked = !tsmi.Checked;
            switch (placeNum())
            {
                case 0:
                    setparam.isFormRangeMdi = tsmi.Checked;
                    break;
                case 1:
                    setparam.isFormFskRangeMdi = tsmi.Checked;
                    break;
                case 2:
                    setparam.isFormFskLevelMdi = tsmi.Checked;
                    break;
                default:
                    setparam.isFormFskAngleMdi = tsmi.Checked;
                    break;
            }
            reqReopenForm();
        }
    }
}
