/*
 * Shows the moving-difference graph's line settings in a shared line-editor control and writes
 * each edit straight into the Setparam it was given. It then raises setGraph so the owner can
 * redraw. setSetParam must be called before the form loads.
 */
using System;
using System.Windows.Forms;

namespace DALROZA
{
    /// <summary>
    /// 移動差分グラフ (FormMovDiff) の線の設定
    /// </summary>
    public partial class FormPrefMovDiff : Form
    {
        private Setparam setparam;

        public delegate void setGraphHandler();
        public event setGraphHandler setGraph;

        public FormPrefMovDiff()
        {
            InitializeComponent();
        }

        public Setparam setSetParam
        {
            set { setparam = value; }
        }

        private void FormPrefMovDiff_Load(object sender, EventArgs e)
        {
            // Line width is passed by reference, so setValue can change the stored width.
            userControlLine1.setValue(setparam.movDiffChartType, setparam.movDiffLineStyle, ref setparam.movDiffLineWidth, setparam.movDiffColor);
        }

        private void userControlLine_changeVal()
        {
            setparam.movDiffChartType = userControlLine1.ChartType;
            setparam.movDiffLineStyle = userControlLine1.LineStyle;
            setparam.movDiffLineWidth = userControlLine1.LineWidth;
            // Color is not copied back here, and a setGraph handler must be attached before any
            // change arrives.
            setGraph();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
