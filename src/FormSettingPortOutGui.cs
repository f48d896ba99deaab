/*
 * Edits a shared Setparam object: the port-out judge enable flag, detect level, detect range,
 * on/off delays and peak-hold time. The caller must assign setSetParam before the form loads,
 * because Load runs setItem, which copies the stored values into the controls through NudSet
 * helpers that take each setting by ref. After that, control events write each edited value
 * straight back into setparam. Most handlers ignore events until Shown sets isLoadEnd, so the
 * initial fill is not treated as user edits and does not raise calcDelay. setItemFlash lets
 * another thread re-run setItem on the UI thread.
 */
using System;
using System.Windows.Forms;

namespace DALROZA {
    public partial class FormSettingPortOutGui : Form {
        private delegate void delegate_setSettingValue();

        /// <summary>
        /// 設定パラメータ
        /// </summary>
        private Setparam setparam;
        /// <summary>
        /// Stays false until Shown, which fires after Load; the guarded handlers return early while
        /// it is false.
        /// </summary>
        private bool isLoadEnd;
        public FormSettingPortOutGui() {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only. Load dereferences setparam, so it must be set before the form is first
        /// shown.
        /// </summary>
        public Setparam setSetParam {
            set { this.setparam = value; }
        }

        /// <summary>
        /// フォームロード時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSettingRadar_Load(object sender, EventArgs e) {
            setItem();
        }

        /// <summary>
        /// 項目に設定値を設定する
        /// </summary>
        private void setItem() {
            // Runs first so infoLevThresh is capped before the controls are filled.
            setTrackBarThreshMax();
            // This form reads and writes only index 0 of the per-judge arrays.
            checkBoxEnable.Checked = setparam.judgeEnable[0];
            NudSet.checkValueDouble(numericUpDownLevel, ref setparam.judgeLevel[0]);
            NudSet.checkValueInt(numericUpDownLevelOff, ref setparam.judgeLevelOff);
            NudSet.checkValueDouble(numericUpDownKyoriMin, ref setparam.judgeRangeMin[0]);
            NudSet.checkValueDouble(numericUpDownKyoriMax, ref setparam.judgeRangeMax[0]);
            NudSet.checkValueInt(numericUpDownJDelay, ref setparam.judgeDelay);
            NudSet.checkValueInt(numericUpDownJDelayOff, ref setparam.judgeDelayOff);
            NudSet.checkValueDouble(numericUpDownPeakHold, ref setparam.dPeakHoldTm);
        }

        /// <summary>
        /// トラックバーの最大値を設定する
        /// </summary>
        private void setTrackBarThreshMax() {
            // Caps the value at the maximum, for example 120 with a maximum of 100 becomes 100;
            // values at or below the maximum are left as they are.
            if(setparam.infoLevThresh > setparam.levThreshMax) {
                setparam.infoLevThresh = setparam.levThreshMax;
            }
        }

        /// <summary>
        /// チェックを変更したら設定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxEnable_CheckedChanged(object sender, EventArgs e) {
            if(!isLoadEnd) {
                return;
            }
            CheckBox chk = (CheckBox)sender;
            setparam.judgeEnable[0] = chk.Checked;
        }

        /// <summary>
        /// ON/OFF 距離の小を変更したら設定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDownKyoriMin_ValueChanged(object sender, EventArgs e) {
            if(!isLoadEnd) {
                return;
            }
            NumericUpDown nud = (NumericUpDown)sender;
            setparam.judgeRangeMin[0] = (double)nud.Value;
        }

        /// <summary>
        /// ON/OFF 距離の大を変更したら設定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDownKyoriMax_ValueChanged(object sender, EventArgs e) {
            if(!isLoadEnd) {
                return;
            }
            NumericUpDown nud = (NumericUpDown)sender;
            setparam.judgeRangeMax[0] = (double)nud.Value;
        }

        /// <summary>
        /// ON/OFF レベル小を変更したら設定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDownLevel_ValueChanged(object sender, EventArgs e) {
            if(!isLoadEnd) {
                return;
            }
            NumericUpDown nud = (NumericUpDown)sender;
            setparam.judgeLevel[0] = (double)nud.Value;
        }

        /// <summary>
        /// ON/OFF レベル大を変更したら設定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDownLevelOff_ValueChanged(object sender, EventArgs e) {
            if(!isLoadEnd) {
                return;
            }
            NumericUpDown nud = (NumericUpDown)sender;
            // The control has no decimal places and a maximum of 900000, so the cast to int keeps
            // the value whole.
            setparam.judgeLevelOff =(int) nud.Value;
        }

        /// <summary>
        /// ON 遅れを変更したら設定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void calcDelayHandler();
        public  event calcDelayHandler calcDelay;
        private void numericUpDownJDelay_ValueChanged(object sender, EventArgs e) {
            if(!isLoadEnd) {
                return;
            }
            NumericUpDown nud = (NumericUpDown)sender;
            setparam.judgeDelay = (int)nud.Value;
            // calcDelay is invoked without a null check, so a subscriber must be attached before
            // the user edits either delay.
            calcDelay();
        }

        /// <summary>
        /// OFF 遅れを変更したら設定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDownJDelayOff_ValueChanged(object sender, EventArgs e) {
            if(!isLoadEnd) {
                return;
            }
            NumericUpDown nud = (NumericUpDown)sender;
            setparam.judgeDelayOff = (int)nud.Value;
            // Both delay handlers raise the same event, so subscribers recompute after either
            // value changes.
            calcDelay();
        }

        public void setItemFlash() {
            try {
                // Invoke runs setItem on the form's UI thread and waits for it to finish; any
                // exception from the call is discarded.
                this.Invoke(new delegate_setSettingValue(setItem));
            } catch(Exception) {
            }
        }

        /// <summary>
        /// This handler has no isLoadEnd check, so the value written into the control during
        /// setItem is also written back to dPeakHoldTm.
        /// </summary>
        private void numericUpDownPeakHold_ValueChanged(object sender, EventArgs e) {
            NumericUpDown nud = (NumericUpDown)sender;
            setparam.dPeakHoldTm = (double)nud.Value;
        }

        private void FormSettingRadar_Shown(object sender, EventArgs e) {
            // From here on, control changes are treated as user edits.
            this.isLoadEnd = true;
        }
    }
}
