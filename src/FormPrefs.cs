/*
 * Shows a preferences dialog that edits a caller-supplied Setparam object in place. The caller
 * passes that object through setSetParam, and the 4-phase visibility flag through
 * IsSweep4PhaseSel, before the form loads. FormPrefs_Load copies each setparam field into its
 * control, partly through NudSet helpers that take the field by ref. The control handlers then
 * write user changes straight back into the same fields. The isLoadEnd flag turns true only in
 * Shown, so guarded handlers ignore the assignments made during Load. Changing the Radar FFT
 * choice also raises setCmdF so the owner can react.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DALROZA
{
	public class FormPrefs:Form
	{
		private System.ComponentModel.IContainer components=null;

		/// <summary>
		/// Shared settings object that the owner supplies; handlers write to it directly, so every
		/// edit takes effect at once and closing the form does not undo any of them.
		/// </summary>
		private Setparam setparam;
		private GroupBox groupBoxRangeSetting;
		private Panel panelRangebin;
		private Label label9;
		private NumericUpDown numericUpDownRangeBin;
		private Label label10;
		private Panel panel4;
		private Panel panel1;
		private Label label6;
		private NumericUpDown numericUpDownRange4;
		private CheckBox checkBoxRange4;
		private Label label5;
		private NumericUpDown numericUpDownRange3;
		private CheckBox checkBoxRange3;
		private Label label2;
		private NumericUpDown numericUpDownRange2;
		private CheckBox checkBoxRange2;
		private Label label3;
		private NumericUpDown numericUpDownRange1;
		private CheckBox checkBoxRange1;
		private Label label1;
		private Panel panel5;
		private GroupBox groupBox1;
		private GroupBox groupBox5;
		private Panel panel21;
		private CheckBox checkBoxCsvFolder;
		private CheckBox checkBoxCsvAll;
		private CheckBox checkBoxWithCsv;
		private Panel panel14;
		private TextBox textBoxSaveFolder;
		private Label label13;
		private Panel panel6;
		private Button button4;
		private Panel panel7;
		private GroupBox groupBox3;
		private GroupBox groupBox4;
		private Panel panel9;
		private CheckBox checkBoxPbReadSpecdiff;
		private CheckBox checkBoxPbReadDisp;
		private Panel panel8;
		private GroupBox groupBoxExciter;
		private Panel panel13;
		private NumericUpDown numericUpDownExciterGain;
		private Label label11;
		private Label label15;
		private GroupBox groupBox6;
		private Panel panel10;
		private NumericUpDown numericUpDownThreshMax;
		private Label label7;
		private Panel panel11;
		private RadioButton radioButtonLevelThreshSub;
		private RadioButton radioButtonLevelThreshThresh;
		private GroupBox groupBoxRadarFft;
		private RadioButton radioButtonRadarFft4Phase;
		private RadioButton radioButtonRadarFft2Phase;
		private Panel panel15;
		private GroupBox groupBoxDiff;
		private Panel panel2;
		private Label label12;
		private NumericUpDown numericUpDownDiffSub;
		private Label label14;
		private Panel panel3;
		private Label label4;
		private NumericUpDown numericUpDownDiffAdd;
		private Label label8;
		private Panel panel12;
		private CheckBox checkBoxDiffSpecAdd;
		private GroupBox groupBox2;
		private Panel panel17;
		private NumericUpDown numericUpDownSpecIndHoldTime;
		private Label label19;
		private Panel panel18;
		private CheckBox checkBoxDiffSpecPlus;
		private GroupBox groupBox7;
		private Panel panel20;
		private Label label20;
		private NumericUpDown numericUpDownAUtoCsvSplitMin;
		private Label label21;
		private NumericUpDown numericUpDownAUtoCsvSplitHour;
		private Label label22;
		private Panel panel19;
		private Label label17;
		private NumericUpDown numericUpDownAutoCsvSaveMin;
		private Label label18;
		private NumericUpDown numericUpDownAutoCsvSaveHour;
		private Label label16;
		private Panel panel16;
		private CheckBox checkBoxAutoCsv;
		private Label label23;
		private NumericUpDown numericUpDownAutoCsvSaveSec;
		private Panel panelFmcwMenu;
		private CheckBox checkBoxTarget;
		private CheckBox checkBoxIf;
		private CheckBox checkBoxSDiff;
		private CheckBox checkBoxPhase;
		private CheckBox checkBoxDiff;
		private CheckBox checkBoxInfo;
		private CheckBox checkBox2;
		private CheckBox checkBox1;
		private Panel panel22;
		private Label label24;
		private NumericUpDown numericUpDownSplitFileSize;
		private Label label25;
		private CheckBox checkBoxSplitBin;
		private Panel panel23;
		private Panel panel26;
		private NumericUpDown numericUpDownDaoutPosNum;
		private RadioButton radioButtonDaoutModePos;
		private RadioButton radioButtonDaoutModePeak;
		private Panel panel25;
		private Panel panel24;
		private NumericUpDown numericUpDownDaPort;
		private Label label26;
		private CheckBox checkBoxDaEnable;

		/// <summary>
		/// Read only in FormPrefs_Load to decide whether the Radar FFT group is shown; it must be
		/// set before the form loads.
		/// </summary>
		private bool isSweep4PhaseSel;
		/// <summary>
		/// Stays false through InitializeComponent and FormPrefs_Load and becomes true in
		/// FormPrefs_Shown; guarded handlers return early while it is false, so values pushed into
		/// controls during loading are not written back.
		/// </summary>
		private bool isLoadEnd = false;

		public FormPrefs()
		{
			//
			// Windows フォーム デザイナ サポートに必要です
			//
			InitializeComponent();
		}
		
		// プロパティ
		public Setparam setSetParam { set { setparam = value; } }
		/// <summary>
		/// Write-only input; it has no effect unless it is set before FormPrefs_Load runs.
		/// </summary>
		public bool IsSweep4PhaseSel { set { isSweep4PhaseSel = value; } }

		//イベントハンドラー
		private void FormPrefs_Load(object sender, EventArgs e)
		{
			// Manual start position is needed for the fixed Location below to be honoured;
			// AutoScroll lets the 713x788 layout scroll when the window is smaller.
			StartPosition = FormStartPosition.Manual;
			this.Location = new Point(10, 10);
			this.AutoScroll = true;

			//Range設定
			this.checkBoxRange2.Checked = setparam.rangeDisp[1];
			// rangeDisp[0] is never loaded or stored here, because the first range's Use box is
			// fixed as checked and disabled in the designer.
			this.checkBoxRange3.Checked = setparam.rangeDisp[2];
			this.checkBoxRange4.Checked = setparam.rangeDisp[3];
			// Each rangeDist field is passed by ref, so the helper can both read the stored
			// distance and write an adjusted value back; the range boxes accept 0.1 to 300 in 0.1
			// steps.
			NudSet.checkValueDouble(this.numericUpDownRange1, ref setparam.rangeDist[0]);
			NudSet.checkValueDouble(this.numericUpDownRange2, ref setparam.rangeDist[1]);
			NudSet.checkValueDouble(this.numericUpDownRange3, ref setparam.rangeDist[2]);
			NudSet.checkValueDouble(this.numericUpDownRange4, ref setparam.rangeDist[3]);
			NudSet.checkValueDouble(this.numericUpDownRangeBin, ref setparam.rangeInterval);
	
			//データ
			this.textBoxSaveFolder.Text = setparam.sSaveFolderName;
			this.checkBoxWithCsv.Checked = setparam.withCsvMake;
			this.checkBoxCsvAll.Checked = setparam.isAllCsvMake;
			this.checkBoxCsvFolder.Checked = setparam.withFolder;

			//Playback
			this.checkBoxPbReadDisp.Checked = setparam.isPbReadDisp;
			this.checkBoxPbReadSpecdiff.Checked = setparam.isPbReadSpecdiff;

			//Exciter
			NudSet.checkValueInt(this.numericUpDownExciterGain, ref setparam.exciterGain);

			//Level Threshold
			if(this.numericUpDownThreshMax.Maximum < setparam.levThreshMax){
				// Clamps the stored maximum to the control's upper limit of 1,000,000 before
				// handing it to the helper; a stored 2,000,000 becomes 1,000,000 in setparam
				// itself.
				setparam.levThreshMax = (int)this.numericUpDownThreshMax.Maximum;
			}
			NudSet.checkValueInt(this.numericUpDownThreshMax, ref setparam.levThreshMax);

			// Only 0 selects Threshold; any other stored value selects Subtract, and the Subtract
			// handler later stores 1.
			if(setparam.threshProcSel == 0)
			{
				this.radioButtonLevelThreshThresh.Checked = true ;
			}
			else
			{
				this.radioButtonLevelThreshSub.Checked = true ;
			}

			//Radar FFT
			this.groupBoxRadarFft.Visible = isSweep4PhaseSel;
			// isLoadEnd is still false here, so checking a radio button does not raise setCmdF
			// during loading.
			if(!setparam.isSweep4Phase)
			{
				this.radioButtonRadarFft2Phase.Checked = true;
			}
			else
			{
				this.radioButtonRadarFft4Phase.Checked = true;
			}

			// In radar mode 1 the exciter group, the range-bin row and the differential group are
			// hidden, and the differential controls keep their designer values instead of loading
			// setparam.
			if(setparam.radarMode == 1)
			{
				//Exciterを表示しない
				this.groupBoxExciter.Visible = false;
				this.panelRangebin.Visible = false;
				this.groupBoxDiff.Visible = false;
			}
			else
			{
				// The differential handlers are not guarded by isLoadEnd, so any value change made
				// while loading runs them and writes the control's value back into setparam.
				NudSet.checkValueDouble(this.numericUpDownDiffAdd, ref setparam.diffAdd);
				NudSet.checkValueDouble(this.numericUpDownDiffSub, ref setparam.diffSub);
				this.checkBoxDiffSpecAdd.Checked = setparam.diffSpecAddEnable;
				this.checkBoxDiffSpecPlus.Checked = setparam.difSpecPlusDataOnly;
				this.groupBoxDiff.Visible = true;
			}

			//Spectrum Peak Indicator
			NudSet.checkValueInt(this.numericUpDownSpecIndHoldTime, ref setparam.peakIndCOunt);

			//InfoSettings
			this.checkBoxSplitBin.Checked = setparam.isLogDivide;

			//Auto CSV
			this.checkBoxAutoCsv.Checked = setparam.isAutoCsvEnableBuf;
			// These three handlers are unguarded and each calls checkSaveInterval, so a change
			// here during Load pushes all three setparam fields into all three controls at once.
			NudSet.checkValueInt(this.numericUpDownAutoCsvSaveHour, ref setparam.autoCsvSaveIntervalHour);
			NudSet.checkValueInt(this.numericUpDownAutoCsvSaveMin, ref setparam.autoCsvSaveIntervalMin);
			NudSet.checkValueDouble(this.numericUpDownAutoCsvSaveSec, ref setparam.autoCsvSaveIntervalSec);

			//Auto CSV Split
			NudSet.checkValueInt(this.numericUpDownAUtoCsvSplitHour, ref setparam.autoCsvSplitIntervalHour);
			// The split handlers are likewise unguarded and call checkSplitInterval, which
			// rewrites both split controls from setparam.
			NudSet.checkValueInt(this.numericUpDownAUtoCsvSplitMin, ref setparam.autoCsvSplitIntervalMin);

			this.checkBoxInfo.Checked = setparam.csvInfo;
			this.checkBoxDiff.Checked = setparam.csvDiff;
			this.checkBoxPhase.Checked = setparam.csvPhase;
			this.checkBoxSDiff.Checked = setparam.csvSDiff;
			this.checkBoxIf.Checked = setparam.csvIf;
			this.checkBoxTarget.Checked = setparam.csvTarget;
			// Direct Value assignment, unlike the helper calls; the control accepts 1 to 3000.
			this.numericUpDownSplitFileSize.Value = setparam.logSplitFileSize;

			// DA Out 
			this.checkBoxDaEnable.Checked = setparam.isDaOutEnable;
			// Port control range is 0 to 255.
			this.numericUpDownDaPort.Value = setparam.daOutSerialNum;
			// Only 0 selects Peak; any other stored mode selects Position.
			if(setparam.daMode == 0)
			{
				radioButtonDaoutModePeak.Checked = true;
			}
			else
			{
				radioButtonDaoutModePos.Checked = true;
			}
			// Range-bin number control accepts 0 to 1023.
			this.numericUpDownDaoutPosNum.Value = setparam.daRangebinNum;
		}

		// イベント
		public delegate void setGraphHandler();
		public event setGraphHandler setGraph;

		/// <summary>
		/// Guarded handler for the first range distance; it maps Range1..Range4 to rangeDist[0..3]
		/// and converts the decimal control value to double.
		/// </summary>
		private void numericUpDownRange1_ValueChanged(object sender, EventArgs e)
		{
			if(!isLoadEnd){
				return;
			}

			NumericUpDown num = (NumericUpDown)sender;
			setparam.rangeDist[0] = (double)num.Value;
		}

		private void numericUpDownRange2_ValueChanged(object sender, EventArgs e)
		{
			if(!isLoadEnd){
				return;
			}

			NumericUpDown num = (NumericUpDown)sender;
			setparam.rangeDist[1] = (double)num.Value;
		}

		private void numericUpDownRange3_ValueChanged(object sender, EventArgs e)
		{
			if(!isLoadEnd){
				return;
			}

			NumericUpDown num = (NumericUpDown)sender;
			setparam.rangeDist[2] = (double)num.Value;
		}

		private void numericUpDownRange4_ValueChanged(object sender, EventArgs e)
		{
			if(!isLoadEnd){
				return;
			}

			NumericUpDown num = (NumericUpDown)sender;
			setparam.rangeDist[3] = (double)num.Value;
		}

		/// <summary>
		/// Stores the Use flag for the second range in rangeDisp[1]; Range3 and Range4 use indices
		/// 2 and 3.
		/// </summary>
		private void checkBoxRange2_CheckedChanged(object sender, EventArgs e)
		{
			if(!isLoadEnd){
				return;
			}
			CheckBox cbx = (CheckBox)sender;
			setparam.rangeDisp[1] = cbx.Checked;
		}

		private void checkBoxRange3_CheckedChanged(object sender, EventArgs e)
		{
			if(!isLoadEnd){
				return;
			}
			CheckBox cbx = (CheckBox)sender;
			setparam.rangeDisp[2] = cbx.Checked;
		}

		private void checkBoxRange4_CheckedChanged(object sender, EventArgs e)
		{
			if(!isLoadEnd){
				return;
			}
			CheckBox cbx = (CheckBox)sender;
			setparam.rangeDisp[3] = cbx.Checked;
		}

		/// <summary>
		/// The range-bin control allows 0.00001 upward in 0.01 steps, with five decimal places.
		/// </summary>
		private void numericUpDownRangeBin_ValueChanged(object sender, EventArgs e)
		{
			if(!isLoadEnd){
				return;
			}
			NumericUpDown num = (NumericUpDown)sender;
			//データの更新
			setparam.rangeInterval = (double)num.Value;
		}

		private void button2_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The dialog opens at the current folder text. Only on OK are both the read-only text box
		/// and sSaveFolderName updated; Cancel leaves both unchanged, and the button is the only
		/// way to change the folder.
		/// </summary>
		private void button4_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog dlg = new FolderBrowserDialog();
			dlg.Description = "Please specify the save folder.";
			dlg.RootFolder = Environment.SpecialFolder.Desktop;
			dlg.SelectedPath = this.textBoxSaveFolder.Text;
			dlg.ShowNewFolderButton = true;
			
			if( dlg.ShowDialog(this) == DialogResult.OK )
			{
				this.textBoxSaveFolder.Text = dlg.SelectedPath;
				setparam.sSaveFolderName = dlg.SelectedPath;
			}
		}

		private void checkBoxWithCsv_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!isLoadEnd){
				return;
			}
			CheckBox cbx = (CheckBox)sender;
			setparam.withCsvMake = cbx.Checked;
		}

		private void checkBoxCsvAll_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!isLoadEnd){
				return;
			}
			CheckBox cbx = (CheckBox)sender;
			setparam.isAllCsvMake = cbx.Checked;
		}

		private void checkBoxCsvFolder_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!isLoadEnd){
				return;
			}
			CheckBox cbx = (CheckBox)sender;
			setparam.withFolder = cbx.Checked;
		}

		private void checkBoxPbReadDisp_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!isLoadEnd){
				return;
			}
			CheckBox cbx = (CheckBox)sender;
			setparam.isPbReadDisp = cbx.Checked;
		}

		private void checkBoxPbReadSpecdiff_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!isLoadEnd){
				return;
			}
			CheckBox cbx = (CheckBox)sender;
			setparam.isPbReadSpecdiff = cbx.Checked;
		}

		/// <summary>
		/// Wired to the exciter gain control, which accepts 1 to 20.
		/// </summary>
		private void numericUpDown2_ValueChanged(object sender, System.EventArgs e)
		{
			if(!isLoadEnd){
				return;
			}
			NumericUpDown num = (NumericUpDown)sender;
			//データの更新
			setparam.exciterGain = (int)num.Value;
		}

		private void numericUpDownThreshMax_ValueChanged(object sender, System.EventArgs e)
		{
			if(!isLoadEnd){
				return;
			}
			NumericUpDown num = (NumericUpDown)sender;
			//データの更新
			setparam.levThreshMax = (int)num.Value;
		}

		/// <summary>
		/// Switching radio buttons raises CheckedChanged on both buttons; only the one that became
		/// checked writes, so threshProcSel is set once per switch.
		/// </summary>
		private void radioButtonLevelThreshThresh_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!isLoadEnd){
				return;
			}
			RadioButton rdbt = (RadioButton)sender ;
			if(rdbt.Checked)
			{
				setparam.threshProcSel = 0;
			}
		}

		private void radioButtonLevelThreshSub_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!isLoadEnd){
				return;
			}
			RadioButton rdbt = (RadioButton)sender ;
			if(rdbt.Checked)
			{
				setparam.threshProcSel = 1;
			}
		}

		/// <summary>
		/// Shown fires after Load, so this marks the point from which guarded handlers start
		/// storing user edits.
		/// </summary>
		private void FormPrefs_Shown(object sender, System.EventArgs e)
		{
			this.isLoadEnd = true;
		}

		/// <summary>
		/// Raised after the FFT phase choice changes; it is invoked directly, so the owner must
		/// subscribe before the user can change that choice.
		/// </summary>
		public delegate void setCmdFHandler();
		public event setCmdFHandler setCmdF;

		/// <summary>
		/// The new isSweep4Phase value is stored before the event is raised, so a subscriber
		/// reading setparam sees the updated choice.
		/// </summary>
		private void radioButtonRadarFft2Phase_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!isLoadEnd){
				return;
			}
			RadioButton rdbt = (RadioButton)sender ;
			if(rdbt.Checked)
			{
				setparam.isSweep4Phase = false;
				this.setCmdF();
			}
		}

		private void radioButtonRadarFft4Phase_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!isLoadEnd){
				return;
			}
			RadioButton rdbt = (RadioButton)sender ;
			if(rdbt.Checked)
			{
				setparam.isSweep4Phase = true;
				this.setCmdF();
			}
		}

		/// <summary>
		/// Unguarded handler that reads the control field rather than the sender; it also runs when
		/// Load changes the value.
		/// </summary>
		private void numericUpDownDiffAdd_ValueChanged(object sender, System.EventArgs e)
		{
			setparam.diffAdd = (double)this.numericUpDownDiffAdd.Value;
		}

		private void numericUpDownDiffSub_ValueChanged(object sender, System.EventArgs e)
		{
			setparam.diffSub = (double)this.numericUpDownDiffSub.Value;
		}

		private void checkBoxDiffSpecAdd_CheckedChanged(object sender, System.EventArgs e)
		{
			setparam.diffSpecAddEnable = this.checkBoxDiffSpecAdd.Checked;
		}

		private void checkBoxDiffSpecPlus_CheckedChanged(object sender, System.EventArgs e)
		{
			setparam.difSpecPlusDataOnly = this.checkBoxDiffSpecPlus.Checked;
		}

		/// <summary>
		/// Hold-time control accepts 0 to 20.
		/// </summary>
		private void numericUpDownSpecIndHoldTime_ValueChanged(object sender, System.EventArgs e)
		{
			setparam.peakIndCOunt = (int)this.numericUpDownSpecIndHoldTime.Value;
		}

		private void checkBoxSplitBin_CheckedChanged(object sender, System.EventArgs e)
		{
			this.setparam.isLogDivide = this.checkBoxSplitBin.Checked;
		}

		private void checkBoxAutoCsv_CheckedChanged(object sender, System.EventArgs e)
		{
			this.setparam.isAutoCsvEnableBuf = this.checkBoxAutoCsv.Checked;
		}

		/// <summary>
		/// Stores the hour first, then lets checkSaveInterval enforce a non-zero total and
		/// resynchronise all three controls.
		/// </summary>
		private void numericUpDownAutoCsvSaveHour_ValueChanged(object sender, System.EventArgs e)
		{
			this.setparam.autoCsvSaveIntervalHour = (int)this.numericUpDownAutoCsvSaveHour.Value;
			checkSaveInterval();
		}

		private void numericUpDownAutoCsvSaveMin_ValueChanged(object sender, System.EventArgs e)
		{
			this.setparam.autoCsvSaveIntervalMin = (int)this.numericUpDownAutoCsvSaveMin.Value;
			checkSaveInterval();
		}

		private void numericUpDownAutoCsvSaveSec_ValueChanged(object sender, System.EventArgs e)
		{
			this.setparam.autoCsvSaveIntervalSec = (double)this.numericUpDownAutoCsvSaveSec.Value;
			checkSaveInterval();
		}

		// 保存インターバルの確認
		private void checkSaveInterval()
		{
			// An interval of 0 h 0 min 0 s is replaced by 0.1 s. For example, with hour and minute
			// both 0 and seconds lowered to 0, the seconds become 0.1, and setting that value
			// re-enters the seconds handler once. On that second pass the total is no longer zero
			// and the values are unchanged, so no further events fire.
			if((setparam.autoCsvSaveIntervalHour == 0) && (setparam.autoCsvSaveIntervalMin == 0) && (setparam.autoCsvSaveIntervalSec == 0))
			{
				setparam.autoCsvSaveIntervalSec = 0.1d;
			}
			// The Value setters require each field to fall within its control's range: hour 0 to
			// 300, minute 0 to 59, second 0 to 59.9.
			this.numericUpDownAutoCsvSaveHour.Value = setparam.autoCsvSaveIntervalHour;
			this.numericUpDownAutoCsvSaveMin.Value = setparam.autoCsvSaveIntervalMin;
			this.numericUpDownAutoCsvSaveSec.Value = (decimal)setparam.autoCsvSaveIntervalSec;
		}

		private void numericUpDownAUtoCsvSplitHour_ValueChanged(object sender, System.EventArgs e)
		{
			// Stores the split hour, then checkSplitInterval keeps the split interval above zero.
			this.setparam.autoCsvSplitIntervalHour = (int)this.numericUpDownAUtoCsvSplitHour.Value;
			checkSplitInterval();
		}

		private void numericUpDownAUtoCsvSplitMin_ValueChanged(object sender, System.EventArgs e)
		{
			this.setparam.autoCsvSplitIntervalMin = (int)this.numericUpDownAUtoCsvSplitMin.Value;
			checkSplitInterval();
		}

		// Splitインターバルの確認
		private void checkSplitInterval()
		{
			// A split interval of 0 h 0 min becomes 1 minute; lowering the hour from 1 to 0 while
			// the minute is 0 leaves a 1-minute split.
			if((setparam.autoCsvSplitIntervalHour == 0) && (setparam.autoCsvSplitIntervalMin == 0))
			{
				setparam.autoCsvSplitIntervalMin = 1;
			}
			// Writing both controls back can re-enter the split handlers, but only when
			// checkSplitInterval has changed a value.
			this.numericUpDownAUtoCsvSplitHour.Value = setparam.autoCsvSplitIntervalHour;
			this.numericUpDownAUtoCsvSplitMin.Value = setparam.autoCsvSplitIntervalMin;
		}

		/// <summary>
		/// CSV content flags are unguarded and store their state directly, including during
		/// loading.
		/// </summary>
		private void checkBoxInfo_CheckedChanged(object sender, System.EventArgs e)
		{
			this.setparam.csvInfo = this.checkBoxInfo.Checked;
		}

		private void checkBoxDiff_CheckedChanged(object sender, System.EventArgs e)
		{
			this.setparam.csvDiff = this.checkBoxDiff.Checked;
		}

		private void checkBoxPhase_CheckedChanged(object sender, System.EventArgs e)
		{
			this.setparam.csvPhase = this.checkBoxPhase.Checked;
		}

		private void checkBoxSDiff_CheckedChanged(object sender, System.EventArgs e)
		{
			this.setparam.csvSDiff = this.checkBoxSDiff.Checked;
		}

		private void checkBoxIf_CheckedChanged(object sender, System.EventArgs e)
		{
			this.setparam.csvIf = this.checkBoxIf.Checked;
		}

		private void checkBoxTarget_CheckedChanged(object sender, System.EventArgs e)
		{
			this.setparam.csvTarget = this.checkBoxTarget.Checked;
		}

		/// <summary>
		/// Split size in megabytes, limited by the control to 1 to 3000.
		/// </summary>
		private void numericUpDownSplitFileSize_ValueChanged(object sender, System.EventArgs e)
		{
			this.setparam.logSplitFileSize = (int)this.numericUpDownSplitFileSize.Value;
		}

		private void checkBoxDaEnable_CheckedChanged(object sender, System.EventArgs e)
		{
			this.setparam.isDaOutEnable = this.checkBoxDaEnable.Checked;
		}

		private void numericUpDownDaPort_ValueChanged(object sender, System.EventArgs e)
		{
			this.setparam.daOutSerialNum = (int)this.numericUpDownDaPort.Value;
		}

		/// <summary>
		/// Guarded like the threshold radios; only the newly checked button stores daMode, which is
		/// 0 for Peak and 1 for Position.
		/// </summary>
		private void radioButtonDaoutModePeak_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!isLoadEnd){
				return;
			}
			if(this.radioButtonDaoutModePeak.Checked)
			{
				setparam.daMode = 0;
			}
		}

		private void radioButtonDaoutModePos_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!isLoadEnd){
				return;
			}
			if(this.radioButtonDaoutModePos.Checked)
			{
				setparam.daMode = 1;
			}
		}

		private void numericUpDownDaoutPosNum_ValueChanged(object sender, System.EventArgs e)
		{
			// Unguarded; stores the range-bin number used with the Position mode.
			this.setparam.daRangebinNum = (int)this.numericUpDownDaoutPosNum.Value;
		}


		/// <summary>
		/// 使用されているリソースに後始末をします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose; finalizer calls go
			// straight to the base class.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            groupBoxRangeSetting = new GroupBox();
            panelRangebin = new Panel();
            label9 = new Label();
            numericUpDownRangeBin = new NumericUpDown();
            label10 = new Label();
            panel4 = new Panel();
            panel1 = new Panel();
            label6 = new Label();
            numericUpDownRange4 = new NumericUpDown();
            checkBoxRange4 = new CheckBox();
            label5 = new Label();
            numericUpDownRange3 = new NumericUpDown();
            checkBoxRange3 = new CheckBox();
            label2 = new Label();
            numericUpDownRange2 = new NumericUpDown();
            checkBoxRange2 = new CheckBox();
            label3 = new Label();
            numericUpDownRange1 = new NumericUpDown();
            checkBoxRange1 = new CheckBox();
            label1 = new Label();
            panel5 = new Panel();
            groupBox1 = new GroupBox();
            groupBox5 = new GroupBox();
            panelFmcwMenu = new Panel();
            checkBoxTarget = new CheckBox();
            checkBoxIf = new CheckBox();
            checkBoxSDiff = new CheckBox();
            checkBoxPhase = new CheckBox();
            checkBoxDiff = new CheckBox();
            checkBoxInfo = new CheckBox();
            checkBox2 = new CheckBox();
            checkBox1 = new CheckBox();
            panel20 = new Panel();
            label20 = new Label();
            numericUpDownAUtoCsvSplitMin = new NumericUpDown();
            label21 = new Label();
            numericUpDownAUtoCsvSplitHour = new NumericUpDown();
            label22 = new Label();
            panel19 = new Panel();
            label23 = new Label();
            numericUpDownAutoCsvSaveSec = new NumericUpDown();
            label17 = new Label();
            numericUpDownAutoCsvSaveMin = new NumericUpDown();
            label18 = new Label();
            numericUpDownAutoCsvSaveHour = new NumericUpDown();
            label16 = new Label();
            panel16 = new Panel();
            checkBoxAutoCsv = new CheckBox();
            panel22 = new Panel();
            label24 = new Label();
            numericUpDownSplitFileSize = new NumericUpDown();
            label25 = new Label();
            checkBoxSplitBin = new CheckBox();
            panel21 = new Panel();
            checkBoxCsvFolder = new CheckBox();
            checkBoxCsvAll = new CheckBox();
            checkBoxWithCsv = new CheckBox();
            panel14 = new Panel();
            textBoxSaveFolder = new TextBox();
            label13 = new Label();
            panel6 = new Panel();
            button4 = new Button();
            panel7 = new Panel();
            groupBox3 = new GroupBox();
            groupBox4 = new GroupBox();
            panel9 = new Panel();
            checkBoxPbReadSpecdiff = new CheckBox();
            checkBoxPbReadDisp = new CheckBox();
            panel8 = new Panel();
            groupBoxExciter = new GroupBox();
            panel13 = new Panel();
            numericUpDownExciterGain = new NumericUpDown();
            label11 = new Label();
            label15 = new Label();
            groupBox6 = new GroupBox();
            radioButtonLevelThreshSub = new RadioButton();
            radioButtonLevelThreshThresh = new RadioButton();
            panel10 = new Panel();
            numericUpDownThreshMax = new NumericUpDown();
            label7 = new Label();
            panel11 = new Panel();
            groupBoxRadarFft = new GroupBox();
            radioButtonRadarFft4Phase = new RadioButton();
            radioButtonRadarFft2Phase = new RadioButton();
            panel15 = new Panel();
            groupBoxDiff = new GroupBox();
            checkBoxDiffSpecPlus = new CheckBox();
            panel2 = new Panel();
            label12 = new Label();
            numericUpDownDiffSub = new NumericUpDown();
            label14 = new Label();
            panel3 = new Panel();
            label4 = new Label();
            numericUpDownDiffAdd = new NumericUpDown();
            label8 = new Label();
            checkBoxDiffSpecAdd = new CheckBox();
            panel12 = new Panel();
            groupBox2 = new GroupBox();
            panel17 = new Panel();
            numericUpDownSpecIndHoldTime = new NumericUpDown();
            label19 = new Label();
            panel18 = new Panel();
            panel23 = new Panel();
            groupBox7 = new GroupBox();
            panel26 = new Panel();
            numericUpDownDaoutPosNum = new NumericUpDown();
            radioButtonDaoutModePos = new RadioButton();
            radioButtonDaoutModePeak = new RadioButton();
            panel25 = new Panel();
            panel24 = new Panel();
            numericUpDownDaPort = new NumericUpDown();
            label26 = new Label();
            checkBoxDaEnable = new CheckBox();
            groupBoxRangeSetting.SuspendLayout();
            panelRangebin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownRangeBin).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownRange4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownRange3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownRange2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownRange1).BeginInit();
            groupBox1.SuspendLayout();
            groupBox5.SuspendLayout();
            panelFmcwMenu.SuspendLayout();
            panel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownAUtoCsvSplitMin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownAUtoCsvSplitHour).BeginInit();
            panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownAutoCsvSaveSec).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownAutoCsvSaveMin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownAutoCsvSaveHour).BeginInit();
            panel16.SuspendLayout();
            panel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownSplitFileSize).BeginInit();
            panel21.SuspendLayout();
            panel14.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox4.SuspendLayout();
            panel9.SuspendLayout();
            groupBoxExciter.SuspendLayout();
            panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownExciterGain).BeginInit();
            groupBox6.SuspendLayout();
            panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownThreshMax).BeginInit();
            groupBoxRadarFft.SuspendLayout();
            groupBoxDiff.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownDiffSub).BeginInit();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownDiffAdd).BeginInit();
            groupBox2.SuspendLayout();
            panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownSpecIndHoldTime).BeginInit();
            groupBox7.SuspendLayout();
            panel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownDaoutPosNum).BeginInit();
            panel25.SuspendLayout();
            panel24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownDaPort).BeginInit();
            SuspendLayout();
            // 
            // groupBoxRangeSetting
            // 
            groupBoxRangeSetting.Controls.Add(panelRangebin);
            groupBoxRangeSetting.Controls.Add(panel4);
            groupBoxRangeSetting.Controls.Add(panel1);
            groupBoxRangeSetting.Dock = DockStyle.Top;
            groupBoxRangeSetting.Location = new Point(5, 5);
            groupBoxRangeSetting.Name = "groupBoxRangeSetting";
            groupBoxRangeSetting.Padding = new System.Windows.Forms.Padding(15, 2, 3, 3);
            groupBoxRangeSetting.Size = new Size(703, 84);
            groupBoxRangeSetting.TabIndex = 5;
            groupBoxRangeSetting.TabStop = false;
            groupBoxRangeSetting.Text = "Range Setting";
            // 
            // panelRangebin
            // 
            panelRangebin.Controls.Add(label9);
            panelRangebin.Controls.Add(numericUpDownRangeBin);
            panelRangebin.Controls.Add(label10);
            panelRangebin.Dock = DockStyle.Top;
            panelRangebin.Location = new Point(15, 54);
            panelRangebin.Name = "panelRangebin";
            panelRangebin.Size = new Size(685, 24);
            panelRangebin.TabIndex = 1;
            // 
            // label9
            // 
            label9.Dock = DockStyle.Left;
            label9.Location = new Point(170, 0);
            label9.Name = "label9";
            label9.Size = new Size(35, 24);
            label9.TabIndex = 15;
            label9.Text = "m";
            label9.TextAlign = ContentAlignment.BottomLeft;
            // 
            // numericUpDownRangeBin
            // 
            numericUpDownRangeBin.DecimalPlaces = 5;
            numericUpDownRangeBin.Dock = DockStyle.Left;
            numericUpDownRangeBin.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            numericUpDownRangeBin.Location = new Point(92, 0);
            numericUpDownRangeBin.Minimum = new decimal(new int[] { 1, 0, 0, 327680 });
            numericUpDownRangeBin.Name = "numericUpDownRangeBin";
            numericUpDownRangeBin.Size = new Size(78, 25);
            numericUpDownRangeBin.TabIndex = 14;
            numericUpDownRangeBin.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDownRangeBin.ValueChanged += numericUpDownRangeBin_ValueChanged;
            // 
            // label10
            // 
            label10.Dock = DockStyle.Left;
            label10.Location = new Point(0, 0);
            label10.Name = "label10";
            label10.Size = new Size(92, 24);
            label10.TabIndex = 0;
            label10.Text = "Range bin";
            label10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            panel4.Dock = DockStyle.Top;
            panel4.Location = new Point(15, 44);
            panel4.Name = "panel4";
            panel4.Size = new Size(685, 10);
            panel4.TabIndex = 2;
            // 
            // panel1
            // 
            panel1.Controls.Add(label6);
            panel1.Controls.Add(numericUpDownRange4);
            panel1.Controls.Add(checkBoxRange4);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(numericUpDownRange3);
            panel1.Controls.Add(checkBoxRange3);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(numericUpDownRange2);
            panel1.Controls.Add(checkBoxRange2);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(numericUpDownRange1);
            panel1.Controls.Add(checkBoxRange1);
            panel1.Controls.Add(label1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(15, 20);
            panel1.Name = "panel1";
            panel1.Size = new Size(685, 24);
            panel1.TabIndex = 0;
            // 
            // label6
            // 
            label6.Dock = DockStyle.Left;
            label6.Location = new Point(656, 0);
            label6.Name = "label6";
            label6.Size = new Size(28, 24);
            label6.TabIndex = 24;
            label6.Text = "m";
            label6.TextAlign = ContentAlignment.BottomLeft;
            // 
            // numericUpDownRange4
            // 
            numericUpDownRange4.DecimalPlaces = 1;
            numericUpDownRange4.Dock = DockStyle.Left;
            numericUpDownRange4.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDownRange4.Location = new Point(589, 0);
            numericUpDownRange4.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            numericUpDownRange4.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDownRange4.Name = "numericUpDownRange4";
            numericUpDownRange4.Size = new Size(67, 25);
            numericUpDownRange4.TabIndex = 23;
            numericUpDownRange4.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDownRange4.ValueChanged += numericUpDownRange4_ValueChanged;
            // 
            // checkBoxRange4
            // 
            checkBoxRange4.Checked = true;
            checkBoxRange4.CheckState = CheckState.Checked;
            checkBoxRange4.Dock = DockStyle.Left;
            checkBoxRange4.Location = new Point(536, 0);
            checkBoxRange4.Name = "checkBoxRange4";
            checkBoxRange4.Size = new Size(53, 24);
            checkBoxRange4.TabIndex = 22;
            checkBoxRange4.Text = "Use";
            checkBoxRange4.UseVisualStyleBackColor = true;
            checkBoxRange4.CheckedChanged += checkBoxRange4_CheckedChanged;
            // 
            // label5
            // 
            label5.Dock = DockStyle.Left;
            label5.Location = new Point(508, 0);
            label5.Name = "label5";
            label5.Size = new Size(28, 24);
            label5.TabIndex = 21;
            label5.Text = "m";
            label5.TextAlign = ContentAlignment.BottomLeft;
            // 
            // numericUpDownRange3
            // 
            numericUpDownRange3.DecimalPlaces = 1;
            numericUpDownRange3.Dock = DockStyle.Left;
            numericUpDownRange3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDownRange3.Location = new Point(441, 0);
            numericUpDownRange3.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            numericUpDownRange3.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDownRange3.Name = "numericUpDownRange3";
            numericUpDownRange3.Size = new Size(67, 25);
            numericUpDownRange3.TabIndex = 20;
            numericUpDownRange3.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDownRange3.ValueChanged += numericUpDownRange3_ValueChanged;
            // 
            // checkBoxRange3
            // 
            checkBoxRange3.Checked = true;
            checkBoxRange3.CheckState = CheckState.Checked;
            checkBoxRange3.Dock = DockStyle.Left;
            checkBoxRange3.Location = new Point(388, 0);
            checkBoxRange3.Name = "checkBoxRange3";
            checkBoxRange3.Size = new Size(53, 24);
            checkBoxRange3.TabIndex = 19;
            checkBoxRange3.Text = "Use";
            checkBoxRange3.UseVisualStyleBackColor = true;
            checkBoxRange3.CheckedChanged += checkBoxRange3_CheckedChanged;
            // 
            // label2
            // 
            label2.Dock = DockStyle.Left;
            label2.Location = new Point(360, 0);
            label2.Name = "label2";
            label2.Size = new Size(28, 24);
            label2.TabIndex = 18;
            label2.Text = "m";
            label2.TextAlign = ContentAlignment.BottomLeft;
            // 
            // numericUpDownRange2
            // 
            numericUpDownRange2.DecimalPlaces = 1;
            numericUpDownRange2.Dock = DockStyle.Left;
            numericUpDownRange2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDownRange2.Location = new Point(293, 0);
            numericUpDownRange2.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            numericUpDownRange2.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDownRange2.Name = "numericUpDownRange2";
            numericUpDownRange2.Size = new Size(67, 25);
            numericUpDownRange2.TabIndex = 17;
            numericUpDownRange2.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDownRange2.ValueChanged += numericUpDownRange2_ValueChanged;
            // 
            // checkBoxRange2
            // 
            checkBoxRange2.Checked = true;
            checkBoxRange2.CheckState = CheckState.Checked;
            checkBoxRange2.Dock = DockStyle.Left;
            checkBoxRange2.Location = new Point(240, 0);
            checkBoxRange2.Name = "checkBoxRange2";
            checkBoxRange2.Size = new Size(53, 24);
            checkBoxRange2.TabIndex = 16;
            checkBoxRange2.Text = "Use";
            checkBoxRange2.UseVisualStyleBackColor = true;
            checkBoxRange2.CheckedChanged += checkBoxRange2_CheckedChanged;
            // 
            // label3
            // 
            label3.Dock = DockStyle.Left;
            label3.Location = new Point(212, 0);
            label3.Name = "label3";
            label3.Size = new Size(28, 24);
            label3.TabIndex = 15;
            label3.Text = "m";
            label3.TextAlign = ContentAlignment.BottomLeft;
            // 
            // numericUpDownRange1
            // 
            numericUpDownRange1.DecimalPlaces = 1;
            numericUpDownRange1.Dock = DockStyle.Left;
            numericUpDownRange1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDownRange1.Location = new Point(145, 0);
            numericUpDownRange1.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            numericUpDownRange1.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDownRange1.Name = "numericUpDownRange1";
            numericUpDownRange1.Size = new Size(67, 25);
            numericUpDownRange1.TabIndex = 14;
            numericUpDownRange1.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDownRange1.ValueChanged += numericUpDownRange1_ValueChanged;
            // 
            // checkBoxRange1
            // 
            checkBoxRange1.Checked = true;
            checkBoxRange1.CheckState = CheckState.Checked;
            checkBoxRange1.Dock = DockStyle.Left;
            checkBoxRange1.Enabled = false;
            checkBoxRange1.Location = new Point(92, 0);
            checkBoxRange1.Name = "checkBoxRange1";
            checkBoxRange1.Size = new Size(53, 24);
            checkBoxRange1.TabIndex = 13;
            checkBoxRange1.Text = "Use";
            checkBoxRange1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.Dock = DockStyle.Left;
            label1.Location = new Point(0, 0);
            label1.Name = "label1";
            label1.Size = new Size(92, 24);
            label1.TabIndex = 0;
            label1.Text = "Select Item";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel5
            // 
            panel5.Dock = DockStyle.Top;
            panel5.Location = new Point(5, 89);
            panel5.Name = "panel5";
            panel5.Size = new Size(703, 5);
            panel5.TabIndex = 7;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(groupBox5);
            groupBox1.Controls.Add(panel22);
            groupBox1.Controls.Add(panel21);
            groupBox1.Controls.Add(panel14);
            groupBox1.Dock = DockStyle.Top;
            groupBox1.Location = new Point(5, 94);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(15, 2, 3, 3);
            groupBox1.Size = new Size(703, 239);
            groupBox1.TabIndex = 8;
            groupBox1.TabStop = false;
            groupBox1.Text = "Data Save";
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(panelFmcwMenu);
            groupBox5.Controls.Add(panel20);
            groupBox5.Controls.Add(panel19);
            groupBox5.Controls.Add(panel16);
            groupBox5.Dock = DockStyle.Top;
            groupBox5.Location = new Point(15, 95);
            groupBox5.Name = "groupBox5";
            groupBox5.Padding = new System.Windows.Forms.Padding(15, 2, 3, 3);
            groupBox5.Size = new Size(685, 125);
            groupBox5.TabIndex = 9;
            groupBox5.TabStop = false;
            groupBox5.Text = "Auto CSV";
            // 
            // panelFmcwMenu
            // 
            panelFmcwMenu.Controls.Add(checkBoxTarget);
            panelFmcwMenu.Controls.Add(checkBoxIf);
            panelFmcwMenu.Controls.Add(checkBoxSDiff);
            panelFmcwMenu.Controls.Add(checkBoxPhase);
            panelFmcwMenu.Controls.Add(checkBoxDiff);
            panelFmcwMenu.Controls.Add(checkBoxInfo);
            panelFmcwMenu.Controls.Add(checkBox2);
            panelFmcwMenu.Controls.Add(checkBox1);
            panelFmcwMenu.Dock = DockStyle.Top;
            panelFmcwMenu.Location = new Point(15, 95);
            panelFmcwMenu.Name = "panelFmcwMenu";
            panelFmcwMenu.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            panelFmcwMenu.Size = new Size(667, 27);
            panelFmcwMenu.TabIndex = 11;
            // 
            // checkBoxTarget
            // 
            checkBoxTarget.Dock = DockStyle.Left;
            checkBoxTarget.Location = new Point(526, 0);
            checkBoxTarget.Name = "checkBoxTarget";
            checkBoxTarget.Size = new Size(65, 27);
            checkBoxTarget.TabIndex = 8;
            checkBoxTarget.Text = "Target";
            checkBoxTarget.UseVisualStyleBackColor = true;
            checkBoxTarget.CheckedChanged += checkBoxTarget_CheckedChanged;
            // 
            // checkBoxIf
            // 
            checkBoxIf.Dock = DockStyle.Left;
            checkBoxIf.Location = new Point(468, 0);
            checkBoxIf.Name = "checkBoxIf";
            checkBoxIf.Size = new Size(58, 27);
            checkBoxIf.TabIndex = 7;
            checkBoxIf.Text = "IF";
            checkBoxIf.UseVisualStyleBackColor = true;
            checkBoxIf.CheckedChanged += checkBoxIf_CheckedChanged;
            // 
            // checkBoxSDiff
            // 
            checkBoxSDiff.Dock = DockStyle.Left;
            checkBoxSDiff.Location = new Point(379, 0);
            checkBoxSDiff.Name = "checkBoxSDiff";
            checkBoxSDiff.Size = new Size(89, 27);
            checkBoxSDiff.TabIndex = 6;
            checkBoxSDiff.Text = "SPEC Diff";
            checkBoxSDiff.UseVisualStyleBackColor = true;
            checkBoxSDiff.CheckedChanged += checkBoxSDiff_CheckedChanged;
            // 
            // checkBoxPhase
            // 
            checkBoxPhase.Dock = DockStyle.Left;
            checkBoxPhase.Location = new Point(314, 0);
            checkBoxPhase.Name = "checkBoxPhase";
            checkBoxPhase.Size = new Size(65, 27);
            checkBoxPhase.TabIndex = 5;
            checkBoxPhase.Text = "DISP";
            checkBoxPhase.UseVisualStyleBackColor = true;
            checkBoxPhase.CheckedChanged += checkBoxPhase_CheckedChanged;
            // 
            // checkBoxDiff
            // 
            checkBoxDiff.Dock = DockStyle.Left;
            checkBoxDiff.Location = new Point(229, 0);
            checkBoxDiff.Name = "checkBoxDiff";
            checkBoxDiff.Size = new Size(85, 27);
            checkBoxDiff.TabIndex = 4;
            checkBoxDiff.Text = "MovDiff";
            checkBoxDiff.UseVisualStyleBackColor = true;
            checkBoxDiff.CheckedChanged += checkBoxDiff_CheckedChanged;
            // 
            // checkBoxInfo
            // 
            checkBoxInfo.Dock = DockStyle.Left;
            checkBoxInfo.Location = new Point(164, 0);
            checkBoxInfo.Name = "checkBoxInfo";
            checkBoxInfo.Size = new Size(65, 27);
            checkBoxInfo.TabIndex = 2;
            checkBoxInfo.Text = "INFO";
            checkBoxInfo.UseVisualStyleBackColor = true;
            checkBoxInfo.CheckedChanged += checkBoxInfo_CheckedChanged;
            // 
            // checkBox2
            // 
            checkBox2.Checked = true;
            checkBox2.CheckState = CheckState.Checked;
            checkBox2.Dock = DockStyle.Left;
            checkBox2.Enabled = false;
            checkBox2.Location = new Point(99, 0);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new Size(65, 27);
            checkBox2.TabIndex = 1;
            checkBox2.Text = "Peak";
            checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            checkBox1.Checked = true;
            checkBox1.CheckState = CheckState.Checked;
            checkBox1.Dock = DockStyle.Left;
            checkBox1.Enabled = false;
            checkBox1.Location = new Point(10, 0);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(89, 27);
            checkBox1.TabIndex = 0;
            checkBox1.Text = "Spectrum";
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // panel20
            // 
            panel20.Controls.Add(label20);
            panel20.Controls.Add(numericUpDownAUtoCsvSplitMin);
            panel20.Controls.Add(label21);
            panel20.Controls.Add(numericUpDownAUtoCsvSplitHour);
            panel20.Controls.Add(label22);
            panel20.Dock = DockStyle.Top;
            panel20.Location = new Point(15, 70);
            panel20.Name = "panel20";
            panel20.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            panel20.Size = new Size(667, 25);
            panel20.TabIndex = 10;
            // 
            // label20
            // 
            label20.Dock = DockStyle.Left;
            label20.Location = new Point(271, 2);
            label20.Name = "label20";
            label20.Size = new Size(41, 23);
            label20.TabIndex = 22;
            label20.Text = "min";
            label20.TextAlign = ContentAlignment.BottomLeft;
            // 
            // numericUpDownAUtoCsvSplitMin
            // 
            numericUpDownAUtoCsvSplitMin.Dock = DockStyle.Left;
            numericUpDownAUtoCsvSplitMin.Location = new Point(204, 2);
            numericUpDownAUtoCsvSplitMin.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            numericUpDownAUtoCsvSplitMin.Name = "numericUpDownAUtoCsvSplitMin";
            numericUpDownAUtoCsvSplitMin.Size = new Size(67, 25);
            numericUpDownAUtoCsvSplitMin.TabIndex = 23;
            numericUpDownAUtoCsvSplitMin.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownAUtoCsvSplitMin.ValueChanged += numericUpDownAUtoCsvSplitMin_ValueChanged;
            // 
            // label21
            // 
            label21.Dock = DockStyle.Left;
            label21.Location = new Point(161, 2);
            label21.Name = "label21";
            label21.Size = new Size(43, 23);
            label21.TabIndex = 20;
            label21.Text = "hour";
            label21.TextAlign = ContentAlignment.BottomLeft;
            // 
            // numericUpDownAUtoCsvSplitHour
            // 
            numericUpDownAUtoCsvSplitHour.Dock = DockStyle.Left;
            numericUpDownAUtoCsvSplitHour.Location = new Point(94, 2);
            numericUpDownAUtoCsvSplitHour.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            numericUpDownAUtoCsvSplitHour.Name = "numericUpDownAUtoCsvSplitHour";
            numericUpDownAUtoCsvSplitHour.Size = new Size(67, 25);
            numericUpDownAUtoCsvSplitHour.TabIndex = 19;
            numericUpDownAUtoCsvSplitHour.ValueChanged += numericUpDownAUtoCsvSplitHour_ValueChanged;
            // 
            // label22
            // 
            label22.Dock = DockStyle.Left;
            label22.Location = new Point(0, 2);
            label22.Name = "label22";
            label22.Size = new Size(94, 23);
            label22.TabIndex = 9;
            label22.Text = "Split Interval";
            label22.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel19
            // 
            panel19.Controls.Add(label23);
            panel19.Controls.Add(numericUpDownAutoCsvSaveSec);
            panel19.Controls.Add(label17);
            panel19.Controls.Add(numericUpDownAutoCsvSaveMin);
            panel19.Controls.Add(label18);
            panel19.Controls.Add(numericUpDownAutoCsvSaveHour);
            panel19.Controls.Add(label16);
            panel19.Dock = DockStyle.Top;
            panel19.Location = new Point(15, 45);
            panel19.Name = "panel19";
            panel19.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            panel19.Size = new Size(667, 25);
            panel19.TabIndex = 9;
            // 
            // label23
            // 
            label23.Dock = DockStyle.Left;
            label23.Location = new Point(379, 2);
            label23.Name = "label23";
            label23.Size = new Size(41, 23);
            label23.TabIndex = 24;
            label23.Text = "sec";
            label23.TextAlign = ContentAlignment.BottomLeft;
            // 
            // numericUpDownAutoCsvSaveSec
            // 
            numericUpDownAutoCsvSaveSec.DecimalPlaces = 1;
            numericUpDownAutoCsvSaveSec.Dock = DockStyle.Left;
            numericUpDownAutoCsvSaveSec.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDownAutoCsvSaveSec.Location = new Point(312, 2);
            numericUpDownAutoCsvSaveSec.Maximum = new decimal(new int[] { 599, 0, 0, 65536 });
            numericUpDownAutoCsvSaveSec.Name = "numericUpDownAutoCsvSaveSec";
            numericUpDownAutoCsvSaveSec.Size = new Size(67, 25);
            numericUpDownAutoCsvSaveSec.TabIndex = 25;
            numericUpDownAutoCsvSaveSec.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownAutoCsvSaveSec.ValueChanged += numericUpDownAutoCsvSaveSec_ValueChanged;
            // 
            // label17
            // 
            label17.Dock = DockStyle.Left;
            label17.Location = new Point(271, 2);
            label17.Name = "label17";
            label17.Size = new Size(41, 23);
            label17.TabIndex = 22;
            label17.Text = "min";
            label17.TextAlign = ContentAlignment.BottomLeft;
            // 
            // numericUpDownAutoCsvSaveMin
            // 
            numericUpDownAutoCsvSaveMin.Dock = DockStyle.Left;
            numericUpDownAutoCsvSaveMin.Location = new Point(204, 2);
            numericUpDownAutoCsvSaveMin.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            numericUpDownAutoCsvSaveMin.Name = "numericUpDownAutoCsvSaveMin";
            numericUpDownAutoCsvSaveMin.Size = new Size(67, 25);
            numericUpDownAutoCsvSaveMin.TabIndex = 23;
            numericUpDownAutoCsvSaveMin.ValueChanged += numericUpDownAutoCsvSaveMin_ValueChanged;
            // 
            // label18
            // 
            label18.Dock = DockStyle.Left;
            label18.Location = new Point(161, 2);
            label18.Name = "label18";
            label18.Size = new Size(43, 23);
            label18.TabIndex = 20;
            label18.Text = "hour";
            label18.TextAlign = ContentAlignment.BottomLeft;
            // 
            // numericUpDownAutoCsvSaveHour
            // 
            numericUpDownAutoCsvSaveHour.Dock = DockStyle.Left;
            numericUpDownAutoCsvSaveHour.Location = new Point(94, 2);
            numericUpDownAutoCsvSaveHour.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            numericUpDownAutoCsvSaveHour.Name = "numericUpDownAutoCsvSaveHour";
            numericUpDownAutoCsvSaveHour.Size = new Size(67, 25);
            numericUpDownAutoCsvSaveHour.TabIndex = 19;
            numericUpDownAutoCsvSaveHour.ValueChanged += numericUpDownAutoCsvSaveHour_ValueChanged;
            // 
            // label16
            // 
            label16.Dock = DockStyle.Left;
            label16.Location = new Point(0, 2);
            label16.Name = "label16";
            label16.Size = new Size(94, 23);
            label16.TabIndex = 9;
            label16.Text = "Save Interval";
            label16.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel16
            // 
            panel16.Controls.Add(checkBoxAutoCsv);
            panel16.Dock = DockStyle.Top;
            panel16.Location = new Point(15, 20);
            panel16.Name = "panel16";
            panel16.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            panel16.Size = new Size(667, 25);
            panel16.TabIndex = 8;
            // 
            // checkBoxAutoCsv
            // 
            checkBoxAutoCsv.Dock = DockStyle.Left;
            checkBoxAutoCsv.Location = new Point(0, 2);
            checkBoxAutoCsv.Name = "checkBoxAutoCsv";
            checkBoxAutoCsv.Size = new Size(130, 23);
            checkBoxAutoCsv.TabIndex = 20;
            checkBoxAutoCsv.Text = "Auto CSV Enable";
            checkBoxAutoCsv.UseVisualStyleBackColor = true;
            checkBoxAutoCsv.CheckedChanged += checkBoxAutoCsv_CheckedChanged;
            // 
            // panel22
            // 
            panel22.BorderStyle = BorderStyle.FixedSingle;
            panel22.Controls.Add(label24);
            panel22.Controls.Add(numericUpDownSplitFileSize);
            panel22.Controls.Add(label25);
            panel22.Controls.Add(checkBoxSplitBin);
            panel22.Dock = DockStyle.Top;
            panel22.Location = new Point(15, 70);
            panel22.Name = "panel22";
            panel22.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            panel22.Size = new Size(685, 25);
            panel22.TabIndex = 10;
            // 
            // label24
            // 
            label24.Dock = DockStyle.Left;
            label24.Location = new Point(272, 2);
            label24.Name = "label24";
            label24.Size = new Size(55, 21);
            label24.TabIndex = 26;
            label24.Text = "MByte";
            label24.TextAlign = ContentAlignment.BottomLeft;
            // 
            // numericUpDownSplitFileSize
            // 
            numericUpDownSplitFileSize.Dock = DockStyle.Left;
            numericUpDownSplitFileSize.Location = new Point(205, 2);
            numericUpDownSplitFileSize.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            numericUpDownSplitFileSize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownSplitFileSize.Name = "numericUpDownSplitFileSize";
            numericUpDownSplitFileSize.Size = new Size(67, 25);
            numericUpDownSplitFileSize.TabIndex = 25;
            numericUpDownSplitFileSize.Value = new decimal(new int[] { 20, 0, 0, 0 });
            numericUpDownSplitFileSize.ValueChanged += numericUpDownSplitFileSize_ValueChanged;
            // 
            // label25
            // 
            label25.Dock = DockStyle.Left;
            label25.Location = new Point(129, 2);
            label25.Name = "label25";
            label25.Size = new Size(76, 21);
            label25.TabIndex = 24;
            label25.Text = "File Size";
            label25.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // checkBoxSplitBin
            // 
            checkBoxSplitBin.Dock = DockStyle.Left;
            checkBoxSplitBin.Location = new Point(0, 2);
            checkBoxSplitBin.Name = "checkBoxSplitBin";
            checkBoxSplitBin.Size = new Size(129, 21);
            checkBoxSplitBin.TabIndex = 23;
            checkBoxSplitBin.Text = "Split binary file";
            checkBoxSplitBin.UseVisualStyleBackColor = true;
            checkBoxSplitBin.CheckedChanged += checkBoxSplitBin_CheckedChanged;
            // 
            // panel21
            // 
            panel21.Controls.Add(checkBoxCsvFolder);
            panel21.Controls.Add(checkBoxCsvAll);
            panel21.Controls.Add(checkBoxWithCsv);
            panel21.Dock = DockStyle.Top;
            panel21.Location = new Point(15, 45);
            panel21.Name = "panel21";
            panel21.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            panel21.Size = new Size(685, 25);
            panel21.TabIndex = 8;
            // 
            // checkBoxCsvFolder
            // 
            checkBoxCsvFolder.Dock = DockStyle.Left;
            checkBoxCsvFolder.Location = new Point(348, 2);
            checkBoxCsvFolder.Name = "checkBoxCsvFolder";
            checkBoxCsvFolder.Size = new Size(144, 23);
            checkBoxCsvFolder.TabIndex = 22;
            checkBoxCsvFolder.Text = "Create the Folder";
            checkBoxCsvFolder.UseVisualStyleBackColor = true;
            checkBoxCsvFolder.Visible = false;
            checkBoxCsvFolder.CheckedChanged += checkBoxCsvFolder_CheckedChanged;
            // 
            // checkBoxCsvAll
            // 
            checkBoxCsvAll.Dock = DockStyle.Left;
            checkBoxCsvAll.Location = new Point(212, 2);
            checkBoxCsvAll.Name = "checkBoxCsvAll";
            checkBoxCsvAll.Size = new Size(136, 23);
            checkBoxCsvAll.TabIndex = 21;
            checkBoxCsvAll.Text = "Create all the CSV";
            checkBoxCsvAll.UseVisualStyleBackColor = true;
            checkBoxCsvAll.CheckedChanged += checkBoxCsvAll_CheckedChanged;
            // 
            // checkBoxWithCsv
            // 
            checkBoxWithCsv.Dock = DockStyle.Left;
            checkBoxWithCsv.Location = new Point(0, 2);
            checkBoxWithCsv.Name = "checkBoxWithCsv";
            checkBoxWithCsv.Size = new Size(212, 23);
            checkBoxWithCsv.TabIndex = 20;
            checkBoxWithCsv.Text = "Create a CSV at the same time";
            checkBoxWithCsv.UseVisualStyleBackColor = true;
            checkBoxWithCsv.CheckedChanged += checkBoxWithCsv_CheckedChanged;
            // 
            // panel14
            // 
            panel14.Controls.Add(textBoxSaveFolder);
            panel14.Controls.Add(label13);
            panel14.Controls.Add(panel6);
            panel14.Controls.Add(button4);
            panel14.Dock = DockStyle.Top;
            panel14.Location = new Point(15, 20);
            panel14.Name = "panel14";
            panel14.Size = new Size(685, 25);
            panel14.TabIndex = 7;
            // 
            // textBoxSaveFolder
            // 
            textBoxSaveFolder.Dock = DockStyle.Fill;
            textBoxSaveFolder.Location = new Point(83, 0);
            textBoxSaveFolder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            textBoxSaveFolder.Name = "textBoxSaveFolder";
            textBoxSaveFolder.ReadOnly = true;
            textBoxSaveFolder.Size = new Size(558, 25);
            textBoxSaveFolder.TabIndex = 9;
            // 
            // label13
            // 
            label13.Dock = DockStyle.Left;
            label13.Location = new Point(0, 0);
            label13.Name = "label13";
            label13.Size = new Size(83, 25);
            label13.TabIndex = 8;
            label13.Text = "Folder Name";
            label13.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel6
            // 
            panel6.Dock = DockStyle.Right;
            panel6.Location = new Point(641, 0);
            panel6.Name = "panel6";
            panel6.Size = new Size(10, 25);
            panel6.TabIndex = 6;
            // 
            // button4
            // 
            button4.Dock = DockStyle.Right;
            button4.Image = Properties.Resources.OpenFileDialog_692;
            button4.Location = new Point(651, 0);
            button4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button4.Name = "button4";
            button4.Size = new Size(34, 25);
            button4.TabIndex = 5;
            button4.UseVisualStyleBackColor = true;
            button4.Click += button4_Click;
            // 
            // panel7
            // 
            panel7.Dock = DockStyle.Top;
            panel7.Location = new Point(5, 333);
            panel7.Name = "panel7";
            panel7.Size = new Size(703, 5);
            panel7.TabIndex = 9;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(groupBox4);
            groupBox3.Dock = DockStyle.Top;
            groupBox3.Location = new Point(5, 338);
            groupBox3.Name = "groupBox3";
            groupBox3.Padding = new System.Windows.Forms.Padding(15, 2, 3, 3);
            groupBox3.Size = new Size(703, 75);
            groupBox3.TabIndex = 10;
            groupBox3.TabStop = false;
            groupBox3.Text = "Playback";
            groupBox3.Visible = false;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(panel9);
            groupBox4.Dock = DockStyle.Top;
            groupBox4.Location = new Point(15, 20);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new System.Windows.Forms.Padding(15, 2, 3, 3);
            groupBox4.Size = new Size(685, 49);
            groupBox4.TabIndex = 11;
            groupBox4.TabStop = false;
            groupBox4.Text = "Read data";
            // 
            // panel9
            // 
            panel9.Controls.Add(checkBoxPbReadSpecdiff);
            panel9.Controls.Add(checkBoxPbReadDisp);
            panel9.Dock = DockStyle.Top;
            panel9.Location = new Point(15, 20);
            panel9.Name = "panel9";
            panel9.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            panel9.Size = new Size(667, 25);
            panel9.TabIndex = 8;
            // 
            // checkBoxPbReadSpecdiff
            // 
            checkBoxPbReadSpecdiff.Dock = DockStyle.Left;
            checkBoxPbReadSpecdiff.Location = new Point(94, 2);
            checkBoxPbReadSpecdiff.Name = "checkBoxPbReadSpecdiff";
            checkBoxPbReadSpecdiff.Size = new Size(96, 23);
            checkBoxPbReadSpecdiff.TabIndex = 21;
            checkBoxPbReadSpecdiff.Text = "Spec Diff.";
            checkBoxPbReadSpecdiff.UseVisualStyleBackColor = true;
            checkBoxPbReadSpecdiff.CheckedChanged += checkBoxPbReadSpecdiff_CheckedChanged;
            // 
            // checkBoxPbReadDisp
            // 
            checkBoxPbReadDisp.Dock = DockStyle.Left;
            checkBoxPbReadDisp.Location = new Point(0, 2);
            checkBoxPbReadDisp.Name = "checkBoxPbReadDisp";
            checkBoxPbReadDisp.Size = new Size(94, 23);
            checkBoxPbReadDisp.TabIndex = 20;
            checkBoxPbReadDisp.Text = "Disp offset";
            checkBoxPbReadDisp.UseVisualStyleBackColor = true;
            checkBoxPbReadDisp.CheckedChanged += checkBoxPbReadDisp_CheckedChanged;
            // 
            // panel8
            // 
            panel8.Dock = DockStyle.Top;
            panel8.Location = new Point(5, 413);
            panel8.Name = "panel8";
            panel8.Size = new Size(703, 5);
            panel8.TabIndex = 12;
            // 
            // groupBoxExciter
            // 
            groupBoxExciter.Controls.Add(panel13);
            groupBoxExciter.Dock = DockStyle.Top;
            groupBoxExciter.Location = new Point(5, 418);
            groupBoxExciter.Name = "groupBoxExciter";
            groupBoxExciter.Padding = new System.Windows.Forms.Padding(15, 2, 3, 3);
            groupBoxExciter.Size = new Size(703, 50);
            groupBoxExciter.TabIndex = 13;
            groupBoxExciter.TabStop = false;
            groupBoxExciter.Text = "Exciter";
            // 
            // panel13
            // 
            panel13.Controls.Add(numericUpDownExciterGain);
            panel13.Controls.Add(label11);
            panel13.Controls.Add(label15);
            panel13.Dock = DockStyle.Left;
            panel13.Location = new Point(15, 20);
            panel13.Name = "panel13";
            panel13.Size = new Size(170, 27);
            panel13.TabIndex = 0;
            // 
            // numericUpDownExciterGain
            // 
            numericUpDownExciterGain.Dock = DockStyle.Left;
            numericUpDownExciterGain.Location = new Point(109, 0);
            numericUpDownExciterGain.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            numericUpDownExciterGain.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownExciterGain.Name = "numericUpDownExciterGain";
            numericUpDownExciterGain.Size = new Size(48, 25);
            numericUpDownExciterGain.TabIndex = 23;
            numericUpDownExciterGain.Value = new decimal(new int[] { 20, 0, 0, 0 });
            numericUpDownExciterGain.ValueChanged += numericUpDown2_ValueChanged;
            // 
            // label11
            // 
            label11.Dock = DockStyle.Left;
            label11.Location = new Point(52, 0);
            label11.Name = "label11";
            label11.Size = new Size(57, 27);
            label11.TabIndex = 21;
            label11.Text = "1/10Exp";
            label11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            label15.Dock = DockStyle.Left;
            label15.Location = new Point(0, 0);
            label15.Name = "label15";
            label15.Size = new Size(52, 27);
            label15.TabIndex = 0;
            label15.Text = "Gain";
            label15.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(radioButtonLevelThreshSub);
            groupBox6.Controls.Add(radioButtonLevelThreshThresh);
            groupBox6.Controls.Add(panel10);
            groupBox6.Dock = DockStyle.Top;
            groupBox6.Location = new Point(5, 473);
            groupBox6.Name = "groupBox6";
            groupBox6.Padding = new System.Windows.Forms.Padding(15, 2, 3, 3);
            groupBox6.Size = new Size(703, 50);
            groupBox6.TabIndex = 15;
            groupBox6.TabStop = false;
            groupBox6.Text = "Level Threshold";
            // 
            // radioButtonLevelThreshSub
            // 
            radioButtonLevelThreshSub.Dock = DockStyle.Left;
            radioButtonLevelThreshSub.Location = new Point(330, 20);
            radioButtonLevelThreshSub.Name = "radioButtonLevelThreshSub";
            radioButtonLevelThreshSub.Size = new Size(96, 27);
            radioButtonLevelThreshSub.TabIndex = 2;
            radioButtonLevelThreshSub.TabStop = true;
            radioButtonLevelThreshSub.Text = "Subtract";
            radioButtonLevelThreshSub.UseVisualStyleBackColor = true;
            radioButtonLevelThreshSub.CheckedChanged += radioButtonLevelThreshSub_CheckedChanged;
            // 
            // radioButtonLevelThreshThresh
            // 
            radioButtonLevelThreshThresh.Dock = DockStyle.Left;
            radioButtonLevelThreshThresh.Location = new Point(234, 20);
            radioButtonLevelThreshThresh.Name = "radioButtonLevelThreshThresh";
            radioButtonLevelThreshThresh.Size = new Size(96, 27);
            radioButtonLevelThreshThresh.TabIndex = 1;
            radioButtonLevelThreshThresh.TabStop = true;
            radioButtonLevelThreshThresh.Text = "Threshold";
            radioButtonLevelThreshThresh.UseVisualStyleBackColor = true;
            radioButtonLevelThreshThresh.CheckedChanged += radioButtonLevelThreshThresh_CheckedChanged;
            // 
            // panel10
            // 
            panel10.Controls.Add(numericUpDownThreshMax);
            panel10.Controls.Add(label7);
            panel10.Dock = DockStyle.Left;
            panel10.Location = new Point(15, 20);
            panel10.Name = "panel10";
            panel10.Size = new Size(219, 27);
            panel10.TabIndex = 0;
            // 
            // numericUpDownThreshMax
            // 
            numericUpDownThreshMax.Dock = DockStyle.Left;
            numericUpDownThreshMax.Location = new Point(109, 0);
            numericUpDownThreshMax.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            numericUpDownThreshMax.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownThreshMax.Name = "numericUpDownThreshMax";
            numericUpDownThreshMax.Size = new Size(96, 25);
            numericUpDownThreshMax.TabIndex = 23;
            numericUpDownThreshMax.Value = new decimal(new int[] { 20, 0, 0, 0 });
            numericUpDownThreshMax.ValueChanged += numericUpDownThreshMax_ValueChanged;
            // 
            // label7
            // 
            label7.Dock = DockStyle.Left;
            label7.Location = new Point(0, 0);
            label7.Name = "label7";
            label7.Size = new Size(109, 27);
            label7.TabIndex = 0;
            label7.Text = "Max value";
            label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel11
            // 
            panel11.Dock = DockStyle.Top;
            panel11.Location = new Point(5, 468);
            panel11.Name = "panel11";
            panel11.Size = new Size(703, 5);
            panel11.TabIndex = 14;
            // 
            // groupBoxRadarFft
            // 
            groupBoxRadarFft.Controls.Add(radioButtonRadarFft4Phase);
            groupBoxRadarFft.Controls.Add(radioButtonRadarFft2Phase);
            groupBoxRadarFft.Dock = DockStyle.Top;
            groupBoxRadarFft.Location = new Point(5, 528);
            groupBoxRadarFft.Name = "groupBoxRadarFft";
            groupBoxRadarFft.Padding = new System.Windows.Forms.Padding(15, 2, 3, 3);
            groupBoxRadarFft.Size = new Size(703, 50);
            groupBoxRadarFft.TabIndex = 16;
            groupBoxRadarFft.TabStop = false;
            groupBoxRadarFft.Text = "Radar FFT";
            // 
            // radioButtonRadarFft4Phase
            // 
            radioButtonRadarFft4Phase.Dock = DockStyle.Left;
            radioButtonRadarFft4Phase.Location = new Point(111, 20);
            radioButtonRadarFft4Phase.Name = "radioButtonRadarFft4Phase";
            radioButtonRadarFft4Phase.Size = new Size(96, 27);
            radioButtonRadarFft4Phase.TabIndex = 2;
            radioButtonRadarFft4Phase.TabStop = true;
            radioButtonRadarFft4Phase.Text = "4Phase";
            radioButtonRadarFft4Phase.UseVisualStyleBackColor = true;
            radioButtonRadarFft4Phase.CheckedChanged += radioButtonRadarFft4Phase_CheckedChanged;
            // 
            // radioButtonRadarFft2Phase
            // 
            radioButtonRadarFft2Phase.Dock = DockStyle.Left;
            radioButtonRadarFft2Phase.Location = new Point(15, 20);
            radioButtonRadarFft2Phase.Name = "radioButtonRadarFft2Phase";
            radioButtonRadarFft2Phase.Size = new Size(96, 27);
            radioButtonRadarFft2Phase.TabIndex = 1;
            radioButtonRadarFft2Phase.TabStop = true;
            radioButtonRadarFft2Phase.Text = "2Phase";
            radioButtonRadarFft2Phase.UseVisualStyleBackColor = true;
            radioButtonRadarFft2Phase.CheckedChanged += radioButtonRadarFft2Phase_CheckedChanged;
            // 
            // panel15
            // 
            panel15.Dock = DockStyle.Top;
            panel15.Location = new Point(5, 523);
            panel15.Name = "panel15";
            panel15.Size = new Size(703, 5);
            panel15.TabIndex = 17;
            // 
            // groupBoxDiff
            // 
            groupBoxDiff.Controls.Add(checkBoxDiffSpecPlus);
            groupBoxDiff.Controls.Add(panel2);
            groupBoxDiff.Controls.Add(panel3);
            groupBoxDiff.Controls.Add(checkBoxDiffSpecAdd);
            groupBoxDiff.Dock = DockStyle.Top;
            groupBoxDiff.Location = new Point(5, 583);
            groupBoxDiff.Name = "groupBoxDiff";
            groupBoxDiff.Padding = new System.Windows.Forms.Padding(15, 2, 3, 3);
            groupBoxDiff.Size = new Size(703, 50);
            groupBoxDiff.TabIndex = 19;
            groupBoxDiff.TabStop = false;
            groupBoxDiff.Text = "Differential Spectrum";
            // 
            // checkBoxDiffSpecPlus
            // 
            checkBoxDiffSpecPlus.Dock = DockStyle.Left;
            checkBoxDiffSpecPlus.Location = new Point(451, 20);
            checkBoxDiffSpecPlus.Name = "checkBoxDiffSpecPlus";
            checkBoxDiffSpecPlus.Size = new Size(116, 27);
            checkBoxDiffSpecPlus.TabIndex = 22;
            checkBoxDiffSpecPlus.Text = "Cut Minus Data";
            checkBoxDiffSpecPlus.UseVisualStyleBackColor = true;
            checkBoxDiffSpecPlus.CheckedChanged += checkBoxDiffSpecPlus_CheckedChanged;
            // 
            // panel2
            // 
            panel2.Controls.Add(label12);
            panel2.Controls.Add(numericUpDownDiffSub);
            panel2.Controls.Add(label14);
            panel2.Dock = DockStyle.Left;
            panel2.Location = new Point(281, 20);
            panel2.Name = "panel2";
            panel2.Size = new Size(170, 27);
            panel2.TabIndex = 1;
            // 
            // label12
            // 
            label12.Dock = DockStyle.Left;
            label12.Location = new Point(139, 0);
            label12.Name = "label12";
            label12.Size = new Size(53, 27);
            label12.TabIndex = 24;
            label12.Text = "%";
            label12.TextAlign = ContentAlignment.BottomLeft;
            // 
            // numericUpDownDiffSub
            // 
            numericUpDownDiffSub.Dock = DockStyle.Left;
            numericUpDownDiffSub.Location = new Point(81, 0);
            numericUpDownDiffSub.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            numericUpDownDiffSub.Name = "numericUpDownDiffSub";
            numericUpDownDiffSub.Size = new Size(58, 25);
            numericUpDownDiffSub.TabIndex = 23;
            numericUpDownDiffSub.Value = new decimal(new int[] { 20, 0, 0, 0 });
            numericUpDownDiffSub.ValueChanged += numericUpDownDiffSub_ValueChanged;
            // 
            // label14
            // 
            label14.Dock = DockStyle.Left;
            label14.Location = new Point(0, 0);
            label14.Name = "label14";
            label14.Size = new Size(81, 27);
            label14.TabIndex = 0;
            label14.Text = "Subtraction";
            label14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            panel3.Controls.Add(label4);
            panel3.Controls.Add(numericUpDownDiffAdd);
            panel3.Controls.Add(label8);
            panel3.Dock = DockStyle.Left;
            panel3.Location = new Point(111, 20);
            panel3.Name = "panel3";
            panel3.Size = new Size(170, 27);
            panel3.TabIndex = 0;
            // 
            // label4
            // 
            label4.Dock = DockStyle.Left;
            label4.Location = new Point(121, 0);
            label4.Name = "label4";
            label4.Size = new Size(63, 27);
            label4.TabIndex = 24;
            label4.Text = "%";
            label4.TextAlign = ContentAlignment.BottomLeft;
            // 
            // numericUpDownDiffAdd
            // 
            numericUpDownDiffAdd.Dock = DockStyle.Left;
            numericUpDownDiffAdd.Location = new Point(63, 0);
            numericUpDownDiffAdd.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            numericUpDownDiffAdd.Name = "numericUpDownDiffAdd";
            numericUpDownDiffAdd.Size = new Size(58, 25);
            numericUpDownDiffAdd.TabIndex = 23;
            numericUpDownDiffAdd.Value = new decimal(new int[] { 20, 0, 0, 0 });
            numericUpDownDiffAdd.ValueChanged += numericUpDownDiffAdd_ValueChanged;
            // 
            // label8
            // 
            label8.Dock = DockStyle.Left;
            label8.Location = new Point(0, 0);
            label8.Name = "label8";
            label8.Size = new Size(63, 27);
            label8.TabIndex = 0;
            label8.Text = "Addition";
            label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // checkBoxDiffSpecAdd
            // 
            checkBoxDiffSpecAdd.Dock = DockStyle.Left;
            checkBoxDiffSpecAdd.Location = new Point(15, 20);
            checkBoxDiffSpecAdd.Name = "checkBoxDiffSpecAdd";
            checkBoxDiffSpecAdd.Size = new Size(96, 27);
            checkBoxDiffSpecAdd.TabIndex = 21;
            checkBoxDiffSpecAdd.Text = "Enable";
            checkBoxDiffSpecAdd.UseVisualStyleBackColor = true;
            checkBoxDiffSpecAdd.CheckedChanged += checkBoxDiffSpecAdd_CheckedChanged;
            // 
            // panel12
            // 
            panel12.Dock = DockStyle.Top;
            panel12.Location = new Point(5, 578);
            panel12.Name = "panel12";
            panel12.Size = new Size(703, 5);
            panel12.TabIndex = 18;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(panel17);
            groupBox2.Dock = DockStyle.Top;
            groupBox2.Location = new Point(5, 638);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new System.Windows.Forms.Padding(15, 2, 3, 3);
            groupBox2.Size = new Size(703, 50);
            groupBox2.TabIndex = 21;
            groupBox2.TabStop = false;
            groupBox2.Text = "Spectrum Peak Indicator";
            // 
            // panel17
            // 
            panel17.Controls.Add(numericUpDownSpecIndHoldTime);
            panel17.Controls.Add(label19);
            panel17.Dock = DockStyle.Left;
            panel17.Location = new Point(15, 20);
            panel17.Name = "panel17";
            panel17.Size = new Size(170, 27);
            panel17.TabIndex = 0;
            // 
            // numericUpDownSpecIndHoldTime
            // 
            numericUpDownSpecIndHoldTime.Dock = DockStyle.Left;
            numericUpDownSpecIndHoldTime.Location = new Point(83, 0);
            numericUpDownSpecIndHoldTime.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            numericUpDownSpecIndHoldTime.Name = "numericUpDownSpecIndHoldTime";
            numericUpDownSpecIndHoldTime.Size = new Size(58, 25);
            numericUpDownSpecIndHoldTime.TabIndex = 23;
            numericUpDownSpecIndHoldTime.Value = new decimal(new int[] { 4, 0, 0, 0 });
            numericUpDownSpecIndHoldTime.ValueChanged += numericUpDownSpecIndHoldTime_ValueChanged;
            // 
            // label19
            // 
            label19.Dock = DockStyle.Left;
            label19.Location = new Point(0, 0);
            label19.Name = "label19";
            label19.Size = new Size(83, 27);
            label19.TabIndex = 0;
            label19.Text = "Hold Time";
            label19.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel18
            // 
            panel18.Dock = DockStyle.Top;
            panel18.Location = new Point(5, 633);
            panel18.Name = "panel18";
            panel18.Size = new Size(703, 5);
            panel18.TabIndex = 20;
            // 
            // panel23
            // 
            panel23.Dock = DockStyle.Top;
            panel23.Location = new Point(5, 688);
            panel23.Name = "panel23";
            panel23.Size = new Size(703, 5);
            panel23.TabIndex = 22;
            // 
            // groupBox7
            // 
            groupBox7.Controls.Add(panel26);
            groupBox7.Controls.Add(panel25);
            groupBox7.Dock = DockStyle.Top;
            groupBox7.Location = new Point(5, 693);
            groupBox7.Name = "groupBox7";
            groupBox7.Padding = new System.Windows.Forms.Padding(15, 2, 3, 3);
            groupBox7.Size = new Size(703, 75);
            groupBox7.TabIndex = 23;
            groupBox7.TabStop = false;
            groupBox7.Text = "DA Out";
            // 
            // panel26
            // 
            panel26.Controls.Add(numericUpDownDaoutPosNum);
            panel26.Controls.Add(radioButtonDaoutModePos);
            panel26.Controls.Add(radioButtonDaoutModePeak);
            panel26.Dock = DockStyle.Top;
            panel26.Location = new Point(15, 48);
            panel26.Name = "panel26";
            panel26.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            panel26.Size = new Size(685, 28);
            panel26.TabIndex = 23;
            // 
            // numericUpDownDaoutPosNum
            // 
            numericUpDownDaoutPosNum.Dock = DockStyle.Left;
            numericUpDownDaoutPosNum.Location = new Point(184, 1);
            numericUpDownDaoutPosNum.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            numericUpDownDaoutPosNum.Name = "numericUpDownDaoutPosNum";
            numericUpDownDaoutPosNum.Size = new Size(58, 25);
            numericUpDownDaoutPosNum.TabIndex = 24;
            numericUpDownDaoutPosNum.Value = new decimal(new int[] { 20, 0, 0, 0 });
            numericUpDownDaoutPosNum.ValueChanged += numericUpDownDaoutPosNum_ValueChanged;
            // 
            // radioButtonDaoutModePos
            // 
            radioButtonDaoutModePos.Dock = DockStyle.Left;
            radioButtonDaoutModePos.Location = new Point(92, 1);
            radioButtonDaoutModePos.Name = "radioButtonDaoutModePos";
            radioButtonDaoutModePos.Size = new Size(92, 27);
            radioButtonDaoutModePos.TabIndex = 1;
            radioButtonDaoutModePos.TabStop = true;
            radioButtonDaoutModePos.Text = "Position";
            radioButtonDaoutModePos.UseVisualStyleBackColor = true;
            radioButtonDaoutModePos.CheckedChanged += radioButtonDaoutModePos_CheckedChanged;
            // 
            // radioButtonDaoutModePeak
            // 
            radioButtonDaoutModePeak.Dock = DockStyle.Left;
            radioButtonDaoutModePeak.Location = new Point(0, 1);
            radioButtonDaoutModePeak.Name = "radioButtonDaoutModePeak";
            radioButtonDaoutModePeak.Size = new Size(92, 27);
            radioButtonDaoutModePeak.TabIndex = 0;
            radioButtonDaoutModePeak.TabStop = true;
            radioButtonDaoutModePeak.Text = "Peak";
            radioButtonDaoutModePeak.UseVisualStyleBackColor = true;
            radioButtonDaoutModePeak.CheckedChanged += radioButtonDaoutModePeak_CheckedChanged;
            // 
            // panel25
            // 
            panel25.Controls.Add(panel24);
            panel25.Controls.Add(checkBoxDaEnable);
            panel25.Dock = DockStyle.Top;
            panel25.Location = new Point(15, 20);
            panel25.Name = "panel25";
            panel25.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            panel25.Size = new Size(685, 28);
            panel25.TabIndex = 22;
            // 
            // panel24
            // 
            panel24.Controls.Add(numericUpDownDaPort);
            panel24.Controls.Add(label26);
            panel24.Dock = DockStyle.Left;
            panel24.Location = new Point(114, 1);
            panel24.Name = "panel24";
            panel24.Size = new Size(170, 27);
            panel24.TabIndex = 23;
            // 
            // numericUpDownDaPort
            // 
            numericUpDownDaPort.Dock = DockStyle.Left;
            numericUpDownDaPort.Location = new Point(83, 0);
            numericUpDownDaPort.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            numericUpDownDaPort.Name = "numericUpDownDaPort";
            numericUpDownDaPort.Size = new Size(58, 25);
            numericUpDownDaPort.TabIndex = 23;
            numericUpDownDaPort.Value = new decimal(new int[] { 4, 0, 0, 0 });
            numericUpDownDaPort.ValueChanged += numericUpDownDaPort_ValueChanged;
            // 
            // label26
            // 
            label26.Dock = DockStyle.Left;
            label26.Location = new Point(0, 0);
            label26.Name = "label26";
            label26.Size = new Size(83, 27);
            label26.TabIndex = 0;
            label26.Text = "Port Num.";
            label26.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // checkBoxDaEnable
            // 
            checkBoxDaEnable.Dock = DockStyle.Left;
            checkBoxDaEnable.Location = new Point(0, 1);
            checkBoxDaEnable.Name = "checkBoxDaEnable";
            checkBoxDaEnable.Size = new Size(114, 27);
            checkBoxDaEnable.TabIndex = 22;
            checkBoxDaEnable.Text = "Enable";
            checkBoxDaEnable.UseVisualStyleBackColor = true;
            checkBoxDaEnable.CheckedChanged += checkBoxDaEnable_CheckedChanged;
            // 
            // FormPrefs
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(206, 227, 238);
            ClientSize = new Size(713, 788);
            Controls.Add(groupBox7);
            Controls.Add(panel23);
            Controls.Add(groupBox2);
            Controls.Add(panel18);
            Controls.Add(groupBoxDiff);
            Controls.Add(panel12);
            Controls.Add(groupBoxRadarFft);
            Controls.Add(panel15);
            Controls.Add(groupBox6);
            Controls.Add(panel11);
            Controls.Add(groupBoxExciter);
            Controls.Add(panel8);
            Controls.Add(groupBox3);
            Controls.Add(panel7);
            Controls.Add(groupBox1);
            Controls.Add(panel5);
            Controls.Add(groupBoxRangeSetting);
            Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "FormPrefs";
            Padding = new System.Windows.Forms.Padding(5);
            Text = "Preference - VELRIVIK series GUI";
            Load += FormPrefs_Load;
            Shown += FormPrefs_Shown;
            groupBoxRangeSetting.ResumeLayout(false);
            panelRangebin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)numericUpDownRangeBin).EndInit();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)numericUpDownRange4).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownRange3).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownRange2).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownRange1).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            panelFmcwMenu.ResumeLayout(false);
            panel20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)numericUpDownAUtoCsvSplitMin).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownAUtoCsvSplitHour).EndInit();
            panel19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)numericUpDownAutoCsvSaveSec).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownAutoCsvSaveMin).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownAutoCsvSaveHour).EndInit();
            panel16.ResumeLayout(false);
            panel22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)numericUpDownSplitFileSize).EndInit();
            panel21.ResumeLayout(false);
            panel14.ResumeLayout(false);
            panel14.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            panel9.ResumeLayout(false);
            groupBoxExciter.ResumeLayout(false);
            panel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)numericUpDownExciterGain).EndInit();
            groupBox6.ResumeLayout(false);
            panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)numericUpDownThreshMax).EndInit();
            groupBoxRadarFft.ResumeLayout(false);
            groupBoxDiff.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)numericUpDownDiffSub).EndInit();
            panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)numericUpDownDiffAdd).EndInit();
            groupBox2.ResumeLayout(false);
            panel17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)numericUpDownSpecIndHoldTime).EndInit();
            groupBox7.ResumeLayout(false);
            panel26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)numericUpDownDaoutPosNum).EndInit();
            panel25.ResumeLayout(false);
            panel24.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)numericUpDownDaPort).EndInit();
            ResumeLayout(false);
        }
		#endregion
	}
}
