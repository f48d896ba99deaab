namespace DALROZA
{
    partial class FormTargetFsk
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
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelDir = new System.Windows.Forms.Label();
            this.labelSpeed = new System.Windows.Forms.Label();
            this.labelAngle = new System.Windows.Forms.Label();
            this.labelLevel = new System.Windows.Forms.Label();
            this.labelRange = new System.Windows.Forms.Label();
            this.labelNum = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mDIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 21);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(476, 369);
            this.panel2.TabIndex = 3;
            this.panel2.Resize += new System.EventHandler(this.panel2_Resize);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelDir);
            this.panel1.Controls.Add(this.labelSpeed);
            this.panel1.Controls.Add(this.labelAngle);
            this.panel1.Controls.Add(this.labelLevel);
            this.panel1.Controls.Add(this.labelRange);
            this.panel1.Controls.Add(this.labelNum);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(476, 21);
            this.panel1.TabIndex = 2;
            // 
            // labelDir
            // 
            this.labelDir.BackColor = System.Drawing.Color.Black;
            this.labelDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDir.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDir.ForeColor = System.Drawing.Color.White;
            this.labelDir.Location = new System.Drawing.Point(425, 0);
            this.labelDir.Name = "labelDir";
            this.labelDir.Size = new System.Drawing.Size(46, 21);
            this.labelDir.TabIndex = 4;
            this.labelDir.Text = "Dir";
            this.labelDir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSpeed
            // 
            this.labelSpeed.BackColor = System.Drawing.Color.Black;
            this.labelSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSpeed.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelSpeed.ForeColor = System.Drawing.Color.White;
            this.labelSpeed.Location = new System.Drawing.Point(337, 0);
            this.labelSpeed.Name = "labelSpeed";
            this.labelSpeed.Size = new System.Drawing.Size(88, 21);
            this.labelSpeed.TabIndex = 5;
            this.labelSpeed.Text = "Speed[km/h]";
            this.labelSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAngle
            // 
            this.labelAngle.BackColor = System.Drawing.Color.Black;
            this.labelAngle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelAngle.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelAngle.ForeColor = System.Drawing.Color.White;
            this.labelAngle.Location = new System.Drawing.Point(249, 0);
            this.labelAngle.Name = "labelAngle";
            this.labelAngle.Size = new System.Drawing.Size(88, 21);
            this.labelAngle.TabIndex = 3;
            this.labelAngle.Text = "Angle";
            this.labelAngle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.settingToolStripMenuItem,
            this.mDIToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(119, 54);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(115, 6);
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.settingToolStripMenuItem.Text = "Setting";
            this.settingToolStripMenuItem.Click += new System.EventHandler(this.settingToolStripMenuItem_Click);
            // 
            // mDIToolStripMenuItem
            // 
            this.mDIToolStripMenuItem.Name = "mDIToolStripMenuItem";
            this.mDIToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.mDIToolStripMenuItem.Text = "MDI";
            this.mDIToolStripMenuItem.Click += new System.EventHandler(this.mDIToolStripMenuItem_Click);
            // 
            // FormTargetFsk
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.ClientSize = new System.Drawing.Size(476, 390);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormTargetFsk";
            this.Text = "FormTargetFsk";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormTargetFsk_FormClosed);
            this.Load += new System.EventHandler(this.FormTargetFsk_Load);
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelDir;
        private System.Windows.Forms.Label labelSpeed;
        private System.Windows.Forms.Label labelAngle;
        private System.Windows.Forms.Label labelLevel;
        private System.Windows.Forms.Label labelRange;
        private System.Windows.Forms.Label labelNum;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mDIToolStripMenuItem;
    }
}
