/*
 * Sends frequency-setting commands and shows the replies. buttonSet_Click builds a command from
 * the kHz value and passes it to the reqSendMessage handler. Replies come in through rcvMessage
 * from another thread and are appended to textBoxRcv. Closing the form clears IsSetMode and sends
 * 'c'.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace DALROZA
{
	/// <summary>
	/// 周波数設定 (Tool › Freq. Setting)
	/// 設定コマンドをreqSendMessageでSerialCommへ渡し、応答はSerialCommからrcvMessageで受け取る。
	/// コマンド: SerialComm.setfskreg と同じ、0x98 + 周波数[kHz]のPLLレジスタ値 4バイト(ビッグエンディアン)、続けて'w'。
	/// </summary>
	public partial class FormFreqSetting : Form
	{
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
			// Replies can still arrive after the form has closed, and a disposed form cannot
			// BeginInvoke, so they are dropped.
			if (this.IsDisposed)
			{
				return;
			}
			if (this.InvokeRequired)
			{
				// BeginInvoke queues the display on the UI thread without blocking the receiving
				// thread.
				this.BeginInvoke(new delegate_dispMessage(dispMessage), new object[] { buf });
			}
			else
			{
				dispMessage(buf);
			}
		}

		private void dispMessage(byte[] buf)
		{
			// Shown as text only if the buffer is non-empty and every byte is printable ASCII, CR
			// or LF; an empty buffer takes the hex branch.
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
				// At most 32 bytes are shown in hex, followed by "..." when more were received.
				int n = Math.Min(buf.Length, 32);
				s = BitConverter.ToString(buf, 0, n) + ((buf.Length > n) ? "..." : "");
			}
			textBoxRcv.AppendText("> " + s + Environment.NewLine);
		}

		/// <summary>
		/// 周波数設定コマンド作成 (SerialComm は送信データを1つしか持たないので、続く'w'も1つにまとめる)
		/// </summary>
		/// <param name="khz">周波数[kHz]</param>
		private byte[] makeFreqCommand(decimal khz)
		{
			// e.g. 100 kHz: 100 × 8.738 = 873.8 truncates to 873; ×8 gives 6984; the OR gives
			// 1055565, sent as 0x00 0x10 0x1B 0x4D.
			int resdata = (int)((double)khz * 8.738);
			resdata *= 8;
			resdata |= 1048581;
			byte[] bcmnd = new byte[6];
			bcmnd[0] = 0x98;
			bcmnd[1] = (byte)((resdata / 0x1000000) & 0xff);
			bcmnd[2] = (byte)((resdata / 0x10000) & 0xff);
			bcmnd[3] = (byte)((resdata / 0x100) & 0xff);
			bcmnd[4] = (byte)((resdata / 0x1) & 0xff);
			bcmnd[5] = (byte)'w';
			return bcmnd;
		}

		private void sendMessage(byte[] b)
		{
			// With no subscriber, the command is silently not sent.
			if (reqSendMessage != null)
			{
				reqSendMessage(b);
			}
		}

		private void buttonSet_Click(object sender, EventArgs e)
		{
			byte[] b = makeFreqCommand(numericUpDownFreq.Value);
			textBoxRcv.AppendText("< " + numericUpDownFreq.Value.ToString("0") + " kHz" + Environment.NewLine);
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
