namespace DALROZA
{
    partial class FormIf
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.panelIq = new System.Windows.Forms.Panel();
            this.panelIF = new System.Windows.Forms.Panel();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel32 = new System.Windows.Forms.Panel();
            this.trackBarIfGain = new System.Windows.Forms.TrackBar();
            this.panel31 = new System.Windows.Forms.Panel();
            this.panel34 = new System.Windows.Forms.Panel();
            this.trackBarIfXpos = new System.Windows.Forms.TrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.panel33 = new System.Windows.Forms.Panel();
            this.trackBarIfXGain = new System.Windows.Forms.TrackBar();
            this.labelIfXGain = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.numericUpDownIfOfs = new System.Windows.Forms.NumericUpDown();
            this.labelIfYGain = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.graphSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iF1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iF2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iF3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iF4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mDIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelIq.SuspendLayout();
            this.panelIF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.panel32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarIfGain)).BeginInit();
            this.panel31.SuspendLayout();
            this.panel34.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarIfXpos)).BeginInit();
            this.panel33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarIfXGain)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIfOfs)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelIq
            // 
            this.panelIq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelIq.Controls.Add(this.panelIF);
            this.panelIq.Controls.Add(this.panel32);
            this.panelIq.Controls.Add(this.panel31);
            this.panelIq.Controls.Add(this.panel2);
            this.panelIq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelIq.Location = new System.Drawing.Point(0, 0);
            this.panelIq.Name = "panelIq";
            this.panelIq.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.panelIq.Size = new System.Drawing.Size(417, 279);
            this.panelIq.TabIndex = 26;
            // 
            // panelIF
            // 
            this.panelIF.Controls.Add(this.chart1);
            this.panelIF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelIF.Location = new System.Drawing.Point(2, 24);
            this.panelIF.Name = "panelIF";
            this.panelIF.Size = new System.Drawing.Size(391, 203);
            this.panelIF.TabIndex = 16;
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.Color.Black;
            chartArea1.AxisX.LabelStyle.Enabled = false;
            chartArea1.AxisX.LineColor = System.Drawing.Color.White;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea1.AxisX.ScaleBreakStyle.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelStyle.Enabled = false;
            chartArea1.AxisY.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY.ScaleBreakStyle.LineColor = System.Drawing.Color.White;
            chartArea1.BackColor = System.Drawing.Color.Black;
            chartArea1.BorderColor = System.Drawing.Color.White;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series1.Color = System.Drawing.Color.Yellow;
            series1.IsVisibleInLegend = false;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series2.Color = System.Drawing.Color.Cyan;
            series2.IsVisibleInLegend = false;
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            series3.BorderWidth = 2;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series3.Color = System.Drawing.Color.Lime;
            series3.IsVisibleInLegend = false;
            series3.Legend = "Legend1";
            series3.Name = "Series3";
            series4.BorderWidth = 2;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series4.Color = System.Drawing.Color.Red;
            series4.IsVisibleInLegend = false;
            series4.Legend = "Legend1";
            series4.Name = "Series4";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Series.Add(series3);
            this.chart1.Series.Add(series4);
            this.chart1.Size = new System.Drawing.Size(391, 203);
            this.chart1.TabIndex = 1;
            this.chart1.Text = "chart1";
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.trackBarIfGain);
            this.panel32.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel32.Location = new System.Drawing.Point(393, 24);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(22, 203);
            this.panel32.TabIndex = 15;
            // 
            // trackBarIfGain
            // 
            this.trackBarIfGain.AutoSize = false;
            this.trackBarIfGain.Dock = System.Windows.Forms.DockStyle.Left;
            this.trackBarIfGain.Location = new System.Drawing.Point(0, 0);
            this.trackBarIfGain.Maximum = 60;
            this.trackBarIfGain.Minimum = 1;
            this.trackBarIfGain.Name = "trackBarIfGain";
            this.trackBarIfGain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarIfGain.Size = new System.Drawing.Size(22, 203);
            this.trackBarIfGain.TabIndex = 13;
            this.trackBarIfGain.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarIfGain.Value = 1;
            this.trackBarIfGain.Scroll += new System.EventHandler(this.trackBarIfGain_Scroll);
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.panel34);
            this.panel31.Controls.Add(this.panel33);
            this.panel31.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel31.Location = new System.Drawing.Point(2, 227);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(413, 48);
            this.panel31.TabIndex = 1;
            this.panel31.Visible = false;
            // 
            // panel34
            // 
            this.panel34.Controls.Add(this.trackBarIfXpos);
            this.panel34.Controls.Add(this.label3);
            this.panel34.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel34.Location = new System.Drawing.Point(0, 2);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(413, 23);
            this.panel34.TabIndex = 1;
            // 
            // trackBarIfXpos
            // 
            this.trackBarIfXpos.AutoSize = false;
            this.trackBarIfXpos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBarIfXpos.Location = new System.Drawing.Point(58, 0);
            this.trackBarIfXpos.Maximum = 256;
            this.trackBarIfXpos.Name = "trackBarIfXpos";
            this.trackBarIfXpos.Size = new System.Drawing.Size(355, 23);
            this.trackBarIfXpos.TabIndex = 12;
            this.trackBarIfXpos.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarIfXpos.Value = 10;
            this.trackBarIfXpos.Scroll += new System.EventHandler(this.trackBarIfXpos_Scroll);
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 23);
            this.label3.TabIndex = 1;
            this.label3.Text = "Position";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.trackBarIfXGain);
            this.panel33.Controls.Add(this.labelIfXGain);
            this.panel33.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel33.Location = new System.Drawing.Point(0, 25);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(413, 23);
            this.panel33.TabIndex = 0;
            // 
            // trackBarIfXGain
            // 
            this.trackBarIfXGain.AutoSize = false;
            this.trackBarIfXGain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBarIfXGain.Location = new System.Drawing.Point(58, 0);
            this.trackBarIfXGain.Maximum = 200;
            this.trackBarIfXGain.Minimum = 10;
            this.trackBarIfXGain.Name = "trackBarIfXGain";
            this.trackBarIfXGain.Size = new System.Drawing.Size(355, 23);
            this.trackBarIfXGain.TabIndex = 12;
            this.trackBarIfXGain.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarIfXGain.Value = 10;
            this.trackBarIfXGain.Scroll += new System.EventHandler(this.trackBarIfXGain_Scroll);
            // 
            // labelIfXGain
            // 
            this.labelIfXGain.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelIfXGain.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIfXGain.ForeColor = System.Drawing.Color.White;
            this.labelIfXGain.Location = new System.Drawing.Point(0, 0);
            this.labelIfXGain.Name = "labelIfXGain";
            this.labelIfXGain.Size = new System.Drawing.Size(58, 23);
            this.labelIfXGain.TabIndex = 1;
            this.labelIfXGain.Text = "x1.0";
            this.labelIfXGain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.numericUpDownIfOfs);
            this.panel2.Controls.Add(this.labelIfYGain);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(2, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.panel2.Size = new System.Drawing.Size(413, 24);
            this.panel2.TabIndex = 0;
            // 
            // numericUpDownIfOfs
            // 
            this.numericUpDownIfOfs.Dock = System.Windows.Forms.DockStyle.Left;
            this.numericUpDownIfOfs.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownIfOfs.Location = new System.Drawing.Point(77, 2);
            this.numericUpDownIfOfs.Maximum = new decimal(new int[] {
            200000,
            0,
            0,
            0});
            this.numericUpDownIfOfs.Minimum = new decimal(new int[] {
            200000,
            0,
            0,
            -2147483648});
            this.numericUpDownIfOfs.Name = "numericUpDownIfOfs";
            this.numericUpDownIfOfs.Size = new System.Drawing.Size(90, 19);
            this.numericUpDownIfOfs.TabIndex = 2;
            this.numericUpDownIfOfs.ValueChanged += new System.EventHandler(this.numericUpDownIfOfs_ValueChanged);
            // 
            // labelIfYGain
            // 
            this.labelIfYGain.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelIfYGain.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIfYGain.ForeColor = System.Drawing.Color.White;
            this.labelIfYGain.Location = new System.Drawing.Point(349, 2);
            this.labelIfYGain.Name = "labelIfYGain";
            this.labelIfYGain.Size = new System.Drawing.Size(64, 20);
            this.labelIfYGain.TabIndex = 0;
            this.labelIfYGain.Text = "x1.0";
            this.labelIfYGain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(64, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(13, 20);
            this.panel1.TabIndex = 3;
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Left;
            this.button1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(5, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(59, 20);
            this.button1.TabIndex = 4;
            this.button1.Text = "IF Offset";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.graphSettingToolStripMenuItem,
            this.iF1ToolStripMenuItem,
            this.iF2ToolStripMenuItem,
            this.iF3ToolStripMenuItem,
            this.iF4ToolStripMenuItem,
            this.mDIToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(147, 136);
            this.contextMenuStrip1.Opened += new System.EventHandler(this.contextMenuStrip1_Opened);
            // 
            // graphSettingToolStripMenuItem
            // 
            this.graphSettingToolStripMenuItem.Name = "graphSettingToolStripMenuItem";
            this.graphSettingToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.graphSettingToolStripMenuItem.Text = "Graph Setting";
            this.graphSettingToolStripMenuItem.Click += new System.EventHandler(this.graphSettingToolStripMenuItem_Click);
            // 
            // iF1ToolStripMenuItem
            // 
            this.iF1ToolStripMenuItem.BackColor = System.Drawing.Color.Gray;
            this.iF1ToolStripMenuItem.ForeColor = System.Drawing.Color.Yellow;
            this.iF1ToolStripMenuItem.Name = "iF1ToolStripMenuItem";
            this.iF1ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.iF1ToolStripMenuItem.Text = "IF1";
            this.iF1ToolStripMenuItem.Click += new System.EventHandler(this.iF1ToolStripMenuItem_Click);
            // 
            // iF2ToolStripMenuItem
            // 
            this.iF2ToolStripMenuItem.BackColor = System.Drawing.Color.Gray;
            this.iF2ToolStripMenuItem.ForeColor = System.Drawing.Color.Cyan;
            this.iF2ToolStripMenuItem.Name = "iF2ToolStripMenuItem";
            this.iF2ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.iF2ToolStripMenuItem.Text = "IF2";
            this.iF2ToolStripMenuItem.Click += new System.EventHandler(this.iF2ToolStripMenuItem_Click);
            // 
            // iF3ToolStripMenuItem
            // 
            this.iF3ToolStripMenuItem.BackColor = System.Drawing.Color.Gray;
            this.iF3ToolStripMenuItem.ForeColor = System.Drawing.Color.Lime;
            this.iF3ToolStripMenuItem.Name = "iF3ToolStripMenuItem";
            this.iF3ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.iF3ToolStripMenuItem.Text = "IF3";
            this.iF3ToolStripMenuItem.Click += new System.EventHandler(this.iF3ToolStripMenuItem_Click);
            // 
            // iF4ToolStripMenuItem
            // 
            this.iF4ToolStripMenuItem.BackColor = System.Drawing.Color.Gray;
            this.iF4ToolStripMenuItem.ForeColor = System.Drawing.Color.Red;
            this.iF4ToolStripMenuItem.Name = "iF4ToolStripMenuItem";
            this.iF4ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.iF4ToolStripMenuItem.Text = "IF4";
            this.iF4ToolStripMenuItem.Click += new System.EventHandler(this.iF4ToolStripMenuItem_Click);
            // 
            // mDIToolStripMenuItem
            // 
            this.mDIToolStripMenuItem.Name = "mDIToolStripMenuItem";
            this.mDIToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.mDIToolStripMenuItem.Text = "MDI";
            this.mDIToolStripMenuItem.Click += new System.EventHandler(this.mDIToolStripMenuItem_Click);
            // 
            // FormIf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(417, 279);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.panelIq);
            this.Name = "FormIf";
            this.Text = "IF - VELRIVIK-STD-GUI";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormIf_FormClosed);
            this.Load += new System.EventHandler(this.FormIf_Load);
            this.panelIq.ResumeLayout(false);
            this.panelIF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.panel32.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarIfGain)).EndInit();
            this.panel31.ResumeLayout(false);
            this.panel34.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarIfXpos)).EndInit();
            this.panel33.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarIfXGain)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIfOfs)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelIq;
        private System.Windows.Forms.Panel panelIF;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.TrackBar trackBarIfGain;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.TrackBar trackBarIfXpos;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.TrackBar trackBarIfXGain;
        private System.Windows.Forms.Label labelIfXGain;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelIfYGain;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem graphSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iF1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iF2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iF3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iF4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mDIToolStripMenuItem;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown numericUpDownIfOfs;
    }
}
