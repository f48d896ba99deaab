namespace DALROZA
{
    partial class FormSettingPortOut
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
            this.panelButton = new System.Windows.Forms.Panel();
            this.buttonFlashWrite = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.buttonFlashRead = new System.Windows.Forms.Button();
            this.groupBoxPortOut = new System.Windows.Forms.GroupBox();
            this.panel16 = new System.Windows.Forms.Panel();
            this.numericUpDownJDelayOff = new System.Windows.Forms.NumericUpDown();
            this.panel17 = new System.Windows.Forms.Panel();
            this.numericUpDownJDelay = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.numericUpDownLevelOff = new System.Windows.Forms.NumericUpDown();
            this.panel19 = new System.Windows.Forms.Panel();
            this.numericUpDownLevel = new System.Windows.Forms.NumericUpDown();
            this.labelMin = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.numericUpDownKyoriMax = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.numericUpDownKyoriMin = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.checkBoxEnable = new System.Windows.Forms.CheckBox();
            this.panelButton.SuspendLayout();
            this.groupBoxPortOut.SuspendLayout();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownJDelayOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownJDelay)).BeginInit();
            this.panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLevelOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLevel)).BeginInit();
            this.panel20.SuspendLayout();
            this.panel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKyoriMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKyoriMin)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.buttonFlashWrite);
            this.panelButton.Controls.Add(this.panel7);
            this.panelButton.Controls.Add(this.buttonFlashRead);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButton.Location = new System.Drawing.Point(3, 3);
            this.panelButton.Name = "panelButton";
            this.panelButton.Padding = new System.Windows.Forms.Padding(0, 0, 10, 2);
            this.panelButton.Size = new System.Drawing.Size(274, 26);
            this.panelButton.TabIndex = 11;
            // 
            // buttonFlashWrite
            // 
            this.buttonFlashWrite.BackColor = System.Drawing.Color.PaleTurquoise;
            this.buttonFlashWrite.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonFlashWrite.Location = new System.Drawing.Point(91, 0);
            this.buttonFlashWrite.Name = "buttonFlashWrite";
            this.buttonFlashWrite.Size = new System.Drawing.Size(81, 24);
            this.buttonFlashWrite.TabIndex = 18;
            this.buttonFlashWrite.Text = "Flash Write";
            this.buttonFlashWrite.UseVisualStyleBackColor = false;
            this.buttonFlashWrite.Click += new System.EventHandler(this.buttonFlashWrite_Click);
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(172, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(11, 24);
            this.panel7.TabIndex = 17;
            // 
            // buttonFlashRead
            // 
            this.buttonFlashRead.BackColor = System.Drawing.Color.LavenderBlush;
            this.buttonFlashRead.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonFlashRead.Location = new System.Drawing.Point(183, 0);
            this.buttonFlashRead.Name = "buttonFlashRead";
            this.buttonFlashRead.Size = new System.Drawing.Size(81, 24);
            this.buttonFlashRead.TabIndex = 16;
            this.buttonFlashRead.Text = "Flash Read";
            this.buttonFlashRead.UseVisualStyleBackColor = false;
            this.buttonFlashRead.Click += new System.EventHandler(this.buttonFlashRead_Click);
            // 
            // groupBoxPortOut
            // 
            this.groupBoxPortOut.Controls.Add(this.panel16);
            this.groupBoxPortOut.Controls.Add(this.panel18);
            this.groupBoxPortOut.Controls.Add(this.panel20);
            this.groupBoxPortOut.Controls.Add(this.panel22);
            this.groupBoxPortOut.Controls.Add(this.checkBoxEnable);
            this.groupBoxPortOut.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxPortOut.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxPortOut.Location = new System.Drawing.Point(3, 29);
            this.groupBoxPortOut.Name = "groupBoxPortOut";
            this.groupBoxPortOut.Size = new System.Drawing.Size(274, 137);
            this.groupBoxPortOut.TabIndex = 48;
            this.groupBoxPortOut.TabStop = false;
            this.groupBoxPortOut.Text = "Port Out";
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.numericUpDownJDelayOff);
            this.panel16.Controls.Add(this.panel17);
            this.panel16.Controls.Add(this.numericUpDownJDelay);
            this.panel16.Controls.Add(this.label19);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(3, 106);
            this.panel16.Name = "panel16";
            this.panel16.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.panel16.Size = new System.Drawing.Size(268, 24);
            this.panel16.TabIndex = 43;
            // 
            // numericUpDownJDelayOff
            // 
            this.numericUpDownJDelayOff.Dock = System.Windows.Forms.DockStyle.Left;
            this.numericUpDownJDelayOff.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownJDelayOff.Location = new System.Drawing.Point(192, 0);
            this.numericUpDownJDelayOff.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.numericUpDownJDelayOff.Name = "numericUpDownJDelayOff";
            this.numericUpDownJDelayOff.Size = new System.Drawing.Size(66, 21);
            this.numericUpDownJDelayOff.TabIndex = 30;
            this.numericUpDownJDelayOff.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownJDelayOff.ValueChanged += new System.EventHandler(this.numericUpDownJDelayOff_ValueChanged);
            // 
            // panel17
            // 
            this.panel17.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel17.Location = new System.Drawing.Point(179, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(13, 22);
            this.panel17.TabIndex = 29;
            // 
            // numericUpDownJDelay
            // 
            this.numericUpDownJDelay.Dock = System.Windows.Forms.DockStyle.Left;
            this.numericUpDownJDelay.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownJDelay.Location = new System.Drawing.Point(113, 0);
            this.numericUpDownJDelay.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.numericUpDownJDelay.Name = "numericUpDownJDelay";
            this.numericUpDownJDelay.Size = new System.Drawing.Size(66, 21);
            this.numericUpDownJDelay.TabIndex = 12;
            this.numericUpDownJDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownJDelay.ValueChanged += new System.EventHandler(this.numericUpDownJDelay_ValueChanged);
            // 
            // label19
            // 
            this.label19.Dock = System.Windows.Forms.DockStyle.Left;
            this.label19.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(0, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(113, 22);
            this.label19.TabIndex = 10;
            this.label19.Text = "Detect Time[sec]";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.numericUpDownLevelOff);
            this.panel18.Controls.Add(this.panel19);
            this.panel18.Controls.Add(this.numericUpDownLevel);
            this.panel18.Controls.Add(this.labelMin);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(3, 82);
            this.panel18.Name = "panel18";
            this.panel18.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.panel18.Size = new System.Drawing.Size(268, 24);
            this.panel18.TabIndex = 42;
            // 
            // numericUpDownLevelOff
            // 
            this.numericUpDownLevelOff.Dock = System.Windows.Forms.DockStyle.Left;
            this.numericUpDownLevelOff.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownLevelOff.Location = new System.Drawing.Point(192, 0);
            this.numericUpDownLevelOff.Maximum = new decimal(new int[] {
            900000,
            0,
            0,
            0});
            this.numericUpDownLevelOff.Name = "numericUpDownLevelOff";
            this.numericUpDownLevelOff.Size = new System.Drawing.Size(66, 21);
            this.numericUpDownLevelOff.TabIndex = 31;
            this.numericUpDownLevelOff.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownLevelOff.ValueChanged += new System.EventHandler(this.numericUpDownLevelOff_ValueChanged);
            // 
            // panel19
            // 
            this.panel19.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel19.Location = new System.Drawing.Point(179, 0);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(13, 22);
            this.panel19.TabIndex = 30;
            // 
            // numericUpDownLevel
            // 
            this.numericUpDownLevel.Dock = System.Windows.Forms.DockStyle.Left;
            this.numericUpDownLevel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownLevel.Location = new System.Drawing.Point(113, 0);
            this.numericUpDownLevel.Maximum = new decimal(new int[] {
            900000,
            0,
            0,
            0});
            this.numericUpDownLevel.Name = "numericUpDownLevel";
            this.numericUpDownLevel.Size = new System.Drawing.Size(66, 21);
            this.numericUpDownLevel.TabIndex = 1;
            this.numericUpDownLevel.ValueChanged += new System.EventHandler(this.numericUpDownLevel_ValueChanged);
            // 
            // labelMin
            // 
            this.labelMin.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelMin.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMin.ForeColor = System.Drawing.Color.Navy;
            this.labelMin.Location = new System.Drawing.Point(0, 0);
            this.labelMin.Name = "labelMin";
            this.labelMin.Size = new System.Drawing.Size(113, 22);
            this.labelMin.TabIndex = 0;
            this.labelMin.Text = "Detect Level";
            this.labelMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.label20);
            this.panel20.Controls.Add(this.panel21);
            this.panel20.Controls.Add(this.label22);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(3, 60);
            this.panel20.Name = "panel20";
            this.panel20.Padding = new System.Windows.Forms.Padding(113, 2, 0, 2);
            this.panel20.Size = new System.Drawing.Size(268, 22);
            this.panel20.TabIndex = 41;
            // 
            // label20
            // 
            this.label20.Dock = System.Windows.Forms.DockStyle.Left;
            this.label20.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label20.ForeColor = System.Drawing.Color.Navy;
            this.label20.Location = new System.Drawing.Point(192, 2);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(68, 18);
            this.label20.TabIndex = 31;
            this.label20.Text = "OFF";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel21
            // 
            this.panel21.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel21.Location = new System.Drawing.Point(179, 2);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(13, 18);
            this.panel21.TabIndex = 30;
            // 
            // label22
            // 
            this.label22.Dock = System.Windows.Forms.DockStyle.Left;
            this.label22.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label22.ForeColor = System.Drawing.Color.Navy;
            this.label22.Location = new System.Drawing.Point(113, 2);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(66, 18);
            this.label22.TabIndex = 28;
            this.label22.Text = "ON";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.label23);
            this.panel22.Controls.Add(this.numericUpDownKyoriMax);
            this.panel22.Controls.Add(this.label24);
            this.panel22.Controls.Add(this.numericUpDownKyoriMin);
            this.panel22.Controls.Add(this.label25);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel22.Location = new System.Drawing.Point(3, 36);
            this.panel22.Name = "panel22";
            this.panel22.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.panel22.Size = new System.Drawing.Size(268, 24);
            this.panel22.TabIndex = 40;
            // 
            // label23
            // 
            this.label23.Dock = System.Windows.Forms.DockStyle.Left;
            this.label23.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label23.ForeColor = System.Drawing.Color.Navy;
            this.label23.Location = new System.Drawing.Point(217, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(37, 22);
            this.label23.TabIndex = 5;
            this.label23.Text = "[m]";
            this.label23.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // numericUpDownKyoriMax
            // 
            this.numericUpDownKyoriMax.DecimalPlaces = 2;
            this.numericUpDownKyoriMax.Dock = System.Windows.Forms.DockStyle.Left;
            this.numericUpDownKyoriMax.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownKyoriMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownKyoriMax.Location = new System.Drawing.Point(162, 0);
            this.numericUpDownKyoriMax.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownKyoriMax.Name = "numericUpDownKyoriMax";
            this.numericUpDownKyoriMax.Size = new System.Drawing.Size(55, 21);
            this.numericUpDownKyoriMax.TabIndex = 4;
            this.numericUpDownKyoriMax.ValueChanged += new System.EventHandler(this.numericUpDownKyoriMax_ValueChanged);
            // 
            // label24
            // 
            this.label24.Dock = System.Windows.Forms.DockStyle.Left;
            this.label24.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(146, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(16, 22);
            this.label24.TabIndex = 3;
            this.label24.Text = "-";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDownKyoriMin
            // 
            this.numericUpDownKyoriMin.DecimalPlaces = 2;
            this.numericUpDownKyoriMin.Dock = System.Windows.Forms.DockStyle.Left;
            this.numericUpDownKyoriMin.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownKyoriMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownKyoriMin.Location = new System.Drawing.Point(91, 0);
            this.numericUpDownKyoriMin.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownKyoriMin.Name = "numericUpDownKyoriMin";
            this.numericUpDownKyoriMin.Size = new System.Drawing.Size(55, 21);
            this.numericUpDownKyoriMin.TabIndex = 2;
            this.numericUpDownKyoriMin.ValueChanged += new System.EventHandler(this.numericUpDownKyoriMin_ValueChanged);
            // 
            // label25
            // 
            this.label25.Dock = System.Windows.Forms.DockStyle.Left;
            this.label25.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label25.ForeColor = System.Drawing.Color.Navy;
            this.label25.Location = new System.Drawing.Point(0, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(91, 22);
            this.label25.TabIndex = 1;
            this.label25.Text = "Detect Range";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxEnable
            // 
            this.checkBoxEnable.AutoSize = true;
            this.checkBoxEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxEnable.ForeColor = System.Drawing.Color.Navy;
            this.checkBoxEnable.Location = new System.Drawing.Point(3, 17);
            this.checkBoxEnable.Name = "checkBoxEnable";
            this.checkBoxEnable.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.checkBoxEnable.Size = new System.Drawing.Size(268, 19);
            this.checkBoxEnable.TabIndex = 3;
            this.checkBoxEnable.Text = "Enable";
            this.checkBoxEnable.UseVisualStyleBackColor = true;
            this.checkBoxEnable.CheckedChanged += new System.EventHandler(this.checkBoxEnable_CheckedChanged);
            // 
            // FormSettingPortOut
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(280, 172);
            this.Controls.Add(this.groupBoxPortOut);
            this.Controls.Add(this.panelButton);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.ForeColor = System.Drawing.Color.Navy;
            this.Name = "FormSettingPortOut";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "Setting - PortOut";
            this.Load += new System.EventHandler(this.FormSettingRadar_Load);
            this.Shown += new System.EventHandler(this.FormSettingRadar_Shown);
            this.panelButton.ResumeLayout(false);
            this.groupBoxPortOut.ResumeLayout(false);
            this.groupBoxPortOut.PerformLayout();
            this.panel16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownJDelayOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownJDelay)).EndInit();
            this.panel18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLevelOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLevel)).EndInit();
            this.panel20.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKyoriMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKyoriMin)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelButton;
        private System.Windows.Forms.Button buttonFlashWrite;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button buttonFlashRead;
        private System.Windows.Forms.GroupBox groupBoxPortOut;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.NumericUpDown numericUpDownJDelayOff;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.NumericUpDown numericUpDownJDelay;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.NumericUpDown numericUpDownLevelOff;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.NumericUpDown numericUpDownLevel;
        private System.Windows.Forms.Label labelMin;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown numericUpDownKyoriMax;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown numericUpDownKyoriMin;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox checkBoxEnable;
    }
}
