namespace DALROZA {
    partial class FormSettingPortOutGui {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定します。それ以外の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            this.groupBoxPeakHold = new System.Windows.Forms.GroupBox();
            this.panel23 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDownPeakHold = new System.Windows.Forms.NumericUpDown();
            this.panel26 = new System.Windows.Forms.Panel();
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
            this.groupBoxPeakHold.SuspendLayout();
            this.panel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPeakHold)).BeginInit();
            this.SuspendLayout();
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
            this.groupBoxPortOut.Location = new System.Drawing.Point(3, 3);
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
            // groupBoxPeakHold
            // 
            this.groupBoxPeakHold.Controls.Add(this.panel23);
            this.groupBoxPeakHold.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxPeakHold.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxPeakHold.Location = new System.Drawing.Point(3, 148);
            this.groupBoxPeakHold.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxPeakHold.Name = "groupBoxPeakHold";
            this.groupBoxPeakHold.Padding = new System.Windows.Forms.Padding(6, 0, 3, 2);
            this.groupBoxPeakHold.Size = new System.Drawing.Size(274, 44);
            this.groupBoxPeakHold.TabIndex = 56;
            this.groupBoxPeakHold.TabStop = false;
            this.groupBoxPeakHold.Text = "Peak Hold";
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.label6);
            this.panel23.Controls.Add(this.numericUpDownPeakHold);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel23.Location = new System.Drawing.Point(6, 14);
            this.panel23.Name = "panel23";
            this.panel23.Padding = new System.Windows.Forms.Padding(20, 2, 0, 2);
            this.panel23.Size = new System.Drawing.Size(265, 25);
            this.panel23.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Left;
            this.label6.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(105, 2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 21);
            this.label6.TabIndex = 22;
            this.label6.Text = "[sec]";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // numericUpDownPeakHold
            // 
            this.numericUpDownPeakHold.DecimalPlaces = 1;
            this.numericUpDownPeakHold.Dock = System.Windows.Forms.DockStyle.Left;
            this.numericUpDownPeakHold.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownPeakHold.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownPeakHold.Location = new System.Drawing.Point(20, 2);
            this.numericUpDownPeakHold.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDownPeakHold.Name = "numericUpDownPeakHold";
            this.numericUpDownPeakHold.Size = new System.Drawing.Size(85, 25);
            this.numericUpDownPeakHold.TabIndex = 24;
            this.numericUpDownPeakHold.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPeakHold.ValueChanged += new System.EventHandler(this.numericUpDownPeakHold_ValueChanged);
            // 
            // panel26
            // 
            this.panel26.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel26.Location = new System.Drawing.Point(3, 140);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(274, 8);
            this.panel26.TabIndex = 55;
            // 
            // FormSettingPortOutGui
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(280, 202);
            this.Controls.Add(this.groupBoxPeakHold);
            this.Controls.Add(this.panel26);
            this.Controls.Add(this.groupBoxPortOut);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.ForeColor = System.Drawing.Color.Navy;
            this.Name = "FormSettingPortOutGui";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "Judge";
            this.Load += new System.EventHandler(this.FormSettingRadar_Load);
            this.Shown += new System.EventHandler(this.FormSettingRadar_Shown);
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
            this.groupBoxPeakHold.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPeakHold)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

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
        private System.Windows.Forms.GroupBox groupBoxPeakHold;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDownPeakHold;
        private System.Windows.Forms.Panel panel26;
    }
}
