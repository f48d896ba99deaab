/*
 * Edits a shared Setparam object in place: each control handler writes its value straight into a
 * setparam field, and some also set serialComm.Req_command_fft or raise setFft, reqRawDataResize
 * or setIfGain so the owner reapplies the settings. The owner must assign setSetParam,
 * SetRadarProc, setSerialComm and IsGuiFftEnable and subscribe to the events before the form
 * loads. Load dereferences them, and assigning SelectedIndex or Checked during Load already fires
 * the designer-wired handlers. checkOldFft runs after most changes to recompute isFftSel and to
 * grey out or enable the Q-data, window and swap boxes.
 */
using System;
using System.Linq;
using System.Windows.Forms;


namespace DALROZA
{
    /// <summary>
    /// 開発者向けの設定確認用の別ウィンドウ
    /// </summary>
    public partial class FormFactroySetting : Form
    {
        /// <summary>
        /// The shared settings object. Handlers read and write it without a null check, so it must
        /// be set before the form is shown.
        /// </summary>
        private Setparam setparam;
        private RadarProc radarProc;
        private SerialComm serialComm;
        /// <summary>
        /// Read only by setSettingValue. False disables the GUI radio button and clears
        /// isGuiFftBuf.
        /// </summary>
        private bool isGuiFftEnable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormFactroySetting()
        {
            // Wires every control handler, so later assignments to SelectedIndex or Checked raise
            // those handlers.
            InitializeComponent();
        }

        /// <summary>
        /// パラメータセット用
        /// </summary>
        public Setparam setSetParam { set { this.setparam = value; } }

        /// <summary>
        /// RadarProcクラスの設定用
        /// </summary>
        public RadarProc SetRadarProc
        {
            set { this.radarProc = value; }
        }

        /// <summary>
        /// シリアルメッセージ処理用クラス
        /// </summary>
        public SerialComm setSerialComm 
        {
            set { this.serialComm = value; }
        }

        /// <summary>
        /// Gui側でCPU負荷の大きいFFTのON/OFFが出来るかどうか
        /// </summary>
        public bool IsGuiFftEnable {
            set { this.isGuiFftEnable = value; }
        }

        #region ---イベント---

        /// <summary>
        /// ロード時に設定値を画面に反映する
        /// </summary>
        private void FormFactroySetting_Load(object sender, EventArgs e)
        {
            // setFftSetting runs first. Its SelectedIndex assignments fire the combo handlers,
            // which raise setFft and reqRawDataResize and call radarProc.setDataSize, so those
            // must already be hooked up.
            setFftSetting();
            setSettingValue();

            // Requests the FFT command even if neither radar combo handler ran.
            this.serialComm.Req_command_fft = true;

            // Checking this box fires its handler, which also clears sPbFileName whenever the
            // state actually changes.
            this.checkBoxDetrend.Checked = this.setparam.isSavitzkyGolay;

            // Indexes 0 to 5 select x1 to x10. Any other value selects x12, and that handler
            // writes 6 back, so an ifGain of 9 becomes 6.
            switch (this.setparam.ifGain)
            {
                case 0:
                    this.radioButtonIfGainx1.Checked = true;
                    break;
                case 1:
                    this.radioButtonIfGainx2.Checked = true;
                    break;
                case 2:
                    this.radioButtonIfGainx4.Checked = true;
                    break;
                case 3:
                    this.radioButtonIfGainx6.Checked = true;
                    break;
                case 4:
                    this.radioButtonIfGainx8.Checked = true;
                    break;
                case 5:
                    this.radioButtonIfGainx10.Checked = true;
                    break;
                default:
                    this.radioButtonIfGainx12.Checked = true;
                    break;
            }
            // Runs after the FFT radio buttons are set, so an active IF mode can override them and
            // force GUI FFT.
            setIfMode();
            this.checkBoxFftSelWindow.Checked = this.setparam.isFftWin;
            this.checkBoxFftSwap.Checked = this.setparam.isFftSwap;
            this.checkBoxFftQData.Checked = this.setparam.isFftQData;
            this.checkBoxSavGolayData64.Checked = this.setparam.isSavGolay256to64;
            this.checkBoxIfRaw.Checked = this.setparam.isIfRawMode;
            // sweepInterval is passed by ref, so the helper can write the field as well as the
            // control. The control accepts 10 to 2550 in steps of 10.
            NudSet.checkValueInt(this.numericUpDownSweepInterval, ref this.setparam.sweepInterval);
            this.checkBoxSwapIf.Checked = this.setparam.isSwapIf;

            // Called last so the enabled state of the three FFT boxes reflects all the values
            // loaded above.
            this.checkOldFft();
        }

