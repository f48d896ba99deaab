namespace DALROZA
{
    partial class FormPrefJudge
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
            this.groupBoxJudge = new System.Windows.Forms.GroupBox();
            this.labelName = new System.Windows.Forms.Label();
            this.labelMin = new System.Windows.Forms.Label();
            this.labelMax = new System.Windows.Forms.Label();
            this.labelLevel = new System.Windows.Forms.Label();
            this.labelColor = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.groupBoxJudge.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxJudge
            // 
            this.groupBoxJudge.Controls.Add(this.labelName);
            this.groupBoxJudge.Controls.Add(this.labelMin);
            this.groupBoxJudge.Controls.Add(this.labelMax);
            this.groupBoxJudge.Controls.Add(this.labelLevel);
            this.groupBoxJudge.Controls.Add(this.labelColor);
            this.groupBoxJudge.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxJudge.Location = new System.Drawing.Point(8, 8);
            this.groupBoxJudge.Name = "groupBoxJudge";
            this.groupBoxJudge.Size = new System.Drawing.Size(468, 190);
            this.groupBoxJudge.Text = "Judge";
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(56, 18);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(72, 18);
            this.labelName.Text = "Name";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMin
            // 
            this.labelMin.Location = new System.Drawing.Point(150, 18);
            this.labelMin.Name = "labelMin";
            this.labelMin.Size = new System.Drawing.Size(72, 18);
            this.labelMin.Text = "Min [m]";
            this.labelMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMax
            // 
            this.labelMax.Location = new System.Drawing.Point(224, 18);
            this.labelMax.Name = "labelMax";
            this.labelMax.Size = new System.Drawing.Size(72, 18);
            this.labelMax.Text = "Max [m]";
            this.labelMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLevel
            // 
            this.labelLevel.Location = new System.Drawing.Point(298, 18);
            this.labelLevel.Name = "labelLevel";
            this.labelLevel.Size = new System.Drawing.Size(72, 18);
            this.labelLevel.Text = "Level";
            this.labelLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelColor
            // 
            this.labelColor.Location = new System.Drawing.Point(372, 18);
            this.labelColor.Name = "labelColor";
            this.labelColor.Size = new System.Drawing.Size(72, 18);
            this.labelColor.Text = "Color";
            this.labelColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(401, 206);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 24);
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // FormPrefJudge
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(484, 238);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormPrefJudge";
            this.Text = "Preference - Judge";
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupBoxJudge);
            this.Load += new System.EventHandler(this.FormPrefJudge_Load);
            this.groupBoxJudge.ResumeLayout(false);
            this.groupBoxJudge.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxJudge;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelMin;
        private System.Windows.Forms.Label labelMax;
        private System.Windows.Forms.Label labelLevel;
        private System.Windows.Forms.Label labelColor;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
