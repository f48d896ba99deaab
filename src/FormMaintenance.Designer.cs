namespace DALROZA {
  using System.Windows.Forms;

  partial class FormMaintenance {
    /// <summary>
    /// 必要なデザイナー変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
    private void InitializeComponent() {
      this.panelButton = new System.Windows.Forms.Panel();
      this.buttonFlashWrite = new System.Windows.Forms.Button();
      this.panel7 = new System.Windows.Forms.Panel();
      this.buttonFlashRead = new System.Windows.Forms.Button();
      this.panel10 = new System.Windows.Forms.Panel();
      this.panel12 = new System.Windows.Forms.Panel();
      this.label7 = new System.Windows.Forms.Label();
      this.label14 = new System.Windows.Forms.Label();
      this.label15 = new System.Windows.Forms.Label();
      this.label16 = new System.Windows.Forms.Label();
      this.label17 = new System.Windows.Forms.Label();
      this.panel13 = new System.Windows.Forms.Panel();
      this.label21 = new System.Windows.Forms.Label();
      this.panel15 = new System.Windows.Forms.Panel();
      this.panel11 = new System.Windows.Forms.Panel();
      this.numericUpDownRangeBin = new System.Windows.Forms.NumericUpDown();
      this.label18 = new System.Windows.Forms.Label();
      this.panel9 = new System.Windows.Forms.Panel();
      this.numericUpDownCorrA3_b = new System.Windows.Forms.NumericUpDown();
      this.label3 = new System.Windows.Forms.Label();
      this.numericUpDownCorrA3_a = new System.Windows.Forms.NumericUpDown();
      this.label4 = new System.Windows.Forms.Label();
      this.panel8 = new System.Windows.Forms.Panel();
      this.numericUpDownCorrA2_b = new System.Windows.Forms.NumericUpDown();
      this.label8 = new System.Windows.Forms.Label();
      this.numericUpDownCorrA2_a = new System.Windows.Forms.NumericUpDown();
      this.label9 = new System.Windows.Forms.Label();
      this.panel5 = new System.Windows.Forms.Panel();
      this.numericUpDownCorrA1_b = new System.Windows.Forms.NumericUpDown();
      this.label10 = new System.Windows.Forms.Label();
      this.numericUpDownCorrA1_a = new System.Windows.Forms.NumericUpDown();
      this.label11 = new System.Windows.Forms.Label();
      this.panel4 = new System.Windows.Forms.Panel();
      this.numericUpDownCorrB_b = new System.Windows.Forms.NumericUpDown();
      this.label12 = new System.Windows.Forms.Label();
      this.numericUpDownCorrB_a = new System.Windows.Forms.NumericUpDown();
      this.label1 = new System.Windows.Forms.Label();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.panel3 = new System.Windows.Forms.Panel();
      this.groupBoxGain = new System.Windows.Forms.GroupBox();
      this.trackBarGain = new System.Windows.Forms.TrackBar();
      this.labelGain = new System.Windows.Forms.Label();
      this.groupBoxLimit = new System.Windows.Forms.GroupBox();
      this.panel25 = new System.Windows.Forms.Panel();
      this.label2 = new System.Windows.Forms.Label();
      this.numericUpDownLSide = new System.Windows.Forms.NumericUpDown();
      this.checkBoxLSide = new System.Windows.Forms.CheckBox();
      this.panel24 = new System.Windows.Forms.Panel();
      this.label13 = new System.Windows.Forms.Label();
      this.numericUpDownHSide = new System.Windows.Forms.NumericUpDown();
      this.checkBoxHSide = new System.Windows.Forms.CheckBox();
      this.panel2 = new System.Windows.Forms.Panel();
      this.groupBoxThresh = new System.Windows.Forms.GroupBox();
      this.trackBarThresh = new System.Windows.Forms.TrackBar();
      this.labelThresh = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.groupBoxIfGain = new System.Windows.Forms.GroupBox();
      this.label6 = new System.Windows.Forms.Label();
      this.comboBoxInitIfGain905 = new System.Windows.Forms.ComboBox();
      this.comboBoxInitIfGain = new System.Windows.Forms.ComboBox();
      this.label5 = new System.Windows.Forms.Label();
      this.panel6 = new System.Windows.Forms.Panel();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.comboBoxTxPower = new System.Windows.Forms.ComboBox();
      this.label20 = new System.Windows.Forms.Label();
      this.panel14 = new System.Windows.Forms.Panel();
      this.panelButton.SuspendLayout();
      this.panel10.SuspendLayout();
      this.panel12.SuspendLayout();
      this.panel13.SuspendLayout();
      this.panel11.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRangeBin)).BeginInit();
      this.panel9.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCorrA3_b)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCorrA3_a)).BeginInit();
      this.panel8.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCorrA2_b)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCorrA2_a)).BeginInit();
      this.panel5.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCorrA1_b)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCorrA1_a)).BeginInit();
      this.panel4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCorrB_b)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCorrB_a)).BeginInit();
      this.groupBox2.SuspendLayout();
      this.groupBoxGain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarGain)).BeginInit();
      this.groupBoxLimit.SuspendLayout();
      this.panel25.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLSide)).BeginInit();
      this.panel24.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHSide)).BeginInit();
      this.groupBoxThresh.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarThresh)).BeginInit();
      this.groupBoxIfGain.SuspendLayout();
      this.groupBox3.SuspendLayout();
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
      // panel10
      //
      this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel10.Controls.Add(this.panel12);
      this.panel10.Controls.Add(this.panel13);
      this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel10.Location = new System.Drawing.Point(3, 17);
      this.panel10.Name = "panel10";
      this.panel10.Size = new System.Drawing.Size(268, 52);
      this.panel10.TabIndex = 18;
      //
      // panel12
      //
      this.panel12.Controls.Add(this.label7);
      this.panel12.Controls.Add(this.label14);
      this.panel12.Controls.Add(this.label15);
      this.panel12.Controls.Add(this.label16);
      this.panel12.Controls.Add(this.label17);
      this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel12.Location = new System.Drawing.Point(0, 26);
      this.panel12.Name = "panel12";
      this.panel12.Padding = new System.Windows.Forms.Padding(8, 2, 15, 2);
      this.panel12.Size = new System.Drawing.Size(266, 26);
      this.panel12.TabIndex = 15;
      //
      // label7
      //
      this.label7.Dock = System.Windows.Forms.DockStyle.Left;
      this.label7.Location = new System.Drawing.Point(119, 2);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(56, 22);
      this.label7.TabIndex = 4;
      this.label7.Text = "+a1*X+b";
      this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // label14
      //
      this.label14.Dock = System.Windows.Forms.DockStyle.Left;
      this.label14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label14.Location = new System.Drawing.Point(107, 2);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(12, 22);
      this.label14.TabIndex = 3;
      this.label14.Text = "2";
      //
      // label15
      //
      this.label15.Dock = System.Windows.Forms.DockStyle.Left;
      this.label15.Location = new System.Drawing.Point(67, 2);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(40, 22);
      this.label15.TabIndex = 2;
      this.label15.Text = "+a2*X";
      this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // label16
      //
      this.label16.Dock = System.Windows.Forms.DockStyle.Left;
      this.label16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label16.Location = new System.Drawing.Point(55, 2);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(12, 22);
      this.label16.TabIndex = 1;
      this.label16.Text = "3";
      //
      // label17
      //
      this.label17.Dock = System.Windows.Forms.DockStyle.Left;
      this.label17.Location = new System.Drawing.Point(8, 2);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(47, 22);
      this.label17.TabIndex = 0;
      this.label17.Text = "Y=a3*X";
      this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // panel13
      //
      this.panel13.Controls.Add(this.label21);
      this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel13.Location = new System.Drawing.Point(0, 0);
      this.panel13.Name = "panel13";
      this.panel13.Padding = new System.Windows.Forms.Padding(8, 2, 15, 2);
      this.panel13.Size = new System.Drawing.Size(266, 26);
      this.panel13.TabIndex = 14;
      //
      // label21
      //
      this.label21.Dock = System.Windows.Forms.DockStyle.Left;
      this.label21.Location = new System.Drawing.Point(8, 2);
      this.label21.Name = "label21";
      this.label21.Size = new System.Drawing.Size(107, 22);
      this.label21.TabIndex = 0;
      this.label21.Text = "X=x*range interval";
      this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // panel15
      //
      this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel15.Location = new System.Drawing.Point(3, 69);
      this.panel15.Name = "panel15";
      this.panel15.Size = new System.Drawing.Size(268, 11);
      this.panel15.TabIndex = 20;
      //
      // panel11
      //
      this.panel11.Controls.Add(this.numericUpDownRangeBin);
      this.panel11.Controls.Add(this.label18);
      this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel11.Location = new System.Drawing.Point(3, 80);
      this.panel11.Name = "panel11";
      this.panel11.Size = new System.Drawing.Size(268, 23);
      this.panel11.TabIndex = 19;
      //
      // numericUpDownRangeBin
      //
      this.numericUpDownRangeBin.DecimalPlaces = 5;
      this.numericUpDownRangeBin.Dock = System.Windows.Forms.DockStyle.Left;
      this.numericUpDownRangeBin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
      this.numericUpDownRangeBin.Location = new System.Drawing.Point(93, 0);
      this.numericUpDownRangeBin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            327680});
      this.numericUpDownRangeBin.Name = "numericUpDownRangeBin";
      this.numericUpDownRangeBin.Size = new System.Drawing.Size(78, 21);
      this.numericUpDownRangeBin.TabIndex = 15;
      this.numericUpDownRangeBin.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.numericUpDownRangeBin.ValueChanged += new System.EventHandler(this.numericUpDownRangeBin_ValueChanged);
      //
      // label18
      //
      this.label18.Dock = System.Windows.Forms.DockStyle.Left;
      this.label18.Location = new System.Drawing.Point(0, 0);
      this.label18.Name = "label18";
      this.label18.Size = new System.Drawing.Size(93, 23);
      this.label18.TabIndex = 1;
      this.label18.Text = "Range bin";
      this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // panel9
      //
      this.panel9.Controls.Add(this.numericUpDownCorrA3_b);
      this.panel9.Controls.Add(this.label3);
      this.panel9.Controls.Add(this.numericUpDownCorrA3_a);
      this.panel9.Controls.Add(this.label4);
      this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel9.Location = new System.Drawing.Point(3, 103);
      this.panel9.Name = "panel9";
      this.panel9.Size = new System.Drawing.Size(268, 26);
      this.panel9.TabIndex = 14;
      //
      // numericUpDownCorrA3_b
      //
      this.numericUpDownCorrA3_b.Dock = System.Windows.Forms.DockStyle.Left;
      this.numericUpDownCorrA3_b.Location = new System.Drawing.Point(183, 0);
      this.numericUpDownCorrA3_b.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.numericUpDownCorrA3_b.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
      this.numericUpDownCorrA3_b.Name = "numericUpDownCorrA3_b";
      this.numericUpDownCorrA3_b.Size = new System.Drawing.Size(69, 21);
      this.numericUpDownCorrA3_b.TabIndex = 4;
      this.numericUpDownCorrA3_b.ValueChanged += new System.EventHandler(this.numericUpDownCorrA3_b_ValueChanged);
      //
      // label3
      //
      this.label3.Dock = System.Windows.Forms.DockStyle.Left;
      this.label3.Location = new System.Drawing.Point(144, 0);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(39, 26);
      this.label3.TabIndex = 3;
      this.label3.Text = "*10^";
      this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // numericUpDownCorrA3_a
      //
      this.numericUpDownCorrA3_a.DecimalPlaces = 7;
      this.numericUpDownCorrA3_a.Dock = System.Windows.Forms.DockStyle.Left;
      this.numericUpDownCorrA3_a.Increment = new decimal(new int[] {
            1,
            0,
            0,
            458752});
      this.numericUpDownCorrA3_a.Location = new System.Drawing.Point(39, 0);
      this.numericUpDownCorrA3_a.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.numericUpDownCorrA3_a.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
      this.numericUpDownCorrA3_a.Name = "numericUpDownCorrA3_a";
      this.numericUpDownCorrA3_a.Size = new System.Drawing.Size(105, 21);
      this.numericUpDownCorrA3_a.TabIndex = 2;
      this.numericUpDownCorrA3_a.ValueChanged += new System.EventHandler(this.numericUpDownCorrA3_a_ValueChanged);
      //
      // label4
      //
      this.label4.Dock = System.Windows.Forms.DockStyle.Left;
      this.label4.Location = new System.Drawing.Point(0, 0);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(39, 26);
      this.label4.TabIndex = 1;
      this.label4.Text = "a3=";
      this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // panel8
      //
      this.panel8.Controls.Add(this.numericUpDownCorrA2_b);
      this.panel8.Controls.Add(this.label8);
      this.panel8.Controls.Add(this.numericUpDownCorrA2_a);
      this.panel8.Controls.Add(this.label9);
      this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel8.Location = new System.Drawing.Point(3, 129);
      this.panel8.Name = "panel8";
      this.panel8.Size = new System.Drawing.Size(268, 26);
      this.panel8.TabIndex = 15;
      //
      // numericUpDownCorrA2_b
      //
      this.numericUpDownCorrA2_b.Dock = System.Windows.Forms.DockStyle.Left;
      this.numericUpDownCorrA2_b.Location = new System.Drawing.Point(183, 0);
      this.numericUpDownCorrA2_b.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.numericUpDownCorrA2_b.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
      this.numericUpDownCorrA2_b.Name = "numericUpDownCorrA2_b";
      this.numericUpDownCorrA2_b.Size = new System.Drawing.Size(69, 21);
      this.numericUpDownCorrA2_b.TabIndex = 4;
      this.numericUpDownCorrA2_b.ValueChanged += new System.EventHandler(this.numericUpDownCorrA2_b_ValueChanged);
      //
      // label8
      //
      this.label8.Dock = System.Windows.Forms.DockStyle.Left;
      this.label8.Location = new System.Drawing.Point(144, 0);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(39, 26);
      this.label8.TabIndex = 3;
      this.label8.Text = "*10^";
      this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // numericUpDownCorrA2_a
      //
      this.numericUpDownCorrA2_a.DecimalPlaces = 7;
      this.numericUpDownCorrA2_a.Dock = System.Windows.Forms.DockStyle.Left;
      this.numericUpDownCorrA2_a.Increment = new decimal(new int[] {
            1,
            0,
            0,
            458752});
      this.numericUpDownCorrA2_a.Location = new System.Drawing.Point(39, 0);
      this.numericUpDownCorrA2_a.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.numericUpDownCorrA2_a.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
      this.numericUpDownCorrA2_a.Name = "numericUpDownCorrA2_a";
      this.numericUpDownCorrA2_a.Size = new System.Drawing.Size(105, 21);
      this.numericUpDownCorrA2_a.TabIndex = 2;
      this.numericUpDownCorrA2_a.ValueChanged += new System.EventHandler(this.numericUpDownCorrA2_a_ValueChanged);
      //
      // label9
      //
      this.label9.Dock = System.Windows.Forms.DockStyle.Left;
      this.label9.Location = new System.Drawing.Point(0, 0);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(39, 26);
      this.label9.TabIndex = 1;
      this.label9.Text = "a2=";
      this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // panel5
      //
      this.panel5.Controls.Add(this.numericUpDownCorrA1_b);
      this.panel5.Controls.Add(this.label10);
      this.panel5.Controls.Add(this.numericUpDownCorrA1_a);
      this.panel5.Controls.Add(this.label11);
      this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel5.Location = new System.Drawing.Point(3, 155);
      this.panel5.Name = "panel5";
      this.panel5.Size = new System.Drawing.Size(268, 26);
      this.panel5.TabIndex = 16;
      //
      // numericUpDownCorrA1_b
      //
      this.numericUpDownCorrA1_b.Dock = System.Windows.Forms.DockStyle.Left;
      this.numericUpDownCorrA1_b.Location = new System.Drawing.Point(183, 0);
      this.numericUpDownCorrA1_b.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.numericUpDownCorrA1_b.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
      this.numericUpDownCorrA1_b.Name = "numericUpDownCorrA1_b";
      this.numericUpDownCorrA1_b.Size = new System.Drawing.Size(69, 21);
      this.numericUpDownCorrA1_b.TabIndex = 4;
      this.numericUpDownCorrA1_b.ValueChanged += new System.EventHandler(this.numericUpDownCorrA1_b_ValueChanged);
      //
      // label10
      //
      this.label10.Dock = System.Windows.Forms.DockStyle.Left;
      this.label10.Location = new System.Drawing.Point(144, 0);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(39, 26);
      this.label10.TabIndex = 3;
      this.label10.Text = "*10^";
      this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // numericUpDownCorrA1_a
      //
      this.numericUpDownCorrA1_a.DecimalPlaces = 7;
      this.numericUpDownCorrA1_a.Dock = System.Windows.Forms.DockStyle.Left;
      this.numericUpDownCorrA1_a.Increment = new decimal(new int[] {
            1,
            0,
            0,
            458752});
      this.numericUpDownCorrA1_a.Location = new System.Drawing.Point(39, 0);
      this.numericUpDownCorrA1_a.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.numericUpDownCorrA1_a.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
      this.numericUpDownCorrA1_a.Name = "numericUpDownCorrA1_a";
      this.numericUpDownCorrA1_a.Size = new System.Drawing.Size(105, 21);
      this.numericUpDownCorrA1_a.TabIndex = 2;
      this.numericUpDownCorrA1_a.ValueChanged += new System.EventHandler(this.numericUpDownCorrA1_a_ValueChanged);
      //
      // label11
      //
      this.label11.Dock = System.Windows.Forms.DockStyle.Left;
      this.label11.Location = new System.Drawing.Point(0, 0);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(39, 26);
      this.label11.TabIndex = 1;
      this.label11.Text = "a1=";
      this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // panel4
      //
      this.panel4.Controls.Add(this.numericUpDownCorrB_b);
      this.panel4.Controls.Add(this.label12);
      this.panel4.Controls.Add(this.numericUpDownCorrB_a);
      this.panel4.Controls.Add(this.label1);
      this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel4.Location = new System.Drawing.Point(3, 181);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(268, 23);
      this.panel4.TabIndex = 17;
      //
      // numericUpDownCorrB_b
      //
      this.numericUpDownCorrB_b.Dock = System.Windows.Forms.DockStyle.Left;
      this.numericUpDownCorrB_b.Location = new System.Drawing.Point(183, 0);
      this.numericUpDownCorrB_b.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.numericUpDownCorrB_b.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
      this.numericUpDownCorrB_b.Name = "numericUpDownCorrB_b";
      this.numericUpDownCorrB_b.Size = new System.Drawing.Size(69, 21);
      this.numericUpDownCorrB_b.TabIndex = 4;
      this.numericUpDownCorrB_b.ValueChanged += new System.EventHandler(this.numericUpDownCorrB_b_ValueChanged);
      //
      // label12
      //
      this.label12.Dock = System.Windows.Forms.DockStyle.Left;
      this.label12.Location = new System.Drawing.Point(144, 0);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(39, 23);
      this.label12.TabIndex = 3;
      this.label12.Text = "*10^";
      this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // numericUpDownCorrB_a
      //
      this.numericUpDownCorrB_a.DecimalPlaces = 7;
      this.numericUpDownCorrB_a.Dock = System.Windows.Forms.DockStyle.Left;
      this.numericUpDownCorrB_a.Increment = new decimal(new int[] {
            1,
            0,
            0,
            458752});
      this.numericUpDownCorrB_a.Location = new System.Drawing.Point(39, 0);
      this.numericUpDownCorrB_a.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.numericUpDownCorrB_a.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
      this.numericUpDownCorrB_a.Name = "numericUpDownCorrB_a";
      this.numericUpDownCorrB_a.Size = new System.Drawing.Size(105, 21);
      this.numericUpDownCorrB_a.TabIndex = 2;
      this.numericUpDownCorrB_a.ValueChanged += new System.EventHandler(this.numericUpDownCorrB_a_ValueChanged);
      //
      // label1
      //
      this.label1.Dock = System.Windows.Forms.DockStyle.Left;
      this.label1.Location = new System.Drawing.Point(0, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(39, 23);
      this.label1.TabIndex = 1;
      this.label1.Text = "b=";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // groupBox2
      //
      this.groupBox2.Controls.Add(this.panel4);
      this.groupBox2.Controls.Add(this.panel5);
      this.groupBox2.Controls.Add(this.panel8);
      this.groupBox2.Controls.Add(this.panel9);
      this.groupBox2.Controls.Add(this.panel11);
      this.groupBox2.Controls.Add(this.panel15);
      this.groupBox2.Controls.Add(this.panel10);
      this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupBox2.ForeColor = System.Drawing.Color.Navy;
      this.groupBox2.Location = new System.Drawing.Point(3, 198);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.groupBox2.Size = new System.Drawing.Size(274, 211);
      this.groupBox2.TabIndex = 46;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Range correction";
      //
      // panel3
      //
      this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel3.Location = new System.Drawing.Point(3, 190);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(274, 8);
      this.panel3.TabIndex = 54;
      //
      // groupBoxGain
      //
      this.groupBoxGain.Controls.Add(this.trackBarGain);
      this.groupBoxGain.Controls.Add(this.labelGain);
      this.groupBoxGain.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupBoxGain.ForeColor = System.Drawing.Color.Navy;
      this.groupBoxGain.Location = new System.Drawing.Point(3, 29);
      this.groupBoxGain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.groupBoxGain.Name = "groupBoxGain";
      this.groupBoxGain.Padding = new System.Windows.Forms.Padding(6, 0, 3, 2);
      this.groupBoxGain.Size = new System.Drawing.Size(274, 37);
      this.groupBoxGain.TabIndex = 55;
      this.groupBoxGain.TabStop = false;
      this.groupBoxGain.Text = "Gain";
      //
      // trackBarGain
      //
      this.trackBarGain.AutoSize = false;
      this.trackBarGain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.trackBarGain.Location = new System.Drawing.Point(6, 14);
      this.trackBarGain.Maximum = 100;
      this.trackBarGain.Minimum = 10;
      this.trackBarGain.Name = "trackBarGain";
      this.trackBarGain.Size = new System.Drawing.Size(215, 21);
      this.trackBarGain.TabIndex = 16;
      this.trackBarGain.TickStyle = System.Windows.Forms.TickStyle.None;
      this.trackBarGain.Value = 10;
      this.trackBarGain.Scroll += new System.EventHandler(this.trackBarGain_Scroll);
      //
      // labelGain
      //
      this.labelGain.Dock = System.Windows.Forms.DockStyle.Right;
      this.labelGain.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.labelGain.ForeColor = System.Drawing.Color.Navy;
      this.labelGain.Location = new System.Drawing.Point(221, 14);
      this.labelGain.Name = "labelGain";
      this.labelGain.Size = new System.Drawing.Size(50, 21);
      this.labelGain.TabIndex = 15;
      this.labelGain.Text = "x1.0";
      this.labelGain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // groupBoxLimit
      //
      this.groupBoxLimit.Controls.Add(this.panel25);
      this.groupBoxLimit.Controls.Add(this.panel24);
      this.groupBoxLimit.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupBoxLimit.ForeColor = System.Drawing.Color.Navy;
      this.groupBoxLimit.Location = new System.Drawing.Point(3, 119);
      this.groupBoxLimit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.groupBoxLimit.Name = "groupBoxLimit";
      this.groupBoxLimit.Padding = new System.Windows.Forms.Padding(6, 0, 3, 2);
      this.groupBoxLimit.Size = new System.Drawing.Size(274, 71);
      this.groupBoxLimit.TabIndex = 59;
      this.groupBoxLimit.TabStop = false;
      this.groupBoxLimit.Text = "Range Limit";
      //
      // panel25
      //
      this.panel25.Controls.Add(this.label2);
      this.panel25.Controls.Add(this.numericUpDownLSide);
      this.panel25.Controls.Add(this.checkBoxLSide);
      this.panel25.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel25.Location = new System.Drawing.Point(6, 39);
      this.panel25.Name = "panel25";
      this.panel25.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
      this.panel25.Size = new System.Drawing.Size(265, 22);
      this.panel25.TabIndex = 4;
      //
      // label2
      //
      this.label2.Dock = System.Windows.Forms.DockStyle.Left;
      this.label2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label2.ForeColor = System.Drawing.Color.Navy;
      this.label2.Location = new System.Drawing.Point(120, 2);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(30, 18);
      this.label2.TabIndex = 22;
      this.label2.Text = "[m]";
      this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      //
      // numericUpDownLSide
      //
      this.numericUpDownLSide.DecimalPlaces = 1;
      this.numericUpDownLSide.Dock = System.Windows.Forms.DockStyle.Left;
      this.numericUpDownLSide.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.numericUpDownLSide.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.numericUpDownLSide.Location = new System.Drawing.Point(65, 2);
      this.numericUpDownLSide.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.numericUpDownLSide.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
      this.numericUpDownLSide.Name = "numericUpDownLSide";
      this.numericUpDownLSide.Size = new System.Drawing.Size(55, 25);
      this.numericUpDownLSide.TabIndex = 24;
      this.numericUpDownLSide.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.numericUpDownLSide.ValueChanged += new System.EventHandler(this.numericUpDownLSide_ValueChanged);
      //
      // checkBoxLSide
      //
      this.checkBoxLSide.Dock = System.Windows.Forms.DockStyle.Left;
      this.checkBoxLSide.ForeColor = System.Drawing.Color.Navy;
      this.checkBoxLSide.Location = new System.Drawing.Point(0, 2);
      this.checkBoxLSide.Name = "checkBoxLSide";
      this.checkBoxLSide.Size = new System.Drawing.Size(65, 18);
      this.checkBoxLSide.TabIndex = 23;
      this.checkBoxLSide.Text = "LSide";
      this.checkBoxLSide.UseVisualStyleBackColor = true;
      this.checkBoxLSide.CheckedChanged += new System.EventHandler(this.checkBoxLSide_CheckedChanged);
      //
      // panel24
      //
      this.panel24.Controls.Add(this.label13);
      this.panel24.Controls.Add(this.numericUpDownHSide);
      this.panel24.Controls.Add(this.checkBoxHSide);
      this.panel24.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel24.Location = new System.Drawing.Point(6, 14);
      this.panel24.Name = "panel24";
      this.panel24.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
      this.panel24.Size = new System.Drawing.Size(265, 25);
      this.panel24.TabIndex = 3;
      //
      // label13
      //
      this.label13.Dock = System.Windows.Forms.DockStyle.Left;
      this.label13.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label13.ForeColor = System.Drawing.Color.Navy;
      this.label13.Location = new System.Drawing.Point(120, 2);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(30, 21);
      this.label13.TabIndex = 22;
      this.label13.Text = "[m]";
      this.label13.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      //
      // numericUpDownHSide
      //
      this.numericUpDownHSide.DecimalPlaces = 1;
      this.numericUpDownHSide.Dock = System.Windows.Forms.DockStyle.Left;
      this.numericUpDownHSide.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.numericUpDownHSide.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.numericUpDownHSide.Location = new System.Drawing.Point(65, 2);
      this.numericUpDownHSide.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.numericUpDownHSide.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
      this.numericUpDownHSide.Name = "numericUpDownHSide";
      this.numericUpDownHSide.Size = new System.Drawing.Size(55, 25);
      this.numericUpDownHSide.TabIndex = 24;
      this.numericUpDownHSide.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.numericUpDownHSide.ValueChanged += new System.EventHandler(this.numericUpDownHSide_ValueChanged);
      //
      // checkBoxHSide
      //
      this.checkBoxHSide.Dock = System.Windows.Forms.DockStyle.Left;
      this.checkBoxHSide.ForeColor = System.Drawing.Color.Navy;
      this.checkBoxHSide.Location = new System.Drawing.Point(0, 2);
      this.checkBoxHSide.Name = "checkBoxHSide";
      this.checkBoxHSide.Size = new System.Drawing.Size(65, 21);
      this.checkBoxHSide.TabIndex = 23;
      this.checkBoxHSide.Text = "HSide";
      this.checkBoxHSide.UseVisualStyleBackColor = true;
      this.checkBoxHSide.CheckedChanged += new System.EventHandler(this.checkBoxHSide_CheckedChanged);
      //
      // panel2
      //
      this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel2.Location = new System.Drawing.Point(3, 111);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(274, 8);
      this.panel2.TabIndex = 58;
      //
      // groupBoxThresh
      //
      this.groupBoxThresh.Controls.Add(this.trackBarThresh);
      this.groupBoxThresh.Controls.Add(this.labelThresh);
      this.groupBoxThresh.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupBoxThresh.ForeColor = System.Drawing.Color.Navy;
      this.groupBoxThresh.Location = new System.Drawing.Point(3, 74);
      this.groupBoxThresh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.groupBoxThresh.Name = "groupBoxThresh";
      this.groupBoxThresh.Padding = new System.Windows.Forms.Padding(6, 0, 3, 2);
      this.groupBoxThresh.Size = new System.Drawing.Size(274, 37);
      this.groupBoxThresh.TabIndex = 57;
      this.groupBoxThresh.TabStop = false;
      this.groupBoxThresh.Text = "Level Threshold";
      //
      // trackBarThresh
      //
      this.trackBarThresh.AutoSize = false;
      this.trackBarThresh.Dock = System.Windows.Forms.DockStyle.Fill;
      this.trackBarThresh.Location = new System.Drawing.Point(6, 14);
      this.trackBarThresh.Maximum = 1500;
      this.trackBarThresh.Name = "trackBarThresh";
      this.trackBarThresh.Size = new System.Drawing.Size(215, 21);
      this.trackBarThresh.TabIndex = 13;
      this.trackBarThresh.TickStyle = System.Windows.Forms.TickStyle.None;
      this.trackBarThresh.Scroll += new System.EventHandler(this.trackBarThresh_Scroll);
      //
      // labelThresh
      //
      this.labelThresh.Dock = System.Windows.Forms.DockStyle.Right;
      this.labelThresh.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.labelThresh.ForeColor = System.Drawing.Color.Navy;
      this.labelThresh.Location = new System.Drawing.Point(221, 14);
      this.labelThresh.Name = "labelThresh";
      this.labelThresh.Size = new System.Drawing.Size(50, 21);
      this.labelThresh.TabIndex = 12;
      this.labelThresh.Text = "0";
      this.labelThresh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // panel1
      //
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(3, 66);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(274, 8);
      this.panel1.TabIndex = 56;
      //
      // groupBoxIfGain
      //
      this.groupBoxIfGain.Controls.Add(this.label6);
      this.groupBoxIfGain.Controls.Add(this.comboBoxInitIfGain905);
      this.groupBoxIfGain.Controls.Add(this.comboBoxInitIfGain);
      this.groupBoxIfGain.Controls.Add(this.label5);
      this.groupBoxIfGain.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupBoxIfGain.ForeColor = System.Drawing.Color.Navy;
      this.groupBoxIfGain.Location = new System.Drawing.Point(3, 417);
      this.groupBoxIfGain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.groupBoxIfGain.Name = "groupBoxIfGain";
      this.groupBoxIfGain.Padding = new System.Windows.Forms.Padding(6, 0, 3, 2);
      this.groupBoxIfGain.Size = new System.Drawing.Size(274, 41);
      this.groupBoxIfGain.TabIndex = 61;
      this.groupBoxIfGain.TabStop = false;
      this.groupBoxIfGain.Text = "IF Gain";
      //
      // label6
      //
      this.label6.Dock = System.Windows.Forms.DockStyle.Left;
      this.label6.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label6.ForeColor = System.Drawing.Color.Navy;
      this.label6.Location = new System.Drawing.Point(236, 14);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(30, 25);
      this.label6.TabIndex = 47;
      this.label6.Text = "dB";
      this.label6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      //
      // comboBoxInitIfGain905
      //
      this.comboBoxInitIfGain905.Dock = System.Windows.Forms.DockStyle.Left;
      this.comboBoxInitIfGain905.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxInitIfGain905.FormattingEnabled = true;
      this.comboBoxInitIfGain905.Items.AddRange(new object[] {
            "-10dB",
            "-20dB",
            "-50dB",
            "-100dB"});
      this.comboBoxInitIfGain905.Location = new System.Drawing.Point(166, 14);
      this.comboBoxInitIfGain905.Name = "comboBoxInitIfGain905";
      this.comboBoxInitIfGain905.Size = new System.Drawing.Size(70, 23);
      this.comboBoxInitIfGain905.TabIndex = 48;
      this.comboBoxInitIfGain905.Visible = false;
      this.comboBoxInitIfGain905.SelectedIndexChanged += new System.EventHandler(this.comboBoxInitIfGain905_SelectedIndexChanged);
      //
      // comboBoxInitIfGain
      //
      this.comboBoxInitIfGain.Dock = System.Windows.Forms.DockStyle.Left;
      this.comboBoxInitIfGain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxInitIfGain.FormattingEnabled = true;
      this.comboBoxInitIfGain.Items.AddRange(new object[] {
            "-120",
            "0",
            "+6",
            "+14",
            "+20",
            "+26",
            "+34",
            "+40"});
      this.comboBoxInitIfGain.Location = new System.Drawing.Point(96, 14);
      this.comboBoxInitIfGain.Name = "comboBoxInitIfGain";
      this.comboBoxInitIfGain.Size = new System.Drawing.Size(70, 23);
      this.comboBoxInitIfGain.TabIndex = 45;
      this.comboBoxInitIfGain.SelectedIndexChanged += new System.EventHandler(this.comboBoxInitIfGain_SelectedIndexChanged);
      //
      // label5
      //
      this.label5.Dock = System.Windows.Forms.DockStyle.Left;
      this.label5.ForeColor = System.Drawing.Color.Navy;
      this.label5.Location = new System.Drawing.Point(6, 14);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(90, 25);
      this.label5.TabIndex = 46;
      this.label5.Text = "Initial Gain";
      this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // panel6
      //
      this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel6.Location = new System.Drawing.Point(3, 409);
      this.panel6.Name = "panel6";
      this.panel6.Size = new System.Drawing.Size(274, 8);
      this.panel6.TabIndex = 60;
      //
      // groupBox3
      //
      this.groupBox3.Controls.Add(this.comboBoxTxPower);
      this.groupBox3.Controls.Add(this.label20);
      this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupBox3.ForeColor = System.Drawing.Color.Navy;
      this.groupBox3.Location = new System.Drawing.Point(3, 466);
      this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Padding = new System.Windows.Forms.Padding(6, 0, 3, 2);
      this.groupBox3.Size = new System.Drawing.Size(274, 41);
      this.groupBox3.TabIndex = 66;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "TX Power";
      //
      // comboBoxTxPower
      //
      this.comboBoxTxPower.Dock = System.Windows.Forms.DockStyle.Left;
      this.comboBoxTxPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxTxPower.FormattingEnabled = true;
      this.comboBoxTxPower.Items.AddRange(new object[] {
            "0:High",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7:Low"});
      this.comboBoxTxPower.Location = new System.Drawing.Point(96, 14);
      this.comboBoxTxPower.Name = "comboBoxTxPower";
      this.comboBoxTxPower.Size = new System.Drawing.Size(70, 23);
      this.comboBoxTxPower.TabIndex = 45;
      this.comboBoxTxPower.SelectedIndexChanged += new System.EventHandler(this.comboBoxTxPower_SelectedIndexChanged);
      //
      // label20
      //
      this.label20.Dock = System.Windows.Forms.DockStyle.Left;
      this.label20.ForeColor = System.Drawing.Color.Navy;
      this.label20.Location = new System.Drawing.Point(6, 14);
      this.label20.Name = "label20";
      this.label20.Size = new System.Drawing.Size(90, 25);
      this.label20.TabIndex = 46;
      this.label20.Text = "TX Power";
      this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // panel14
      //
      this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel14.Location = new System.Drawing.Point(3, 458);
      this.panel14.Name = "panel14";
      this.panel14.Size = new System.Drawing.Size(274, 8);
      this.panel14.TabIndex = 65;
      //
      // FormMaintenance
      //
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.SystemColors.ActiveCaption;
      this.ClientSize = new System.Drawing.Size(280, 514);
      this.Controls.Add(this.groupBox3);
      this.Controls.Add(this.panel14);
      this.Controls.Add(this.groupBoxIfGain);
      this.Controls.Add(this.panel6);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.panel3);
      this.Controls.Add(this.groupBoxLimit);
      this.Controls.Add(this.panel2);
      this.Controls.Add(this.groupBoxThresh);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.groupBoxGain);
      this.Controls.Add(this.panelButton);
      this.Font = new System.Drawing.Font("Arial", 9F);
      this.ForeColor = System.Drawing.Color.Navy;
      this.Name = "FormMaintenance";
      this.Padding = new System.Windows.Forms.Padding(3);
      this.Text = "Maintenance";
      this.Load += new System.EventHandler(this.FormSettingRadar_Load);
      this.Shown += new System.EventHandler(this.FormSettingRadar_Shown);
      this.panelButton.ResumeLayout(false);
      this.panel10.ResumeLayout(false);
      this.panel12.ResumeLayout(false);
      this.panel13.ResumeLayout(false);
      this.panel11.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRangeBin)).EndInit();
      this.panel9.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCorrA3_b)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCorrA3_a)).EndInit();
      this.panel8.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCorrA2_b)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCorrA2_a)).EndInit();
      this.panel5.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCorrA1_b)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCorrA1_a)).EndInit();
      this.panel4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCorrB_b)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCorrB_a)).EndInit();
      this.groupBox2.ResumeLayout(false);
      this.groupBoxGain.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.trackBarGain)).EndInit();
      this.groupBoxLimit.ResumeLayout(false);
      this.panel25.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLSide)).EndInit();
      this.panel24.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHSide)).EndInit();
      this.groupBoxThresh.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.trackBarThresh)).EndInit();
      this.groupBoxIfGain.ResumeLayout(false);
      this.groupBox3.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    //------------------------------------　デリゲート　-------------------
    private delegate void delegate_setSettingValue();

    private Panel panelButton;
    private Button buttonFlashWrite;
    private Panel panel7;
    private Button buttonFlashRead;
    private Panel panel10;
    private Panel panel12;
    private Label label7;
    private Label label14;
    private Label label15;
    private Label label16;
    private Label label17;
    private Panel panel13;
    private Label label21;
    private Panel panel15;
    private Panel panel11;
    private NumericUpDown numericUpDownRangeBin;
    private Label label18;
    private Panel panel9;
    private NumericUpDown numericUpDownCorrA3_b;
    private Label label3;
    private NumericUpDown numericUpDownCorrA3_a;
    private Label label4;
    private Panel panel8;
    private NumericUpDown numericUpDownCorrA2_b;
    private Label label8;
    private NumericUpDown numericUpDownCorrA2_a;
    private Label label9;
    private Panel panel5;
    private NumericUpDown numericUpDownCorrA1_b;
    private Label label10;
    private NumericUpDown numericUpDownCorrA1_a;
    private Label label11;
    private Panel panel4;
    private NumericUpDown numericUpDownCorrB_b;
    private Label label12;
    private NumericUpDown numericUpDownCorrB_a;
    private Label label1;
    private GroupBox groupBox2;
    private Panel panel3;
    private GroupBox groupBoxGain;
    private TrackBar trackBarGain;
    private Label labelGain;
    private GroupBox groupBoxLimit;
    private Panel panel25;
    private Label label2;
    private NumericUpDown numericUpDownLSide;
    private CheckBox checkBoxLSide;
    private Panel panel24;
    private Label label13;
    private NumericUpDown numericUpDownHSide;
    private CheckBox checkBoxHSide;
    private Panel panel2;
    private GroupBox groupBoxThresh;
    private TrackBar trackBarThresh;
    private Label labelThresh;
    private Panel panel1;
    private GroupBox groupBoxIfGain;
    private Panel panel6;
    private Label label6;
    private ComboBox comboBoxInitIfGain;
    private Label label5;
    private ComboBox comboBoxInitIfGain905;
    private GroupBox groupBox3;
    private ComboBox comboBoxTxPower;
    private Label label20;
    private Panel panel14;
  }
}
