namespace DALROZA
{
	partial class FormPll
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
			this.groupBoxPll = new System.Windows.Forms.GroupBox();
			this.radioButtonFmcw = new System.Windows.Forms.RadioButton();
			this.radioButtonFsk = new System.Windows.Forms.RadioButton();
			this.labelSweepWait = new System.Windows.Forms.Label();
			this.numericUpDownSweepWait = new System.Windows.Forms.NumericUpDown();
			this.buttonRead = new System.Windows.Forms.Button();
			this.buttonWrite = new System.Windows.Forms.Button();
			this.groupBoxFunc = new System.Windows.Forms.GroupBox();
			this.checkBoxLogo = new System.Windows.Forms.CheckBox();
			this.checkBoxFskEnable = new System.Windows.Forms.CheckBox();
			this.checkBox4Phase = new System.Windows.Forms.CheckBox();
			this.checkBoxGuiFft = new System.Windows.Forms.CheckBox();
			this.buttonClose = new System.Windows.Forms.Button();
			this.timerPll = new System.Windows.Forms.Timer(this.components);
			this.groupBoxPll.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSweepWait)).BeginInit();
			this.groupBoxFunc.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxPll
			// 
			this.groupBoxPll.Controls.Add(this.radioButtonFmcw);
			this.groupBoxPll.Controls.Add(this.radioButtonFsk);
			this.groupBoxPll.Controls.Add(this.labelSweepWait);
			this.groupBoxPll.Controls.Add(this.numericUpDownSweepWait);
			this.groupBoxPll.Controls.Add(this.buttonRead);
			this.groupBoxPll.Controls.Add(this.buttonWrite);
			this.groupBoxPll.ForeColor = System.Drawing.Color.Navy;
			this.groupBoxPll.Location = new System.Drawing.Point(8, 8);
			this.groupBoxPll.Name = "groupBoxPll";
			this.groupBoxPll.Size = new System.Drawing.Size(250, 330);
			this.groupBoxPll.Text = "PLL";
			// 
			// radioButtonFmcw
			// 
			this.radioButtonFmcw.Location = new System.Drawing.Point(12, 20);
			this.radioButtonFmcw.Name = "radioButtonFmcw";
			this.radioButtonFmcw.Size = new System.Drawing.Size(80, 20);
			this.radioButtonFmcw.Text = "FMCW";
			this.radioButtonFmcw.UseVisualStyleBackColor = true;
			this.radioButtonFmcw.CheckedChanged += new System.EventHandler(this.radioButtonPll_CheckedChanged);
			// 
			// radioButtonFsk
			// 
			this.radioButtonFsk.Location = new System.Drawing.Point(100, 20);
			this.radioButtonFsk.Name = "radioButtonFsk";
			this.radioButtonFsk.Size = new System.Drawing.Size(80, 20);
			this.radioButtonFsk.Text = "FSK";
			this.radioButtonFsk.UseVisualStyleBackColor = true;
			this.radioButtonFsk.CheckedChanged += new System.EventHandler(this.radioButtonPll_CheckedChanged);
			// 
			// labelSweepWait
			// 
			this.labelSweepWait.Location = new System.Drawing.Point(12, 268);
			this.labelSweepWait.Name = "labelSweepWait";
			this.labelSweepWait.Size = new System.Drawing.Size(100, 21);
			this.labelSweepWait.Text = "Sweep Wait";
			this.labelSweepWait.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownSweepWait
			// 
			this.numericUpDownSweepWait.Location = new System.Drawing.Point(130, 268);
			this.numericUpDownSweepWait.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
			this.numericUpDownSweepWait.Name = "numericUpDownSweepWait";
			this.numericUpDownSweepWait.Size = new System.Drawing.Size(100, 21);
			this.numericUpDownSweepWait.ValueChanged += new System.EventHandler(this.pll_ValueChanged);
			// 
			// buttonRead
			// 
			this.buttonRead.Location = new System.Drawing.Point(12, 298);
			this.buttonRead.Name = "buttonRead";
			this.buttonRead.Size = new System.Drawing.Size(75, 24);
			this.buttonRead.Text = "Read";
			this.buttonRead.UseVisualStyleBackColor = true;
			this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
			// 
			// buttonWrite
			// 
			this.buttonWrite.Location = new System.Drawing.Point(155, 298);
			this.buttonWrite.Name = "buttonWrite";
			this.buttonWrite.Size = new System.Drawing.Size(75, 24);
			this.buttonWrite.Text = "Write";
			this.buttonWrite.UseVisualStyleBackColor = true;
			this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
			// 
			// groupBoxFunc
			// 
			this.groupBoxFunc.Controls.Add(this.checkBoxLogo);
			this.groupBoxFunc.Controls.Add(this.checkBoxFskEnable);
			this.groupBoxFunc.Controls.Add(this.checkBox4Phase);
			this.groupBoxFunc.Controls.Add(this.checkBoxGuiFft);
			this.groupBoxFunc.ForeColor = System.Drawing.Color.Navy;
			this.groupBoxFunc.Location = new System.Drawing.Point(266, 8);
			this.groupBoxFunc.Name = "groupBoxFunc";
			this.groupBoxFunc.Size = new System.Drawing.Size(150, 136);
			this.groupBoxFunc.Text = "Function";
			// 
			// checkBoxLogo
			// 
			this.checkBoxLogo.Location = new System.Drawing.Point(12, 22);
			this.checkBoxLogo.Name = "checkBoxLogo";
			this.checkBoxLogo.Size = new System.Drawing.Size(130, 20);
			this.checkBoxLogo.Text = "Logo";
			this.checkBoxLogo.UseVisualStyleBackColor = true;
			this.checkBoxLogo.CheckedChanged += new System.EventHandler(this.checkBoxLogo_CheckedChanged);
			// 
			// checkBoxFskEnable
			// 
			this.checkBoxFskEnable.Location = new System.Drawing.Point(12, 50);
			this.checkBoxFskEnable.Name = "checkBoxFskEnable";
			this.checkBoxFskEnable.Size = new System.Drawing.Size(130, 20);
			this.checkBoxFskEnable.Text = "FSK Enable";
			this.checkBoxFskEnable.UseVisualStyleBackColor = true;
			this.checkBoxFskEnable.CheckedChanged += new System.EventHandler(this.checkBoxFskEnable_CheckedChanged);
			// 
			// checkBox4Phase
			// 
			this.checkBox4Phase.Location = new System.Drawing.Point(12, 78);
			this.checkBox4Phase.Name = "checkBox4Phase";
			this.checkBox4Phase.Size = new System.Drawing.Size(130, 20);
			this.checkBox4Phase.Text = "4 Phase";
			this.checkBox4Phase.UseVisualStyleBackColor = true;
			this.checkBox4Phase.CheckedChanged += new System.EventHandler(this.checkBox4Phase_CheckedChanged);
			// 
			// checkBoxGuiFft
			// 
			this.checkBoxGuiFft.Location = new System.Drawing.Point(12, 106);
			this.checkBoxGuiFft.Name = "checkBoxGuiFft";
			this.checkBoxGuiFft.Size = new System.Drawing.Size(130, 20);
			this.checkBoxGuiFft.Text = "GUI FFT";
			this.checkBoxGuiFft.UseVisualStyleBackColor = true;
			this.checkBoxGuiFft.CheckedChanged += new System.EventHandler(this.checkBoxGuiFft_CheckedChanged);
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(341, 314);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 24);
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// timerPll
			// 
			this.timerPll.Interval = 100;
			this.timerPll.Tick += new System.EventHandler(this.timerPll_Tick);
			// 
			// FormPll
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.ClientSize = new System.Drawing.Size(424, 346);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "FormPll";
			this.Text = "Fact. Setting";
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.groupBoxFunc);
			this.Controls.Add(this.groupBoxPll);
			this.Load += new System.EventHandler(this.FormPll_Load);
			this.groupBoxPll.ResumeLayout(false);
			this.groupBoxPll.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSweepWait)).EndInit();
			this.groupBoxFunc.ResumeLayout(false);
			this.groupBoxFunc.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.GroupBox groupBoxPll;
		private System.Windows.Forms.RadioButton radioButtonFmcw;
		private System.Windows.Forms.RadioButton radioButtonFsk;
		private System.Windows.Forms.Label labelSweepWait;
		private System.Windows.Forms.NumericUpDown numericUpDownSweepWait;
		private System.Windows.Forms.Button buttonRead;
		private System.Windows.Forms.Button buttonWrite;
		private System.Windows.Forms.GroupBox groupBoxFunc;
		private System.Windows.Forms.CheckBox checkBoxLogo;
		private System.Windows.Forms.CheckBox checkBoxFskEnable;
		private System.Windows.Forms.CheckBox checkBox4Phase;
		private System.Windows.Forms.CheckBox checkBoxGuiFft;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.Timer timerPll;
	}
}
