/*
 * Shows and edits the display settings for the spectrum-difference chart: chart type, line style,
 * line width and line color. On load it copies values from the shared Setparam object into the
 * controls. Each user change writes straight back into that object and raises setGraph so the
 * owner can redraw. setSetParam must be assigned before the form loads. setGraph is invoked with
 * no null check, so a handler must be attached by then, because Load can already trigger the
 * change handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace DALROZA
{
    public partial class FormPrefSpecDiff : Form
    {
        /// <summary>
        /// Settings object that is read on load and written by every change handler.
        /// </summary>
        Setparam setparam;
        public delegate void setGraphHandler();
        public event setGraphHandler setGraph= null;


        public FormPrefSpecDiff()
        {
            InitializeComponent();
        }

        public Setparam setSetParam { set { setparam = value; } }

        //---------------------------------------------------------
        //    Button action
        //---------------------------------------------------------
        private void button2_Click(object sender, EventArgs e)  // "Close"
        {
            this.Close();
        }

        //---------------------------------------------------------
        // Action when this form is loaded
        //---------------------------------------------------------
        private void FormPrefSpec_Load(object sender, EventArgs e)
        {
            // Checking Column here raises its CheckedChanged, which stores the type and calls
            // setGraph. Setting Line, already checked by the designer, raises nothing.
            if (setparam.specDiffChartType == 0) radioButtonGraphSpecDiffLine.Checked = true;
            else radioButtonGraphSpecDiffColumn.Checked = true;

            if (setparam.specDiffLineStyle == 0) radioButtonGraphSpecDiffSolid.Checked = true;
            else radioButtonGraphSpecDiffDot.Checked = true;

            // The width field is passed by reference, so the helper can work on the stored value
            // and the control together.
            NudSet.checkValueInt(numericUpDownSpecDiffLineW, ref setparam.specDiffLineWidth);

            // specDiffColor holds red, green and blue at indices 0 to 2. This overload makes the
            // color fully opaque.
            panelSpecDiffColor.BackColor = Color.FromArgb(setparam.specDiffColor[0],
                setparam.specDiffColor[1],
                setparam.specDiffColor[2]);

            return;
        }



        //======================  General-purpose subroutines ======================
        bool dialogColor(Color cl, ref Color retColor)
        {
            // Returns true and writes retColor only when the user confirms with OK. On cancel,
            // retColor keeps the caller's value.
            bool ret = false;
            colorDialog1.Color = Color.FromArgb(cl.R, cl.G, cl.B);
            colorDialog1.FullOpen = true;
            colorDialog1.AnyColor = true;
            colorDialog1.SolidColorOnly = true;
            colorDialog1.ShowHelp = true;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                retColor = colorDialog1.Color;
                ret = true;
            }

            return ret;
        }
        //================================================================================
        private void radioButtonGraphSpecDiffLine_CheckedChanged(object sender, EventArgs e)
        {
            // Switching options fires this event on both buttons of the pair. Acting only on the
            // newly checked one stores one value and redraws once.
            RadioButton rdo = (RadioButton)sender;
            if (rdo.Checked)
            {
                setparam.specDiffChartType = 0;
                setGraph();
            }
        }

        private void radioButtonGraphSpecDiffColumn_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdo = (RadioButton)sender;
            if (rdo.Checked)
            {
                setparam.specDiffChartType = 1;
                setGraph();
            }
        }

        private void radioButtonGraphSpecDiffSolid_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdo = (RadioButton)sender;
            if (rdo.Checked)
            {
                setparam.specDiffLineStyle = 0;
                setGraph();
            }
        }

        private void radioButtonGraphSpecDiffDot_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdo = (RadioButton)sender;
            if (rdo.Checked)
            {
                setparam.specDiffLineStyle = 1;
                setGraph();
            }
        }

        private void numericUpDownSpecDiffLineW_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown nud = (NumericUpDown)sender;
            // Value is a decimal cast to int. The designer's Minimum of 1 keeps the width at least
            // 1.
            setparam.specDiffLineWidth = (int)nud.Value;
            setGraph();
        }

 

        private void panelSpecDiffColor_Click(object sender, EventArgs e)
        {
            // White is only a placeholder. It is used only if dialogColor returns true and
            // overwrites it.
            Color cl = Color.White;
            if (dialogColor(Color.FromArgb(setparam.specDiffColor[0], 
                setparam.specDiffColor[1], 
                setparam.specDiffColor[2]), ref cl))
            {
                setparam.specDiffColor[0] = cl.R;
                setparam.specDiffColor[1] = cl.G;
                setparam.specDiffColor[2] = cl.B;
                panelSpecDiffColor.BackColor = Color.FromArgb(cl.R, cl.G, cl.B);
                setGraph();
            }
        }

    }
}
