namespace DALROZA
{
    partial class FormPrefJudgeOut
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
            this.components = new System.ComponentModel.Container();
            this.labelRange = new System.Windows.Forms.Label();
            this.labelDetect = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelRange
            // 
            this.labelRange.BackColor = System.Drawing.Color.Black;
            this.labelRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRange.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRange.ForeColor = System.Drawing.Color.White;
            this.labelRange.Location = new System.Drawing.Point(5, 37);
            this.labelRange.Name = "labelRange";
            this.labelRange.Size = new System.Drawing.Size(198, 139);
            this.labelRange.TabIndex = 4;
            this.labelRange.Text = "-- m";
            this.labelRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDetect
            // 
            this.labelDetect.BackColor = System.Drawing.Color.Black;
            this.labelDetect.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelDetect.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDetect.ForeColor = System.Drawing.Color.White;
            this.labelDetect.Location = new System.Drawing.Point(5, 5);
            this.labelDetect.Name = "labelDetect";
            this.labelDetect.Size = new System.Drawing.Size(198, 32);
            this.labelDetect.TabIndex = 3;
            this.labelDetect.Text = "Detect";
            this.labelDetect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 48);
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.settingToolStripMenuItem.Text = "Setting";
            this.settingToolStripMenuItem.Click += new System.EventHandler(this.settingToolStripMenuItem_Click);
            // 
            // FormPrefJudgeOut
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(208, 181);
            this.Controls.Add(this.labelRange);
            this.Controls.Add(this.labelDetect);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Navy;
            this.Name = "FormPrefJudgeOut";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Text = "Port Output";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPrefJudgeOut_FormClosed);
            this.Load += new System.EventHandler(this.FormPrefJudgeOut_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelRange;
        private System.Windows.Forms.Label labelDetect;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
    }
}