        /// <summary>
        /// デフォルト値の設定
        /// </summary>
        private void setSettingValue()
        {
            // Any exception here is swallowed and Load carries on.
            try
            {
                // Checking a radio button fires its handler, which sets isGuiFftBuf to match.
                // Radar starts checked from the designer, so re-checking it raises no event.
                if (this.isGuiFftEnable)
                {
                    if (this.setparam.isGuiFft)
                    {
                        this.radioButtonFftGui.Checked = true;
                    }
                    else
                    {
                        this.radioButtonFFtRadar.Checked = true;
                    }
                }
                else   //GuiのFFT機能が利用出来ない場合
                {
                    // With GUI FFT unavailable, the Radar radio stays checked and the buffered
                    // flag is forced off.
                    this.radioButtonFftGui.Enabled = false;
                    this.setparam.isGuiFftBuf = false;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// FFTの設定値を反映する
        /// </summary>
        private void setFftSetting ()
        {
            // Linear search for the item whose text parses to the stored size. If nothing matches,
            // i ends at Count and falls back to 0, so a stored 100 becomes "32".
            int i;
            for (i = 0; i < comboBoxGuiFftDataNum.Items.Count; i++)
            {
                if (int.Parse(comboBoxGuiFftDataNum.Items[i].ToString()) == setparam.GuiFftDataSize)
                {
                    break;
                }
            }
            if (i == comboBoxGuiFftDataNum.Items.Count)
            {
                i = 0;
            }
            // The change from -1 to i fires comboBoxGuiFftDataNum_SelectedIndexChanged, which
            // raises setFft.
            comboBoxGuiFftDataNum.SelectedIndex = i;
            // Writes the normalised value back so setparam always holds a listed size.
            this.setparam.GuiFftDataSize = int.Parse(comboBoxGuiFftDataNum.Items[i].ToString());

            // Same lookup for the FFT size, which falls back to "256". This combo's handler also
            // calls radarProc.setDataSize.
            for (i = 0; i < comboBoxGuiFftSize.Items.Count; i++)
            {
                if (int.Parse(comboBoxGuiFftSize.Items[i].ToString()) == setparam.GuiFftFftSize)
                {
                    break;
                }
            }
            if (i == comboBoxGuiFftSize.Items.Count)
            {
                i = 0;
            }
            comboBoxGuiFftSize.SelectedIndex = i;
            this.setparam.GuiFftFftSize = int.Parse(comboBoxGuiFftSize.Items[i].ToString());


            /* >>>Radar側のFFTに対応 */
            if (this.setparam.radarFftDataSize >= comboBoxRadarFftDataNum.Items.Count)
            {
                // Radar settings are stored as list indexes, not sizes. An out-of-range index
                // resets to 3, which selects "256" in this list.
                this.setparam.radarFftDataSize = 3;
            }
            // Fires the radar handler, which sets Req_command_fft and raises
            // reqRawDataResize(true).
            comboBoxRadarFftDataNum.SelectedIndex = setparam.radarFftDataSize;

            if (this.setparam.radarFftFftSize >= comboBoxRadarFftSize.Items.Count)
            {
                // Index 3 selects "1024" in the radar FFT size list.
                this.setparam.radarFftFftSize = 3;
            }
            comboBoxRadarFftSize.SelectedIndex = setparam.radarFftFftSize;
            /* <<<Radar側のFFTに対応 */
        }


        /// <summary>
        /// FFT設定の再設定を依頼するイベント
        /// </summary>
        public event setFftHandler setFft;

        /// <summary>
        /// 生データのリサイズを依頼するイベント
        /// </summary>
        public event reqRawDataResizeHandler reqRawDataResize;

        /// <summary>
        /// Gui側でのFFT機能切り替えイベント
        /// </summary>
        private void radioButtonFftGui_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons of the pair raise CheckedChanged, so only the one becoming
            // checked acts.
            if (((RadioButton)sender).Checked)
            {
                this.setparam.isGuiFftBuf = true;
                // Outside viewer mode only the buffered flag changes, and isGuiFft is left alone.
                if(this.setparam.isViewer == true)
                {
                    this.setparam.isGuiFft = true; //IF Data viewのときはRaw Dataを処理しないので、Guifft onを入れておく
                    this.setFft(); //FFT設定の再依頼
                }
            }
            this.checkOldFft();
        }

        /// <summary>
        /// Gui側でのFFT機能をOFFにするイベント
        /// </summary>
        private void radioButtonFFtRadar_CheckedChanged(object sender, EventArgs e)
        {
            // Clears only the buffered flag; isGuiFft is left unchanged.
            if (((RadioButton)sender).Checked)
            {
                this.setparam.isGuiFftBuf = false;
            }
            this.checkOldFft();
        }


        /// <summary>
        /// Gui FFT Data numが変更されたときの処理
        /// </summary>
        private void comboBoxGuiFftDataNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The DropDownList style limits the choice to the numeric items, so the parse
            // succeeds.
            int setValue = int.Parse(((ComboBox)sender).SelectedItem.ToString());
            this.setparam.GuiFftDataSize = setValue;

            this.setFft();//FFT設定の再依頼
            this.checkOldFft();
        }

        /// <summary>
        /// Gui FFT sizeが変更されたときの処理
        /// </summary>
        private void comboBoxGuiFftSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            int setValue = int.Parse(((ComboBox)sender).SelectedItem.ToString());
            this.setparam.GuiFftFftSize = setValue;

            this.setFft();//FFT設定の再依頼

            // Only an FFT size change resizes radarProc; a data size change does not.
            this.radarProc.setDataSize();//Slice配列のサイズをリサイズ

            this.checkOldFft();
        }

