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
			this.buttonClose = new System.Windows.Forms.Button();
			this.groupBoxThresh.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxThresh
			// 
			this.groupBoxThresh.ForeColor = System.Drawing.Color.Navy;
			this.groupBoxThresh.Location = new System.Drawing.Point(8, 8);
			this.groupBoxThresh.Name = "groupBoxThresh";
			this.groupBoxThresh.Size = new System.Drawing.Size(316, 270);
			this.groupBoxThresh.Text = "Threshold / Range";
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
		private System.Windows.Forms.Button buttonClose;
	}
}
