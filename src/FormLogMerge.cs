/*
 * Lets the user pick .bin logs and joins them, in list order, into one output file whose default
 * name is built from the first listed file. The first file is copied whole; each later one is
 * copied from the offset headerLength returns, so its leading header records are dropped. setparam
 * must be set before Add is clicked, because the dialog opens in and updates the remembered
 * folder.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DALROZA
{
	/// <summary>
	/// ログファイルの結合 (Tool › Log file merge, モーダル)
	/// 選んだ.binログを名前順に1つのログへつなぐ。先頭のファイルはヘッダーごと、
	/// 2つ目からはSerialComm.writeBinFileInitが書いたヘッダーを除いたレコードを続ける
	/// </summary>
	public partial class FormLogMerge : Form
	{
		/// <summary>
		/// Shared settings set through setSetParam; only the merge folder is read and written here.
		/// </summary>
		private Setparam setparam;

		public FormLogMerge()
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

		private void FormLogMerge_Load(object sender, EventArgs e)
		{
			labelStatus.Text = "";
		}

		/// <summary>
		/// 結合するログを選ぶ
		/// </summary>
		private void buttonAdd_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.InitialDirectory = Path.GetFullPath(setparam.logMergeFolderName);
			openFileDialog.Filter = "bin file(*.bin)|*.bin|all files(*.*)|*.*";
			openFileDialog.FilterIndex = 1;
			openFileDialog.Title = "Please select files.";
			openFileDialog.Multiselect = true;
			openFileDialog.CheckFileExists = true;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				// AddRange appends, so repeated Add clicks build up the list, and list order is
				// merge order.
				listBoxFiles.Items.AddRange(openFileDialog.FileNames);
				// FileName is the first selected file, so its folder becomes the next starting
				// folder.
				setparam.logMergeFolderName = Path.GetDirectoryName(openFileDialog.FileName);
				// Uses the list's first entry, which may come from an earlier Add, e.g.
				// C:\log\a.bin gives C:\log\a_merge.bin.
				string first = (string)listBoxFiles.Items[0];
				textBoxOutFile.Text = Path.Combine(Path.GetDirectoryName(first), Path.GetFileNameWithoutExtension(first) + "_merge.bin");
			}
		}

		private void buttonClear_Click(object sender, EventArgs e)
		{
			listBoxFiles.Items.Clear();
			textBoxOutFile.Text = "";
		}

		private void buttonMerge_Click(object sender, EventArgs e)
		{
			if (listBoxFiles.Items.Count == 0 || textBoxOutFile.Text == "")
			{
				labelStatus.Text = "No file selected.";
				return;
			}
			// Every input is read fully before FileMode.Create truncates the output, so a read
			// failure leaves no output behind.
			byte[][] data = new byte[listBoxFiles.Items.Count][];
			for (int n = 0; n < listBoxFiles.Items.Count; n++)
			{
				data[n] = File.ReadAllBytes((string)listBoxFiles.Items[n]);
			}
			using (FileStream fw = new FileStream(textBoxOutFile.Text, FileMode.Create, FileAccess.Write))
			{
				for (int n = 0; n < listBoxFiles.Items.Count; n++)
				{
					byte[] b = data[n];
					// File 0 keeps its header; later files start after theirs, and a result equal
					// to the length writes zero bytes.
					int ofs = (n == 0) ? 0 : headerLength(b);
					fw.Write(b, ofs, b.Length - ofs);
				}
			}
			labelStatus.Text = "Merged " + listBoxFiles.Items.Count + " files.";
		}

		/// <summary>
		/// ログ先頭のヘッダーの長さ(writeBinFileInitの書いた分)
		/// FSKは情報レコード(識別769, 100バイト)、FM-CWは識別の下位バイトが0でない位相差・差分レコード、4相はなし
		/// </summary>
		private int headerLength(byte[] b)
		{
			// Too short to hold the identifier at offset 8, so the whole file counts as header and
			// none of it is written.
			if (b.Length < 12)
			{
				return b.Length;
			}
			int ident = BitConverter.ToInt32(b, 8);
			if (ident == 768 + 1)
			{
				return Math.Min(112, b.Length);
			}
			if ((ident & 0xF00) == 0x200)
			{	// 4相(IF)はヘッダーなし
				return 0;
			}
			// レコード長 (Form1の再生ファイル読み込み・SerialComm.readPbDataと同じ判定)
			int recordSize;
			if ((ident & 0xF00) == 0x400)
			{
				recordSize = 4208;
			}
			else if ((ident & 0xF00) == 0x500)
			{
				recordSize = 1136;
			}
			else if ((ident & 0xF00) == 0x100)
			{
				recordSize = 8304;
			}
			else
			{
				recordSize = 3184;
			}
			int len = 0;
			// Steps one record at a time while a record's identifier low byte is nonzero, e.g.
			// size 1136 with low bytes 5, 3, 0 gives 2272.
			while (len + 12 <= b.Length && (BitConverter.ToInt32(b, len + 8) & 0xff) != 0)
			{
				len += recordSize;
			}
			// The last step may go past the end, so the length is capped.
			return Math.Min(len, b.Length);
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
