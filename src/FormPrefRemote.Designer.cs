namespace DALROZA
{
	partial class FormPrefRemote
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
			this.groupBoxRemote = new System.Windows.Forms.GroupBox();
			this.checkBoxRemoteEnable = new System.Windows.Forms.CheckBox();
			this.labelRemoteId = new System.Windows.Forms.Label();
			this.numericUpDownRemoteId = new System.Windows.Forms.NumericUpDown();
			this.buttonClose = new System.Windows.Forms.Button();
			this.groupBoxRemote.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownRemoteId)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBoxRemote
			// 
			this.groupBoxRemote.Controls.Add(this.checkBoxRemoteEnable);
			this.groupBoxRemote.Controls.Add(this.labelRemoteId);
			this.groupBoxRemote.Controls.Add(this.numericUpDownRemoteId);
			this.groupBoxRemote.ForeColor = System.Drawing.Color.Navy;
			this.groupBoxRemote.Location = new System.Drawing.Point(8, 8);
			this.groupBoxRemote.Name = "groupBoxRemote";
			this.groupBoxRemote.Size = new System.Drawing.Size(220, 80);
			this.groupBoxRemote.Text = "Remote";
			// 
			// checkBoxRemoteEnable
			// 
			this.checkBoxRemoteEnable.Location = new System.Drawing.Point(12, 22);
			this.checkBoxRemoteEnable.Name = "checkBoxRemoteEnable";
			this.checkBoxRemoteEnable.Size = new System.Drawing.Size(190, 20);
			this.checkBoxRemoteEnable.Text = "Remote Enable";
			this.checkBoxRemoteEnable.UseVisualStyleBackColor = true;
			this.checkBoxRemoteEnable.CheckedChanged += new System.EventHandler(this.checkBoxRemoteEnable_CheckedChanged);
			// 
			// labelRemoteId
			// 
			this.labelRemoteId.Location = new System.Drawing.Point(12, 50);
			this.labelRemoteId.Name = "labelRemoteId";
			this.labelRemoteId.Size = new System.Drawing.Size(80, 21);
			this.labelRemoteId.Text = "Remote ID";
			this.labelRemoteId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownRemoteId
			// 
			this.numericUpDownRemoteId.Location = new System.Drawing.Point(100, 50);
			this.numericUpDownRemoteId.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			this.numericUpDownRemoteId.Name = "numericUpDownRemoteId";
			this.numericUpDownRemoteId.Size = new System.Drawing.Size(80, 21);
			this.numericUpDownRemoteId.ValueChanged += new System.EventHandler(this.numericUpDownRemoteId_ValueChanged);
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(153, 96);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 24);
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// FormPrefRemote
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.ClientSize = new System.Drawing.Size(236, 128);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "FormPrefRemote";
			this.Text = "Remote Setting";
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.groupBoxRemote);
			this.Load += new System.EventHandler(this.FormPrefRemote_Load);
			this.groupBoxRemote.ResumeLayout(false);
			this.groupBoxRemote.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownRemoteId)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.GroupBox groupBoxRemote;
		private System.Windows.Forms.CheckBox checkBoxRemoteEnable;
		private System.Windows.Forms.Label labelRemoteId;
		private System.Windows.Forms.NumericUpDown numericUpDownRemoteId;
		private System.Windows.Forms.Button buttonClose;
	}
}
