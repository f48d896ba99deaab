/*
 * Lets the user pick an IF log and convert it to CSV. Load copies the stored path and four output
 * flags from the shared Setparam into the controls, checkbox changes and file picks write back to
 * that Setparam, and Convert hands the path, range interval and RadarProc to
 * MakeCsv.writeCsvIfAll. SetSetparam must be called before the form loads, since every handler
 * reads Setparam.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DALROZA
{
    /// <summary>
    /// IFログ(.if)のCSV変換 (Tool › IF to CSV Converter, IF bin モードのとき)
    /// 変換はMakeCsv.writeCsvIfAll: 距離(振幅)のCSVと、選んだ差分・変位・IF・ターゲットのCSV
    /// </summary>
    public partial class FormIf2CsvConverter : Form
    {
        private Setparam setparam;
        private RadarProc radarProc;
        /// <summary>
        /// Stays false until Load has filled every control. Setting Checked there can raise
        /// CheckedChanged, and without this guard the first box loaded would copy the other boxes'
        /// designer defaults over their stored flags.
        /// </summary>
        private bool isLoadEnd;     // ロード済み(設定値の表示中は書き戻さない)

        public FormIf2CsvConverter()
        {
            InitializeComponent();
        }

        public Setparam SetSetparam
        {
            set { setparam = value; }
        }

        public RadarProc SetRadarProc
        {
            set { radarProc = value; }
        }

        private void FormIf2CsvConverter_Load(object sender, EventArgs e)
        {
            this.textBoxIfFile.Text = setparam.sBinFileIf;
            this.checkBoxDiff.Checked = setparam.if2CsvDiff;
            this.checkBoxPhase.Checked = setparam.if2CsvPhase;
            this.checkBoxIf.Checked = setparam.if2CsvIf;
            this.checkBoxTarget.Checked = setparam.if2CsvTarget;
            this.labelStatus.Text = "";
            isLoadEnd = true;
        }

        private void buttonIfFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.FileName = Path.GetFileName(setparam.sBinFileIf);
            openFileDialog.InitialDirectory = Path.GetDirectoryName(Path.GetFullPath(setparam.sBinFileIf));
            openFileDialog.Filter = "bin file(*.if)|*.if|all files(*.*)|*.*";
            openFileDialog.FilterIndex = 1;
            openFileDialog.Title = "Please select a file.";
            openFileDialog.RestoreDirectory = true;
            openFileDialog.CheckFileExists = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The pick is stored in Setparam at once, so it is kept even if Convert is never
                // pressed.
                setparam.sBinFileIf = openFileDialog.FileName;
                this.textBoxIfFile.Text = openFileDialog.FileName;
            }
        }

        private void buttonConvert_Click(object sender, EventArgs e)
        {
            // The text box is checked instead of Setparam, because the user may have typed a path;
            // only an existing file is copied back into Setparam.
            if (!File.Exists(this.textBoxIfFile.Text))
            {
                this.labelStatus.Text = "File not found.";
                return;
            }
            setparam.sBinFileIf = this.textBoxIfFile.Text;
            MakeCsv csv = new MakeCsv();
            csv.SetSetparam = setparam;
            csv.SetRadarProc = radarProc;
            csv.RangeInterval = setparam.rangeInterval;
            csv.BinFileName = setparam.sBinFileIf;
            csv.writeCsvIfAll();
            this.labelStatus.Text = "Done.";
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!isLoadEnd)
            {
                return;
            }
            // All four flags are copied whichever box changed, so one handler can serve every
            // checkbox.
            setparam.if2CsvDiff = this.checkBoxDiff.Checked;
            setparam.if2CsvPhase = this.checkBoxPhase.Checked;
            setparam.if2CsvIf = this.checkBoxIf.Checked;
            setparam.if2CsvTarget = this.checkBoxTarget.Checked;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
