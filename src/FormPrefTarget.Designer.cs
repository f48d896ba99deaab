namespace DALROZA
{
    partial class FormPrefTarget
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownTargetNum = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTargetNum)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Target Num";
            // 
            // numericUpDownTargetNum
            // 
            this.numericUpDownTargetNum.Location = new System.Drawing.Point(100, 13);
            this.numericUpDownTargetNum.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDownTargetNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownTargetNum.Name = "numericUpDownTargetNum";
            this.numericUpDownTargetNum.Size = new System.Drawing.Size(60, 21);
            this.numericUpDownTargetNum.TabIndex = 1;
            this.numericUpDownTargetNum.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericUpDownTargetNum.ValueChanged += new System.EventHandler(this.numericUpDownTargetNum_ValueChanged);
            // 
            // FormPrefTarget
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(184, 48);
            this.Controls.Add(this.numericUpDownTargetNum);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormPrefTarget";
            this.Text = "Target Setting";
            this.Load += new System.EventHandler(this.FormPrefTarget_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTargetNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownTargetNum;
    }
}
