/*
 * Binds the remote-enable flag and the remote ID to Setparam and writes each change back once
 * loading has finished.
 */
using System;
using System.Windows.Forms;

namespace DALROZA
{
	/// <summary>
	/// リモート制御の設定 (Tool › Remote)
	/// リモートからの操作の許可と、受け付けるID。閉じるとForm1がリモート制御を再開する
	/// </summary>
	public partial class FormPrefRemote : Form
	{
		private Setparam setparam;
		private bool isLoadEnd;		// ロード済み(設定値の表示中は書き戻さない)

		public FormPrefRemote()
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

		private void FormPrefRemote_Load(object sender, EventArgs e)
		{
			checkBoxRemoteEnable.Checked = setparam.isRemoteEnable;
			// remoteId is passed by reference, so this call can change the stored ID.
			NudSet.checkValueInt(numericUpDownRemoteId, ref setparam.remoteId);
			// This is set only after both controls are filled, so change events raised during
			// loading do not write back.
			isLoadEnd = true;
		}

		private void checkBoxRemoteEnable_CheckedChanged(object sender, EventArgs e)
		{
			if (!isLoadEnd)
			{
				return;
			}
			setparam.isRemoteEnable = checkBoxRemoteEnable.Checked;
		}

		private void numericUpDownRemoteId_ValueChanged(object sender, EventArgs e)
		{
			if (!isLoadEnd)
			{
				return;
			}
			setparam.remoteId = (int)numericUpDownRemoteId.Value;
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
