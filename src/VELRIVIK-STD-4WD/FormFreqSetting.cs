using System;
using System.Text;
using System.Windows.Forms;

namespace DALROZA
{
	/// <summary>
	/// 周波数設定 (Tool › Freq. Setting)
	/// 設定コマンドをreqSendMessageでSerialCommへ渡し、応答はSerialCommからrcvMessageで受け取る。
	/// コマンド: 0x9C + 周波数[kHz] 4バイト(ビッグエンディアン)。PLL書き込み(0x98/0x99)と同じ並び。
	/// </summary>
	public partial class FormFreqSetting : Form
	{
		private const byte FREQ_SET_COMMAND = 0x9C;

		private bool isSetMode = true;

		private delegate void delegate_dispMessage(byte[] buf);

		public delegate void reqSendMessageHandler(byte[] b);
		/// <summary>
		/// コマンド送信依頼
		/// </summary>
		public event reqSendMessageHandler reqSendMessage;

		public FormFreqSetting()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 周波数設定モード中か(閉じると false)
		/// </summary>
		public bool IsSetMode
		{
			get { return isSetMode; }
		}

		/// <summary>
		/// レーダーからの応答(シリアル受信スレッドから呼ばれる)
		/// </summary>
		public void rcvMessage(byte[] buf)
		{
			if (this.IsDisposed)
			{
				return;
			}
			if (this.InvokeRequired)
			{
				this.BeginInvoke(new delegate_dispMessage(dispMessage), new object[] { buf });
			}
			else
			{
				dispMessage(buf);
			}
		}

		private void dispMessage(byte[] buf)
		{
			bool isText = buf.Length > 0;
			for (int i = 0; i < buf.Length; i++)
			{
				if ((buf[i] < 0x20 || buf[i] > 0x7e) && buf[i] != '\r' && buf[i] != '\n')
				{
					isText = false;
				}
			}
			string s;
			if (isText)
			{
				s = Encoding.ASCII.GetString(buf).Trim();
			}
			else
			{
				int n = Math.Min(buf.Length, 32);
				s = BitConverter.ToString(buf, 0, n) + ((buf.Length > n) ? "..." : "");
			}
			textBoxRcv.AppendText("> " + s + Environment.NewLine);
		}

		/// <summary>
		/// 周波数設定コマンド作成
		/// </summary>
		/// <param name="mhz">周波数[MHz]</param>
		private byte[] makeFreqCommand(decimal mhz)
		{
			int khz = (int)Math.Round(mhz * 1000);
			byte[] bcmnd = new byte[5];
			bcmnd[0] = FREQ_SET_COMMAND;
			bcmnd[1] = (byte)((khz / 0x1000000) & 0xff);
			bcmnd[2] = (byte)((khz / 0x10000) & 0xff);
			bcmnd[3] = (byte)((khz / 0x100) & 0xff);
			bcmnd[4] = (byte)((khz / 0x1) & 0xff);
			return bcmnd;
		}

		private void sendMessage(byte[] b)
		{
			if (reqSendMessage != null)
			{
				reqSendMessage(b);
			}
		}

		private void buttonSet_Click(object sender, EventArgs e)
		{
			byte[] b = makeFreqCommand(numericUpDownFreq.Value);
			textBoxRcv.AppendText("< " + numericUpDownFreq.Value.ToString("0.000") + " MHz" + Environment.NewLine);
			sendMessage(b);
		}

		private void FormFreqSetting_FormClosing(object sender, FormClosingEventArgs e)
		{
			// 設定モード終了。デテクトコマンド'c'の応答でSerialCommが通常動作へ戻る
			isSetMode = false;
			sendMessage(new byte[] { (byte)'c' });
		}
	}
}
