namespace DALROZA
{
	partial class FormPrefNear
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
			this.components = new System.ComponentModel.Container();
			this.groupBoxNear = new System.Windows.Forms.GroupBox();
			this.labelDtLevel = new System.Windows.Forms.Label();
			this.numericUpDownDtLevel = new System.Windows.Forms.NumericUpDown();
			this.labelDistMin = new System.Windows.Forms.Label();
			this.numericUpDownDistMin = new System.Windows.Forms.NumericUpDown();
			this.labelDistMax = new System.Windows.Forms.Label();
			this.numericUpDownDistMax = new System.Windows.Forms.NumericUpDown();
			this.labelDtTime = new System.Windows.Forms.Label();
			this.numericUpDownDtTime = new System.Windows.Forms.NumericUpDown();
			this.labelSatRange = new System.Windows.Forms.Label();
			this.numericUpDownSatRange = new System.Windows.Forms.NumericUpDown();
			this.labelStateBack = new System.Windows.Forms.Label();
			this.numericUpDownStateBack = new System.Windows.Forms.NumericUpDown();
			this.labelForgetNow = new System.Windows.Forms.Label();
			this.numericUpDownForgetNow = new System.Windows.Forms.NumericUpDown();
			this.buttonRead = new System.Windows.Forms.Button();
			this.buttonWrite = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.timerRead = new System.Windows.Forms.Timer(this.components);
			this.groupBoxNear.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDtLevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDistMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDistMax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDtTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSatRange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownStateBack)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownForgetNow)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBoxNear
			// 
			this.groupBoxNear.Controls.Add(this.labelDtLevel);
			this.groupBoxNear.Controls.Add(this.numericUpDownDtLevel);
			this.groupBoxNear.Controls.Add(this.labelDistMin);
			this.groupBoxNear.Controls.Add(this.numericUpDownDistMin);
			this.groupBoxNear.Controls.Add(this.labelDistMax);
			this.groupBoxNear.Controls.Add(this.numericUpDownDistMax);
			this.groupBoxNear.Controls.Add(this.labelDtTime);
			this.groupBoxNear.Controls.Add(this.numericUpDownDtTime);
			this.groupBoxNear.Controls.Add(this.labelSatRange);
			this.groupBoxNear.Controls.Add(this.numericUpDownSatRange);
			this.groupBoxNear.Controls.Add(this.labelStateBack);
			this.groupBoxNear.Controls.Add(this.numericUpDownStateBack);
			this.groupBoxNear.Controls.Add(this.labelForgetNow);
			this.groupBoxNear.Controls.Add(this.numericUpDownForgetNow);
			this.groupBoxNear.ForeColor = System.Drawing.Color.Navy;
			this.groupBoxNear.Location = new System.Drawing.Point(8, 8);
			this.groupBoxNear.Name = "groupBoxNear";
			this.groupBoxNear.Size = new System.Drawing.Size(240, 220);
			this.groupBoxNear.Text = "Near Setting";
			// 
			// labelDtLevel
			// 
			this.labelDtLevel.Location = new System.Drawing.Point(12, 22);
			this.labelDtLevel.Name = "labelDtLevel";
			this.labelDtLevel.Size = new System.Drawing.Size(110, 21);
			this.labelDtLevel.Text = "Detect Level";
			this.labelDtLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownDtLevel
			// 
			this.numericUpDownDtLevel.Location = new System.Drawing.Point(130, 22);
			this.numericUpDownDtLevel.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
			this.numericUpDownDtLevel.Name = "numericUpDownDtLevel";
			this.numericUpDownDtLevel.Size = new System.Drawing.Size(90, 21);
			this.numericUpDownDtLevel.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
			// 
			// labelDistMin
			// 
			this.labelDistMin.Location = new System.Drawing.Point(12, 50);
			this.labelDistMin.Name = "labelDistMin";
			this.labelDistMin.Size = new System.Drawing.Size(110, 21);
			this.labelDistMin.Text = "Dist Min";
			this.labelDistMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownDistMin
			// 
			this.numericUpDownDistMin.Location = new System.Drawing.Point(130, 50);
			this.numericUpDownDistMin.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.numericUpDownDistMin.Name = "numericUpDownDistMin";
			this.numericUpDownDistMin.Size = new System.Drawing.Size(90, 21);
			this.numericUpDownDistMin.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
			// 
			// labelDistMax
			// 
			this.labelDistMax.Location = new System.Drawing.Point(12, 78);
			this.labelDistMax.Name = "labelDistMax";
			this.labelDistMax.Size = new System.Drawing.Size(110, 21);
			this.labelDistMax.Text = "Dist Max";
			this.labelDistMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownDistMax
			// 
			this.numericUpDownDistMax.Location = new System.Drawing.Point(130, 78);
			this.numericUpDownDistMax.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.numericUpDownDistMax.Name = "numericUpDownDistMax";
			this.numericUpDownDistMax.Size = new System.Drawing.Size(90, 21);
			this.numericUpDownDistMax.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
			// 
			// labelDtTime
			// 
			this.labelDtTime.Location = new System.Drawing.Point(12, 106);
			this.labelDtTime.Name = "labelDtTime";
			this.labelDtTime.Size = new System.Drawing.Size(110, 21);
			this.labelDtTime.Text = "Detect Time";
			this.labelDtTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownDtTime
			// 
			this.numericUpDownDtTime.Location = new System.Drawing.Point(130, 106);
			this.numericUpDownDtTime.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.numericUpDownDtTime.Name = "numericUpDownDtTime";
			this.numericUpDownDtTime.Size = new System.Drawing.Size(90, 21);
			this.numericUpDownDtTime.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
			// 
			// labelSatRange
			// 
			this.labelSatRange.Location = new System.Drawing.Point(12, 134);
			this.labelSatRange.Name = "labelSatRange";
			this.labelSatRange.Size = new System.Drawing.Size(110, 21);
			this.labelSatRange.Text = "Sat. Range";
			this.labelSatRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownSatRange
			// 
			this.numericUpDownSatRange.Location = new System.Drawing.Point(130, 134);
			this.numericUpDownSatRange.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.numericUpDownSatRange.Name = "numericUpDownSatRange";
			this.numericUpDownSatRange.Size = new System.Drawing.Size(90, 21);
			this.numericUpDownSatRange.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
			// 
			// labelStateBack
			// 
			this.labelStateBack.Location = new System.Drawing.Point(12, 162);
			this.labelStateBack.Name = "labelStateBack";
			this.labelStateBack.Size = new System.Drawing.Size(110, 21);
			this.labelStateBack.Text = "State Back";
			this.labelStateBack.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownStateBack
			// 
			this.numericUpDownStateBack.Location = new System.Drawing.Point(130, 162);
			this.numericUpDownStateBack.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.numericUpDownStateBack.Name = "numericUpDownStateBack";
			this.numericUpDownStateBack.Size = new System.Drawing.Size(90, 21);
			this.numericUpDownStateBack.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
			// 
			// labelForgetNow
			// 
			this.labelForgetNow.Location = new System.Drawing.Point(12, 190);
			this.labelForgetNow.Name = "labelForgetNow";
			this.labelForgetNow.Size = new System.Drawing.Size(110, 21);
			this.labelForgetNow.Text = "Forget Now";
			this.labelForgetNow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownForgetNow
			// 
			this.numericUpDownForgetNow.Location = new System.Drawing.Point(130, 190);
			this.numericUpDownForgetNow.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericUpDownForgetNow.Name = "numericUpDownForgetNow";
			this.numericUpDownForgetNow.Size = new System.Drawing.Size(90, 21);
			this.numericUpDownForgetNow.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
			// 
			// buttonRead
			// 
			this.buttonRead.Location = new System.Drawing.Point(8, 236);
			this.buttonRead.Name = "buttonRead";
			this.buttonRead.Size = new System.Drawing.Size(75, 24);
			this.buttonRead.Text = "Read";
			this.buttonRead.UseVisualStyleBackColor = true;
			this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
			// 
			// buttonWrite
			// 
			this.buttonWrite.Location = new System.Drawing.Point(90, 236);
			this.buttonWrite.Name = "buttonWrite";
			this.buttonWrite.Size = new System.Drawing.Size(75, 24);
			this.buttonWrite.Text = "Write";
			this.buttonWrite.UseVisualStyleBackColor = true;
			this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(173, 236);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 24);
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// timerRead
			// 
			this.timerRead.Interval = 1000;
			this.timerRead.Tick += new System.EventHandler(this.timerRead_Tick);
			// 
			// FormPrefNear
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.ClientSize = new System.Drawing.Size(256, 268);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "FormPrefNear";
			this.Text = "Near Setting";
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.buttonWrite);
			this.Controls.Add(this.buttonRead);
			this.Controls.Add(this.groupBoxNear);
			this.Load += new System.EventHandler(this.FormPrefNear_Load);
			this.groupBoxNear.ResumeLayout(false);
			this.groupBoxNear.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDtLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDistMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDistMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDtTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSatRange)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownStateBack)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownForgetNow)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.GroupBox groupBoxNear;
		private System.Windows.Forms.Label labelDtLevel;
		private System.Windows.Forms.NumericUpDown numericUpDownDtLevel;
		private System.Windows.Forms.Label labelDistMin;
		private System.Windows.Forms.NumericUpDown numericUpDownDistMin;
		private System.Windows.Forms.Label labelDistMax;
		private System.Windows.Forms.NumericUpDown numericUpDownDistMax;
		private System.Windows.Forms.Label labelDtTime;
		private System.Windows.Forms.NumericUpDown numericUpDownDtTime;
		private System.Windows.Forms.Label labelSatRange;
		private System.Windows.Forms.NumericUpDown numericUpDownSatRange;
		private System.Windows.Forms.Label labelStateBack;
		private System.Windows.Forms.NumericUpDown numericUpDownStateBack;
		private System.Windows.Forms.Label labelForgetNow;
		private System.Windows.Forms.NumericUpDown numericUpDownForgetNow;
		private System.Windows.Forms.Button buttonRead;
		private System.Windows.Forms.Button buttonWrite;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.Timer timerRead;
	}
}
