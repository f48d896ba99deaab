/*
 * Lets the user edit one chart line's type, style, width and RGB color, and tells the owner
 * through changeVal. The owner pushes values in with setValue, which runs under the isSetting
 * guard so no event fires, then reads ChartType, LineStyle and LineWidth back. The color is not
 * read back through a property; it is written straight into the caller's array.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DALROZA
{
    /// <summary>
    /// グラフの線1本の設定 (FormPrefIf, FormPrefMovDiff, FormPrefHistFsk で使う)
    /// Chart Type 0:Line 1:Column, Line Style 0:Solid 1:Dot, Line Width, Line Color {R,G,B}
    /// </summary>
    public partial class UserControlLineSetting : UserControl
    {
        /// <summary>
        /// After setValue this holds the caller's own array, so the color dialog's edits land in
        /// that same array; the default applies only until setValue runs.
        /// </summary>
        private int[] lineColor = { 255, 255, 255 };
        /// <summary>
        /// True only while setValue updates the controls, so valueChanged ignores the events those
        /// updates raise.
        /// </summary>
        private bool isSetting = false;

        public delegate void changeValHandler();
        public event changeValHandler changeVal;

        public UserControlLineSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 枠の見出し
        /// </summary>
        public string Title
        {
            set { groupBox1.Text = value; }
        }

        /// <summary>
        /// Chart Type の行を出すか (出さないときの高さは107)
        /// </summary>
        public bool IsChartType
        {
            set { panelChartType.Visible = value; }
        }

        public int ChartType
        {
            get { return radioButtonColumn.Checked ? 1 : 0; }
        }

        public int LineStyle
        {
            get { return radioButtonDot.Checked ? 1 : 0; }
        }

        public int LineWidth
        {
            get { return (int)numericUpDownLineW.Value; }
        }

        /// <summary>
        /// 表示する値 (色の配列はそのまま書き換える)。changeVal は起こさない
        /// </summary>
        public void setValue(int chartType, int lineStyle, ref int lineWidth, int[] color)
        {
            isSetting = true;
            radioButtonColumn.Checked = (chartType == 1);
            // Any chartType other than 1 selects Line, so passing 2 reads back as 0 from
            // ChartType.
            radioButtonLine.Checked = (chartType != 1);
            radioButtonDot.Checked = (lineStyle == 1);
            radioButtonSolid.Checked = (lineStyle != 1);
            // lineWidth is passed by ref, so NudSet.checkValueInt can change the caller's variable
            // as well as the spinner.
            NudSet.checkValueInt(numericUpDownLineW, ref lineWidth);
            // Keeps a reference, not a copy; color needs at least three elements.
            lineColor = color;
            panelColor.BackColor = Color.FromArgb(color[0], color[1], color[2]);
            isSetting = false;
        }

        private void valueChanged(object sender, EventArgs e)
        {
            RadioButton rdo = sender as RadioButton;
            // Switching radio buttons raises CheckedChanged on both the button turned off and the
            // button turned on, and only the checked one passes, so a click fires changeVal once.
            // The width spinner gives a null rdo and always passes outside setValue.
            if (isSetting || (rdo != null && !rdo.Checked))
            {
                return;
            }
            changeVal();
        }

        private void panelColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = panelColor.BackColor;
            colorDialog1.FullOpen = true;
            colorDialog1.AnyColor = true;
            colorDialog1.SolidColorOnly = true;
            // On Cancel nothing changes and changeVal is not raised.
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                Color cl = colorDialog1.Color;
                // Writes into the array shared with setValue's caller, which is how the owner sees
                // the new color.
                lineColor[0] = cl.R;
                lineColor[1] = cl.G;
                lineColor[2] = cl.B;
                panelColor.BackColor = Color.FromArgb(cl.R, cl.G, cl.B);
                changeVal();
            }
        }
    }
}
