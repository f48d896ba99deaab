/*
 * Converts a recorded binary capture into CSV files, through a small dialog whose state lives in
 * the shared Setparam object. Load copies the file path and per-output checkbox states from
 * Setparam into the controls, and each checkbox handler writes its change straight back, so
 * Setparam always holds the current choices. The two conversion buttons copy the capture, plus any
 * companion _t.dat file, into the output directory and hand that copy to MakeCsv or MakeCsvSep.
 * Setparam must be assigned before the form loads, because Load and every handler read it.
 */
using System;
using System.Windows.Forms;

namespace DALROZA
{
    public partial class FormCsvConverter : Form
    {
        /// <summary>
        /// Shared settings object owned by the caller; this form reads it and writes back the
        /// user's choices, so changes persist after the form closes.
        /// </summary>
        private Setparam setparam;
        private RadarProc radarProc;
        private SerialComm serialComm;

        public FormCsvConverter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only injection points; the caller assigns these after construction and before
        /// showing the form.
        /// </summary>
        internal Setparam SetSetparam
        {
            set { setparam = value; }
        }
        internal RadarProc SetRadarProc
        {
            set { radarProc = value; }
        }

        public SerialComm setSerialComm
        {
            set { serialComm = value; }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Setting Checked here raises the CheckedChanged handlers when the value differs from the
        /// default, which write the same value back to Setparam.
        /// </summary>
        private void FormCsvConverter_Load(object sender, EventArgs e)
        {
            if (setparam.radarMode == 0) // case:SD
            {
                this.textBoxBinFile.Text = setparam.sBinFile;
                this.checkBoxInfo.Checked = setparam.csvInfo;
                this.checkBoxDiff.Checked = setparam.csvDiff;
                this.checkBoxPhase.Checked = setparam.csvPhase;
                this.checkBoxSDiff.Checked = setparam.csvSDiff;
                this.checkBoxIf.Checked = setparam.csvIf;
                this.checkBoxTarget.Checked = setparam.csvTarget;
            }
            else // case:FSK
            {
                this.textBoxBinFile.Text = setparam.sBinFileFsk;
                // In FSK mode the per-output checkboxes and the all-CSV button are hidden, so only
                // the single conversion button is available.
                this.panelFmcwMenu.Visible = false;
                this.buttonBin2All.Visible = false;
            }

            this.checkBoxCsvFolder.Checked = setparam.withFolder;
        }

        /// <summary>
        /// Lets the user pick the capture file; the dialog starts from the folder of sBinFile and
        /// stores the choice in the path field that matches radarMode.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.FileName = setparam.sBinFile;
            string initialDir = System.IO.Path.GetDirectoryName(setparam.sBinFile);
            openFileDialog.InitialDirectory = initialDir;

            // The filter follows the capture type: .ifraw when IF raw mode is on, .bin otherwise.
            if (setparam.isIfRawMode)
            {
                openFileDialog.Filter = "bin file(*.ifraw)|*.ifraw|all files(*.*)|*.*";
            }
            else
            {
                openFileDialog.Filter = "BINファイル(*.bin)|*.bin|すべてのファイル(*.*)|*.*";
            }
            openFileDialog.FilterIndex = 1;
            openFileDialog.Title = "ファイルを選択してください";
            openFileDialog.RestoreDirectory = true;
            openFileDialog.CheckFileExists = true;
            openFileDialog.CheckPathExists = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (setparam.radarMode == 0) // case:SD
                {
                    setparam.sBinFile = openFileDialog.FileName;
                }
                else
                {
                    setparam.sBinFileFsk = openFileDialog.FileName;
                }
                this.textBoxBinFile.Text = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Converts the file in the path box; a missing file returns silently with no message. The
        /// two branches differ in the writer class used, in MakeCsv also receiving the serial link,
        /// and in the normal branch recognising .ifraw names.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (!System.IO.File.Exists(this.textBoxBinFile.Text))
            {
                return;
            }
            // When logs are divided, the separate-file writer MakeCsvSep is used instead of
            // MakeCsv.
            if (setparam.isLogDivide)
            {
                MakeCsvSep csv = new MakeCsvSep();
                csv.SetSetparam = setparam;
                csv.SetRadarProc = radarProc;
                csv.RangeInterval = setparam.rangeInterval;

                string fileName = System.IO.Path.GetFileName(this.textBoxBinFile.Text);
                string fileName_t = "";
                if (setparam.radarMode == 0)
                {
                    // The folder name drops every "sd" and ".bin" occurrence in the file name,
                    // e.g. "sd_run3.bin" becomes "_run3".
                    fileName_t = fileName.Replace("sd", "").Replace(".bin", "");
                }
                else // case:FSK
                {
                    fileName_t = fileName.Replace("fsk", "").Replace(".bin", "");
                }

                // Without withFolder the output directory is the capture's own directory, so
                // bindir equals the source path and the copy below is skipped.
                string saveDir = System.IO.Path.GetDirectoryName(this.textBoxBinFile.Text);
                if(setparam.withFolder)
                {
                    saveDir = saveDir + "\\" + fileName_t;
                    if (!System.IO.Directory.Exists(saveDir))
                    {
                        System.IO.Directory.CreateDirectory(saveDir);
                    }
                }

                // An existing file at the destination is never overwritten; the conversion then
                // reads whatever copy is already there.
                string bindir = saveDir + "\\" + fileName;
                if (!System.IO.File.Exists(bindir))
                {
                    System.IO.File.Copy(this.textBoxBinFile.Text, bindir);
                }

                // The companion file path comes from replacing ".bin" in the full path, e.g.
                // "C:\d\sd_a.bin" gives "C:\d\sd_a_t.dat"; it is copied only if it exists and no
                // copy is present yet.
                string tDatFile = this.textBoxBinFile.Text.Replace(".bin", "_t.dat");
                string tDatCopy = bindir.Replace(".bin", "_t.dat");
                if (System.IO.File.Exists(tDatFile))
                {
                    if (!System.IO.File.Exists(tDatCopy))
                    {
                        System.IO.File.Copy(tDatFile, tDatCopy);
                    }
                }

                // The writer is pointed at the copy, not the original, so its CSV output lands in
                // the chosen output directory.
                csv.BinFileName = bindir;      
                // Info log mode takes precedence over radarMode; only in the other case are the SD
                // and FSK writers chosen, and only SD is also given the _t.dat path.
                if (setparam.isInfoLogMode || setparam.isInfoLogModeFsk)
                {
                    csv.writeCsvInfo();
                }
                else
                {
                    if (setparam.radarMode == 0) // case:SD
                    {
                        csv.BinFileName_t = tDatCopy;
                        csv.writeCsv();
                    }
                    else // case:FSK
                    {
                        csv.writeCsvFsk();
                    }
                }
            }
            else // case:normal
            {
                // Normal (undivided) path; same copy-and-write steps as above, but using MakeCsv,
                // which is also given the serial link.
                MakeCsv csv = new MakeCsv();
                csv.SetSetparam = setparam;
                csv.SetRadarProc = radarProc;
                csv.setSerialComm = serialComm;
                csv.RangeInterval = setparam.rangeInterval;

                string fileName = System.IO.Path.GetFileName(this.textBoxBinFile.Text);
                string fileName_t = "";
                // For IF raw captures only the ".ifraw" extension is stripped to form the folder
                // name, e.g. "cap1.ifraw" becomes "cap1".
                if (setparam.isIfRawMode)
                {
                    fileName_t = fileName.Replace(".ifraw", "");
                }
                else if (setparam.radarMode == 0)
                {
                    fileName_t = fileName.Replace("sd", "").Replace(".bin", "");
                }
                else // case:FSK
                {
                    fileName_t = fileName.Replace("fsk", "").Replace(".bin", "");
                }

                string saveDir = System.IO.Path.GetDirectoryName(this.textBoxBinFile.Text);
                if (setparam.withFolder)
                {
                    saveDir = saveDir + "\\" + fileName_t;
                    if (!System.IO.Directory.Exists(saveDir))
                    {
                        System.IO.Directory.CreateDirectory(saveDir);
                    }
                }

                string bindir = saveDir + "\\" + fileName;
                if (!System.IO.File.Exists(bindir))
                {
                    System.IO.File.Copy(this.textBoxBinFile.Text, bindir);
                }

                string tDatFile = this.textBoxBinFile.Text.Replace(".bin", "_t.dat");
                string tDatCopy = bindir.Replace(".bin", "_t.dat");
                if (System.IO.File.Exists(tDatFile))
                {
                    if (!System.IO.File.Exists(tDatCopy))
                    {
                        System.IO.File.Copy(tDatFile, tDatCopy);
                    }
                }

                csv.BinFileName = bindir;
                if (setparam.isInfoLogMode || setparam.isInfoLogModeFsk)
                {
                    csv.writeCsvInfo();
                }
                else
                {
                    if (setparam.radarMode == 0) // case:SD
                    {
                        csv.BinFileName_t = tDatCopy;
                        csv.writeCsv();
                    }
                    else // case:FSK
                    {
                        csv.writeCsvFsk();
                    }
                }
            }
        }

