/*
 * Shows the FSK filter settings from Setparam and writes each edit straight back once loading is
 * done. Only sampling-frequency and cutoff edits raise setFskFilterVal; the enable flag and the
 * gain are stored without it.
 */
using System;
using System.Windows.Forms;

namespace DALROZA
{
	/// <summary>
	/// FSKフィルタのパラメータ (RadarグループのParamラベル)
	/// 変更するとsetFskFilterValでForm1へ知らせ、RadarProcFskのフィルタ係数を作り直させる
	/// </summary>
	public partial class FormRadarParam : Form
	{
		private Setparam setparam;
		private bool isLoadEnd;		// ロード済み(設定値の表示中は書き戻さない)

		public delegate void setFskFilterValHandler();
		/// <summary>
		/// FSKフィルタ設定の変更
		/// </summary>
		public event setFskFilterValHandler setFskFilterVal;

		public FormRadarParam()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 設定パラメータ
		/// </summary>
		public Setparam setSetParam
		{
			set { setparam = value; }
		}

		private void FormRadarParam_Load(object sender, EventArgs e)
		{
			checkBoxFskFilter.Checked = setparam.isFskFilter;
			// Sampling and gain are doubles with one and two decimal places in the designer, and
			// cutoff is an integer, hence the two NudSet helpers.
			NudSet.checkValueDouble(numericUpDownSamplingF, ref setparam.fskFilterSamplingF);
			NudSet.checkValueInt(numericUpDownCutoffF, ref setparam.fskFilterCutoffF);
			NudSet.checkValueDouble(numericUpDownGain, ref setparam.fskFilterGain);
			// Set last, so the assignments above neither write back nor raise the event.
			isLoadEnd = true;
		}

		private void checkBoxFskFilter_CheckedChanged(object sender, EventArgs e)
		{
			if (!isLoadEnd)
			{
				return;
			}
			setparam.isFskFilter = checkBoxFskFilter.Checked;
		}

		private void numericUpDownSamplingF_ValueChanged(object sender, EventArgs e)
		{
			if (!isLoadEnd)
			{
				return;
			}
			setparam.fskFilterSamplingF = (double)numericUpDownSamplingF.Value;
			// Raised without a null check, so a handler must be attached before the form is shown.
			setFskFilterVal();
		}

		private void numericUpDownCutoffF_ValueChanged(object sender, EventArgs e)
		{
			if (!isLoadEnd)
			{
				return;
			}
			setparam.fskFilterCutoffF = (int)numericUpDownCutoffF.Value;
			setFskFilterVal();
		}

		private void numericUpDownGain_ValueChanged(object sender, EventArgs e)
		{
			if (!isLoadEnd)
			{
				return;
			}
			setparam.fskFilterGain = (double)numericUpDownGain.Value;
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
