namespace DALROZA
{
    partial class FormFactroySetting
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.comboBoxRadarFftSize = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.comboBoxRadarFftDataNum = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.checkBoxSwapIf = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDownSweepInterval = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxIfRaw = new System.Windows.Forms.CheckBox();
            this.panel20 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonSavGolay0Can = new System.Windows.Forms.Button();
            this.checkBoxSavGolayData64 = new System.Windows.Forms.CheckBox();
            this.checkBoxDetrend = new System.Windows.Forms.CheckBox();
            this.panel17 = new System.Windows.Forms.Panel();
            this.checkBoxFftSwap = new System.Windows.Forms.CheckBox();
            this.checkBoxFftSelWindow = new System.Windows.Forms.CheckBox();
            this.panel18 = new System.Windows.Forms.Panel();
            this.comboBoxGuiFftSize = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.checkBoxFftQData = new System.Windows.Forms.CheckBox();
            this.panel19 = new System.Windows.Forms.Panel();
            this.comboBoxGuiFftDataNum = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel27 = new System.Windows.Forms.Panel();
            this.radioButtonFFtRadar = new System.Windows.Forms.RadioButton();
            this.radioButtonFftGui = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.radioButtonIfGainx12 = new System.Windows.Forms.RadioButton();
            this.radioButtonIfGainx10 = new System.Windows.Forms.RadioButton();
            this.radioButtonIfGainx8 = new System.Windows.Forms.RadioButton();
            this.radioButtonIfGainx6 = new System.Windows.Forms.RadioButton();
            this.radioButtonIfGainx4 = new System.Windows.Forms.RadioButton();
            this.radioButtonIfGainx2 = new System.Windows.Forms.RadioButton();
            this.radioButtonIfGainx1 = new System.Windows.Forms.RadioButton();
            this.groupBox8.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSweepInterval)).BeginInit();
            this.panel20.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel27.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.panel12);
            this.groupBox8.Controls.Add(this.panel10);
            this.groupBox8.Controls.Add(this.panel27);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox8.ForeColor = System.Drawing.Color.Navy;
            this.groupBox8.Location = new System.Drawing.Point(5, 5);
            this.groupBox8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(5, 0, 5, 2);
            this.groupBox8.Size = new System.Drawing.Size(462, 233);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "FFT";
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.panel14);
            this.panel12.Controls.Add(this.panel13);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(68, 174);
            this.panel12.Name = "panel12";
            this.panel12.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panel12.Size = new System.Drawing.Size(389, 57);
            this.panel12.TabIndex = 4;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.comboBoxRadarFftSize);
            this.panel14.Controls.Add(this.label1);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 28);
            this.panel14.Name = "panel14";
            this.panel14.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.panel14.Size = new System.Drawing.Size(387, 25);
            this.panel14.TabIndex = 28;
            this.panel14.Visible = false;
            // 
            // comboBoxRadarFftSize
            // 
            this.comboBoxRadarFftSize.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxRadarFftSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRadarFftSize.FormattingEnabled = true;
            this.comboBoxRadarFftSize.Items.AddRange(new object[] {
            "128",
            "256",
            "512",
            "1024",
            "2048"});
            this.comboBoxRadarFftSize.Location = new System.Drawing.Point(97, 2);
            this.comboBoxRadarFftSize.Name = "comboBoxRadarFftSize";
            this.comboBoxRadarFftSize.Size = new System.Drawing.Size(61, 23);
            this.comboBoxRadarFftSize.TabIndex = 31;
            this.comboBoxRadarFftSize.SelectedIndexChanged += new System.EventHandler(this.comboBoxRadarFftSize_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(0, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 21);
            this.label1.TabIndex = 30;
            this.label1.Text = "FFT size";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.comboBoxRadarFftDataNum);
            this.panel13.Controls.Add(this.label35);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 3);
            this.panel13.Name = "panel13";
            this.panel13.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.panel13.Size = new System.Drawing.Size(387, 25);
            this.panel13.TabIndex = 27;
            this.panel13.Visible = false;
            // 
            // comboBoxRadarFftDataNum
            // 
            this.comboBoxRadarFftDataNum.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxRadarFftDataNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRadarFftDataNum.FormattingEnabled = true;
            this.comboBoxRadarFftDataNum.Items.AddRange(new object[] {
            "32",
            "64",
            "128",
            "256",
            "512"});
            this.comboBoxRadarFftDataNum.Location = new System.Drawing.Point(97, 2);
            this.comboBoxRadarFftDataNum.Name = "comboBoxRadarFftDataNum";
            this.comboBoxRadarFftDataNum.Size = new System.Drawing.Size(61, 23);
            this.comboBoxRadarFftDataNum.TabIndex = 28;
            this.comboBoxRadarFftDataNum.SelectedIndexChanged += new System.EventHandler(this.comboBoxRadarFftDataNum_SelectedIndexChanged);
            // 
            // label35
            // 
            this.label35.Dock = System.Windows.Forms.DockStyle.Left;
            this.label35.ForeColor = System.Drawing.Color.Navy;
            this.label35.Location = new System.Drawing.Point(0, 2);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(97, 21);
            this.label35.TabIndex = 27;
            this.label35.Text = "Raw Data Size";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.panel3);
            this.panel10.Controls.Add(this.panel2);
            this.panel10.Controls.Add(this.panel20);
            this.panel10.Controls.Add(this.panel17);
            this.panel10.Controls.Add(this.panel9);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(68, 14);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.panel10.Size = new System.Drawing.Size(389, 160);
            this.panel10.TabIndex = 3;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.checkBoxSwapIf);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 132);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(15, 2, 0, 2);
            this.panel3.Size = new System.Drawing.Size(384, 25);
            this.panel3.TabIndex = 35;
            // 
            // checkBoxSwapIf
            // 
            this.checkBoxSwapIf.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxSwapIf.ForeColor = System.Drawing.Color.Navy;
            this.checkBoxSwapIf.Location = new System.Drawing.Point(15, 2);
            this.checkBoxSwapIf.Name = "checkBoxSwapIf";
            this.checkBoxSwapIf.Size = new System.Drawing.Size(129, 21);
            this.checkBoxSwapIf.TabIndex = 34;
            this.checkBoxSwapIf.Text = "Swap IF1 and IF2";
            this.checkBoxSwapIf.UseVisualStyleBackColor = true;
            this.checkBoxSwapIf.CheckedChanged += new System.EventHandler(this.checkBoxSwapIf_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 91);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(384, 41);
            this.panel2.TabIndex = 34;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.numericUpDownSweepInterval);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.checkBoxIfRaw);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(15, 2, 7, 2);
            this.groupBox4.Size = new System.Drawing.Size(318, 41);
            this.groupBox4.TabIndex = 37;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "IF Raw Mode";
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Left;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(260, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 23);
            this.label5.TabIndex = 39;
            this.label5.Text = "ms";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // numericUpDownSweepInterval
            // 
            this.numericUpDownSweepInterval.Dock = System.Windows.Forms.DockStyle.Left;
            this.numericUpDownSweepInterval.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownSweepInterval.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownSweepInterval.Location = new System.Drawing.Point(180, 16);
            this.numericUpDownSweepInterval.Maximum = new decimal(new int[] {
            2550,
            0,
            0,
            0});
            this.numericUpDownSweepInterval.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownSweepInterval.Name = "numericUpDownSweepInterval";
            this.numericUpDownSweepInterval.Size = new System.Drawing.Size(80, 22);
            this.numericUpDownSweepInterval.TabIndex = 37;
            this.numericUpDownSweepInterval.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownSweepInterval.ValueChanged += new System.EventHandler(this.numericUpDownSweepInterval_ValueChanged);
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(83, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 23);
            this.label3.TabIndex = 38;
            this.label3.Text = "Sweep Interval";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxIfRaw
            // 
            this.checkBoxIfRaw.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxIfRaw.ForeColor = System.Drawing.Color.Navy;
            this.checkBoxIfRaw.Location = new System.Drawing.Point(15, 16);
            this.checkBoxIfRaw.Name = "checkBoxIfRaw";
            this.checkBoxIfRaw.Size = new System.Drawing.Size(68, 23);
            this.checkBoxIfRaw.TabIndex = 35;
            this.checkBoxIfRaw.Text = "Enable";
            this.checkBoxIfRaw.UseVisualStyleBackColor = true;
            this.checkBoxIfRaw.CheckedChanged += new System.EventHandler(this.checkBoxIfRaw_CheckedChanged);
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.groupBox3);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(0, 50);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(384, 41);
            this.panel20.TabIndex = 33;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonSavGolay0Can);
            this.groupBox3.Controls.Add(this.checkBoxSavGolayData64);
            this.groupBox3.Controls.Add(this.checkBoxDetrend);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(15, 2, 7, 2);
            this.groupBox3.Size = new System.Drawing.Size(321, 41);
            this.groupBox3.TabIndex = 32;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Savitzky-Golay";
            // 
            // buttonSavGolay0Can
            // 
            this.buttonSavGolay0Can.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(140)))), ((int)(((byte)(238)))));
            this.buttonSavGolay0Can.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonSavGolay0Can.ForeColor = System.Drawing.Color.White;
            this.buttonSavGolay0Can.Location = new System.Drawing.Point(226, 16);
            this.buttonSavGolay0Can.Name = "buttonSavGolay0Can";
            this.buttonSavGolay0Can.Size = new System.Drawing.Size(62, 23);
            this.buttonSavGolay0Can.TabIndex = 36;
            this.buttonSavGolay0Can.Text = "0Can";
            this.buttonSavGolay0Can.UseVisualStyleBackColor = false;
            this.buttonSavGolay0Can.Click += new System.EventHandler(this.button4_Click);
            // 
            // checkBoxSavGolayData64
            // 
            this.checkBoxSavGolayData64.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxSavGolayData64.Location = new System.Drawing.Point(97, 16);
            this.checkBoxSavGolayData64.Name = "checkBoxSavGolayData64";
            this.checkBoxSavGolayData64.Size = new System.Drawing.Size(129, 23);
            this.checkBoxSavGolayData64.TabIndex = 37;
            this.checkBoxSavGolayData64.Text = "Data Size 256->64";
            this.checkBoxSavGolayData64.UseVisualStyleBackColor = true;
            this.checkBoxSavGolayData64.CheckedChanged += new System.EventHandler(this.checkBoxSavGolayData64_CheckedChanged);
            // 
            // checkBoxDetrend
            // 
            this.checkBoxDetrend.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxDetrend.Location = new System.Drawing.Point(15, 16);
            this.checkBoxDetrend.Name = "checkBoxDetrend";
            this.checkBoxDetrend.Size = new System.Drawing.Size(82, 23);
            this.checkBoxDetrend.TabIndex = 31;
            this.checkBoxDetrend.Text = "Enable";
            this.checkBoxDetrend.UseVisualStyleBackColor = true;
            this.checkBoxDetrend.CheckedChanged += new System.EventHandler(this.checkBoxDetrend_CheckedChanged);
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.checkBoxFftSwap);
            this.panel17.Controls.Add(this.checkBoxFftSelWindow);
            this.panel17.Controls.Add(this.panel18);
            this.panel17.Controls.Add(this.comboBoxGuiFftSize);
            this.panel17.Controls.Add(this.label7);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel17.Location = new System.Drawing.Point(0, 25);
            this.panel17.Name = "panel17";
            this.panel17.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.panel17.Size = new System.Drawing.Size(384, 25);
            this.panel17.TabIndex = 29;
            // 
            // checkBoxFftSwap
            // 
            this.checkBoxFftSwap.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxFftSwap.ForeColor = System.Drawing.Color.Navy;
            this.checkBoxFftSwap.Location = new System.Drawing.Point(269, 2);
            this.checkBoxFftSwap.Name = "checkBoxFftSwap";
            this.checkBoxFftSwap.Size = new System.Drawing.Size(94, 21);
            this.checkBoxFftSwap.TabIndex = 33;
            this.checkBoxFftSwap.Text = "Data Swap";
            this.checkBoxFftSwap.UseVisualStyleBackColor = true;
            this.checkBoxFftSwap.CheckedChanged += new System.EventHandler(this.checkBoxFftSwap_CheckedChanged);
            // 
            // checkBoxFftSelWindow
            // 
            this.checkBoxFftSelWindow.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxFftSelWindow.ForeColor = System.Drawing.Color.Navy;
            this.checkBoxFftSelWindow.Location = new System.Drawing.Point(168, 2);
            this.checkBoxFftSelWindow.Name = "checkBoxFftSelWindow";
            this.checkBoxFftSelWindow.Size = new System.Drawing.Size(101, 21);
            this.checkBoxFftSelWindow.TabIndex = 34;
            this.checkBoxFftSelWindow.Text = "Window";
            this.checkBoxFftSelWindow.UseVisualStyleBackColor = true;
            this.checkBoxFftSelWindow.CheckedChanged += new System.EventHandler(this.checkBoxFftSelWindow_CheckedChanged);
            // 
            // panel18
            // 
            this.panel18.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel18.Location = new System.Drawing.Point(158, 2);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(10, 21);
            this.panel18.TabIndex = 32;
            // 
            // comboBoxGuiFftSize
            // 
            this.comboBoxGuiFftSize.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxGuiFftSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGuiFftSize.FormattingEnabled = true;
            this.comboBoxGuiFftSize.Items.AddRange(new object[] {
            "256",
            "512",
            "1024",
            "2048"});
            this.comboBoxGuiFftSize.Location = new System.Drawing.Point(97, 2);
            this.comboBoxGuiFftSize.Name = "comboBoxGuiFftSize";
            this.comboBoxGuiFftSize.Size = new System.Drawing.Size(61, 23);
            this.comboBoxGuiFftSize.TabIndex = 31;
            this.comboBoxGuiFftSize.SelectedIndexChanged += new System.EventHandler(this.comboBoxGuiFftSize_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Left;
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(0, 2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(97, 21);
            this.label7.TabIndex = 30;
            this.label7.Text = "FFT size";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.checkBoxFftQData);
            this.panel9.Controls.Add(this.panel19);
            this.panel9.Controls.Add(this.comboBoxGuiFftDataNum);
            this.panel9.Controls.Add(this.label4);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.panel9.Size = new System.Drawing.Size(384, 25);
            this.panel9.TabIndex = 28;
            // 
            // checkBoxFftQData
            // 
            this.checkBoxFftQData.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxFftQData.ForeColor = System.Drawing.Color.Navy;
            this.checkBoxFftQData.Location = new System.Drawing.Point(168, 2);
            this.checkBoxFftQData.Name = "checkBoxFftQData";
            this.checkBoxFftQData.Size = new System.Drawing.Size(101, 21);
            this.checkBoxFftQData.TabIndex = 34;
            this.checkBoxFftQData.Text = "Use Q Data";
            this.checkBoxFftQData.UseVisualStyleBackColor = true;
            this.checkBoxFftQData.CheckedChanged += new System.EventHandler(this.checkBoxFftQData_CheckedChanged);
            // 
            // panel19
            // 
            this.panel19.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel19.Location = new System.Drawing.Point(158, 2);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(10, 21);
            this.panel19.TabIndex = 29;
            // 
            // comboBoxGuiFftDataNum
            // 
            this.comboBoxGuiFftDataNum.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxGuiFftDataNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGuiFftDataNum.FormattingEnabled = true;
            this.comboBoxGuiFftDataNum.Items.AddRange(new object[] {
            "32",
            "64",
            "128",
            "256",
            "512"});
            this.comboBoxGuiFftDataNum.Location = new System.Drawing.Point(97, 2);
            this.comboBoxGuiFftDataNum.Name = "comboBoxGuiFftDataNum";
            this.comboBoxGuiFftDataNum.Size = new System.Drawing.Size(61, 23);
            this.comboBoxGuiFftDataNum.TabIndex = 28;
            this.comboBoxGuiFftDataNum.SelectedIndexChanged += new System.EventHandler(this.comboBoxGuiFftDataNum_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(0, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 21);
            this.label4.TabIndex = 27;
            this.label4.Text = "Raw Data Size";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.radioButtonFFtRadar);
            this.panel27.Controls.Add(this.radioButtonFftGui);
            this.panel27.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel27.Location = new System.Drawing.Point(5, 14);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(63, 217);
            this.panel27.TabIndex = 14;
            // 
            // radioButtonFFtRadar
            // 
            this.radioButtonFFtRadar.AutoSize = true;
            this.radioButtonFFtRadar.Checked = true;
            this.radioButtonFFtRadar.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonFFtRadar.ForeColor = System.Drawing.Color.Navy;
            this.radioButtonFFtRadar.Location = new System.Drawing.Point(0, 160);
            this.radioButtonFFtRadar.Name = "radioButtonFFtRadar";
            this.radioButtonFFtRadar.Size = new System.Drawing.Size(59, 57);
            this.radioButtonFFtRadar.TabIndex = 30;
            this.radioButtonFFtRadar.TabStop = true;
            this.radioButtonFFtRadar.Text = "Radar";
            this.radioButtonFFtRadar.UseVisualStyleBackColor = true;
            this.radioButtonFFtRadar.CheckedChanged += new System.EventHandler(this.radioButtonFFtRadar_CheckedChanged);
            // 
            // radioButtonFftGui
            // 
            this.radioButtonFftGui.Dock = System.Windows.Forms.DockStyle.Top;
            this.radioButtonFftGui.ForeColor = System.Drawing.Color.Navy;
            this.radioButtonFftGui.Location = new System.Drawing.Point(0, 0);
            this.radioButtonFftGui.Name = "radioButtonFftGui";
            this.radioButtonFftGui.Size = new System.Drawing.Size(63, 160);
            this.radioButtonFftGui.TabIndex = 28;
            this.radioButtonFftGui.Text = "GUI";
            this.radioButtonFftGui.UseVisualStyleBackColor = true;
            this.radioButtonFftGui.CheckedChanged += new System.EventHandler(this.radioButtonFftGui_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(5, 238);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(462, 10);
            this.panel1.TabIndex = 13;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.ForeColor = System.Drawing.Color.Navy;
            this.groupBox2.Location = new System.Drawing.Point(5, 248);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(5, 0, 5, 2);
            this.groupBox2.Size = new System.Drawing.Size(462, 65);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "IF";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button3);
            this.groupBox5.Controls.Add(this.radioButtonIfGainx12);
            this.groupBox5.Controls.Add(this.radioButtonIfGainx10);
            this.groupBox5.Controls.Add(this.radioButtonIfGainx8);
            this.groupBox5.Controls.Add(this.radioButtonIfGainx6);
            this.groupBox5.Controls.Add(this.radioButtonIfGainx4);
            this.groupBox5.Controls.Add(this.radioButtonIfGainx2);
            this.groupBox5.Controls.Add(this.radioButtonIfGainx1);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Location = new System.Drawing.Point(5, 14);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(15, 2, 7, 2);
            this.groupBox5.Size = new System.Drawing.Size(452, 45);
            this.groupBox5.TabIndex = 31;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "IF Gain";
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(140)))), ((int)(((byte)(238)))));
            this.button3.Dock = System.Windows.Forms.DockStyle.Right;
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(383, 16);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(62, 27);
            this.button3.TabIndex = 7;
            this.button3.Text = "SET";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // radioButtonIfGainx12
            // 
            this.radioButtonIfGainx12.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonIfGainx12.Location = new System.Drawing.Point(333, 16);
            this.radioButtonIfGainx12.Name = "radioButtonIfGainx12";
            this.radioButtonIfGainx12.Size = new System.Drawing.Size(53, 27);
            this.radioButtonIfGainx12.TabIndex = 6;
            this.radioButtonIfGainx12.TabStop = true;
            this.radioButtonIfGainx12.Text = "x12";
            this.radioButtonIfGainx12.UseVisualStyleBackColor = true;
            this.radioButtonIfGainx12.CheckedChanged += new System.EventHandler(this.radioButtonIfGainx12_CheckedChanged);
            // 
            // radioButtonIfGainx10
            // 
            this.radioButtonIfGainx10.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonIfGainx10.Location = new System.Drawing.Point(280, 16);
            this.radioButtonIfGainx10.Name = "radioButtonIfGainx10";
            this.radioButtonIfGainx10.Size = new System.Drawing.Size(53, 27);
            this.radioButtonIfGainx10.TabIndex = 5;
            this.radioButtonIfGainx10.TabStop = true;
            this.radioButtonIfGainx10.Text = "x10";
            this.radioButtonIfGainx10.UseVisualStyleBackColor = true;
            this.radioButtonIfGainx10.CheckedChanged += new System.EventHandler(this.radioButtonIfGainx10_CheckedChanged);
            // 
            // radioButtonIfGainx8
            // 
            this.radioButtonIfGainx8.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonIfGainx8.Location = new System.Drawing.Point(227, 16);
            this.radioButtonIfGainx8.Name = "radioButtonIfGainx8";
            this.radioButtonIfGainx8.Size = new System.Drawing.Size(53, 27);
            this.radioButtonIfGainx8.TabIndex = 4;
            this.radioButtonIfGainx8.TabStop = true;
            this.radioButtonIfGainx8.Text = "x8";
            this.radioButtonIfGainx8.UseVisualStyleBackColor = true;
            this.radioButtonIfGainx8.CheckedChanged += new System.EventHandler(this.radioButtonIfGainx8_CheckedChanged);
            // 
            // radioButtonIfGainx6
            // 
            this.radioButtonIfGainx6.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonIfGainx6.Location = new System.Drawing.Point(174, 16);
            this.radioButtonIfGainx6.Name = "radioButtonIfGainx6";
            this.radioButtonIfGainx6.Size = new System.Drawing.Size(53, 27);
            this.radioButtonIfGainx6.TabIndex = 3;
            this.radioButtonIfGainx6.TabStop = true;
            this.radioButtonIfGainx6.Text = "x6";
            this.radioButtonIfGainx6.UseVisualStyleBackColor = true;
            this.radioButtonIfGainx6.CheckedChanged += new System.EventHandler(this.radioButtonIfGainx6_CheckedChanged);
            // 
            // radioButtonIfGainx4
            // 
            this.radioButtonIfGainx4.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonIfGainx4.Location = new System.Drawing.Point(121, 16);
            this.radioButtonIfGainx4.Name = "radioButtonIfGainx4";
            this.radioButtonIfGainx4.Size = new System.Drawing.Size(53, 27);
            this.radioButtonIfGainx4.TabIndex = 2;
            this.radioButtonIfGainx4.TabStop = true;
            this.radioButtonIfGainx4.Text = "x4";
            this.radioButtonIfGainx4.UseVisualStyleBackColor = true;
            this.radioButtonIfGainx4.CheckedChanged += new System.EventHandler(this.radioButtonIfGainx4_CheckedChanged);
            // 
            // radioButtonIfGainx2
            // 
            this.radioButtonIfGainx2.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonIfGainx2.Location = new System.Drawing.Point(68, 16);
            this.radioButtonIfGainx2.Name = "radioButtonIfGainx2";
            this.radioButtonIfGainx2.Size = new System.Drawing.Size(53, 27);
            this.radioButtonIfGainx2.TabIndex = 1;
            this.radioButtonIfGainx2.TabStop = true;
            this.radioButtonIfGainx2.Text = "x2";
            this.radioButtonIfGainx2.UseVisualStyleBackColor = true;
            this.radioButtonIfGainx2.CheckedChanged += new System.EventHandler(this.radioButtonIfGainx2_CheckedChanged);
            // 
            // radioButtonIfGainx1
            // 
            this.radioButtonIfGainx1.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonIfGainx1.Location = new System.Drawing.Point(15, 16);
            this.radioButtonIfGainx1.Name = "radioButtonIfGainx1";
            this.radioButtonIfGainx1.Size = new System.Drawing.Size(53, 27);
            this.radioButtonIfGainx1.TabIndex = 0;
            this.radioButtonIfGainx1.TabStop = true;
            this.radioButtonIfGainx1.Text = "x1";
            this.radioButtonIfGainx1.UseVisualStyleBackColor = true;
            this.radioButtonIfGainx1.CheckedChanged += new System.EventHandler(this.radioButtonIfGainx1_CheckedChanged);
            // 
            // FormFactroySetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(472, 324);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox8);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Name = "FormFactroySetting";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Text = "Developers Setting";
            this.Load += new System.EventHandler(this.FormFactroySetting_Load);
            this.groupBox8.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSweepInterval)).EndInit();
            this.panel20.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.ComboBox comboBoxRadarFftSize;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.ComboBox comboBoxRadarFftDataNum;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.ComboBox comboBoxGuiFftSize;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.ComboBox comboBoxGuiFftDataNum;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.RadioButton radioButtonFFtRadar;
        private System.Windows.Forms.RadioButton radioButtonFftGui;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.RadioButton radioButtonIfGainx12;
        private System.Windows.Forms.RadioButton radioButtonIfGainx10;
        private System.Windows.Forms.RadioButton radioButtonIfGainx8;
        private System.Windows.Forms.RadioButton radioButtonIfGainx6;
        private System.Windows.Forms.RadioButton radioButtonIfGainx4;
        private System.Windows.Forms.RadioButton radioButtonIfGainx2;
        private System.Windows.Forms.RadioButton radioButtonIfGainx1;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.CheckBox checkBoxFftQData;
        private System.Windows.Forms.CheckBox checkBoxFftSwap;
        private System.Windows.Forms.CheckBox checkBoxFftSelWindow;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button buttonSavGolay0Can;
        private System.Windows.Forms.CheckBox checkBoxSavGolayData64;
        private System.Windows.Forms.CheckBox checkBoxDetrend;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDownSweepInterval;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBoxIfRaw;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox checkBoxSwapIf;
    }
}
