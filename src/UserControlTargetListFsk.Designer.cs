namespace DALROZA
{
    partial class UserControlTargetListFsk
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
            this.labelNum = new System.Windows.Forms.Label();
            this.labelRange = new System.Windows.Forms.Label();
            this.labelLevel = new System.Windows.Forms.Label();
            this.labelAngle = new System.Windows.Forms.Label();
            this.labelSpeed = new System.Windows.Forms.Label();
            this.labelDir = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelNum
            // 
            this.labelNum.BackColor = System.Drawing.Color.Black;
            this.labelNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelNum.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelNum.ForeColor = System.Drawing.Color.White;
            this.labelNum.Name = "labelNum";
            this.labelNum.Size = new System.Drawing.Size(30, 30);
            this.labelNum.Text = "0";
            this.labelNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRange
            // 
            this.labelRange.BackColor = System.Drawing.Color.Black;
            this.labelRange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelRange.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelRange.ForeColor = System.Drawing.Color.White;
            this.labelRange.Name = "labelRange";
            this.labelRange.Size = new System.Drawing.Size(131, 30);
            this.labelRange.Text = "---";
            this.labelRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelLevel
            // 
            this.labelLevel.BackColor = System.Drawing.Color.Black;
            this.labelLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelLevel.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelLevel.ForeColor = System.Drawing.Color.White;
            this.labelLevel.Name = "labelLevel";
            this.labelLevel.Size = new System.Drawing.Size(88, 30);
            this.labelLevel.Text = "---";
            this.labelLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAngle
            // 
            this.labelAngle.BackColor = System.Drawing.Color.Black;
            this.labelAngle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelAngle.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelAngle.ForeColor = System.Drawing.Color.White;
            this.labelAngle.Name = "labelAngle";
            this.labelAngle.Size = new System.Drawing.Size(88, 30);
            this.labelAngle.Text = "---";
            this.labelAngle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSpeed
            // 
            this.labelSpeed.BackColor = System.Drawing.Color.Black;
            this.labelSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSpeed.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelSpeed.ForeColor = System.Drawing.Color.White;
            this.labelSpeed.Name = "labelSpeed";
            this.labelSpeed.Size = new System.Drawing.Size(88, 30);
            this.labelSpeed.Text = "---";
            this.labelSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDir
            // 
            this.labelDir.BackColor = System.Drawing.Color.Black;
            this.labelDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDir.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDir.ForeColor = System.Drawing.Color.White;
            this.labelDir.Name = "labelDir";
            this.labelDir.Size = new System.Drawing.Size(46, 30);
            this.labelDir.Text = "";
            this.labelDir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UserControlTargetListFsk
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.labelDir);
            this.Controls.Add(this.labelSpeed);
            this.Controls.Add(this.labelAngle);
            this.Controls.Add(this.labelLevel);
            this.Controls.Add(this.labelRange);
            this.Controls.Add(this.labelNum);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UserControlTargetListFsk";
            this.Size = new System.Drawing.Size(476, 30);
            this.Resize += new System.EventHandler(this.UserControlTargetListFsk_Resize);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labelNum;
        private System.Windows.Forms.Label labelRange;
        private System.Windows.Forms.Label labelLevel;
        private System.Windows.Forms.Label labelAngle;
        private System.Windows.Forms.Label labelSpeed;
        private System.Windows.Forms.Label labelDir;
    }
}
