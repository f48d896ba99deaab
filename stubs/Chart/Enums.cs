// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's throws
// NotImplementedException): the enumerations the project's chart
// designers and forms set, with only the values they use.

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Fewer members than the real enum, so numeric values differ.
    /// </summary>
    public enum SeriesChartType
    {
        Point,
        FastLine,
        Line,
        Column,
        Area,
    }

    public enum ChartDashStyle
    {
        Solid,
        Dot,
    }

    public enum MarkerStyle
    {
        None,
        Circle,
        Diamond,
    }

    public enum AxisEnabled
    {
        Auto,
        True,
        False,
    }

    public enum TickMarkStyle
    {
        OutsideArea,
        None,
    }

    public enum StartFromZero
    {
        Auto,
        Yes,
    }

    public enum ChartValueType
    {
        Auto,
        Double,
        Int32,
        UInt32,
    }

    public enum ChartColorPalette
    {
        None,
    }
}
