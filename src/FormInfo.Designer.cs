namespace DALROZA
{
    partial class FormInfo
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
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeaderNum = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRange = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLevel = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPhase = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSpeed = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mDIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.BackColor = System.Drawing.Color.Black;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderNum,
            this.columnHeaderRange,
            this.columnHeaderLevel,
            this.columnHeaderPhase,
            this.columnHeaderSpeed});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.ForeColor = System.Drawing.Color.White;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(244, 201);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderNum
            // 
            this.columnHeaderNum.Text = "No.";
            this.columnHeaderNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderNum.Width = 34;
            // 
            // columnHeaderRange
            // 
            this.columnHeaderRange.Text = "Range [m]";
            this.columnHeaderRange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderRange.Width = 64;
            // 
            // columnHeaderLevel
            // 
            this.columnHeaderLevel.Text = "Level";
            this.columnHeaderLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderLevel.Width = 56;
            // 
            // columnHeaderPhase
            // 
            this.columnHeaderPhase.Text = "Phase";
            this.columnHeaderPhase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderPhase.Width = 50;
            // 
            // columnHeaderSpeed
            // 
            this.columnHeaderSpeed.Text = "Speed[km/h]";
            this.columnHeaderSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderSpeed.Width = 70;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mDIToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(100, 26);
            // 
            // mDIToolStripMenuItem
            // 
            this.mDIToolStripMenuItem.Name = "mDIToolStripMenuItem";
            this.mDIToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.mDIToolStripMenuItem.Text = "MDI";
            this.mDIToolStripMenuItem.Click += new System.EventHandler(this.mDIToolStripMenuItem_Click);
            // 
            // FormInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(244, 201);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.listView1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormInfo";
            this.Text = "INFO";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormInfo_FormClosed);
            this.Load += new System.EventHandler(this.FormInfo_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeaderNum;
        private System.Windows.Forms.ColumnHeader columnHeaderRange;
        private System.Windows.Forms.ColumnHeader columnHeaderLevel;
        private System.Windows.Forms.ColumnHeader columnHeaderPhase;
        private System.Windows.Forms.ColumnHeader columnHeaderSpeed;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mDIToolStripMenuItem;
    }
}
