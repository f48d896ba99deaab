// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's throws
// NotImplementedException): ChartArea and its axes (Axis, Grid,
// TickMark, LabelStyle, AxisScaleBreakStyle), with only the members the
// project's forms set or read. Minimum/Maximum are NaN (auto) until set.

using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Holds the axis, grid, tick-mark and label settings that the renderer reads, and each setter
    /// change on a grid, tick mark or label passes through its axis to the area and on to the
    /// owning chart for a repaint. Nothing here lays out or draws.
    /// </summary>
    public class ChartArea : ChartElement
    {
        private string name = "";
        private Color backColor = Color.Empty;

        public ChartArea()
        {
            AxisX = new Axis(this);
            AxisY = new Axis(this);
            AxisX2 = new Axis(this);
            AxisY2 = new Axis(this);
        }

        public string Name { get { return name; } set { name = value; Changed(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Changed(); } }
        public Color BorderColor { get; set; } = Color.Black;     // 枠線は描かない (BorderDashStyle 既定 NotSet と同じ)

        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
        public Axis AxisX2 { get; private set; }                // 第2軸: 値を持つだけ (使う系列が無い)
        public Axis AxisY2 { get; private set; }

        internal void Changed()
        {
            if (chart != null)
            {
                chart.ElementChanged();
            }
        }
    }

    public class Axis
    {
        private readonly ChartArea area;
        private AxisEnabled enabled = AxisEnabled.Auto;
        private double minimum = double.NaN;
        private double maximum = double.NaN;
        private double interval;
        private Color lineColor = Color.Black;
        private bool isStartedFromZero = true;

        internal Axis(ChartArea area)
        {
            this.area = area;
            MajorGrid = new Grid(this, true);
            MinorGrid = new Grid(this, false);
            MajorTickMark = new TickMark(this, true);
            MinorTickMark = new TickMark(this, false);
            LabelStyle = new LabelStyle(this);
            ScaleBreakStyle = new AxisScaleBreakStyle();
        }

        public AxisEnabled Enabled { get { return enabled; } set { enabled = value; Changed(); } }

        /// <summary>最小値 (NaN = データに合わせる)</summary>
        public double Minimum { get { return minimum; } set { minimum = value; Changed(); } }

        /// <summary>最大値 (NaN = データに合わせる)</summary>
        public double Maximum { get { return maximum; } set { maximum = value; Changed(); } }

        /// <summary>目盛り間隔 (0 = 自動)</summary>
        public double Interval { get { return interval; } set { interval = value; Changed(); } }

        public Color LineColor { get { return lineColor; } set { lineColor = value; Changed(); } }
        public bool IsStartedFromZero { get { return isStartedFromZero; } set { isStartedFromZero = value; Changed(); } }
        public bool IsLabelAutoFit { get; set; } = true;
        public Color InterlacedColor { get; set; } = Color.Empty;

        public Grid MajorGrid { get; private set; }
        public Grid MinorGrid { get; private set; }
        public TickMark MajorTickMark { get; private set; }
        public TickMark MinorTickMark { get; private set; }
        public LabelStyle LabelStyle { get; private set; }
        public AxisScaleBreakStyle ScaleBreakStyle { get; private set; }

        internal void Changed()
        {
            area.Changed();
        }
    }

    public class Grid
    {
        internal readonly Axis axis;
        private bool enabled;
        private double interval = double.NaN;
        private Color lineColor = Color.Black;
        private ChartDashStyle lineDashStyle = ChartDashStyle.Solid;
        private int lineWidth = 1;

        internal Grid(Axis axis, bool major)
        {
            this.axis = axis;
            enabled = major;
        }

        public bool Enabled { get { return enabled; } set { enabled = value; axis.Changed(); } }

        /// <summary>線の間隔 (NaN または 0 = 軸の Interval)</summary>
        public double Interval { get { return interval; } set { interval = value; axis.Changed(); } }

        public Color LineColor { get { return lineColor; } set { lineColor = value; axis.Changed(); } }
        public ChartDashStyle LineDashStyle { get { return lineDashStyle; } set { lineDashStyle = value; axis.Changed(); } }
        public int LineWidth { get { return lineWidth; } set { lineWidth = value; axis.Changed(); } }
    }

    public class TickMark : Grid
    {
        private TickMarkStyle tickMarkStyle = TickMarkStyle.OutsideArea;

        internal TickMark(Axis axis, bool major)
            : base(axis, major)
        {
        }

        public TickMarkStyle TickMarkStyle { get { return tickMarkStyle; } set { tickMarkStyle = value; axis.Changed(); } }
    }

    public class LabelStyle
    {
        internal static readonly Font DefaultFont = new Font(FontFamily.GenericSansSerif, 8f);

        private readonly Axis axis;
        private bool enabled = true;
        private Font font;
        private Color foreColor = Color.Black;
        private double interval = double.NaN;
        private string format = "";

        internal LabelStyle(Axis axis)
        {
            this.axis = axis;
        }

        public bool Enabled { get { return enabled; } set { enabled = value; axis.Changed(); } }
        public Font Font { get { return font ?? DefaultFont; } set { font = value; axis.Changed(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; axis.Changed(); } }

        /// <summary>ラベルの間隔 (NaN または 0 = 軸の Interval)</summary>
        public double Interval { get { return interval; } set { interval = value; axis.Changed(); } }

        /// <summary>数値の書式 (空 = 既定)</summary>
        public string Format { get { return format; } set { format = value ?? ""; axis.Changed(); } }
    }

    /// <summary>値を持つだけ (軸の省略表示はしない)</summary>
    public class AxisScaleBreakStyle
    {
        internal AxisScaleBreakStyle()
        {
        }

        public Color LineColor { get; set; } = Color.Black;
        public StartFromZero StartFromZero { get; set; } = StartFromZero.Auto;
    }
}
