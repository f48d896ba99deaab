namespace DALROZA
{
    partial class FormIf2CsvConverter
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.labelIfFile = new System.Windows.Forms.Label();
            this.textBoxIfFile = new System.Windows.Forms.TextBox();
            this.buttonIfFile = new System.Windows.Forms.Button();
            this.groupBoxCsv = new System.Windows.Forms.GroupBox();
            this.checkBoxDiff = new System.Windows.Forms.CheckBox();
            this.checkBoxPhase = new System.Windows.Forms.CheckBox();
            this.checkBoxIf = new System.Windows.Forms.CheckBox();
            this.checkBoxTarget = new System.Windows.Forms.CheckBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.buttonConvert = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBoxCsv.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelIfFile
            // 
            this.labelIfFile.Location = new System.Drawing.Point(8, 10);
            this.labelIfFile.Name = "labelIfFile";
            this.labelIfFile.Size = new System.Drawing.Size(50, 21);
            this.labelIfFile.Text = "IF File";
            this.labelIfFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxIfFile
            // 
            this.textBoxIfFile.Location = new System.Drawing.Point(60, 10);
            this.textBoxIfFile.Name = "textBoxIfFile";
            this.textBoxIfFile.Size = new System.Drawing.Size(300, 21);
            // 
            // buttonIfFile
            // 
            this.buttonIfFile.Location = new System.Drawing.Point(364, 8);
            this.buttonIfFile.Name = "buttonIfFile";
            this.buttonIfFile.Size = new System.Drawing.Size(36, 24);
            this.buttonIfFile.Text = "...";
            this.buttonIfFile.UseVisualStyleBackColor = true;
            this.buttonIfFile.Click += new System.EventHandler(this.buttonIfFile_Click);
            // 
            // groupBoxCsv
            // 
            this.groupBoxCsv.Controls.Add(this.checkBoxDiff);
            this.groupBoxCsv.Controls.Add(this.checkBoxPhase);
            this.groupBoxCsv.Controls.Add(this.checkBoxIf);
            this.groupBoxCsv.Controls.Add(this.checkBoxTarget);
            this.groupBoxCsv.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxCsv.Location = new System.Drawing.Point(8, 40);
            this.groupBoxCsv.Name = "groupBoxCsv";
            this.groupBoxCsv.Size = new System.Drawing.Size(392, 52);
            this.groupBoxCsv.Text = "CSV (distance +)";
            // 
            // checkBoxDiff
            // 
            this.checkBoxDiff.Location = new System.Drawing.Point(12, 22);
            this.checkBoxDiff.Name = "checkBoxDiff";
            this.checkBoxDiff.Size = new System.Drawing.Size(80, 20);
            this.checkBoxDiff.Text = "Diff";
            this.checkBoxDiff.UseVisualStyleBackColor = true;
            this.checkBoxDiff.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxPhase
            // 
            this.checkBoxPhase.Location = new System.Drawing.Point(100, 22);
            this.checkBoxPhase.Name = "checkBoxPhase";
            this.checkBoxPhase.Size = new System.Drawing.Size(80, 20);
            this.checkBoxPhase.Text = "Phase";
            this.checkBoxPhase.UseVisualStyleBackColor = true;
            this.checkBoxPhase.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxIf
            // 
            this.checkBoxIf.Location = new System.Drawing.Point(188, 22);
            this.checkBoxIf.Name = "checkBoxIf";
            this.checkBoxIf.Size = new System.Drawing.Size(80, 20);
            this.checkBoxIf.Text = "IF";
            this.checkBoxIf.UseVisualStyleBackColor = true;
            this.checkBoxIf.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxTarget
            // 
            this.checkBoxTarget.Location = new System.Drawing.Point(276, 22);
            this.checkBoxTarget.Name = "checkBoxTarget";
            this.checkBoxTarget.Size = new System.Drawing.Size(80, 20);
            this.checkBoxTarget.Text = "Target";
            this.checkBoxTarget.UseVisualStyleBackColor = true;
            this.checkBoxTarget.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(8, 102);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(220, 21);
            this.labelStatus.Text = "";
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonConvert
            // 
            this.buttonConvert.Location = new System.Drawing.Point(242, 100);
            this.buttonConvert.Name = "buttonConvert";
            this.buttonConvert.Size = new System.Drawing.Size(75, 24);
            this.buttonConvert.Text = "Convert";
            this.buttonConvert.UseVisualStyleBackColor = true;
            this.buttonConvert.Click += new System.EventHandler(this.buttonConvert_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(325, 100);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 24);
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // FormIf2CsvConverter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(408, 132);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormIf2CsvConverter";
            this.Text = "IF to CSV Converter";
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonConvert);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.groupBoxCsv);
            this.Controls.Add(this.buttonIfFile);
            this.Controls.Add(this.textBoxIfFile);
            this.Controls.Add(this.labelIfFile);
            this.Load += new System.EventHandler(this.FormIf2CsvConverter_Load);
            this.groupBoxCsv.ResumeLayout(false);
            this.groupBoxCsv.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelIfFile;
        private System.Windows.Forms.TextBox textBoxIfFile;
        private System.Windows.Forms.Button buttonIfFile;
        private System.Windows.Forms.GroupBox groupBoxCsv;
        private System.Windows.Forms.CheckBox checkBoxDiff;
        private System.Windows.Forms.CheckBox checkBoxPhase;
        private System.Windows.Forms.CheckBox checkBoxIf;
        private System.Windows.Forms.CheckBox checkBoxTarget;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Button buttonConvert;
        private System.Windows.Forms.Button buttonClose;
    }
}