        /// <summary>
        /// Writes every CSV type at once from the selected file; its button is hidden in FSK mode,
        /// so the "sd" stripping below assumes an SD or IF raw capture.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            MakeCsv csv = new MakeCsv();
            csv.SetSetparam = setparam;
            csv.SetRadarProc = radarProc;
            csv.setSerialComm = serialComm;
            csv.RangeInterval = setparam.rangeInterval;

            string fileName = System.IO.Path.GetFileName(this.textBoxBinFile.Text);
            string fileName_t = "";
            // Unlike the single conversion, the folder is created before the source file is
            // checked for existence.
            if(setparam.isIfRawMode)
            {
                fileName_t = fileName.Replace(".ifraw", "");
            }
            else
            {
                fileName_t = fileName.Replace("sd", "").Replace(".bin", "");
            }

            string saveDir = System.IO.Path.GetDirectoryName(this.textBoxBinFile.Text);
            if (setparam.withFolder)
            {
                saveDir = saveDir + "\\" + fileName_t;
                if (!System.IO.Directory.Exists(saveDir))
                {
                    System.IO.Directory.CreateDirectory(saveDir);
                }
            }

            string bindir = saveDir + "\\" + fileName;
            // A missing source file ends the method here, after any folder creation above.
            if (System.IO.File.Exists(textBoxBinFile.Text))
            {
                if (!System.IO.File.Exists(bindir))
                {
                    System.IO.File.Copy(this.textBoxBinFile.Text, bindir);
                }
            }
            else
            {
                return;
            }

