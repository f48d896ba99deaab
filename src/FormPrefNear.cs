/*
 * Edits seven near-detection values held in the shared Setparam and asks SerialComm to read them
 * from or write them to the device by raising request flags. setItem fills the spin boxes from
 * Setparam, and each box change copies all seven boxes back. Read also starts a one-shot timer
 * that redisplays Setparam after the reply has had time to arrive.
 */
using System;
using System.Windows.Forms;

namespace DALROZA
{
	/// <summary>
	/// 近傍検出の設定 (Near › Setting)
	/// Writeでレーダーへ書き込み(SerialCommのニアモードパラメータ送信)、
	/// Readでレーダーから読み出してSetparamへ取り込み、表示し直す
	/// </summary>
	public partial class FormPrefNear : Form
	{
		private Setparam setparam;
		private SerialComm serialComm;
		private bool isLoadEnd;		// ロード済み(設定値の表示中は書き戻さない)

		public FormPrefNear()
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

		private void FormPrefNear_Load(object sender, EventArgs e)
		{
			setItem();
		}

		/// <summary>
		/// 設定値の表示
		/// </summary>
		private void setItem()
		{
			// Each Value assignment fires ValueChanged, which copies all seven boxes; without this
			// guard the first assignment would push the other, still stale boxes into Setparam.
			isLoadEnd = false;
			// Each stored value must lie within its box's Minimum and Maximum, or the assignment
			// throws.
			numericUpDownDtLevel.Value = setparam.near_dtlevel;
			numericUpDownDistMin.Value = setparam.near_distmin;
			numericUpDownDistMax.Value = setparam.near_distmax;
			numericUpDownDtTime.Value = setparam.near_dttime;
			numericUpDownSatRange.Value = setparam.near_satrange;
			numericUpDownStateBack.Value = setparam.near_stateback;
			numericUpDownForgetNow.Value = setparam.near_forgetnow;
			isLoadEnd = true;
		}

		private void numericUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (!isLoadEnd)
			{
				return;
			}
			// The casts fit the designer limits: DtLevel and ForgetNow stop at 32767 and 1000,
			// which fit in short, and the others stop at 255, which fits in byte.
			setparam.near_dtlevel = (short)numericUpDownDtLevel.Value;
			setparam.near_distmin = (byte)numericUpDownDistMin.Value;
			setparam.near_distmax = (byte)numericUpDownDistMax.Value;
			setparam.near_dttime = (byte)numericUpDownDtTime.Value;
			setparam.near_satrange = (byte)numericUpDownSatRange.Value;
			setparam.near_stateback = (byte)numericUpDownStateBack.Value;
			setparam.near_forgetnow = (short)numericUpDownForgetNow.Value;
		}

		/// <summary>
		/// レーダーから読み出し。読み出し結果は通信スレッドがSetparamへ入れるので、少し待って表示し直す
		/// </summary>
		private void buttonRead_Click(object sender, EventArgs e)
		{
			serialComm.Req_command_nearset_read = true;
			timerRead.Enabled = true;
		}

		private void timerRead_Tick(object sender, EventArgs e)
		{
			timerRead.Enabled = false;
			setItem();
		}

		/// <summary>
		/// レーダーへ書き込み
		/// </summary>
		private void buttonWrite_Click(object sender, EventArgs e)
		{
			serialComm.Req_command_nearset_write = true;
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
