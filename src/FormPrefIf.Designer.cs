namespace DALROZA
{
    partial class FormPrefIf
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
            this.userControlIf1 = new DALROZA.UserControlLineSetting();
            this.userControlIf2 = new DALROZA.UserControlLineSetting();
            this.userControlIf3 = new DALROZA.UserControlLineSetting();
            this.userControlIf4 = new DALROZA.UserControlLineSetting();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 438);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(314, 26);
            this.panel2.TabIndex = 4;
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
            // userControlIf1
            // 
            this.userControlIf1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlIf1.IsChartType = false;
            this.userControlIf1.Location = new System.Drawing.Point(5, 5);
            this.userControlIf1.Name = "userControlIf1";
            this.userControlIf1.Size = new System.Drawing.Size(314, 107);
            this.userControlIf1.TabIndex = 0;
            this.userControlIf1.Title = "IF1";
            this.userControlIf1.changeVal += new DALROZA.UserControlLineSetting.changeValHandler(this.userControlIf_changeVal);
            // 
            // userControlIf2
            // 
            this.userControlIf2.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlIf2.IsChartType = false;
            this.userControlIf2.Location = new System.Drawing.Point(5, 112);
            this.userControlIf2.Name = "userControlIf2";
            this.userControlIf2.Size = new System.Drawing.Size(314, 107);
            this.userControlIf2.TabIndex = 1;
            this.userControlIf2.Title = "IF2";
            this.userControlIf2.changeVal += new DALROZA.UserControlLineSetting.changeValHandler(this.userControlIf_changeVal);
            // 
            // userControlIf3
            // 
            this.userControlIf3.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlIf3.IsChartType = false;
            this.userControlIf3.Location = new System.Drawing.Point(5, 219);
            this.userControlIf3.Name = "userControlIf3";
            this.userControlIf3.Size = new System.Drawing.Size(314, 107);
            this.userControlIf3.TabIndex = 2;
            this.userControlIf3.Title = "IF3";
            this.userControlIf3.changeVal += new DALROZA.UserControlLineSetting.changeValHandler(this.userControlIf_changeVal);
            // 
            // userControlIf4
            // 
            this.userControlIf4.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlIf4.IsChartType = false;
            this.userControlIf4.Location = new System.Drawing.Point(5, 326);
            this.userControlIf4.Name = "userControlIf4";
            this.userControlIf4.Size = new System.Drawing.Size(314, 107);
            this.userControlIf4.TabIndex = 3;
            this.userControlIf4.Title = "IF4";
            this.userControlIf4.changeVal += new DALROZA.UserControlLineSetting.changeValHandler(this.userControlIf_changeVal);
            // 
            // FormPrefIf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(324, 469);
            this.Controls.Add(this.userControlIf4);
            this.Controls.Add(this.userControlIf3);
            this.Controls.Add(this.userControlIf2);
            this.Controls.Add(this.userControlIf1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("メイリオ", 9F);
            this.Name = "FormPrefIf";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Text = "Preference - IF";
            this.Load += new System.EventHandler(this.FormPrefIf_Load);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button2;
        private DALROZA.UserControlLineSetting userControlIf1;
        private DALROZA.UserControlLineSetting userControlIf2;
        private DALROZA.UserControlLineSetting userControlIf3;
        private DALROZA.UserControlLineSetting userControlIf4;
    }
}