            string tDatFile = this.textBoxBinFile.Text.Replace(".bin", "_t.dat");
            string tDatCopy = bindir.Replace(".bin", "_t.dat");
            if (System.IO.File.Exists(tDatFile))
            {
                if (!System.IO.File.Exists(tDatCopy))
                {
                    System.IO.File.Copy(tDatFile, tDatCopy);
                }
            }

            // isSpecDiffAbs is forced off for the batch write and restored afterwards, so the
            // user's setting is unchanged once writeCsvAll returns.
            bool isSpecDiffAbs = setparam.isSpecDiffAbs;
            setparam.isSpecDiffAbs = false;
            
            csv.BinFileName = bindir;
            // BinFileName_t is set even when no _t.dat copy exists; the path is passed regardless.
            csv.BinFileName_t = tDatCopy;
            if (setparam.isInfoLogMode || setparam.isInfoLogModeFsk)
            {
                csv.writeCsvInfo();
            }
            else
            {
                // The false argument is passed to writeCsvAll for every batch conversion made from
                // this form.
                csv.writeCsvAll(false);
            }
            setparam.isSpecDiffAbs = isSpecDiffAbs;
        }

        /// <summary>
        /// Each output checkbox handler mirrors its state into the matching Setparam flag at once,
        /// with no Apply step; closing the form keeps the changes.
        /// </summary>
        private void checkBoxInfo_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            setparam.csvInfo = chk.Checked;
        }

        private void checkBoxDiff_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            setparam.csvDiff = chk.Checked;
        }

        private void checkBoxPhase_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            setparam.csvPhase = chk.Checked;
        }

        private void checkBoxSDiff_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            setparam.csvSDiff = chk.Checked;
        }

        private void checkBoxIf_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            setparam.csvIf = chk.Checked;
        }

        private void checkBoxTarget_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            setparam.csvTarget = chk.Checked;
        }

        /// <summary>
        /// withFolder is read by both conversion methods at click time, so toggling it affects the
        /// next conversion immediately.
        /// </summary>
        private void checkBoxCsvFolder_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            setparam.withFolder = chk.Checked;
        }
    }
}
