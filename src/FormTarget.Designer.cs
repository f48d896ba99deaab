namespace DALROZA
{
    partial class FormTarget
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelDir = new System.Windows.Forms.Label();
            this.labelDisp = new System.Windows.Forms.Label();
            this.labelLevel = new System.Windows.Forms.Label();
            this.labelRange = new System.Windows.Forms.Label();
            this.labelNum = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mDIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Controls.Add(this.labelDir);
            this.panel1.Controls.Add(this.labelDisp);
            this.panel1.Controls.Add(this.labelLevel);
            this.panel1.Controls.Add(this.labelRange);
            this.panel1.Controls.Add(this.labelNum);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(421, 21);
            this.panel1.TabIndex = 0;
            // 
            // labelDir
            // 
            this.labelDir.BackColor = System.Drawing.Color.Black;
            this.labelDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDir.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDir.ForeColor = System.Drawing.Color.White;
            this.labelDir.Location = new System.Drawing.Point(337, 0);
            this.labelDir.Name = "labelDir";
            this.labelDir.Size = new System.Drawing.Size(46, 21);
            this.labelDir.TabIndex = 4;
            this.labelDir.Text = "Dir";
            this.labelDir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDisp
            // 
            this.labelDisp.BackColor = System.Drawing.Color.Black;
            this.labelDisp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDisp.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDisp.ForeColor = System.Drawing.Color.White;
            this.labelDisp.Location = new System.Drawing.Point(249, 0);
            this.labelDisp.Name = "labelDisp";
            this.labelDisp.Size = new System.Drawing.Size(88, 21);
            this.labelDisp.TabIndex = 3;
            this.labelDisp.Text = "Angle [°]";
            this.labelDisp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelLevel
            // 
            this.labelLevel.BackColor = System.Drawing.Color.Black;
            this.labelLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelLevel.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelLevel.ForeColor = System.Drawing.Color.White;
            this.labelLevel.Location = new System.Drawing.Point(161, 0);
            this.labelLevel.Name = "labelLevel";
            this.labelLevel.Size = new System.Drawing.Size(88, 21);
            this.labelLevel.TabIndex = 2;
            this.labelLevel.Text = "Level";
            this.labelLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRange
            // 
            this.labelRange.BackColor = System.Drawing.Color.Black;
            this.labelRange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelRange.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelRange.ForeColor = System.Drawing.Color.White;
            this.labelRange.Location = new System.Drawing.Point(30, 0);
            this.labelRange.Name = "labelRange";
            this.labelRange.Size = new System.Drawing.Size(131, 21);
            this.labelRange.TabIndex = 1;
            this.labelRange.Text = "Range [m]";
            this.labelRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNum
            // 
            this.labelNum.BackColor = System.Drawing.Color.Black;
            this.labelNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelNum.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelNum.ForeColor = System.Drawing.Color.White;
            this.labelNum.Location = new System.Drawing.Point(0, 0);
            this.labelNum.Name = "labelNum";
            this.labelNum.Size = new System.Drawing.Size(30, 21);
            this.labelNum.TabIndex = 0;
            this.labelNum.Text = "No.";
            this.labelNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 21);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(421, 453);
            this.panel2.TabIndex = 1;
            this.panel2.Resize += new System.EventHandler(this.panel2_Resize);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.settingToolStripMenuItem,
            this.mDIToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(112, 54);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(108, 6);
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.settingToolStripMenuItem.Text = "Setting";
            this.settingToolStripMenuItem.Click += new System.EventHandler(this.settingToolStripMenuItem_Click);
            // 
            // mDIToolStripMenuItem
            // 
            this.mDIToolStripMenuItem.Name = "mDIToolStripMenuItem";
            this.mDIToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.mDIToolStripMenuItem.Text = "MDI";
            this.mDIToolStripMenuItem.Click += new System.EventHandler(this.mDIToolStripMenuItem_Click);
            // 
            // FormTarget
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
            this.ClientSize = new System.Drawing.Size(421, 474);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormTarget";
            this.Text = "Target List";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormTarget_FormClosed);
            this.Load += new System.EventHandler(this.FormTarget_Load);
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelLevel;
        private System.Windows.Forms.Label labelRange;
        private System.Windows.Forms.Label labelNum;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelDisp;
        private System.Windows.Forms.Label labelDir;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mDIToolStripMenuItem;
    }
}