        /// <summary>
        /// isFftSel is true only when GUI FFT is buffered and both sizes are 256. With 256/256 the
        /// three boxes are enabled; with 512/256 they are disabled but keep their checked state.
        /// </summary>
        private void checkOldFft()
        {
            bool b = false;
            if(this.setparam.isGuiFftBuf == true)
            {
                if (this.setparam.GuiFftDataSize == 256 && this.setparam.GuiFftFftSize == 256)
                {
                    b = true;
                }
            }
            this.setparam.isFftSel = b;
            this.checkBoxFftQData.Enabled = b;
            this.checkBoxFftSelWindow.Enabled = b;
            this.checkBoxFftSwap.Enabled = b;
        }

        #region RadarのFFT処理を替えるイベント
        /// <summary>
        /// Radarのraw data sizeを変更したとき
        /// </summary>
        private void comboBoxRadarFftDataNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox senderTag = (ComboBox)sender;
            // Stores the index, matching how setFftSetting reads radarFftDataSize.
            this.setparam.radarFftDataSize = senderTag.SelectedIndex;

            // The flag is set before the event is raised so that any resize work sees the pending
            // FFT command.
            this.serialComm.Req_command_fft = true;
            this.reqRawDataResize(true);//生データのリサイズを依頼
        }

        /// <summary>
        /// Radarのfft sizeを変更したとき
        /// </summary>
        private void comboBoxRadarFftSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox senderTag = (ComboBox)sender;
            this.setparam.radarFftFftSize = senderTag.SelectedIndex;

