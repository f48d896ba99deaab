/*
 * Builds an editable table of distance-range threshold rows at load time, one row per entry of
 * setparam.threshTblRangeL. Any cell change copies the whole table back into Setparam and raises
 * setThresh. setSetParam must be assigned before the form loads, and isLoadEnd keeps item_Changed
 * silent until every row exists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DALROZA
{
	/// <summary>
	/// 距離範囲ごとの検出閾値の設定 (EmergencyグループのEmergencyラベル)
	/// 範囲[m]の下限・上限と閾値レベル、有効/無効。変更するとsetThreshでForm1へ知らせ、
	/// RadarProcの閾値テーブルを作り直させる
	/// </summary>
	public partial class FormPrefThreshRange : Form
	{
		private Setparam setparam;
		private SerialComm serialComm;
		/// <summary>
		/// Stays false until the last row is built, so change events raised while the controls are
		/// filled in do not copy half-built arrays back.
		/// </summary>
		private bool isLoadEnd;		// ロード済み(設定値の表示中は書き戻さない)

		// 範囲ごとの行
		private CheckBox[] checkBoxEnable;
		private NumericUpDown[] numericUpDownRangeL;
		private NumericUpDown[] numericUpDownRangeH;
		private NumericUpDown[] numericUpDownLevel;

		public delegate void setThreshHandler();
		/// <summary>
		/// 閾値テーブルの変更
		/// </summary>
		public event setThreshHandler setThresh;

		public FormPrefThreshRange()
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
		/// 範囲の数だけ行を作り、設定値を表示する
		/// </summary>
		private void FormPrefThreshRange_Load(object sender, EventArgs e)
		{
			// The row count follows threshTblRangeL; the Enable, RangeH and Level arrays are read
			// with the same i, so they must be at least this long.
			int num = setparam.threshTblRangeL.Length;
			checkBoxEnable = new CheckBox[num];
			numericUpDownRangeL = new NumericUpDown[num];
			numericUpDownRangeH = new NumericUpDown[num];
			numericUpDownLevel = new NumericUpDown[num];
			for (int i = 0; i < num; i++)
			{
				// Rows are 27 pixels apart from y=40: row i=2 sits at y=94 and its checkbox reads
				// 3.
				int y = 40 + i * 27;
				checkBoxEnable[i] = new CheckBox();
				checkBoxEnable[i].Name = "checkBoxEnable" + i;
				checkBoxEnable[i].Text = (i + 1).ToString();
				checkBoxEnable[i].Location = new Point(12, y);
				checkBoxEnable[i].Size = new Size(50, 21);
				checkBoxEnable[i].Checked = setparam.threshTblRangeEnable[i];
				checkBoxEnable[i].CheckedChanged += new EventHandler(this.item_Changed);
				numericUpDownRangeL[i] = addNud("numericUpDownRangeL" + i, 70, y, 1000, ref setparam.threshTblRangeL[i]);
				numericUpDownRangeH[i] = addNud("numericUpDownRangeH" + i, 150, y, 1000, ref setparam.threshTblRangeH[i]);
				numericUpDownLevel[i] = addNud("numericUpDownLevel" + i, 230, y, 100000, ref setparam.threshTblRangeLevel[i]);
				groupBoxThresh.Controls.Add(checkBoxEnable[i]);
			}
			isLoadEnd = true;
		}

		/// <summary>
		/// Creates a 72-wide cell at (x, y) capped at max and passes the Setparam slot to
		/// NudSet.checkValueInt. ValueChanged is subscribed only after that call, so the call
		/// itself never reaches item_Changed.
		/// </summary>
		private NumericUpDown addNud(string name, int x, int y, int max, ref int val)
		{
			NumericUpDown nud = new NumericUpDown();
			nud.Name = name;
			nud.Location = new Point(x, y);
			nud.Size = new Size(72, 21);
			nud.Maximum = max;
			NudSet.checkValueInt(nud, ref val);
			nud.ValueChanged += new EventHandler(this.item_Changed);
			groupBoxThresh.Controls.Add(nud);
			return nud;
		}

		/// <summary>
		/// 表の値をSetparamへ書き戻し、閾値テーブルを作り直させる
		/// </summary>
		private void item_Changed(object sender, EventArgs e)
		{
			if (!isLoadEnd)
			{
				return;
			}
			// Every row is copied back, not only the one whose control raised the event.
			for (int i = 0; i < checkBoxEnable.Length; i++)
			{
				setparam.threshTblRangeEnable[i] = checkBoxEnable[i].Checked;
				setparam.threshTblRangeL[i] = (int)numericUpDownRangeL[i].Value;
				setparam.threshTblRangeH[i] = (int)numericUpDownRangeH[i].Value;
				setparam.threshTblRangeLevel[i] = (int)numericUpDownLevel[i].Value;
			}
			// Raised without a null check, so a handler must be attached before anything is
			// edited.
			setThresh();
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
