/*
 * Edits the line settings of one History FSK series, chosen by MyNum, inside a shared Setparam.
 * Load uses that index to pick the title suffix and the color array, and fills
 * UserControlLineSetting from them. Each change in the control writes chart type, style and width
 * back at the same index and then raises setGraph. MyNum must be 0 to 3, and both it and
 * setSetParam must be set before Load.
 */
using System;
using System.Windows.Forms;

namespace DALROZA
{
    /// <summary>
    /// FSK 履歴グラフ (FormHistFsk) の線の設定。MyNum 0:距離 1:角度 2:速度 3:レベル ごとに持つ
    /// </summary>
    public partial class FormPrefHistFsk : Form
    {
        private Setparam setparam;
        private int myNum;

        public delegate void setGraphHandler();
        public event setGraphHandler setGraph;

        public FormPrefHistFsk()
        {
            InitializeComponent();
        }

        public Setparam setSetParam
        {
            set { setparam = value; }
        }

        public int MyNum
        {
            set { myNum = value; }
        }

        private void FormPrefHistFsk_Load(object sender, EventArgs e)
        {
            string[] title = { "Range", "Angle", "Speed", "Level" };
            // Colors are never copied back in userControlLine_changeVal; only this array reference
            // reaches setValue.
            int[][] color = { setparam.histFskColor1, setparam.histFskColor2, setparam.histFskColor3, setparam.histFskColor4 };
            userControlLine1.Title = "History FSK " + title[myNum];
            userControlLine1.setValue(setparam.histFskChartType[myNum], setparam.histFskLineStyle[myNum],
                ref setparam.histFskLineWidth[myNum], color[myNum]);
        }

        private void userControlLine_changeVal()
        {
            setparam.histFskChartType[myNum] = userControlLine1.ChartType;
            setparam.histFskLineStyle[myNum] = userControlLine1.LineStyle;
            setparam.histFskLineWidth[myNum] = userControlLine1.LineWidth;
            setGraph();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
