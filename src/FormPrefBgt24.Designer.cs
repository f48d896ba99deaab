namespace DALROZA
{
    partial class FormPrefBgt24
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panel28 = new System.Windows.Forms.Panel();
            this.radioButtonTxSelCw = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButtonTxSelFmcw = new System.Windows.Forms.RadioButton();
            this.groupBox5.SuspendLayout();
            this.panel28.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupBox5.Controls.Add(this.panel28);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.ForeColor = System.Drawing.Color.Navy;
            this.groupBox5.Location = new System.Drawing.Point(5, 5);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.groupBox5.Size = new System.Drawing.Size(263, 65);
            this.groupBox5.TabIndex = 10;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "TX Select";
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.radioButtonTxSelCw);
            this.panel28.Controls.Add(this.panel1);
            this.panel28.Controls.Add(this.radioButtonTxSelFmcw);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel28.Location = new System.Drawing.Point(3, 17);
            this.panel28.Name = "panel28";
            this.panel28.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.panel28.Size = new System.Drawing.Size(130, 43);
            this.panel28.TabIndex = 12;
            // 
            // radioButtonTxSelCw
            // 
            this.radioButtonTxSelCw.Dock = System.Windows.Forms.DockStyle.Top;
            this.radioButtonTxSelCw.Location = new System.Drawing.Point(3, 19);
            this.radioButtonTxSelCw.Name = "radioButtonTxSelCw";
            this.radioButtonTxSelCw.Size = new System.Drawing.Size(127, 16);
            this.radioButtonTxSelCw.TabIndex = 1;
            this.radioButtonTxSelCw.TabStop = true;
            this.radioButtonTxSelCw.Text = "CW";
            this.radioButtonTxSelCw.UseVisualStyleBackColor = true;
            this.radioButtonTxSelCw.CheckedChanged += new System.EventHandler(this.radioButtonTxSelCw_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(127, 3);
            this.panel1.TabIndex = 2;
            // 
            // radioButtonTxSelFmcw
            // 
            this.radioButtonTxSelFmcw.Dock = System.Windows.Forms.DockStyle.Top;
            this.radioButtonTxSelFmcw.Location = new System.Drawing.Point(3, 0);
            this.radioButtonTxSelFmcw.Name = "radioButtonTxSelFmcw";
            this.radioButtonTxSelFmcw.Size = new System.Drawing.Size(127, 16);
            this.radioButtonTxSelFmcw.TabIndex = 0;
            this.radioButtonTxSelFmcw.TabStop = true;
            this.radioButtonTxSelFmcw.Text = "Advanced FMCW";
            this.radioButtonTxSelFmcw.UseVisualStyleBackColor = true;
            this.radioButtonTxSelFmcw.CheckedChanged += new System.EventHandler(this.radioButtonTxSelFmcw_CheckedChanged);
            // 
            // FormPrefBgt24
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(273, 87);
            this.Controls.Add(this.groupBox5);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormPrefBgt24";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Text = "BGT24 Setting";
            this.Load += new System.EventHandler(this.FormPrefBgt24_Load);
            this.Shown += new System.EventHandler(this.FormPrefBgt24_Shown);
            this.groupBox5.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.RadioButton radioButtonTxSelCw;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButtonTxSelFmcw;
    }
}
