/*
 * Asks for a final name for a finished log. The caller sets BinFileName, SSaveFileNameBase,
 * SSaveFileNameSuffix and setSetParam, then shows the form; Load fills the labels and text box,
 * and FormClosing writes the chosen name, without extension, back into BinFileName.
 */
using System;
using System.Windows.Forms;

namespace DALROZA
{
	/// <summary>
	/// 記録を止めたときのログファイル名 (モーダル)
	/// 記録した名前(SSaveFileNameBase)を初期値に、新しい名前を拡張子なしでBinFileNameに返す。
	/// 空のまま閉じたときは記録した名前のまま
	/// </summary>
	public partial class FormBinFileName : Form
	{
		private Setparam setparam;
		private string binFileName = "";			// 記録したファイル名 → 閉じた後は新しい名前(拡張子なし)
		private string sSaveFileNameBase = "";		// 記録した名前(番号・拡張子なし)
		private string sSaveFileNameSuffix = "";	// 拡張子

		public FormBinFileName()
		{
			InitializeComponent();
		}

		/// <summary>
		/// ログファイル名
		/// </summary>
		public string BinFileName
		{
			get { return binFileName; }
			set { binFileName = value; }
		}

		/// <summary>
		/// 記録した名前
		/// </summary>
		public string SSaveFileNameBase
		{
			set { sSaveFileNameBase = value; }
		}

		/// <summary>
		/// 拡張子
		/// </summary>
		public string SSaveFileNameSuffix
		{
			set { sSaveFileNameSuffix = value; }
		}

		/// <summary>
		/// 設定パラメータ
		/// </summary>
		public Setparam setSetParam
		{
			set { setparam = value; }
		}

		/// <summary>
		/// Reads setparam, so setSetParam must be called before the form is shown.
		/// </summary>
		private void FormBinFileName_Load(object sender, EventArgs e)
		{
			labelSaved.Text = "Saved : " + binFileName;
			textBoxFileName.Text = sSaveFileNameBase;
			// 分割保存のときは名前の後ろに番号が付く
			labelSuffix.Text = (setparam.isLogDivide ? "_########" : "") + sSaveFileNameSuffix;
		}

		private void FormBinFileName_FormClosing(object sender, FormClosingEventArgs e)
		{
			string s = textBoxFileName.Text.Trim();
			// A name typed with its extension loses it; e.g. with suffix ".bin", "  run1.bin "
			// trims to "run1.bin" and becomes "run1".
			if (sSaveFileNameSuffix != "" && s.EndsWith(sSaveFileNameSuffix))
			{
				s = s.Substring(0, s.Length - sSaveFileNameSuffix.Length);
			}
			if (s == "")
			{
				s = sSaveFileNameBase;
			}
			// This runs on every close, not only on OK, so BinFileName is always replaced.
			binFileName = s;
		}
	}
}
