/*
 * Edits style, width and color of the four IF lines kept in a shared Setparam. Load fills each of
 * the four UserControlLineSetting controls from its matching If1 to If4 fields. All four controls
 * share one change handler, which copies every line's style and width back and then raises
 * setGraph. setSetParam must be assigned before Load.
 */
using System;
using System.Windows.Forms;

namespace DALROZA
{
    /// <summary>
    /// IF グラフ (FormIf) の線の設定: IF1〜IF4 の線種, 太さ, 色
    /// </summary>
    public partial class FormPrefIf : Form
    {
        private Setparam setparam;

        public delegate void setGraphHandler();
        public event setGraphHandler setGraph;

        public FormPrefIf()
        {
            InitializeComponent();
        }

        public Setparam setSetParam
        {
            set { setparam = value; }
        }

        private void FormPrefIf_Load(object sender, EventArgs e)
        {
            // Chart type is fixed at 0: the designer turns IsChartType off on all four controls,
            // and the change handler never reads ChartType back.
            userControlIf1.setValue(0, setparam.If1LineStyle, ref setparam.If1LineWidth, setparam.If1Color);
            userControlIf2.setValue(0, setparam.If2LineStyle, ref setparam.If2LineWidth, setparam.If2Color);
            userControlIf3.setValue(0, setparam.If3LineStyle, ref setparam.If3LineWidth, setparam.If3Color);
            userControlIf4.setValue(0, setparam.If4LineStyle, ref setparam.If4LineWidth, setparam.If4Color);
        }

        /// <summary>
        /// どれかの線が変わった (色は設定の配列を直接書き換えてある)
        /// </summary>
        private void userControlIf_changeVal()
        {
            // The handler does not know which control changed, so all four lines are rewritten on
            // every change.
            setparam.If1LineStyle = userControlIf1.LineStyle;
            setparam.If1LineWidth = userControlIf1.LineWidth;
            setparam.If2LineStyle = userControlIf2.LineStyle;
            setparam.If2LineWidth = userControlIf2.LineWidth;
            setparam.If3LineStyle = userControlIf3.LineStyle;
            setparam.If3LineWidth = userControlIf3.LineWidth;
            setparam.If4LineStyle = userControlIf4.LineStyle;
            setparam.If4LineWidth = userControlIf4.LineWidth;
            setGraph();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
