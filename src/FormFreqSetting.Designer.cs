namespace DALROZA
{
	partial class FormFreqSetting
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

		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.buttonSet = new System.Windows.Forms.Button();
			this.numericUpDownFreq = new System.Windows.Forms.NumericUpDown();
			this.labelFreq = new System.Windows.Forms.Label();
			this.textBoxRcv = new System.Windows.Forms.TextBox();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownFreq)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.buttonSet);
			this.panel1.Controls.Add(this.numericUpDownFreq);
			this.panel1.Controls.Add(this.labelFreq);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(5, 5);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(274, 32);
			this.panel1.TabIndex = 0;
			// 
			// labelFreq
			// 
			this.labelFreq.Location = new System.Drawing.Point(0, 6);
			this.labelFreq.Name = "labelFreq";
			this.labelFreq.Size = new System.Drawing.Size(80, 20);
			this.labelFreq.TabIndex = 0;
			this.labelFreq.Text = "Freq. [kHz]";
			this.labelFreq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownFreq
			// 
			this.numericUpDownFreq.DecimalPlaces = 0;
			this.numericUpDownFreq.Location = new System.Drawing.Point(84, 6);
			this.numericUpDownFreq.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownFreq.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownFreq.Name = "numericUpDownFreq";
			this.numericUpDownFreq.Size = new System.Drawing.Size(100, 21);
			this.numericUpDownFreq.TabIndex = 1;
			this.numericUpDownFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDownFreq.Value = new decimal(new int[] { 1000, 0, 0, 0 });
			// 
			// buttonSet
			// 
			this.buttonSet.Location = new System.Drawing.Point(194, 4);
			this.buttonSet.Name = "buttonSet";
			this.buttonSet.Size = new System.Drawing.Size(75, 24);
			this.buttonSet.TabIndex = 2;
			this.buttonSet.Text = "Set";
			this.buttonSet.UseVisualStyleBackColor = true;
			this.buttonSet.Click += new System.EventHandler(this.buttonSet_Click);
			// 
			// textBoxRcv
			// 
			this.textBoxRcv.BackColor = System.Drawing.Color.Black;
			this.textBoxRcv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxRcv.ForeColor = System.Drawing.Color.White;
			this.textBoxRcv.Location = new System.Drawing.Point(5, 37);
			this.textBoxRcv.Multiline = true;
			this.textBoxRcv.Name = "textBoxRcv";
			this.textBoxRcv.ReadOnly = true;
			this.textBoxRcv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxRcv.Size = new System.Drawing.Size(274, 119);
			this.textBoxRcv.TabIndex = 3;
			// 
			// FormFreqSetting
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(284, 161);
			this.Controls.Add(this.textBoxRcv);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "FormFreqSetting";
			this.Padding = new System.Windows.Forms.Padding(5);
			this.Text = "Freq. Setting";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFreqSetting_FormClosing);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownFreq)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label labelFreq;
		private System.Windows.Forms.NumericUpDown numericUpDownFreq;
		private System.Windows.Forms.Button buttonSet;
		private System.Windows.Forms.TextBox textBoxRcv;
	}
}
