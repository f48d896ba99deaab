namespace DALROZA
{
	partial class FormPref4005Batt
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
			this.groupBoxBatt = new System.Windows.Forms.GroupBox();
			this.labelInterval = new System.Windows.Forms.Label();
			this.numericUpDownInterval = new System.Windows.Forms.NumericUpDown();
			this.labelDataNum = new System.Windows.Forms.Label();
			this.numericUpDownDataNum = new System.Windows.Forms.NumericUpDown();
			this.labelGain = new System.Windows.Forms.Label();
			this.numericUpDownGain = new System.Windows.Forms.NumericUpDown();
			this.labelLSide = new System.Windows.Forms.Label();
			this.numericUpDownLSide = new System.Windows.Forms.NumericUpDown();
			this.labelHSide = new System.Windows.Forms.Label();
			this.numericUpDownHSide = new System.Windows.Forms.NumericUpDown();
			this.buttonClose = new System.Windows.Forms.Button();
			this.groupBoxBatt.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterval)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDataNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLSide)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownHSide)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBoxBatt
			// 
			this.groupBoxBatt.Controls.Add(this.labelInterval);
			this.groupBoxBatt.Controls.Add(this.numericUpDownInterval);
			this.groupBoxBatt.Controls.Add(this.labelDataNum);
			this.groupBoxBatt.Controls.Add(this.numericUpDownDataNum);
			this.groupBoxBatt.Controls.Add(this.labelGain);
			this.groupBoxBatt.Controls.Add(this.numericUpDownGain);
			this.groupBoxBatt.Controls.Add(this.labelLSide);
			this.groupBoxBatt.Controls.Add(this.numericUpDownLSide);
			this.groupBoxBatt.Controls.Add(this.labelHSide);
			this.groupBoxBatt.Controls.Add(this.numericUpDownHSide);
			this.groupBoxBatt.ForeColor = System.Drawing.Color.Navy;
			this.groupBoxBatt.Location = new System.Drawing.Point(8, 8);
			this.groupBoxBatt.Name = "groupBoxBatt";
			this.groupBoxBatt.Size = new System.Drawing.Size(240, 164);
			this.groupBoxBatt.Text = "Battery (VELRIVIK4005)";
			// 
			// labelInterval
			// 
			this.labelInterval.Location = new System.Drawing.Point(12, 22);
			this.labelInterval.Name = "labelInterval";
			this.labelInterval.Size = new System.Drawing.Size(110, 21);
			this.labelInterval.Text = "Interval Sel";
			this.labelInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownInterval
			// 
			this.numericUpDownInterval.Location = new System.Drawing.Point(130, 22);
			this.numericUpDownInterval.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
			this.numericUpDownInterval.Name = "numericUpDownInterval";
			this.numericUpDownInterval.Size = new System.Drawing.Size(90, 21);
			this.numericUpDownInterval.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
			// 
			// labelDataNum
			// 
			this.labelDataNum.Location = new System.Drawing.Point(12, 50);
			this.labelDataNum.Name = "labelDataNum";
			this.labelDataNum.Size = new System.Drawing.Size(110, 21);
			this.labelDataNum.Text = "Data Num Sel";
			this.labelDataNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownDataNum
			// 
			this.numericUpDownDataNum.Location = new System.Drawing.Point(130, 50);
			this.numericUpDownDataNum.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
			this.numericUpDownDataNum.Name = "numericUpDownDataNum";
			this.numericUpDownDataNum.Size = new System.Drawing.Size(90, 21);
			this.numericUpDownDataNum.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
			// 
			// labelGain
			// 
			this.labelGain.Location = new System.Drawing.Point(12, 78);
			this.labelGain.Name = "labelGain";
			this.labelGain.Size = new System.Drawing.Size(110, 21);
			this.labelGain.Text = "Gain";
			this.labelGain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownGain
			// 
			this.numericUpDownGain.Location = new System.Drawing.Point(130, 78);
			this.numericUpDownGain.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numericUpDownGain.Name = "numericUpDownGain";
			this.numericUpDownGain.Size = new System.Drawing.Size(90, 21);
			this.numericUpDownGain.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
			// 
			// labelLSide
			// 
			this.labelLSide.Location = new System.Drawing.Point(12, 106);
			this.labelLSide.Name = "labelLSide";
			this.labelLSide.Size = new System.Drawing.Size(110, 21);
			this.labelLSide.Text = "L Side";
			this.labelLSide.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownLSide
			// 
			this.numericUpDownLSide.Location = new System.Drawing.Point(130, 106);
			this.numericUpDownLSide.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numericUpDownLSide.Name = "numericUpDownLSide";
			this.numericUpDownLSide.Size = new System.Drawing.Size(90, 21);
			this.numericUpDownLSide.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
			// 
			// labelHSide
			// 
			this.labelHSide.Location = new System.Drawing.Point(12, 134);
			this.labelHSide.Name = "labelHSide";
			this.labelHSide.Size = new System.Drawing.Size(110, 21);
			this.labelHSide.Text = "H Side";
			this.labelHSide.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownHSide
			// 
			this.numericUpDownHSide.Location = new System.Drawing.Point(130, 134);
			this.numericUpDownHSide.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numericUpDownHSide.Name = "numericUpDownHSide";
			this.numericUpDownHSide.Size = new System.Drawing.Size(90, 21);
			this.numericUpDownHSide.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(173, 180);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 24);
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// FormPref4005Batt
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.ClientSize = new System.Drawing.Size(256, 212);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "FormPref4005Batt";
			this.Text = "4005BAT Setting";
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.groupBoxBatt);
			this.Load += new System.EventHandler(this.FormPref4005Batt_Load);
			this.groupBoxBatt.ResumeLayout(false);
			this.groupBoxBatt.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDataNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLSide)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownHSide)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.GroupBox groupBoxBatt;
		private System.Windows.Forms.Label labelInterval;
		private System.Windows.Forms.NumericUpDown numericUpDownInterval;
		private System.Windows.Forms.Label labelDataNum;
		private System.Windows.Forms.NumericUpDown numericUpDownDataNum;
		private System.Windows.Forms.Label labelGain;
		private System.Windows.Forms.NumericUpDown numericUpDownGain;
		private System.Windows.Forms.Label labelLSide;
		private System.Windows.Forms.NumericUpDown numericUpDownLSide;
		private System.Windows.Forms.Label labelHSide;
		private System.Windows.Forms.NumericUpDown numericUpDownHSide;
		private System.Windows.Forms.Button buttonClose;
	}
}
