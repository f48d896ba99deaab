namespace DALROZA
{
    partial class FormCsvConverter
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panelFmcwMenu;
        private System.Windows.Forms.CheckBox checkBoxIf;
        private System.Windows.Forms.CheckBox checkBoxSDiff;
        private System.Windows.Forms.CheckBox checkBoxPhase;
        private System.Windows.Forms.CheckBox checkBoxDiff;
        private System.Windows.Forms.CheckBox checkBoxInfo;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Button buttonBin2All;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TextBox textBoxBinFile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox checkBoxTarget;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox checkBoxCsvFolder;


        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panelFmcwMenu = new System.Windows.Forms.Panel();
            this.checkBoxTarget = new System.Windows.Forms.CheckBox();
            this.checkBoxIf = new System.Windows.Forms.CheckBox();
            this.checkBoxSDiff = new System.Windows.Forms.CheckBox();
            this.checkBoxPhase = new System.Windows.Forms.CheckBox();
            this.checkBoxDiff = new System.Windows.Forms.CheckBox();
            this.checkBoxInfo = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.buttonBin2All = new System.Windows.Forms.Button();
            this.panel10 = new System.Windows.Forms.Panel();
            this.button6 = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.textBoxBinFile = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBoxCsvFolder = new System.Windows.Forms.CheckBox();
            this.groupBox2.SuspendLayout();
            this.panelFmcwMenu.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.LightCyan;
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.panelFmcwMenu);
            this.groupBox2.Controls.Add(this.panel6);
            this.groupBox2.Controls.Add(this.panel8);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox2.Location = new System.Drawing.Point(3, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(617, 137);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "BIN File to CSV";
            // 
            // panelFmcwMenu
            // 
            this.panelFmcwMenu.Controls.Add(this.checkBoxTarget);
            this.panelFmcwMenu.Controls.Add(this.checkBoxIf);
            this.panelFmcwMenu.Controls.Add(this.checkBoxSDiff);
            this.panelFmcwMenu.Controls.Add(this.checkBoxPhase);
            this.panelFmcwMenu.Controls.Add(this.checkBoxDiff);
            this.panelFmcwMenu.Controls.Add(this.checkBoxInfo);
            this.panelFmcwMenu.Controls.Add(this.checkBox2);
            this.panelFmcwMenu.Controls.Add(this.checkBox1);
            this.panelFmcwMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFmcwMenu.Location = new System.Drawing.Point(3, 79);
            this.panelFmcwMenu.Name = "panelFmcwMenu";
            this.panelFmcwMenu.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.panelFmcwMenu.Size = new System.Drawing.Size(611, 27);
            this.panelFmcwMenu.TabIndex = 10;
            // 
            // checkBoxTarget
            // 
            this.checkBoxTarget.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxTarget.Location = new System.Drawing.Point(526, 0);
            this.checkBoxTarget.Name = "checkBoxTarget";
            this.checkBoxTarget.Size = new System.Drawing.Size(65, 27);
            this.checkBoxTarget.TabIndex = 8;
            this.checkBoxTarget.Text = "Target";
            this.checkBoxTarget.UseVisualStyleBackColor = true;
            this.checkBoxTarget.CheckedChanged += new System.EventHandler(this.checkBoxTarget_CheckedChanged);
            // 
            // checkBoxIf
            // 
            this.checkBoxIf.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxIf.Location = new System.Drawing.Point(468, 0);
            this.checkBoxIf.Name = "checkBoxIf";
            this.checkBoxIf.Size = new System.Drawing.Size(58, 27);
            this.checkBoxIf.TabIndex = 7;
            this.checkBoxIf.Text = "IF";
            this.checkBoxIf.UseVisualStyleBackColor = true;
            this.checkBoxIf.CheckedChanged += new System.EventHandler(this.checkBoxIf_CheckedChanged);
            // 
            // checkBoxSDiff
            // 
            this.checkBoxSDiff.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxSDiff.Location = new System.Drawing.Point(379, 0);
            this.checkBoxSDiff.Name = "checkBoxSDiff";
            this.checkBoxSDiff.Size = new System.Drawing.Size(89, 27);
            this.checkBoxSDiff.TabIndex = 6;
            this.checkBoxSDiff.Text = "SPEC Diff";
            this.checkBoxSDiff.UseVisualStyleBackColor = true;
            this.checkBoxSDiff.CheckedChanged += new System.EventHandler(this.checkBoxSDiff_CheckedChanged);
            // 
            // checkBoxPhase
            // 
            this.checkBoxPhase.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxPhase.Location = new System.Drawing.Point(314, 0);
            this.checkBoxPhase.Name = "checkBoxPhase";
            this.checkBoxPhase.Size = new System.Drawing.Size(65, 27);
            this.checkBoxPhase.TabIndex = 5;
            this.checkBoxPhase.Text = "DISP";
            this.checkBoxPhase.UseVisualStyleBackColor = true;
            this.checkBoxPhase.CheckedChanged += new System.EventHandler(this.checkBoxPhase_CheckedChanged);
            // 
            // checkBoxDiff
            // 
            this.checkBoxDiff.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxDiff.Location = new System.Drawing.Point(229, 0);
            this.checkBoxDiff.Name = "checkBoxDiff";
            this.checkBoxDiff.Size = new System.Drawing.Size(85, 27);
            this.checkBoxDiff.TabIndex = 4;
            this.checkBoxDiff.Text = "MovDiff";
            this.checkBoxDiff.UseVisualStyleBackColor = true;
            this.checkBoxDiff.CheckedChanged += new System.EventHandler(this.checkBoxDiff_CheckedChanged);
            // 
            // checkBoxInfo
            // 
            this.checkBoxInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxInfo.Location = new System.Drawing.Point(164, 0);
            this.checkBoxInfo.Name = "checkBoxInfo";
            this.checkBoxInfo.Size = new System.Drawing.Size(65, 27);
            this.checkBoxInfo.TabIndex = 2;
            this.checkBoxInfo.Text = "INFO";
            this.checkBoxInfo.UseVisualStyleBackColor = true;
            this.checkBoxInfo.CheckedChanged += new System.EventHandler(this.checkBoxInfo_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBox2.Enabled = false;
            this.checkBox2.Location = new System.Drawing.Point(99, 0);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(65, 27);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "Peak";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBox1.Enabled = false;
            this.checkBox1.Location = new System.Drawing.Point(10, 0);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(89, 27);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Spectrum";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panel9);
            this.panel6.Controls.Add(this.buttonBin2All);
            this.panel6.Controls.Add(this.panel10);
            this.panel6.Controls.Add(this.button6);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(3, 50);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(90, 2, 0, 2);
            this.panel6.Size = new System.Drawing.Size(611, 29);
            this.panel6.TabIndex = 9;
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(335, 2);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(20, 25);
            this.panel9.TabIndex = 4;
            // 
            // buttonBin2All
            // 
            this.buttonBin2All.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonBin2All.Location = new System.Drawing.Point(221, 2);
            this.buttonBin2All.Name = "buttonBin2All";
            this.buttonBin2All.Size = new System.Drawing.Size(114, 25);
            this.buttonBin2All.TabIndex = 3;
            this.buttonBin2All.Text = "BIN to ALL CSV";
            this.buttonBin2All.UseVisualStyleBackColor = true;
            this.buttonBin2All.Click += new System.EventHandler(this.button5_Click);
            // 
            // panel10
            // 
            this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel10.Location = new System.Drawing.Point(182, 2);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(39, 25);
            this.panel10.TabIndex = 2;
            // 
            // button6
            // 
            this.button6.Dock = System.Windows.Forms.DockStyle.Left;
            this.button6.Location = new System.Drawing.Point(90, 2);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(92, 25);
            this.button6.TabIndex = 0;
            this.button6.Text = "BIN to CSV";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.textBoxBinFile);
            this.panel8.Controls.Add(this.label1);
            this.panel8.Controls.Add(this.button7);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(3, 21);
            this.panel8.Name = "panel8";
            this.panel8.Padding = new System.Windows.Forms.Padding(0, 2, 20, 2);
            this.panel8.Size = new System.Drawing.Size(611, 29);
            this.panel8.TabIndex = 8;
            // 
            // textBoxBinFile
            // 
            this.textBoxBinFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxBinFile.Location = new System.Drawing.Point(84, 2);
            this.textBoxBinFile.Name = "textBoxBinFile";
            this.textBoxBinFile.Size = new System.Drawing.Size(473, 25);
            this.textBoxBinFile.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(0, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 25);
            this.label1.TabIndex = 11;
            this.label1.Text = "BIN File :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button7
            // 
            this.button7.Dock = System.Windows.Forms.DockStyle.Right;
            this.button7.Image = global::DALROZA.Properties.Resources.OpenFileDialog_692;
            this.button7.Location = new System.Drawing.Point(557, 2);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(34, 25);
            this.button7.TabIndex = 10;
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 162);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(617, 26);
            this.panel2.TabIndex = 15;
            // 
            // button2
            // 
            this.button2.Dock = System.Windows.Forms.DockStyle.Right;
            this.button2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button2.Location = new System.Drawing.Point(555, 0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(62, 26);
            this.button2.TabIndex = 0;
            this.button2.Text = "Close";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkBoxCsvFolder);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 106);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.panel1.Size = new System.Drawing.Size(611, 27);
            this.panel1.TabIndex = 11;
            // 
            // checkBoxCsvFolder
            // 
            this.checkBoxCsvFolder.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxCsvFolder.Location = new System.Drawing.Point(10, 0);
            this.checkBoxCsvFolder.Name = "checkBoxCsvFolder";
            this.checkBoxCsvFolder.Size = new System.Drawing.Size(144, 27);
            this.checkBoxCsvFolder.TabIndex = 23;
            this.checkBoxCsvFolder.Text = "Create the Folder";
            this.checkBoxCsvFolder.UseVisualStyleBackColor = true;
            this.checkBoxCsvFolder.CheckedChanged += new System.EventHandler(this.checkBoxCsvFolder_CheckedChanged);
            // 
            // FormCsvConverter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightCyan;
            this.ClientSize = new System.Drawing.Size(623, 191);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "FormCsvConverter";
            this.Padding = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.Text = "CsvConverter";
            this.Load += new System.EventHandler(this.FormCsvConverter_Load);
            this.groupBox2.ResumeLayout(false);
            this.panelFmcwMenu.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