            this.serialComm.Req_command_fft = true;
            this.reqRawDataResize(true);//生データのリサイズを依頼
        }
        #endregion


        #endregion

        /// <summary>
        /// Savitzky-Golay 処理を実施するか否か
        /// </summary>
        private void checkBoxDetrend_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox senderTag = (CheckBox)sender;
            // Changing the filter setting also clears sPbFileName to an empty string.
            this.setparam.isSavitzkyGolay = senderTag.Checked;
            this.setparam.sPbFileName = "";
        }

        #region ---IF Gain切り替え---
        /// <summary>
        /// The seven gain buttons map x1, x2, x4, x6, x8, x10 and x12 to ifGain 0 through 6. They
        /// only store the index; nothing is sent until SET is clicked.
        /// </summary>
        private void radioButtonIfGainx1_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                this.setparam.ifGain = 0;
            }
        }

        private void radioButtonIfGainx2_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                this.setparam.ifGain = 1;
            }
        }

        private void radioButtonIfGainx4_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                this.setparam.ifGain = 2;
            }
        }

        private void radioButtonIfGainx6_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                this.setparam.ifGain = 3;
            }
        }

        private void radioButtonIfGainx8_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                this.setparam.ifGain = 4;
            }
        }

        private void radioButtonIfGainx10_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                this.setparam.ifGain = 5;
            }
        }

        private void radioButtonIfGainx12_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                this.setparam.ifGain = 6;
            }
        }

        /// <summary>
        /// IF Gainの設定を依頼するイベント
        /// </summary>
        public event setIfGainHandler setIfGain;

        /// <summary>
        /// IF Gain をGUIから設定するとき
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // Raises the event without a null check, so a subscriber must exist.
            this.setIfGain();
        }

        /// <summary>
        /// Stores the buffered IF-mode flag, then applies its effect on the FFT radio buttons.
        /// </summary>
        private void checkBoxIfMode_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox senderTag = (CheckBox)sender;
            this.setparam.isIfModeBuff = senderTag.Checked;
            this.setIfMode();
        }

        /// <summary>
        /// While IF mode is buffered, this forces GUI FFT and locks out Radar; checking GUI fires
        /// its handler and sets isGuiFftBuf. Otherwise Radar is re-enabled without changing the
        /// selection.
        /// </summary>
        private void setIfMode()
        {
            if (this.setparam.isIfModeBuff)
            {
                this.setparam.isGuiFft = true;
                this.radioButtonFftGui.Checked = true;
                this.radioButtonFFtRadar.Enabled = false;
            }
            else
            {
                this.radioButtonFFtRadar.Enabled = true;
            }
        }
        #endregion

        #region ---IF viewer表示用FFT設定---
        /// <summary>
        /// Q data excludes window and swap. Clearing those boxes fires their handlers, which store
        /// false and do not touch Q because they are unchecked.
        /// </summary>
        private void checkBoxFftQData_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox senderTag = (CheckBox)sender;
            this.setparam.isFftQData = senderTag.Checked;

            if (senderTag.Checked)
            {
                this.checkBoxFftSelWindow.Checked = false;
                this.checkBoxFftSwap.Checked = false;
            }
            this.checkOldFft();
        }

        private void checkBoxFftSelWindow_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox senderTag = (CheckBox)sender;
            this.setparam.isFftWin = senderTag.Checked;

            // Checking window clears Q data; unchecking it leaves Q data as it is.
            if (senderTag.Checked)
            {
                this.checkBoxFftQData.Checked = false;
            }
            this.checkOldFft();
        }

        private void checkBoxFftSwap_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox senderTag = (CheckBox)sender;
            this.setparam.isFftSwap = senderTag.Checked;

            if (senderTag.Checked)
            {
                this.checkBoxFftQData.Checked = false;
            }
            this.checkOldFft();
        }

        /// <summary>
        /// Only sets the request flag; the box has no other effect here.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            this.setparam.reqSavitzkyGolay0Can = true;
        }

        private void checkBoxSavGolayData64_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox senderTag = (CheckBox)sender;
            this.setparam.isSavGolay256to64 = senderTag.Checked;
        }
        #endregion


        private void checkBoxIfRaw_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox senderTag = (CheckBox)sender;
            this.setparam.isIfRawMode = senderTag.Checked;

            // Enabling raw mode forces GUI FFT on in both flags. Unchecking leaves both flags as
            // they were.
            if (senderTag.Checked)
            {
                this.setparam.isGuiFft = true;
                this.setparam.isGuiFftBuf = true;
            }


        }

        private void numericUpDownSweepInterval_ValueChanged(object sender, EventArgs e)
        {
            // The decimal value lies within 10 to 2550, so the cast to int is exact.
            this.setparam.sweepInterval = (int)(this.numericUpDownSweepInterval.Value); 
        }

        private void checkBoxSwapIf_CheckedChanged(object sender, EventArgs e)
        {
            this.setparam.isSwapIf = this.checkBoxSwapIf.Checked;
        }


        private delegate void delegate_setSettingValue();

        /// <summary>
        /// 生データのリサイズを依頼するイベト
        /// </summary>
        public delegate void reqRawDataResizeHandler(bool b);

        /// <summary>
        /// FFT設定の再設定を依頼するイベント
        /// </summary>
        public delegate void setFftHandler();

        /// <summary>
        /// IF Gainのレジスターを叩く
        /// </summary>
        public delegate void setIfGainHandler();

    }
}
