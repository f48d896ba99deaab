namespace DALROZA
{
	partial class FormPrefThreshRange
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
			this.groupBoxThresh = new System.Windows.Forms.GroupBox();
			this.labelRangeL = new System.Windows.Forms.Label();
			this.labelRangeH = new System.Windows.Forms.Label();
			this.labelLevel = new System.Windows.Forms.Label();
			this.buttonClose = new System.Windows.Forms.Button();
			this.groupBoxThresh.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxThresh
			// 
			this.groupBoxThresh.Controls.Add(this.labelRangeL);
			this.groupBoxThresh.Controls.Add(this.labelRangeH);
			this.groupBoxThresh.Controls.Add(this.labelLevel);
			this.groupBoxThresh.ForeColor = System.Drawing.Color.Navy;
			this.groupBoxThresh.Location = new System.Drawing.Point(8, 8);
			this.groupBoxThresh.Name = "groupBoxThresh";
			this.groupBoxThresh.Size = new System.Drawing.Size(316, 270);
			this.groupBoxThresh.Text = "Threshold / Range";
			// 
			// labelRangeL
			// 
			this.labelRangeL.Location = new System.Drawing.Point(70, 18);
			this.labelRangeL.Name = "labelRangeL";
			this.labelRangeL.Size = new System.Drawing.Size(72, 18);
			this.labelRangeL.Text = "From [m]";
			this.labelRangeL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelRangeH
			// 
			this.labelRangeH.Location = new System.Drawing.Point(150, 18);
			this.labelRangeH.Name = "labelRangeH";
			this.labelRangeH.Size = new System.Drawing.Size(72, 18);
			this.labelRangeH.Text = "To [m]";
			this.labelRangeH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelLevel
			// 
			this.labelLevel.Location = new System.Drawing.Point(230, 18);
			this.labelLevel.Name = "labelLevel";
			this.labelLevel.Size = new System.Drawing.Size(72, 18);
			this.labelLevel.Text = "Level";
			this.labelLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(249, 286);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 24);
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// FormPrefThreshRange
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.ClientSize = new System.Drawing.Size(332, 318);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "FormPrefThreshRange";
			this.Text = "Emergency Threshold";
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.groupBoxThresh);
			this.Load += new System.EventHandler(this.FormPrefThreshRange_Load);
			this.groupBoxThresh.ResumeLayout(false);
			this.groupBoxThresh.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.GroupBox groupBoxThresh;
		private System.Windows.Forms.Label labelRangeL;
		private System.Windows.Forms.Label labelRangeH;
		private System.Windows.Forms.Label labelLevel;
		private System.Windows.Forms.Button buttonClose;
	}
}
