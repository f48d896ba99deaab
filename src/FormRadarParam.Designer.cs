namespace DALROZA
{
	partial class FormRadarParam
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
			this.groupBoxFskFilter = new System.Windows.Forms.GroupBox();
			this.checkBoxFskFilter = new System.Windows.Forms.CheckBox();
			this.labelSamplingF = new System.Windows.Forms.Label();
			this.numericUpDownSamplingF = new System.Windows.Forms.NumericUpDown();
			this.labelCutoffF = new System.Windows.Forms.Label();
			this.numericUpDownCutoffF = new System.Windows.Forms.NumericUpDown();
			this.labelGain = new System.Windows.Forms.Label();
			this.numericUpDownGain = new System.Windows.Forms.NumericUpDown();
			this.buttonClose = new System.Windows.Forms.Button();
			this.groupBoxFskFilter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSamplingF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCutoffF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGain)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBoxFskFilter
			// 
			this.groupBoxFskFilter.Controls.Add(this.checkBoxFskFilter);
			this.groupBoxFskFilter.Controls.Add(this.labelSamplingF);
			this.groupBoxFskFilter.Controls.Add(this.numericUpDownSamplingF);
			this.groupBoxFskFilter.Controls.Add(this.labelCutoffF);
			this.groupBoxFskFilter.Controls.Add(this.numericUpDownCutoffF);
			this.groupBoxFskFilter.Controls.Add(this.labelGain);
			this.groupBoxFskFilter.Controls.Add(this.numericUpDownGain);
			this.groupBoxFskFilter.ForeColor = System.Drawing.Color.Navy;
			this.groupBoxFskFilter.Location = new System.Drawing.Point(8, 8);
			this.groupBoxFskFilter.Name = "groupBoxFskFilter";
			this.groupBoxFskFilter.Size = new System.Drawing.Size(240, 136);
			this.groupBoxFskFilter.Text = "FSK Filter";
			// 
			// checkBoxFskFilter
			// 
			this.checkBoxFskFilter.Location = new System.Drawing.Point(12, 22);
			this.checkBoxFskFilter.Name = "checkBoxFskFilter";
			this.checkBoxFskFilter.Size = new System.Drawing.Size(200, 20);
			this.checkBoxFskFilter.Text = "Filter Enable";
			this.checkBoxFskFilter.UseVisualStyleBackColor = true;
			this.checkBoxFskFilter.CheckedChanged += new System.EventHandler(this.checkBoxFskFilter_CheckedChanged);
			// 
			// labelSamplingF
			// 
			this.labelSamplingF.Location = new System.Drawing.Point(12, 50);
			this.labelSamplingF.Name = "labelSamplingF";
			this.labelSamplingF.Size = new System.Drawing.Size(110, 21);
			this.labelSamplingF.Text = "Sampling [kHz]";
			this.labelSamplingF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownSamplingF
			// 
			this.numericUpDownSamplingF.DecimalPlaces = 1;
			this.numericUpDownSamplingF.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numericUpDownSamplingF.Location = new System.Drawing.Point(130, 50);
			this.numericUpDownSamplingF.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericUpDownSamplingF.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numericUpDownSamplingF.Name = "numericUpDownSamplingF";
			this.numericUpDownSamplingF.Size = new System.Drawing.Size(90, 21);
			this.numericUpDownSamplingF.ValueChanged += new System.EventHandler(this.numericUpDownSamplingF_ValueChanged);
			// 
			// labelCutoffF
			// 
			this.labelCutoffF.Location = new System.Drawing.Point(12, 78);
			this.labelCutoffF.Name = "labelCutoffF";
			this.labelCutoffF.Size = new System.Drawing.Size(110, 21);
			this.labelCutoffF.Text = "Cutoff [Hz]";
			this.labelCutoffF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownCutoffF
			// 
			this.numericUpDownCutoffF.Location = new System.Drawing.Point(130, 78);
			this.numericUpDownCutoffF.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownCutoffF.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownCutoffF.Name = "numericUpDownCutoffF";
			this.numericUpDownCutoffF.Size = new System.Drawing.Size(90, 21);
			this.numericUpDownCutoffF.ValueChanged += new System.EventHandler(this.numericUpDownCutoffF_ValueChanged);
			// 
			// labelGain
			// 
			this.labelGain.Location = new System.Drawing.Point(12, 106);
			this.labelGain.Name = "labelGain";
			this.labelGain.Size = new System.Drawing.Size(110, 21);
			this.labelGain.Text = "Gain";
			this.labelGain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownGain
			// 
			this.numericUpDownGain.DecimalPlaces = 2;
			this.numericUpDownGain.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numericUpDownGain.Location = new System.Drawing.Point(130, 106);
			this.numericUpDownGain.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericUpDownGain.Name = "numericUpDownGain";
			this.numericUpDownGain.Size = new System.Drawing.Size(90, 21);
			this.numericUpDownGain.ValueChanged += new System.EventHandler(this.numericUpDownGain_ValueChanged);
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(173, 152);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 24);
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// FormRadarParam
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.ClientSize = new System.Drawing.Size(256, 184);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "FormRadarParam";
			this.Text = "Radar Param";
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.groupBoxFskFilter);
			this.Load += new System.EventHandler(this.FormRadarParam_Load);
			this.groupBoxFskFilter.ResumeLayout(false);
			this.groupBoxFskFilter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSamplingF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCutoffF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGain)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.GroupBox groupBoxFskFilter;
		private System.Windows.Forms.CheckBox checkBoxFskFilter;
		private System.Windows.Forms.Label labelSamplingF;
		private System.Windows.Forms.NumericUpDown numericUpDownSamplingF;
		private System.Windows.Forms.Label labelCutoffF;
		private System.Windows.Forms.NumericUpDown numericUpDownCutoffF;
		private System.Windows.Forms.Label labelGain;
		private System.Windows.Forms.NumericUpDown numericUpDownGain;
		private System.Windows.Forms.Button buttonClose;
	}
}
