namespace DALROZA
{
    partial class FormPrefHistFsk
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.userControlLine1 = new DALROZA.UserControlLineSetting();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 143);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(314, 26);
            this.panel2.TabIndex = 1;
            // 
            // button2
            // 
            this.button2.Dock = System.Windows.Forms.DockStyle.Right;
            this.button2.Location = new System.Drawing.Point(252, 0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(62, 26);
            this.button2.TabIndex = 0;
            this.button2.Text = "Close";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // userControlLine1
            // 
            this.userControlLine1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlLine1.Location = new System.Drawing.Point(5, 5);
            this.userControlLine1.Name = "userControlLine1";
            this.userControlLine1.Size = new System.Drawing.Size(314, 133);
            this.userControlLine1.TabIndex = 0;
            this.userControlLine1.Title = "History FSK";
            this.userControlLine1.changeVal += new DALROZA.UserControlLineSetting.changeValHandler(this.userControlLine_changeVal);
            // 
            // FormPrefHistFsk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(324, 174);
            this.Controls.Add(this.userControlLine1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("メイリオ", 9F);
            this.Name = "FormPrefHistFsk";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Text = "Preference - History FSK";
            this.Load += new System.EventHandler(this.FormPrefHistFsk_Load);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button2;
        private DALROZA.UserControlLineSetting userControlLine1;
    }
}
