/*
 * Edits the judge areas stored in a shared Setparam: for each area, an enable flag, a name, a
 * minimum and maximum range in metres, a level, and background and text colors. Load builds one
 * row of controls per area inside the group box and fills it from Setparam. Once isLoadEnd is set,
 * any edit copies every row back. Each row's color button is also a sample that shows the name in
 * its two colors, and clicking it changes one of them. setSetParam must be set before Load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DALROZA
{
    /// <summary>
    /// 判定の設定 (Tool › Judge)
    /// 判定エリアごとの有効/無効、表示名、距離範囲[m]、検出レベル、表示色(背景・文字)
    /// </summary>
    public partial class FormPrefJudge : Form
    {
        Setparam setparam;          // 現在のパラメータクラスのポインタ
        bool isLoadEnd;             // ロード済み(設定値の表示中は書き戻さない)

        // 判定エリアごとの行
        CheckBox[] checkBoxEnable;
        /// <summary>
        /// These are the row arrays, one element per judge area; index i matches index i of the
        /// judge arrays in Setparam.
        /// </summary>
        TextBox[] textBoxName;
        NumericUpDown[] numericUpDownMin;
        NumericUpDown[] numericUpDownMax;
        NumericUpDown[] numericUpDownLevel;
        Button[] buttonColor;

        public FormPrefJudge()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 設定パラメータ
        /// </summary>
        public Setparam setSetParam
        {
            set
            {
                setparam = value;
            }
        }

        /// <summary>
        /// 判定エリアの数だけ行を作り、設定値を表示する
        /// </summary>
        private void FormPrefJudge_Load(object sender, EventArgs e)
        {
            // The length of judgeEnable fixes the row count. judgeText, the range, level and six
            // color arrays are read with the same i, so each must be at least that long.
            int num = setparam.judgeEnable.Length;
            checkBoxEnable = new CheckBox[num];
            textBoxName = new TextBox[num];
            numericUpDownMin = new NumericUpDown[num];
            numericUpDownMax = new NumericUpDown[num];
            numericUpDownLevel = new NumericUpDown[num];
            buttonColor = new Button[num];
            for (int i = 0; i < num; i++)
            {
                // Rows start below the header labels at y=18 and step down 28 pixels; for example,
                // row 2 sits at 40+2*28=96. In the 190-pixel group box, 21-pixel controls fit
                // fully for the first five rows, the last of which is at y=152.
                int y = 40 + i * 28;
                checkBoxEnable[i] = new CheckBox();
                checkBoxEnable[i].Name = "checkBoxEnable" + i;
                checkBoxEnable[i].Text = (i + 1).ToString();
                checkBoxEnable[i].Location = new Point(12, y);
                checkBoxEnable[i].Size = new Size(40, 21);
                checkBoxEnable[i].Checked = setparam.judgeEnable[i];
                // The initial value is set before the handler is attached, as it is for the text
                // box and inside addNud.
                checkBoxEnable[i].CheckedChanged += new EventHandler(this.item_Changed);

                textBoxName[i] = new TextBox();
                textBoxName[i].Name = "textBoxName" + i;
                textBoxName[i].Location = new Point(56, y);
                textBoxName[i].Size = new Size(90, 21);
                textBoxName[i].Text = setparam.judgeText[i];
                textBoxName[i].TextChanged += new EventHandler(this.item_Changed);

                numericUpDownMin[i] = addNud("numericUpDownMin" + i, 150, y, 1000, 2, ref setparam.judgeRangeMin[i]);
                numericUpDownMax[i] = addNud("numericUpDownMax" + i, 224, y, 1000, 2, ref setparam.judgeRangeMax[i]);
                // Min and Max take two decimals up to 1000 m, while Level takes whole numbers up
                // to 100000.
                numericUpDownLevel[i] = addNud("numericUpDownLevel" + i, 298, y, 100000, 0, ref setparam.judgeLevel[i]);

                buttonColor[i] = new Button();
                buttonColor[i].Name = "buttonColor" + i;
                buttonColor[i].Location = new Point(372, y - 1);
                buttonColor[i].Size = new Size(84, 23);
                // The Tag holds the row index that buttonColor_MouseUp reads back.
                buttonColor[i].Tag = i;
                buttonColor[i].MouseUp += new MouseEventHandler(this.buttonColor_MouseUp);
                setButtonColor(i);

                groupBoxJudge.Controls.Add(checkBoxEnable[i]);
                groupBoxJudge.Controls.Add(textBoxName[i]);
                groupBoxJudge.Controls.Add(buttonColor[i]);
            }
            // item_Changed walks every row, so an event arriving before this point would reach
            // slots for rows not yet built, which are still null.
            isLoadEnd = true;
        }

        private NumericUpDown addNud(string name, int x, int y, int max, int decimalPlaces, ref double val)
        {
            NumericUpDown nud = new NumericUpDown();
            nud.Name = name;
            nud.Location = new Point(x, y);
            nud.Size = new Size(70, 21);
            // Minimum keeps the NumericUpDown default of 0.
            nud.Maximum = max;
            nud.DecimalPlaces = decimalPlaces;
            nud.Increment = (decimalPlaces > 0) ? 0.1m : 1;
            NudSet.checkValueDouble(nud, ref val);
            nud.ValueChanged += new EventHandler(this.item_Changed);
            groupBoxJudge.Controls.Add(nud);
            return nud;
        }

        /// <summary>
        /// 判定表示の見本: 名前を判定時の背景色・文字色で表示
        /// </summary>
        private void setButtonColor(int i)
        {
            buttonColor[i].Text = setparam.judgeText[i];
            // Color.FromArgb throws ArgumentException if any stored component lies outside 0 to
            // 255.
            buttonColor[i].BackColor = Color.FromArgb(setparam.judge_set_color_r[i], setparam.judge_set_color_g[i], setparam.judge_set_color_b[i]);
            buttonColor[i].ForeColor = Color.FromArgb(setparam.judge_set_color_fr[i], setparam.judge_set_color_fg[i], setparam.judge_set_color_fb[i]);
        }

        /// <summary>
        /// 表の値をSetparamへ書き戻す
        /// </summary>
        private void item_Changed(object sender, EventArgs e)
        {
            if (!isLoadEnd)
            {
                return;
            }
            for (int i = 0; i < checkBoxEnable.Length; i++)
            {
                // Any change, whichever control raised it, copies all rows back.
                setparam.judgeEnable[i] = checkBoxEnable[i].Checked;
                setparam.judgeText[i] = textBoxName[i].Text;
                setparam.judgeRangeMin[i] = (double)numericUpDownMin[i].Value;
                setparam.judgeRangeMax[i] = (double)numericUpDownMax[i].Value;
                setparam.judgeLevel[i] = (double)numericUpDownLevel[i].Value;
                // This runs after judgeText is written, so the sample shows the edited name at
                // once.
                setButtonColor(i);
            }
        }

        /// <summary>
        /// 色の選択: 左クリックで背景色、右クリックで文字色
        /// </summary>
        private void buttonColor_MouseUp(object sender, MouseEventArgs e)
        {
            int i = (int)((Button)sender).Tag;
            // Any button other than the right one, including the middle button, selects the
            // background color.
            bool isBack = (e.Button != MouseButtons.Right);
            colorDialog1.Color = isBack ? buttonColor[i].BackColor : buttonColor[i].ForeColor;
            // Cancelling leaves both Setparam and the sample unchanged.
            if (colorDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Color c = colorDialog1.Color;
            if (isBack)
            {
                setparam.judge_set_color_r[i] = c.R;
                setparam.judge_set_color_g[i] = c.G;
                setparam.judge_set_color_b[i] = c.B;
            }
            else
            {
                setparam.judge_set_color_fr[i] = c.R;
                setparam.judge_set_color_fg[i] = c.G;
                setparam.judge_set_color_fb[i] = c.B;
            }
            // Repaints the sample from the newly stored components.
            setButtonColor(i);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
