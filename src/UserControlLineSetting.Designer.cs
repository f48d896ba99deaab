namespace DALROZA
{
    partial class UserControlLineSetting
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

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelColorRow = new System.Windows.Forms.Panel();
            this.panelColor = new System.Windows.Forms.Panel();
            this.labelColor = new System.Windows.Forms.Label();
            this.panelWidth = new System.Windows.Forms.Panel();
            this.numericUpDownLineW = new System.Windows.Forms.NumericUpDown();
            this.labelWidth = new System.Windows.Forms.Label();
            this.panelStyle = new System.Windows.Forms.Panel();
            this.radioButtonDot = new System.Windows.Forms.RadioButton();
            this.radioButtonSolid = new System.Windows.Forms.RadioButton();
            this.labelStyle = new System.Windows.Forms.Label();
            this.panelChartType = new System.Windows.Forms.Panel();
            this.radioButtonColumn = new System.Windows.Forms.RadioButton();
            this.radioButtonLine = new System.Windows.Forms.RadioButton();
            this.labelChartType = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.groupBox1.SuspendLayout();
            this.panelColorRow.SuspendLayout();
            this.panelWidth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLineW)).BeginInit();
            this.panelStyle.SuspendLayout();
            this.panelChartType.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panelColorRow);
            this.groupBox1.Controls.Add(this.panelWidth);
            this.groupBox1.Controls.Add(this.panelStyle);
            this.groupBox1.Controls.Add(this.panelChartType);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.ForeColor = System.Drawing.Color.Navy;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.groupBox1.Size = new System.Drawing.Size(314, 133);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // panelColorRow
            // 
            this.panelColorRow.Controls.Add(this.panelColor);
            this.panelColorRow.Controls.Add(this.labelColor);
            this.panelColorRow.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelColorRow.Location = new System.Drawing.Point(3, 99);
            this.panelColorRow.Name = "panelColorRow";
            this.panelColorRow.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.panelColorRow.Size = new System.Drawing.Size(308, 26);
            this.panelColorRow.TabIndex = 3;
            // 
            // panelColor
            // 
            this.panelColor.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelColor.Location = new System.Drawing.Point(85, 2);
            this.panelColor.Name = "panelColor";
            this.panelColor.Size = new System.Drawing.Size(53, 22);
            this.panelColor.TabIndex = 1;
            this.panelColor.Click += new System.EventHandler(this.panelColor_Click);
            // 
            // labelColor
            // 
            this.labelColor.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelColor.Location = new System.Drawing.Point(8, 2);
            this.labelColor.Name = "labelColor";
            this.labelColor.Size = new System.Drawing.Size(77, 22);
            this.labelColor.TabIndex = 0;
            this.labelColor.Text = "Line Color";
            this.labelColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelWidth
            // 
            this.panelWidth.Controls.Add(this.numericUpDownLineW);
            this.panelWidth.Controls.Add(this.labelWidth);
            this.panelWidth.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelWidth.Location = new System.Drawing.Point(3, 73);
            this.panelWidth.Name = "panelWidth";
            this.panelWidth.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.panelWidth.Size = new System.Drawing.Size(308, 26);
            this.panelWidth.TabIndex = 2;
            // 
            // numericUpDownLineW
            // 
            this.numericUpDownLineW.Dock = System.Windows.Forms.DockStyle.Left;
            this.numericUpDownLineW.Location = new System.Drawing.Point(85, 2);
            this.numericUpDownLineW.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownLineW.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownLineW.Name = "numericUpDownLineW";
            this.numericUpDownLineW.Size = new System.Drawing.Size(51, 24);
            this.numericUpDownLineW.TabIndex = 1;
            this.numericUpDownLineW.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownLineW.ValueChanged += new System.EventHandler(this.valueChanged);
            // 
            // labelWidth
            // 
            this.labelWidth.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelWidth.Location = new System.Drawing.Point(8, 2);
            this.labelWidth.Name = "labelWidth";
            this.labelWidth.Size = new System.Drawing.Size(77, 22);
            this.labelWidth.TabIndex = 0;
            this.labelWidth.Text = "Line Width";
            this.labelWidth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelStyle
            // 
            this.panelStyle.Controls.Add(this.radioButtonDot);
            this.panelStyle.Controls.Add(this.radioButtonSolid);
            this.panelStyle.Controls.Add(this.labelStyle);
            this.panelStyle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelStyle.Location = new System.Drawing.Point(3, 47);
            this.panelStyle.Name = "panelStyle";
            this.panelStyle.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.panelStyle.Size = new System.Drawing.Size(308, 26);
            this.panelStyle.TabIndex = 1;
            // 
            // radioButtonDot
            // 
            this.radioButtonDot.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonDot.Location = new System.Drawing.Point(173, 2);
            this.radioButtonDot.Name = "radioButtonDot";
            this.radioButtonDot.Size = new System.Drawing.Size(88, 22);
            this.radioButtonDot.TabIndex = 2;
            this.radioButtonDot.Text = "Dot";
            this.radioButtonDot.UseVisualStyleBackColor = true;
            this.radioButtonDot.CheckedChanged += new System.EventHandler(this.valueChanged);
            // 
            // radioButtonSolid
            // 
            this.radioButtonSolid.Checked = true;
            this.radioButtonSolid.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonSolid.Location = new System.Drawing.Point(85, 2);
            this.radioButtonSolid.Name = "radioButtonSolid";
            this.radioButtonSolid.Size = new System.Drawing.Size(88, 22);
            this.radioButtonSolid.TabIndex = 1;
            this.radioButtonSolid.TabStop = true;
            this.radioButtonSolid.Text = "Solid";
            this.radioButtonSolid.UseVisualStyleBackColor = true;
            this.radioButtonSolid.CheckedChanged += new System.EventHandler(this.valueChanged);
            // 
            // labelStyle
            // 
            this.labelStyle.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelStyle.Location = new System.Drawing.Point(8, 2);
            this.labelStyle.Name = "labelStyle";
            this.labelStyle.Size = new System.Drawing.Size(77, 22);
            this.labelStyle.TabIndex = 0;
            this.labelStyle.Text = "Line Style";
            this.labelStyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelChartType
            // 
            this.panelChartType.Controls.Add(this.radioButtonColumn);
            this.panelChartType.Controls.Add(this.radioButtonLine);
            this.panelChartType.Controls.Add(this.labelChartType);
            this.panelChartType.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelChartType.Location = new System.Drawing.Point(3, 21);
            this.panelChartType.Name = "panelChartType";
            this.panelChartType.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.panelChartType.Size = new System.Drawing.Size(308, 26);
            this.panelChartType.TabIndex = 0;
            // 
            // radioButtonColumn
            // 
            this.radioButtonColumn.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonColumn.Location = new System.Drawing.Point(173, 2);
            this.radioButtonColumn.Name = "radioButtonColumn";
            this.radioButtonColumn.Size = new System.Drawing.Size(88, 22);
            this.radioButtonColumn.TabIndex = 2;
            this.radioButtonColumn.Text = "Column";
            this.radioButtonColumn.UseVisualStyleBackColor = true;
            this.radioButtonColumn.CheckedChanged += new System.EventHandler(this.valueChanged);
            // 
            // radioButtonLine
            // 
            this.radioButtonLine.Checked = true;
            this.radioButtonLine.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonLine.Location = new System.Drawing.Point(85, 2);
            this.radioButtonLine.Name = "radioButtonLine";
            this.radioButtonLine.Size = new System.Drawing.Size(88, 22);
            this.radioButtonLine.TabIndex = 1;
            this.radioButtonLine.TabStop = true;
            this.radioButtonLine.Text = "Line";
            this.radioButtonLine.UseVisualStyleBackColor = true;
            this.radioButtonLine.CheckedChanged += new System.EventHandler(this.valueChanged);
            // 
            // labelChartType
            // 
            this.labelChartType.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelChartType.Location = new System.Drawing.Point(8, 2);
            this.labelChartType.Name = "labelChartType";
            this.labelChartType.Size = new System.Drawing.Size(77, 22);
            this.labelChartType.TabIndex = 0;
            this.labelChartType.Text = "Chart Type";
            this.labelChartType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UserControlLineSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("メイリオ", 9F);
            this.Name = "UserControlLineSetting";
            this.Size = new System.Drawing.Size(314, 133);
            this.groupBox1.ResumeLayout(false);
            this.panelColorRow.ResumeLayout(false);
            this.panelWidth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLineW)).EndInit();
            this.panelStyle.ResumeLayout(false);
            this.panelChartType.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panelColorRow;
        private System.Windows.Forms.Panel panelColor;
        private System.Windows.Forms.Label labelColor;
        private System.Windows.Forms.Panel panelWidth;
        private System.Windows.Forms.NumericUpDown numericUpDownLineW;
        private System.Windows.Forms.Label labelWidth;
        private System.Windows.Forms.Panel panelStyle;
        private System.Windows.Forms.RadioButton radioButtonDot;
        private System.Windows.Forms.RadioButton radioButtonSolid;
        private System.Windows.Forms.Label labelStyle;
        private System.Windows.Forms.Panel panelChartType;
        private System.Windows.Forms.RadioButton radioButtonColumn;
        private System.Windows.Forms.RadioButton radioButtonLine;
        private System.Windows.Forms.Label labelChartType;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
