// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's throws
// NotImplementedException): Series, its points (DataPoint,
// DataPointCollection) and SmartLabelStyle, with only the members the
// project's forms set or read.

using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Series, DataPoint, DataPointCollection and SmartLabelStyle keep far fewer members than the
    /// library's classes. SmartLabelStyle holds only CalloutLineColor, where the library's also has
    /// the label placement settings. Series setters and changes to Points report to the owning
    /// chart through ElementChanged.
    /// </summary>
    public class Series : ChartElement
    {
        private string name = "";
        private string chartArea = "";
        private string legend = "";
        private SeriesChartType chartType = SeriesChartType.Column;    // 本物と同じ既定
        private Color color = Color.Empty;
        private int borderWidth = 1;
        private ChartDashStyle borderDashStyle = ChartDashStyle.Solid;
        private bool enabled = true;
        private bool isVisibleInLegend = true;
        private bool isValueShownAsLabel;
        private string label = "";
        private Color labelForeColor = Color.Black;
        private Color markerBorderColor = Color.Empty;
        private int markerSize = 5;
        private MarkerStyle markerStyle = MarkerStyle.None;

        public Series()
        {
            Points = new DataPointCollection(this);
            SmartLabelStyle = new SmartLabelStyle();
        }

        public string Name { get { return name; } set { name = value; Changed(); } }

        /// <summary>描く ChartArea の名前 (見つからなければ先頭の ChartArea)</summary>
        public string ChartArea { get { return chartArea; } set { chartArea = value; Changed(); } }

        /// <summary>載せる Legend の名前 (空 = 先頭の Legend)</summary>
        public string Legend { get { return legend; } set { legend = value; Changed(); } }

        public SeriesChartType ChartType { get { return chartType; } set { chartType = value; Changed(); } }

        /// <summary>色 (Empty = 既定の色を順に使う)</summary>
        public Color Color { get { return color; } set { color = value; Changed(); } }

        public int BorderWidth { get { return borderWidth; } set { borderWidth = value; Changed(); } }
        public ChartDashStyle BorderDashStyle { get { return borderDashStyle; } set { borderDashStyle = value; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public bool IsVisibleInLegend { get { return isVisibleInLegend; } set { isVisibleInLegend = value; Changed(); } }

        /// <summary>点の値をラベルで表示する</summary>
        public bool IsValueShownAsLabel { get { return isValueShownAsLabel; } set { isValueShownAsLabel = value; Changed(); } }

        /// <summary>ラベルの書式 (#VALX, #VALY, #VALX{G} など)</summary>
        public string Label { get { return label; } set { label = value ?? ""; Changed(); } }

        public Color LabelForeColor { get { return labelForeColor; } set { labelForeColor = value; Changed(); } }
        public Color MarkerBorderColor { get { return markerBorderColor; } set { markerBorderColor = value; Changed(); } }
        public int MarkerSize { get { return markerSize; } set { markerSize = value; Changed(); } }
        public MarkerStyle MarkerStyle { get { return markerStyle; } set { markerStyle = value; Changed(); } }

        // 以下は値を持つだけ
        public string LabelToolTip { get; set; } = "";
        public ChartValueType XValueType { get; set; } = ChartValueType.Auto;
        public ChartValueType YValueType { get; set; } = ChartValueType.Auto;
        public int YValuesPerPoint { get; set; } = 1;
        public SmartLabelStyle SmartLabelStyle { get; private set; }

        public DataPointCollection Points { get; private set; }

        internal void Changed()
        {
            if (chart != null)
            {
                chart.ElementChanged();
            }
        }
    }

    public class DataPoint
    {
        public DataPoint()
        {
            YValues = new double[1];
        }

        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new double[] { yValue };
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; }

        /// <summary>true なら描かない (線はそこで切れる)</summary>
        public bool IsEmpty { get; set; }

        /// <summary>点ごとの色 (Empty = 系列の色)</summary>
        public Color Color { get; set; } = Color.Empty;
    }

    public class DataPointCollection : ChartElementCollection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        internal override void Attach(DataPoint item)
        {
        }

        internal override void Changed()
        {
            series.Changed();
        }
    }

    /// <summary>値を持つだけ</summary>
    public class SmartLabelStyle
    {
        internal SmartLabelStyle()
        {
        }

        public Color CalloutLineColor { get; set; } = Color.Black;
    }
}
