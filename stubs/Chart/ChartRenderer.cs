// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's throws
// NotImplementedException): the painting of the stand-in Chart.
// Titles go on top, legends on the right, chart areas are stacked. Each area
// gets its axes' range (Minimum/Maximum where set, otherwise scaled to the
// data), grid lines and labels at their intervals, and its series drawn as
// lines (Line, FastLine), markers (Point), columns (Column) or filled areas (Area).

using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Paints a whole chart in one pass with System.Drawing: background, then titles stacked at the
    /// top, each enabled legend as a column at the right edge, then the remaining height split
    /// evenly among the chart areas. Unlike the library, titles and legends always go top and right
    /// here, and only the primary X and Y axes are scaled and drawn.
    /// </summary>
    internal static class ChartRenderer
    {
        private const int TickLength = 4;

        // 色の無い系列に順に使う色
        private static readonly Color[] AutoColors =
        {
            Color.DodgerBlue, Color.Orange, Color.Crimson, Color.LimeGreen,
            Color.Orchid, Color.Gold, Color.Turquoise, Color.Silver,
        };

        // 軸の範囲と目盛り間隔
        private class Scale
        {
            public double Min;
            public double Max;
            public double Interval;

            // 値 → 画素 (a: Min の位置, b: Max の位置)
            public float ToPixel(double v, float a, float b)
            {
                double r = a + (v - Min) / (Max - Min) * (b - a);
                return (float)Math.Max(-1e6, Math.Min(1e6, r));
            }
        }

        public static void Paint(Chart chart, Graphics g, Rectangle bounds)
        {
            using (Brush back = new SolidBrush(chart.BackColor))
            {
                g.FillRectangle(back, bounds);
            }

            Padding pad = chart.Padding;
            Rectangle rc = new Rectangle(bounds.X + pad.Left, bounds.Y + pad.Top,
                bounds.Width - pad.Horizontal, bounds.Height - pad.Vertical);
            Font font = LabelStyle.DefaultFont;

            // タイトル (上)
            foreach (Title t in chart.Titles)
            {
                if (!t.Visible || t.Text.Length == 0) { continue; }
                // Titles and legend entries use the fixed default label font, not a font set on
                // the title or legend as in the library.
                SizeF sz = g.MeasureString(t.Text, font);
                using (Brush b = new SolidBrush(t.ForeColor))
                {
                    g.DrawString(t.Text, font, b, rc.X + (rc.Width - sz.Width) / 2, rc.Y + 2);
                }
                int h = (int)Math.Ceiling(sz.Height) + 4;
                rc.Y += h;
                rc.Height -= h;
            }

            // 凡例 (右)
            for (int i = 0; i < chart.Legends.Count; i++)
            {
                Legend lg = chart.Legends[i];
                if (!lg.Enabled) { continue; }
                var entries = new List<int>();
                for (int j = 0; j < chart.Series.Count; j++)
                {
                    var s = chart.Series[j];
                    bool mine = s.Legend == lg.Name || (s.Legend.Length == 0 && i == 0);
                    if (mine && s.Enabled && s.IsVisibleInLegend) { entries.Add(j); }
                }
                if (entries.Count == 0) { continue; }

                float textW = 0;
                foreach (int j in entries)
                {
                    textW = Math.Max(textW, g.MeasureString(SeriesName(chart, j), font).Width);
                }
                int w = (int)Math.Ceiling(textW) + 30;
                float y = rc.Y + 4;
                foreach (int j in entries)
                {
                    using (Pen pen = new Pen(SeriesColor(chart, j), 2))
                    {
                        g.DrawLine(pen, rc.Right - w + 4, y + font.Height / 2f, rc.Right - w + 20, y + font.Height / 2f);
                    }
                    using (Brush b = new SolidBrush(chart.ForeColor))
                    {
                        g.DrawString(SeriesName(chart, j), font, b, rc.Right - w + 24, y);
                    }
                    y += font.Height + 2;
                }
                rc.Width -= w;
            }

            // ChartArea (縦に並べる)
            int n = chart.ChartAreas.Count;
            for (int i = 0; i < n; i++)
            {
                Rectangle ar = new Rectangle(rc.X, rc.Y + rc.Height * i / n, rc.Width, rc.Height / n);
                PaintArea(g, chart, chart.ChartAreas[i], ar);
            }
        }

        private static void PaintArea(Graphics g, Chart chart, ChartArea area, Rectangle ar)
        {
            // この ChartArea に描く系列
            var list = new List<int>();
            for (int j = 0; j < chart.Series.Count; j++)
            {
                if (chart.Series[j].Enabled && AreaOf(chart, chart.Series[j]) == area) { list.Add(j); }
            }

            Axis ax = area.AxisX;
            Axis ay = area.AxisY;
            Scale xs = MakeScale(chart, ax, list, true);
            Scale ys = MakeScale(chart, ay, list, false);
            bool showX = ax.Enabled != AxisEnabled.False;
            bool showY = ay.Enabled != AxisEnabled.False;
            bool labelX = showX && ax.LabelStyle.Enabled;
            bool labelY = showY && ay.LabelStyle.Enabled;

            // 目盛りラベルの分だけ余白を取る
            List<double> xLabels = labelX ? Steps(xs, Step(ax.LabelStyle.Interval, xs)) : new List<double>();
            List<double> yLabels = labelY ? Steps(ys, Step(ay.LabelStyle.Interval, ys)) : new List<double>();
            int left = 4, right = 8, top = 4, bottom = 4;
            if (showY)
            {
                left = TickLen(ay) + 2;
                float maxW = 0;
                foreach (double v in yLabels)
                {
                    maxW = Math.Max(maxW, g.MeasureString(LabelText(ay.LabelStyle, v), ay.LabelStyle.Font).Width);
                }
                left += (int)Math.Ceiling(maxW) + 2;
                if (labelY) { top = Math.Max(top, ay.LabelStyle.Font.Height / 2 + 1); }
            }
            if (showX)
            {
                bottom = TickLen(ax) + 2;
                if (labelX)
                {
                    bottom += ax.LabelStyle.Font.Height + 2;
                    if (xLabels.Count > 0)
                    {
                        string last = LabelText(ax.LabelStyle, xLabels[xLabels.Count - 1]);
                        right = Math.Max(right, (int)(g.MeasureString(last, ax.LabelStyle.Font).Width / 2) + 2);
                    }
                }
            }
            Rectangle plot = new Rectangle(ar.X + left, ar.Y + top, ar.Width - left - right, ar.Height - top - bottom);
            if (plot.Width < 2 || plot.Height < 2) { return; }

            if (!area.BackColor.IsEmpty)
            {
                using (Brush b = new SolidBrush(area.BackColor))
                {
                    g.FillRectangle(b, plot);
                }
            }

            // グリッド
            if (showX)
            {
                DrawGrid(g, ax.MinorGrid, xs, plot, true);
                DrawGrid(g, ax.MajorGrid, xs, plot, true);
            }
            if (showY)
            {
                DrawGrid(g, ay.MinorGrid, ys, plot, false);
                DrawGrid(g, ay.MajorGrid, ys, plot, false);
            }

            // 系列 (描画範囲で切る)
            GraphicsState state = g.Save();
            g.SetClip(plot);
            foreach (int j in list)
            {
                DrawSeries(g, chart.Series[j], SeriesColor(chart, j), xs, ys, plot);
            }
            g.Restore(state);

            // 軸線、目盛り、ラベル
            if (showX)
            {
                using (Pen pen = new Pen(ax.LineColor))
                {
                    g.DrawLine(pen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                }
                DrawTicks(g, ax.MinorTickMark, xs, plot, true);
                DrawTicks(g, ax.MajorTickMark, xs, plot, true);
                using (Brush b = new SolidBrush(ax.LabelStyle.ForeColor))
                {
                    foreach (double v in xLabels)
                    {
                        string s = LabelText(ax.LabelStyle, v);
                        float w = g.MeasureString(s, ax.LabelStyle.Font).Width;
                        float x = xs.ToPixel(v, plot.Left, plot.Right);
                        g.DrawString(s, ax.LabelStyle.Font, b, x - w / 2, plot.Bottom + TickLen(ax) + 1);
                    }
                }
            }
            if (showY)
            {
                using (Pen pen = new Pen(ay.LineColor))
                {
                    g.DrawLine(pen, plot.Left, plot.Top, plot.Left, plot.Bottom);
                }
                DrawTicks(g, ay.MinorTickMark, ys, plot, false);
                DrawTicks(g, ay.MajorTickMark, ys, plot, false);
                using (Brush b = new SolidBrush(ay.LabelStyle.ForeColor))
                {
                    foreach (double v in yLabels)
                    {
                        string s = LabelText(ay.LabelStyle, v);
                        SizeF sz = g.MeasureString(s, ay.LabelStyle.Font);
                        float y = ys.ToPixel(v, plot.Bottom, plot.Top);
                        g.DrawString(s, ay.LabelStyle.Font, b, plot.Left - TickLen(ay) - 2 - sz.Width, y - sz.Height / 2);
                    }
                }
            }
        }

        //----------------------------------------------------------------
        // 軸

        private static Scale MakeScale(Chart chart, Axis axis, List<int> list, bool isX)
        {
            double dmin = double.MaxValue;
            double dmax = double.MinValue;
            foreach (int j in list)
            {
                foreach (DataPoint p in chart.Series[j].Points)
                {
                    if (p.IsEmpty) { continue; }
                    double v = isX ? p.XValue : YOf(p);
                    if (double.IsNaN(v) || double.IsInfinity(v)) { continue; }
                    dmin = Math.Min(dmin, v);
                    dmax = Math.Max(dmax, v);
                }
            }
            if (dmin > dmax)
            {
                dmin = 0;
                dmax = 1;
            }

            bool autoMin = double.IsNaN(axis.Minimum);
            bool autoMax = double.IsNaN(axis.Maximum);
            double min = autoMin ? dmin : axis.Minimum;
            double max = autoMax ? dmax : axis.Maximum;
            if (autoMin && axis.IsStartedFromZero && min > 0) { min = 0; }
            if (autoMax && axis.IsStartedFromZero && max < 0) { max = 0; }
            if (max <= min)
            {
                if (autoMin && !autoMax) { min = max - 1; } else { max = min + 1; }
            }

            double iv = axis.Interval > 0 ? axis.Interval : Nice((max - min) / 5);
            if (autoMin) { min = Math.Floor(min / iv) * iv; }
            if (autoMax) { max = Math.Ceiling(max / iv) * iv; }
            if (max <= min) { max = min + iv; }
            return new Scale { Min = min, Max = max, Interval = iv };
        }

        // 1, 2, 5 x 10^n にまるめる
        private static double Nice(double raw)
        {
            if (!(raw > 0) || double.IsInfinity(raw)) { return 1; }
            double e = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double f = raw / e;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * e;
        }

        // 要素ごとの間隔 (NaN か 0 なら軸の間隔)
        private static double Step(double own, Scale sc)
        {
            return (double.IsNaN(own) || own <= 0) ? sc.Interval : own;
        }

        // 範囲内の step の倍数 (最大 1000 本)
        private static List<double> Steps(Scale sc, double step)
        {
            var vals = new List<double>();
            if (!(step > 0) || (sc.Max - sc.Min) / step > 1000) { return vals; }
            double eps = step * 1e-9;
            double v0 = Math.Ceiling((sc.Min - eps) / step) * step;
            for (int k = 0; ; k++)
            {
                double v = v0 + k * step;
                if (v > sc.Max + eps) { break; }
                vals.Add(Math.Abs(v) < eps ? 0 : v);
            }
            return vals;
        }

        private static int TickLen(Axis axis)
        {
            TickMark tm = axis.MajorTickMark;
            return (tm.Enabled && tm.TickMarkStyle != TickMarkStyle.None) ? TickLength : 0;
        }

        private static string LabelText(LabelStyle ls, double v)
        {
            if (ls.Format.Length > 0)
            {
                try { return v.ToString(ls.Format); }
                catch (FormatException) { }
            }
            return v.ToString("G10");
        }

        private static void DrawGrid(Graphics g, Grid grid, Scale sc, Rectangle plot, bool vertical)
        {
            if (!grid.Enabled) { return; }
            using (Pen pen = MakePen(grid.LineColor, grid.LineWidth, grid.LineDashStyle))
            {
                foreach (double v in Steps(sc, Step(grid.Interval, sc)))
                {
                    if (vertical)
                    {
                        float x = sc.ToPixel(v, plot.Left, plot.Right);
                        g.DrawLine(pen, x, plot.Top, x, plot.Bottom);
                    }
                    else
                    {
                        float y = sc.ToPixel(v, plot.Bottom, plot.Top);
                        g.DrawLine(pen, plot.Left, y, plot.Right, y);
                    }
                }
            }
        }

        private static void DrawTicks(Graphics g, TickMark tm, Scale sc, Rectangle plot, bool isX)
        {
            if (!tm.Enabled || tm.TickMarkStyle == TickMarkStyle.None) { return; }
            using (Pen pen = new Pen(tm.LineColor, Math.Max(1, tm.LineWidth)))
            {
                foreach (double v in Steps(sc, Step(tm.Interval, sc)))
                {
                    if (isX)
                    {
                        float x = sc.ToPixel(v, plot.Left, plot.Right);
                        g.DrawLine(pen, x, plot.Bottom, x, plot.Bottom + TickLength);
                    }
                    else
                    {
                        float y = sc.ToPixel(v, plot.Bottom, plot.Top);
                        g.DrawLine(pen, plot.Left - TickLength, y, plot.Left, y);
                    }
                }
            }
        }

        //----------------------------------------------------------------
        // 系列

        private static void DrawSeries(Graphics g, Series s, Color color, Scale xs, Scale ys, Rectangle plot)
        {
            switch (s.ChartType)
            {
                case SeriesChartType.Point:
                    DrawMarkers(g, s, color, xs, ys, plot, s.MarkerStyle == MarkerStyle.None ? MarkerStyle.Circle : s.MarkerStyle);
                    break;
                case SeriesChartType.Column:
                    DrawColumns(g, s, color, xs, ys, plot);
                    break;
                case SeriesChartType.Area:
                    DrawArea(g, s, color, xs, ys, plot);
                    break;
                // Every type other than Point, Column and Area is drawn as a line with optional
                // markers; the library instead draws types such as Bar or Pie in their own shapes.
                default:
                    DrawLines(g, s, color, xs, ys, plot);
                    if (s.MarkerStyle != MarkerStyle.None)
                    {
                        DrawMarkers(g, s, color, xs, ys, plot, s.MarkerStyle);
                    }
                    break;
            }

            if (s.IsValueShownAsLabel)
            {
                DrawValueLabels(g, s, xs, ys, plot);
            }
        }

        // 線: 空の点で切れる。線分の色は終点の色 (FastLine は系列の色だけ)
        private static void DrawLines(Graphics g, Series s, Color color, Scale xs, Scale ys, Rectangle plot)
        {
            bool fast = s.ChartType == SeriesChartType.FastLine;
            var run = new List<PointF>();
            Color runColor = color;
            foreach (DataPoint p in s.Points)
            {
                PointF q;
                if (!Map(p, xs, ys, plot, out q))
                {
                    FlushLine(g, s, run, runColor);
                    run.Clear();
                    continue;
                }
                Color c = (fast || p.Color.IsEmpty) ? color : p.Color;
                if (run.Count == 1)
                {
                    runColor = c;
                }
                else if (run.Count > 1 && c != runColor)
                {
                    PointF last = run[run.Count - 1];
                    FlushLine(g, s, run, runColor);
                    run.Clear();
                    run.Add(last);
                    runColor = c;
                }
                run.Add(q);
            }
            FlushLine(g, s, run, runColor);
        }

        private static void FlushLine(Graphics g, Series s, List<PointF> run, Color color)
        {
            if (run.Count < 2) { return; }
            using (Pen pen = MakePen(color, s.BorderWidth, s.BorderDashStyle))
            {
                g.DrawLines(pen, run.ToArray());
            }
        }

        private static void DrawMarkers(Graphics g, Series s, Color color, Scale xs, Scale ys, Rectangle plot, MarkerStyle style)
        {
            float r = Math.Max(s.MarkerSize, 1) / 2f;
            foreach (DataPoint p in s.Points)
            {
                PointF q;
                if (!Map(p, xs, ys, plot, out q)) { continue; }
                using (Brush b = new SolidBrush(p.Color.IsEmpty ? color : p.Color))
                using (Pen border = s.MarkerBorderColor.IsEmpty ? null : new Pen(s.MarkerBorderColor))
                {
                    if (style == MarkerStyle.Diamond)
                    {
                        PointF[] d =
                        {
                            new PointF(q.X, q.Y - r), new PointF(q.X + r, q.Y),
                            new PointF(q.X, q.Y + r), new PointF(q.X - r, q.Y),
                        };
                        g.FillPolygon(b, d);
                        if (border != null) { g.DrawPolygon(border, d); }
                    }
                    else
                    {
                        g.FillEllipse(b, q.X - r, q.Y - r, 2 * r, 2 * r);
                        if (border != null) { g.DrawEllipse(border, q.X - r, q.Y - r, 2 * r, 2 * r); }
                    }
                }
            }
        }

        // 棒: 0 (範囲外なら軸の端) から値まで
        private static void DrawColumns(Graphics g, Series s, Color color, Scale xs, Scale ys, Rectangle plot)
        {
            float yb = ys.ToPixel(Math.Max(ys.Min, Math.Min(ys.Max, 0)), plot.Bottom, plot.Top);

            // 棒の幅 = 隣の点との最小間隔の 8 割
            double minDx = double.MaxValue;
            for (int i = 1; i < s.Points.Count; i++)
            {
                double dx = Math.Abs(s.Points[i].XValue - s.Points[i - 1].XValue);
                if (dx > 0) { minDx = Math.Min(minDx, dx); }
            }
            float w = minDx == double.MaxValue
                ? plot.Width * 0.8f / Math.Max(s.Points.Count, 1)
                : (float)(minDx / (xs.Max - xs.Min) * plot.Width * 0.8);
            w = Math.Max(1f, Math.Min(w, plot.Width));

            foreach (DataPoint p in s.Points)
            {
                PointF q;
                if (!Map(p, xs, ys, plot, out q)) { continue; }
                using (Brush b = new SolidBrush(p.Color.IsEmpty ? color : p.Color))
                {
                    g.FillRectangle(b, q.X - w / 2, Math.Min(q.Y, yb), w, Math.Max(Math.Abs(q.Y - yb), 1f));
                }
            }
        }

        // 面: 隣り合う点の間を 0 (範囲外なら軸の端) まで塗る。色は終点の色
        private static void DrawArea(Graphics g, Series s, Color color, Scale xs, Scale ys, Rectangle plot)
        {
            float yb = ys.ToPixel(Math.Max(ys.Min, Math.Min(ys.Max, 0)), plot.Bottom, plot.Top);
            bool havePrev = false;
            PointF prev = PointF.Empty;
            foreach (DataPoint p in s.Points)
            {
                PointF q;
                if (!Map(p, xs, ys, plot, out q))
                {
                    havePrev = false;
                    continue;
                }
                if (havePrev)
                {
                    PointF[] poly = { new PointF(prev.X, yb), prev, q, new PointF(q.X, yb) };
                    using (Brush b = new SolidBrush(p.Color.IsEmpty ? color : p.Color))
                    {
                        g.FillPolygon(b, poly);
                    }
                }
                prev = q;
                havePrev = true;
            }
        }

        // 点の値ラベル (Label の #VALX, #VALY, #VAL と {書式} を置き換える)
        private static void DrawValueLabels(Graphics g, Series s, Scale xs, Scale ys, Rectangle plot)
        {
            // Value labels use the fixed default font and always sit centred above the point,
            // whereas the library takes the series font.
            Font font = LabelStyle.DefaultFont;
            using (Brush b = new SolidBrush(s.LabelForeColor))
            {
                foreach (DataPoint p in s.Points)
                {
                    PointF q;
                    if (!Map(p, xs, ys, plot, out q)) { continue; }
                    string text = s.Label.Length == 0
                        ? YOf(p).ToString("G10")
                        : Regex.Replace(s.Label, @"#(VALX|VALY|VAL)(\{([^}]*)\})?", m =>
                        {
                            double v = m.Groups[1].Value == "VALX" ? p.XValue : YOf(p);
                            string f = m.Groups[3].Success ? m.Groups[3].Value : "G10";
                            try { return v.ToString(f); }
                            catch (FormatException) { return v.ToString(); }
                        });
                    SizeF sz = g.MeasureString(text, font);
                    g.DrawString(text, font, b, q.X - sz.Width / 2, q.Y - s.MarkerSize / 2f - sz.Height);
                }
            }
        }

        //----------------------------------------------------------------

        private static bool Map(DataPoint p, Scale xs, Scale ys, Rectangle plot, out PointF q)
        {
            q = PointF.Empty;
            if (p.IsEmpty) { return false; }
            double y = YOf(p);
            if (double.IsNaN(p.XValue) || double.IsInfinity(p.XValue) || double.IsNaN(y) || double.IsInfinity(y)) { return false; }
            q = new PointF(xs.ToPixel(p.XValue, plot.Left, plot.Right), ys.ToPixel(y, plot.Bottom, plot.Top));
            return true;
        }

        private static double YOf(DataPoint p)
        {
            return (p.YValues != null && p.YValues.Length > 0) ? p.YValues[0] : double.NaN;
        }

        private static ChartArea AreaOf(Chart chart, Series s)
        {
            foreach (ChartArea a in chart.ChartAreas)
            {
                if (a.Name == s.ChartArea) { return a; }
            }
            return chart.ChartAreas.Count > 0 ? chart.ChartAreas[0] : null;
        }

        private static Color SeriesColor(Chart chart, int index)
        {
            Color c = chart.Series[index].Color;
            return c.IsEmpty ? AutoColors[index % AutoColors.Length] : c;
        }

        private static string SeriesName(Chart chart, int index)
        {
            string name = chart.Series[index].Name;
            return string.IsNullOrEmpty(name) ? "Series" + (index + 1) : name;
        }

        private static Pen MakePen(Color color, int width, ChartDashStyle dash)
        {
            Pen pen = new Pen(color, Math.Max(1, width));
            // Only Dot changes the pen; Dash, DashDot and DashDotDot come out solid here, unlike
            // the library.
            if (dash == ChartDashStyle.Dot)
            {
                pen.DashStyle = DashStyle.Dot;      // libgdiplus は LineJoin.Round だと点線にならない
            }
            else
            {
                pen.LineJoin = LineJoin.Round;
            }
            return pen;
        }
    }
}
