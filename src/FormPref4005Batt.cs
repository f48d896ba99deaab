/*
 * Edits the five battery-display settings held in a shared Setparam through numeric up-down
 * controls. Load pushes each stored value into its control through NudSet.checkValueInt and then
 * sets isLoadEnd. After that, any value change copies all five controls back into Setparam at
 * once. setSetParam must be assigned before the form loads, because Load dereferences setparam.
 */
using System;
using System.Windows.Forms;

namespace DALROZA
{
	/// <summary>
	/// VELRIVIK4005 バッテリ表示の設定 (Tool › 4005BAT Setting)
	/// 一画面あたりのデータ間隔・データ総数の選択、ゲイン、下限・上限
	/// </summary>
	public partial class FormPref4005Batt : Form
	{
		private Setparam setparam;
		private SerialComm serialComm;
		private bool isLoadEnd;		// ロード済み(設定値の表示中は書き戻さない)

		public FormPref4005Batt()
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

		/// <summary>
		/// シリアル通信クラス
		/// </summary>
		public SerialComm setSerialComm
		{
			set { serialComm = value; }
		}

		private void FormPref4005Batt_Load(object sender, EventArgs e)
		{
			NudSet.checkValueInt(numericUpDownInterval, ref setparam.velrivik4005BattIntervalSel);
			NudSet.checkValueInt(numericUpDownDataNum, ref setparam.velrivik4005BattDataNumSel);
			NudSet.checkValueInt(numericUpDownGain, ref setparam.velrivik4005BattGain);
			NudSet.checkValueInt(numericUpDownLSide, ref setparam.velrivik4005BattLSide);
			NudSet.checkValueInt(numericUpDownHSide, ref setparam.velrivik4005BattHSide);
			// This is set only after all five controls hold their stored values.
			isLoadEnd = true;
		}

		private void numericUpDown_ValueChanged(object sender, EventArgs e)
		{
			// Every call writes all five fields, so a call made while some controls still showed
			// their designer values would overwrite those settings with them.
			if (!isLoadEnd)
			{
				return;
			}
			setparam.velrivik4005BattIntervalSel = (int)numericUpDownInterval.Value;
			setparam.velrivik4005BattDataNumSel = (int)numericUpDownDataNum.Value;
			setparam.velrivik4005BattGain = (int)numericUpDownGain.Value;
			setparam.velrivik4005BattLSide = (int)numericUpDownLSide.Value;
			setparam.velrivik4005BattHSide = (int)numericUpDownHSide.Value;
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
