namespace DALROZA
{
    partial class FormPrefSpecDiff
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panel28 = new System.Windows.Forms.Panel();
            this.panel45 = new System.Windows.Forms.Panel();
            this.panelSpecDiffColor = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.panel48 = new System.Windows.Forms.Panel();
            this.numericUpDownSpecDiffLineW = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.panel49 = new System.Windows.Forms.Panel();
            this.radioButtonGraphSpecDiffDot = new System.Windows.Forms.RadioButton();
            this.radioButtonGraphSpecDiffSolid = new System.Windows.Forms.RadioButton();
            this.label24 = new System.Windows.Forms.Label();
            this.panel50 = new System.Windows.Forms.Panel();
            this.radioButtonGraphSpecDiffColumn = new System.Windows.Forms.RadioButton();
            this.radioButtonGraphSpecDiffLine = new System.Windows.Forms.RadioButton();
            this.label25 = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.panel2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel45.SuspendLayout();
            this.panel48.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpecDiffLineW)).BeginInit();
            this.panel49.SuspendLayout();
            this.panel50.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 143);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(314, 26);
            this.panel2.TabIndex = 2;
            // 
            // button2
            // 
            this.button2.Dock = System.Windows.Forms.DockStyle.Right;
            this.button2.Location = new System.Drawing.Point(252, 0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(62, 26);
            this.button2.TabIndex = 0;
            this.button2.Text = "Close";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.panel28);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.ForeColor = System.Drawing.Color.Navy;
            this.groupBox5.Location = new System.Drawing.Point(5, 5);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.groupBox5.Size = new System.Drawing.Size(314, 133);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Spectrum Diff.";
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.panel45);
            this.panel28.Controls.Add(this.panel48);
            this.panel28.Controls.Add(this.panel49);
            this.panel28.Controls.Add(this.panel50);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel28.Location = new System.Drawing.Point(3, 21);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(308, 108);
            this.panel28.TabIndex = 12;
            // 
            // panel45
            // 
            this.panel45.Controls.Add(this.panelSpecDiffColor);
            this.panel45.Controls.Add(this.label22);
            this.panel45.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel45.Location = new System.Drawing.Point(0, 78);
            this.panel45.Name = "panel45";
            this.panel45.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.panel45.Size = new System.Drawing.Size(308, 26);
            this.panel45.TabIndex = 15;
            // 
            // panelSpecDiffColor
            // 
            this.panelSpecDiffColor.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelSpecDiffColor.Location = new System.Drawing.Point(85, 2);
            this.panelSpecDiffColor.Name = "panelSpecDiffColor";
            this.panelSpecDiffColor.Size = new System.Drawing.Size(53, 22);
            this.panelSpecDiffColor.TabIndex = 3;
            this.panelSpecDiffColor.Click += new System.EventHandler(this.panelSpecDiffColor_Click);
            // 
            // label22
            // 
            this.label22.Dock = System.Windows.Forms.DockStyle.Left;
            this.label22.Location = new System.Drawing.Point(8, 2);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(77, 22);
            this.label22.TabIndex = 0;
            this.label22.Text = "Line Color";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel48
            // 
            this.panel48.Controls.Add(this.numericUpDownSpecDiffLineW);
            this.panel48.Controls.Add(this.label23);
            this.panel48.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel48.Location = new System.Drawing.Point(0, 52);
            this.panel48.Name = "panel48";
            this.panel48.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.panel48.Size = new System.Drawing.Size(308, 26);
            this.panel48.TabIndex = 14;
            // 
            // numericUpDownSpecDiffLineW
            // 
            this.numericUpDownSpecDiffLineW.Dock = System.Windows.Forms.DockStyle.Left;
            this.numericUpDownSpecDiffLineW.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownSpecDiffLineW.Location = new System.Drawing.Point(85, 2);
            this.numericUpDownSpecDiffLineW.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSpecDiffLineW.Name = "numericUpDownSpecDiffLineW";
            this.numericUpDownSpecDiffLineW.Size = new System.Drawing.Size(51, 24);
            this.numericUpDownSpecDiffLineW.TabIndex = 1;
            this.numericUpDownSpecDiffLineW.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSpecDiffLineW.ValueChanged += new System.EventHandler(this.numericUpDownSpecDiffLineW_ValueChanged);
            // 
            // label23
            // 
            this.label23.Dock = System.Windows.Forms.DockStyle.Left;
            this.label23.Location = new System.Drawing.Point(8, 2);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(77, 22);
            this.label23.TabIndex = 0;
            this.label23.Text = "Line Width";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel49
            // 
            this.panel49.Controls.Add(this.radioButtonGraphSpecDiffDot);
            this.panel49.Controls.Add(this.radioButtonGraphSpecDiffSolid);
            this.panel49.Controls.Add(this.label24);
            this.panel49.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel49.Location = new System.Drawing.Point(0, 26);
            this.panel49.Name = "panel49";
            this.panel49.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.panel49.Size = new System.Drawing.Size(308, 26);
            this.panel49.TabIndex = 13;
            // 
            // radioButtonGraphSpecDiffDot
            // 
            this.radioButtonGraphSpecDiffDot.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonGraphSpecDiffDot.Location = new System.Drawing.Point(173, 2);
            this.radioButtonGraphSpecDiffDot.Name = "radioButtonGraphSpecDiffDot";
            this.radioButtonGraphSpecDiffDot.Size = new System.Drawing.Size(88, 22);
            this.radioButtonGraphSpecDiffDot.TabIndex = 2;
            this.radioButtonGraphSpecDiffDot.Text = "Dot";
            this.radioButtonGraphSpecDiffDot.UseVisualStyleBackColor = true;
            this.radioButtonGraphSpecDiffDot.CheckedChanged += new System.EventHandler(this.radioButtonGraphSpecDiffDot_CheckedChanged);
            // 
            // radioButtonGraphSpecDiffSolid
            // 
            this.radioButtonGraphSpecDiffSolid.Checked = true;
            this.radioButtonGraphSpecDiffSolid.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonGraphSpecDiffSolid.Location = new System.Drawing.Point(85, 2);
            this.radioButtonGraphSpecDiffSolid.Name = "radioButtonGraphSpecDiffSolid";
            this.radioButtonGraphSpecDiffSolid.Size = new System.Drawing.Size(88, 22);
            this.radioButtonGraphSpecDiffSolid.TabIndex = 1;
            this.radioButtonGraphSpecDiffSolid.TabStop = true;
            this.radioButtonGraphSpecDiffSolid.Text = "Solid";
            this.radioButtonGraphSpecDiffSolid.UseVisualStyleBackColor = true;
            this.radioButtonGraphSpecDiffSolid.CheckedChanged += new System.EventHandler(this.radioButtonGraphSpecDiffSolid_CheckedChanged);
            // 
            // label24
            // 
            this.label24.Dock = System.Windows.Forms.DockStyle.Left;
            this.label24.Location = new System.Drawing.Point(8, 2);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(77, 22);
            this.label24.TabIndex = 0;
            this.label24.Text = "Line Style";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel50
            // 
            this.panel50.Controls.Add(this.radioButtonGraphSpecDiffColumn);
            this.panel50.Controls.Add(this.radioButtonGraphSpecDiffLine);
            this.panel50.Controls.Add(this.label25);
            this.panel50.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel50.Location = new System.Drawing.Point(0, 0);
            this.panel50.Name = "panel50";
            this.panel50.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.panel50.Size = new System.Drawing.Size(308, 26);
            this.panel50.TabIndex = 12;
            // 
            // radioButtonGraphSpecDiffColumn
            // 
            this.radioButtonGraphSpecDiffColumn.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonGraphSpecDiffColumn.Location = new System.Drawing.Point(173, 2);
            this.radioButtonGraphSpecDiffColumn.Name = "radioButtonGraphSpecDiffColumn";
            this.radioButtonGraphSpecDiffColumn.Size = new System.Drawing.Size(88, 22);
            this.radioButtonGraphSpecDiffColumn.TabIndex = 2;
            this.radioButtonGraphSpecDiffColumn.Text = "Column";
            this.radioButtonGraphSpecDiffColumn.UseVisualStyleBackColor = true;
            this.radioButtonGraphSpecDiffColumn.CheckedChanged += new System.EventHandler(this.radioButtonGraphSpecDiffColumn_CheckedChanged);
            // 
            // radioButtonGraphSpecDiffLine
            // 
            this.radioButtonGraphSpecDiffLine.Checked = true;
            this.radioButtonGraphSpecDiffLine.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonGraphSpecDiffLine.Location = new System.Drawing.Point(85, 2);
            this.radioButtonGraphSpecDiffLine.Name = "radioButtonGraphSpecDiffLine";
            this.radioButtonGraphSpecDiffLine.Size = new System.Drawing.Size(88, 22);
            this.radioButtonGraphSpecDiffLine.TabIndex = 1;
            this.radioButtonGraphSpecDiffLine.TabStop = true;
            this.radioButtonGraphSpecDiffLine.Text = "Line";
            this.radioButtonGraphSpecDiffLine.UseVisualStyleBackColor = true;
            this.radioButtonGraphSpecDiffLine.CheckedChanged += new System.EventHandler(this.radioButtonGraphSpecDiffLine_CheckedChanged);
            // 
            // label25
            // 
            this.label25.Dock = System.Windows.Forms.DockStyle.Left;
            this.label25.Location = new System.Drawing.Point(8, 2);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 22);
            this.label25.TabIndex = 0;
            this.label25.Text = "Chart Type";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormPrefSpecDiff
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(324, 174);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("メイリオ", 9F);
            this.Name = "FormPrefSpecDiff";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Text = "Preference - Spectrum Difference";
            this.Load += new System.EventHandler(this.FormPrefSpec_Load);
            this.panel2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel45.ResumeLayout(false);
            this.panel48.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpecDiffLineW)).EndInit();
            this.panel49.ResumeLayout(false);
            this.panel50.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Panel panel45;
        private System.Windows.Forms.Panel panelSpecDiffColor;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel48;
        private System.Windows.Forms.NumericUpDown numericUpDownSpecDiffLineW;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel49;
        private System.Windows.Forms.RadioButton radioButtonGraphSpecDiffDot;
        private System.Windows.Forms.RadioButton radioButtonGraphSpecDiffSolid;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel50;
        private System.Windows.Forms.RadioButton radioButtonGraphSpecDiffColumn;
        private System.Windows.Forms.RadioButton radioButtonGraphSpecDiffLine;
        private System.Windows.Forms.Label label25;
    }
}
