namespace DALROZA
{
	partial class FormBinFileName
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
			this.labelSaved = new System.Windows.Forms.Label();
			this.labelName = new System.Windows.Forms.Label();
			this.textBoxFileName = new System.Windows.Forms.TextBox();
			this.labelSuffix = new System.Windows.Forms.Label();
			this.buttonOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelSaved
			// 
			this.labelSaved.Location = new System.Drawing.Point(12, 12);
			this.labelSaved.Name = "labelSaved";
			this.labelSaved.Size = new System.Drawing.Size(360, 21);
			this.labelSaved.Text = "";
			this.labelSaved.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelName
			// 
			this.labelName.Location = new System.Drawing.Point(12, 40);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(360, 21);
			this.labelName.Text = "File name";
			this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxFileName
			// 
			this.textBoxFileName.Location = new System.Drawing.Point(12, 64);
			this.textBoxFileName.Name = "textBoxFileName";
			this.textBoxFileName.Size = new System.Drawing.Size(260, 21);
			// 
			// labelSuffix
			// 
			this.labelSuffix.Location = new System.Drawing.Point(276, 64);
			this.labelSuffix.Name = "labelSuffix";
			this.labelSuffix.Size = new System.Drawing.Size(96, 21);
			this.labelSuffix.Text = "";
			this.labelSuffix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// buttonOk
			// 
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.Location = new System.Drawing.Point(297, 96);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 24);
			this.buttonOk.Text = "OK";
			this.buttonOk.UseVisualStyleBackColor = true;
			// 
			// FormBinFileName
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(384, 132);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormBinFileName";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Log File Name";
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.labelSuffix);
			this.Controls.Add(this.textBoxFileName);
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.labelSaved);
			this.Load += new System.EventHandler(this.FormBinFileName_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormBinFileName_FormClosing);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Label labelSaved;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.TextBox textBoxFileName;
		private System.Windows.Forms.Label labelSuffix;
		private System.Windows.Forms.Button buttonOk;
	}
}
