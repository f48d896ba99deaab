/*
 * Factory settings dialog that edits PLL register values and sweep wait for FMCW or FSK, stored as
 * hex strings and ints in setparam, and toggles the logo, FSK, 4-phase and GUI FFT flags. The
 * caller sets setparam, serialComm and the Is flags before showing it, because Load builds one hex
 * field per register and enables controls from them. Edits go straight into setparam; Write and
 * Read only raise request flags on serialComm, and a 100 ms timer waits for GetPllData to
 * redisplay. isLoadEnd stops handlers writing back while values are being filled in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DALROZA
{
	/// <summary>
	/// 工場設定 (Tool › Fact. Setting)
	/// PLLレジスタ(FMCW/FSK)とスイープ待ちの読み書き、ロゴ・FSK・4相・GUI FFTの切り替え
	/// </summary>
	public partial class FormPll : Form
	{
		private Setparam setparam;
		private SerialComm serialComm;
		private bool isLogoEnable;
		private bool is4PhaeSelEnable;
		private bool isPllSelEnable;
		private bool isGuiFftEnable;
		private bool isLoadEnd;		// ロード済み(設定値の表示中は書き戻さない)

		/// <summary>
		/// Sized from pllSettingFmcw, and setPllItem indexes the FSK array with the same count, so
		/// it needs at least as many entries.
		/// </summary>
		private NumericUpDown[] numericUpDownPll;	// PLLレジスタ R0～R7

		/// <summary>
		/// The checkbox handlers raise these events directly, so the owner subscribes before the
		/// dialog is shown.
		/// </summary>
		public delegate void reqRawDataResizeHandler(bool b);
		/// <summary>
		/// 生データサイズの作り直し依頼
		/// </summary>
		public event reqRawDataResizeHandler reqRawDataResize;

		public delegate void changeLogoEnableHandler(bool b);
		/// <summary>
		/// ロゴ・FSK表示の切り替え
		/// </summary>
		public event changeLogoEnableHandler changeLogoEnable;

		public FormPll()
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

		/// <summary>
		/// ロゴ表示の現在値
		/// </summary>
		public bool IsLogoEnable
		{
			set { isLogoEnable = value; }
		}

		/// <summary>
		/// 4相を選べる機種か
		/// </summary>
		public bool Is4PhaeSelEnable
		{
			set { is4PhaeSelEnable = value; }
		}

		/// <summary>
		/// PLLを設定できる機種か
		/// </summary>
		public bool IsPllSelEnable
		{
			set { isPllSelEnable = value; }
		}

		/// <summary>
		/// GUI側FFTが使えるか
		/// </summary>
		public bool IsGuiFftEnable
		{
			set { isGuiFftEnable = value; }
		}

		private void FormPll_Load(object sender, EventArgs e)
		{
			numericUpDownPll = new NumericUpDown[setparam.pllSettingFmcw.Length];
			for (int i = 0; i < numericUpDownPll.Length; i++)
			{
				// Rows 27 px apart from 48, so R0 to R7 fill 48 to 237 between the radio buttons
				// and the sweep wait row.
				int y = 48 + i * 27;
				Label label = new Label();
				label.Text = "R" + i;
				label.Location = new Point(12, y);
				label.Size = new Size(100, 21);
				NumericUpDown nud = new NumericUpDown();
				nud.Name = "numericUpDownPll" + i;
				nud.Hexadecimal = true;
				// Any 32-bit register value fits, shown in hex.
				nud.Maximum = uint.MaxValue;
				nud.Location = new Point(130, y);
				nud.Size = new Size(100, 21);
				nud.ValueChanged += new EventHandler(this.pll_ValueChanged);
				groupBoxPll.Controls.Add(label);
				groupBoxPll.Controls.Add(nud);
				numericUpDownPll[i] = nud;
			}
			groupBoxPll.Enabled = isPllSelEnable;
			// isLoadEnd is still false, so the change events raised by these assignments return
			// without writing back.
			checkBoxLogo.Checked = isLogoEnable;
			checkBoxFskEnable.Checked = setparam.isFskEnable;
			checkBox4Phase.Checked = setparam.is4Phasebuf;
			checkBox4Phase.Enabled = is4PhaeSelEnable;
			checkBoxGuiFft.Checked = setparam.isGuiFftBuf;
			checkBoxGuiFft.Enabled = isGuiFftEnable;
			// radarMode 1 selects the FSK values; any other value selects FMCW.
			if (setparam.radarMode == 1)
			{
				radioButtonFsk.Checked = true;
			}
			else
			{
				radioButtonFmcw.Checked = true;
			}
			// Called explicitly because the radio change above was ignored while isLoadEnd was
			// false.
			setPllItem();
		}

		/// <summary>
		/// 選択中(FMCW/FSK)のPLL設定値
		/// </summary>
		private string[] pllSetting()
		{
			// Returns setparam's own array, so pll_ValueChanged writes into setparam directly.
			return radioButtonFsk.Checked ? setparam.pllSettingFsk : setparam.pllSettingFmcw;
		}

		/// <summary>
		/// 選択中のPLL設定値を表示する
		/// </summary>
		private void setPllItem()
		{
			// Each Value assignment below raises ValueChanged; without this, half-loaded values
			// would be copied back.
			isLoadEnd = false;
			string[] s = pllSetting();
			for (int i = 0; i < numericUpDownPll.Length; i++)
			{
				// Parsed as hex, e.g. "0000A1B2" gives 41394.
				numericUpDownPll[i].Value = Convert.ToUInt32(s[i], 16);
			}
			numericUpDownSweepWait.Value = radioButtonFsk.Checked ? setparam.sweepwait_fsk : setparam.sweepwait_fmcw;
			isLoadEnd = true;
		}

		private void radioButtonPll_CheckedChanged(object sender, EventArgs e)
		{
			// Both buttons raise CheckedChanged on a switch; only the newly checked one reloads.
			if (isLoadEnd && ((RadioButton)sender).Checked)
			{
				setPllItem();
			}
		}

		/// <summary>
		/// レジスタ値・スイープ待ちの書き戻し
		/// </summary>
		private void pll_ValueChanged(object sender, EventArgs e)
		{
			if (!isLoadEnd)
			{
				return;
			}
			string[] s = pllSetting();
			for (int i = 0; i < numericUpDownPll.Length; i++)
			{
				// Every register is rewritten as 8 upper-case hex digits, e.g. 41394 gives
				// "0000A1B2".
				s[i] = ((uint)numericUpDownPll[i].Value).ToString("X8");
			}
			if (radioButtonFsk.Checked)
			{
				setparam.sweepwait_fsk = (int)numericUpDownSweepWait.Value;
			}
			else
			{
				setparam.sweepwait_fmcw = (int)numericUpDownSweepWait.Value;
			}
		}

		/// <summary>
		/// PLL値のレーダーへの書き込み
		/// </summary>
		private void buttonWrite_Click(object sender, EventArgs e)
		{
			if (radioButtonFsk.Checked)
			{
				// Only a request flag; the sending is done by SerialComm.
				serialComm.Req_command_pllfsk = true;
			}
			else
			{
				serialComm.Req_command_pllfmcw = true;
			}
		}

		/// <summary>
		/// PLL値のレーダーからの読み出し。通信スレッドが読み終えたら(GetPllData)表示し直す
		/// </summary>
		private void buttonRead_Click(object sender, EventArgs e)
		{
			// Cleared first so the timer waits for this read, not an earlier one.
			serialComm.GetPllData = false;
			if (radioButtonFsk.Checked)
			{
				serialComm.Req_command_pllfskRead = true;
			}
			else
			{
				serialComm.Req_command_pllfmcwRead = true;
			}
			timerPll.Enabled = true;
		}

		private void timerPll_Tick(object sender, EventArgs e)
		{
			// Polled every 100 ms; once set, the timer stops and the fields reload from setparam.
			if (serialComm.GetPllData)
			{
				timerPll.Enabled = false;
				setPllItem();
			}
		}

		private void checkBoxLogo_CheckedChanged(object sender, EventArgs e)
		{
			if (!isLoadEnd)
			{
				return;
			}
			setparam.isLogoEnable = checkBoxLogo.Checked;
			changeLogoEnable(checkBoxLogo.Checked);
		}

		private void checkBoxFskEnable_CheckedChanged(object sender, EventArgs e)
		{
			if (!isLoadEnd)
			{
				return;
			}
			setparam.isFskEnable = checkBoxFskEnable.Checked;
			// Passes the logo state; the new FSK flag reaches the owner only through setparam.
			changeLogoEnable(checkBoxLogo.Checked);
		}

		private void checkBox4Phase_CheckedChanged(object sender, EventArgs e)
		{
			if (!isLoadEnd)
			{
				return;
			}
			setparam.is4Phasebuf = checkBox4Phase.Checked;
			// Raw data buffers depend on this flag, so the owner is asked to rebuild them.
			reqRawDataResize(true);
		}

		private void checkBoxGuiFft_CheckedChanged(object sender, EventArgs e)
		{
			if (!isLoadEnd)
			{
				return;
			}
			setparam.isGuiFftBuf = checkBoxGuiFft.Checked;
			reqRawDataResize(true);
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
