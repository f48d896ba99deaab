namespace DALROZA
{
    partial class FormHistFsk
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
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.panelGraph1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panelTime = new System.Windows.Forms.Panel();
            this.labelTmStart = new System.Windows.Forms.Label();
            this.labelTmEnd = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.labelLoading = new System.Windows.Forms.Label();
            this.labelPbTime = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.trackBarGraphY = new System.Windows.Forms.TrackBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelYGain = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mDIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelGraph1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.panelTime.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGraphY)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGraph1
            // 
            this.panelGraph1.Controls.Add(this.panel4);
            this.panelGraph1.Controls.Add(this.panel1);
            this.panelGraph1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGraph1.Location = new System.Drawing.Point(0, 0);
            this.panelGraph1.Name = "panelGraph1";
            this.panelGraph1.Size = new System.Drawing.Size(494, 308);
            this.panelGraph1.TabIndex = 9;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.chart1);
            this.panel4.Controls.Add(this.panelTime);
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(494, 286);
            this.panel4.TabIndex = 6;
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.Color.Black;
            chartArea1.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea1.AxisX.InterlacedColor = System.Drawing.Color.White;
            chartArea1.AxisX.Interval = 50D;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea1.AxisX.LineColor = System.Drawing.Color.White;
            chartArea1.AxisX.MajorGrid.Interval = 50D;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.MajorTickMark.LineColor = System.Drawing.Color.White;
            chartArea1.AxisX.Maximum = 200D;
            chartArea1.AxisX.Minimum = 0D;
            chartArea1.AxisX.MinorGrid.Interval = 10D;
            chartArea1.AxisX.MinorGrid.LineColor = System.Drawing.Color.Maroon;
            chartArea1.AxisX.MinorGrid.LineWidth = 2;
            chartArea1.AxisX.MinorTickMark.LineColor = System.Drawing.Color.White;
            chartArea1.AxisX.ScaleBreakStyle.LineColor = System.Drawing.Color.Red;
            chartArea1.AxisX.ScaleBreakStyle.StartFromZero = System.Windows.Forms.DataVisualization.Charting.StartFromZero.Yes;
            chartArea1.AxisX2.IsLabelAutoFit = false;
            chartArea1.AxisX2.MajorGrid.Interval = 100D;
            chartArea1.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Maroon;
            chartArea1.AxisX2.MajorGrid.LineWidth = 2;
            chartArea1.AxisX2.MajorTickMark.Enabled = false;
            chartArea1.AxisX2.Maximum = 0D;
            chartArea1.AxisX2.Minimum = -2D;
            chartArea1.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea1.AxisY.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY.MajorGrid.Interval = 0D;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY.MajorTickMark.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY.MajorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.None;
            chartArea1.AxisY.Maximum = 5D;
            chartArea1.AxisY.Minimum = 0D;
            chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY.MinorTickMark.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY.ScaleBreakStyle.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea1.AxisY2.Interval = 3D;
            chartArea1.AxisY2.IsLabelAutoFit = false;
            chartArea1.AxisY2.IsStartedFromZero = false;
            chartArea1.AxisY2.LabelStyle.ForeColor = System.Drawing.Color.LightSkyBlue;
            chartArea1.AxisY2.LabelStyle.Interval = 3D;
            chartArea1.AxisY2.MajorGrid.Enabled = false;
            chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY2.MajorTickMark.Enabled = false;
            chartArea1.AxisY2.MajorTickMark.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY2.Maximum = 3D;
            chartArea1.AxisY2.Minimum = -3D;
            chartArea1.BackColor = System.Drawing.Color.Black;
            chartArea1.BorderColor = System.Drawing.Color.White;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            this.chart1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.chart1.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.Red;
            series1.Name = "Series4";
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series2.Color = System.Drawing.Color.Cyan;
            series2.Name = "Series3";
            series2.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Size = new System.Drawing.Size(466, 250);
            this.chart1.TabIndex = 4;
            this.chart1.Text = "chart1";
            title1.ForeColor = System.Drawing.Color.White;
            title1.Name = "Title1";
            title1.Text = "title";
            title1.Visible = false;
            this.chart1.Titles.Add(title1);
            // 
            // panelTime
            // 
            this.panelTime.Controls.Add(this.labelTmStart);
            this.panelTime.Controls.Add(this.labelTmEnd);
            this.panelTime.Controls.Add(this.panel8);
            this.panelTime.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTime.Location = new System.Drawing.Point(0, 250);
            this.panelTime.Name = "panelTime";
            this.panelTime.Size = new System.Drawing.Size(466, 34);
            this.panelTime.TabIndex = 5;
            // 
            // labelTmStart
            // 
            this.labelTmStart.AutoSize = true;
            this.labelTmStart.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelTmStart.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTmStart.ForeColor = System.Drawing.Color.White;
            this.labelTmStart.Location = new System.Drawing.Point(0, 0);
            this.labelTmStart.Name = "labelTmStart";
            this.labelTmStart.Size = new System.Drawing.Size(53, 17);
            this.labelTmStart.TabIndex = 0;
            this.labelTmStart.Text = "0:00:00";
            this.labelTmStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTmEnd
            // 
            this.labelTmEnd.AutoSize = true;
            this.labelTmEnd.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelTmEnd.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTmEnd.ForeColor = System.Drawing.Color.White;
            this.labelTmEnd.Location = new System.Drawing.Point(413, 0);
            this.labelTmEnd.Name = "labelTmEnd";
            this.labelTmEnd.Size = new System.Drawing.Size(53, 17);
            this.labelTmEnd.TabIndex = 2;
            this.labelTmEnd.Text = "0:00:00";
            this.labelTmEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.Controls.Add(this.labelLoading);
            this.panel8.Controls.Add(this.labelPbTime);
            this.panel8.Controls.Add(this.label2);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(0, 18);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(466, 16);
            this.panel8.TabIndex = 4;
            // 
            // labelLoading
            // 
            this.labelLoading.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelLoading.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoading.ForeColor = System.Drawing.Color.Red;
            this.labelLoading.Location = new System.Drawing.Point(339, 0);
            this.labelLoading.Name = "labelLoading";
            this.labelLoading.Size = new System.Drawing.Size(127, 16);
            this.labelLoading.TabIndex = 7;
            this.labelLoading.Text = "Loading Data...";
            this.labelLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPbTime
            // 
            this.labelPbTime.AutoSize = true;
            this.labelPbTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelPbTime.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPbTime.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelPbTime.Location = new System.Drawing.Point(85, 0);
            this.labelPbTime.Name = "labelPbTime";
            this.labelPbTime.Size = new System.Drawing.Size(58, 18);
            this.labelPbTime.TabIndex = 5;
            this.labelPbTime.Text = "0:00:00";
            this.labelPbTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "Play time";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.trackBarGraphY);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(466, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(26, 284);
            this.panel2.TabIndex = 0;
            // 
            // trackBarGraphY
            // 
            this.trackBarGraphY.AutoSize = false;
            this.trackBarGraphY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBarGraphY.Location = new System.Drawing.Point(0, 0);
            this.trackBarGraphY.Maximum = 200;
            this.trackBarGraphY.Minimum = 10;
            this.trackBarGraphY.Name = "trackBarGraphY";
            this.trackBarGraphY.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarGraphY.Size = new System.Drawing.Size(26, 284);
            this.trackBarGraphY.TabIndex = 14;
            this.trackBarGraphY.TickFrequency = 10;
            this.trackBarGraphY.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarGraphY.Value = 10;
            this.trackBarGraphY.Visible = false;
            this.trackBarGraphY.Scroll += new System.EventHandler(this.trackBarGraphY_Scroll);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Controls.Add(this.labelYGain);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(494, 22);
            this.panel1.TabIndex = 1;
            // 
            // labelTitle
            // 
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(449, 22);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Phase Monitor";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelYGain
            // 
            this.labelYGain.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelYGain.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelYGain.ForeColor = System.Drawing.Color.White;
            this.labelYGain.Location = new System.Drawing.Point(449, 0);
            this.labelYGain.Name = "labelYGain";
            this.labelYGain.Size = new System.Drawing.Size(45, 22);
            this.labelYGain.TabIndex = 2;
            this.labelYGain.Text = "x1.0";
            this.labelYGain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelYGain.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingToolStripMenuItem,
            this.mDIToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(112, 48);
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.settingToolStripMenuItem.Text = "Setting";
            this.settingToolStripMenuItem.Visible = false;
            this.settingToolStripMenuItem.Click += new System.EventHandler(this.settingToolStripMenuItem_Click);
            // 
            // mDIToolStripMenuItem
            // 
            this.mDIToolStripMenuItem.Name = "mDIToolStripMenuItem";
            this.mDIToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.mDIToolStripMenuItem.Text = "MDI";
            this.mDIToolStripMenuItem.Click += new System.EventHandler(this.mDIToolStripMenuItem_Click);
            // 
            // FormHistFsk
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(494, 308);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.panelGraph1);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormHistFsk";
            this.Text = "Phase Monitor - VELRIVIK-STD-GUI";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormHist_FormClosed);
            this.Load += new System.EventHandler(this.FormHist_Load);
            this.panelGraph1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.panelTime.ResumeLayout(false);
            this.panelTime.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGraphY)).EndInit();
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelGraph1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TrackBar trackBarGraphY;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelYGain;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.Panel panelTime;
        private System.Windows.Forms.Label labelTmStart;
        private System.Windows.Forms.Label labelTmEnd;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label labelPbTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem mDIToolStripMenuItem;
        private System.Windows.Forms.Label labelLoading;
    }
}
