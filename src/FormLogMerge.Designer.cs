namespace DALROZA
{
	partial class FormLogMerge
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
			this.buttonAdd = new System.Windows.Forms.Button();
			this.buttonClear = new System.Windows.Forms.Button();
			this.listBoxFiles = new System.Windows.Forms.ListBox();
			this.labelOutFile = new System.Windows.Forms.Label();
			this.textBoxOutFile = new System.Windows.Forms.TextBox();
			this.labelStatus = new System.Windows.Forms.Label();
			this.buttonMerge = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(8, 8);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(75, 24);
			this.buttonAdd.Text = "Add...";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonClear
			// 
			this.buttonClear.Location = new System.Drawing.Point(90, 8);
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.Size = new System.Drawing.Size(75, 24);
			this.buttonClear.Text = "Clear";
			this.buttonClear.UseVisualStyleBackColor = true;
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// listBoxFiles
			// 
			this.listBoxFiles.BackColor = System.Drawing.SystemColors.Window;
			this.listBoxFiles.HorizontalScrollbar = true;
			this.listBoxFiles.IntegralHeight = false;
			this.listBoxFiles.Location = new System.Drawing.Point(8, 40);
			this.listBoxFiles.Name = "listBoxFiles";
			this.listBoxFiles.Size = new System.Drawing.Size(400, 160);
			this.listBoxFiles.Sorted = true;
			// 
			// labelOutFile
			// 
			this.labelOutFile.Location = new System.Drawing.Point(8, 208);
			this.labelOutFile.Name = "labelOutFile";
			this.labelOutFile.Size = new System.Drawing.Size(60, 21);
			this.labelOutFile.Text = "Output";
			this.labelOutFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxOutFile
			// 
			this.textBoxOutFile.Location = new System.Drawing.Point(70, 208);
			this.textBoxOutFile.Name = "textBoxOutFile";
			this.textBoxOutFile.Size = new System.Drawing.Size(338, 21);
			// 
			// labelStatus
			// 
			this.labelStatus.Location = new System.Drawing.Point(8, 240);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(230, 21);
			this.labelStatus.Text = "";
			this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// buttonMerge
			// 
			this.buttonMerge.Location = new System.Drawing.Point(250, 238);
			this.buttonMerge.Name = "buttonMerge";
			this.buttonMerge.Size = new System.Drawing.Size(75, 24);
			this.buttonMerge.Text = "Merge";
			this.buttonMerge.UseVisualStyleBackColor = true;
			this.buttonMerge.Click += new System.EventHandler(this.buttonMerge_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(333, 238);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 24);
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// FormLogMerge
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.ClientSize = new System.Drawing.Size(416, 270);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "FormLogMerge";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Log File Merge";
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.buttonMerge);
			this.Controls.Add(this.labelStatus);
			this.Controls.Add(this.textBoxOutFile);
			this.Controls.Add(this.labelOutFile);
			this.Controls.Add(this.listBoxFiles);
			this.Controls.Add(this.buttonClear);
			this.Controls.Add(this.buttonAdd);
			this.Load += new System.EventHandler(this.FormLogMerge_Load);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Button buttonAdd;
		private System.Windows.Forms.Button buttonClear;
		private System.Windows.Forms.ListBox listBoxFiles;
		private System.Windows.Forms.Label labelOutFile;
		private System.Windows.Forms.TextBox textBoxOutFile;
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.Button buttonMerge;
		private System.Windows.Forms.Button buttonClose;
	}
}
