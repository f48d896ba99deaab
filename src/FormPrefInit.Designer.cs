namespace DALROZA
{
    partial class FormPrefInit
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panel28 = new System.Windows.Forms.Panel();
            this.panel50 = new System.Windows.Forms.Panel();
            this.textBoxInitFileName = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel50.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(6, 71);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(674, 26);
            this.panel2.TabIndex = 5;
            // 
            // button2
            // 
            this.button2.Dock = System.Windows.Forms.DockStyle.Right;
            this.button2.Location = new System.Drawing.Point(612, 0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(62, 26);
            this.button2.TabIndex = 0;
            this.button2.Text = "Close";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.panel28);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.ForeColor = System.Drawing.Color.Navy;
            this.groupBox5.Location = new System.Drawing.Point(6, 8);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.groupBox5.Size = new System.Drawing.Size(674, 57);
            this.groupBox5.TabIndex = 11;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Initial file";
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.panel50);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel28.Location = new System.Drawing.Point(3, 17);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(668, 32);
            this.panel28.TabIndex = 12;
            // 
            // panel50
            // 
            this.panel50.Controls.Add(this.textBoxInitFileName);
            this.panel50.Controls.Add(this.button4);
            this.panel50.Controls.Add(this.label6);
            this.panel50.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel50.Location = new System.Drawing.Point(0, 0);
            this.panel50.Name = "panel50";
            this.panel50.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.panel50.Size = new System.Drawing.Size(668, 26);
            this.panel50.TabIndex = 12;
            // 
            // textBoxInitFileName
            // 
            this.textBoxInitFileName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxInitFileName.Location = new System.Drawing.Point(73, 2);
            this.textBoxInitFileName.Name = "textBoxInitFileName";
            this.textBoxInitFileName.Size = new System.Drawing.Size(558, 21);
            this.textBoxInitFileName.TabIndex = 13;
            // 
            // button4
            // 
            this.button4.Dock = System.Windows.Forms.DockStyle.Right;
            this.button4.Image = global::DALROZA.Properties.Resources.OpenFileDialog_692;
            this.button4.Location = new System.Drawing.Point(631, 2);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(37, 22);
            this.button4.TabIndex = 12;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Left;
            this.label6.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(8, 2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 22);
            this.label6.TabIndex = 11;
            this.label6.Text = "Init File :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormPrefInit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(686, 105);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormPrefInit";
            this.Padding = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.Text = "Preference - Initial";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPrefInit_FormClosing);
            this.Load += new System.EventHandler(this.FormPrefInit_Load);
            this.panel2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel50.ResumeLayout(false);
            this.panel50.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Panel panel50;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxInitFileName;
    }
}
