// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's throws
// NotImplementedException, gaps.md §0): the collections of a Chart (areas,
// series, legends, titles). Any change asks the chart to repaint.

using System.Collections.ObjectModel;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public abstract class ChartElementCollection<T> : Collection<T>
    {
        internal abstract void Attach(T item);
        internal abstract void Changed();

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Attach(item);
            Changed();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            Attach(item);
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed();
        }
    }

    public class ChartAreaCollection : ChartElementCollection<ChartArea>
    {
        private readonly Chart chart;

        internal ChartAreaCollection(Chart chart)
        {
            this.chart = chart;
        }

        internal override void Attach(ChartArea item)
        {
            item.chart = chart;
        }

        internal override void Changed()
        {
            chart.ElementChanged();
        }
    }

    public class SeriesCollection : ChartElementCollection<Series>
    {
        private readonly Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        internal override void Attach(Series item)
        {
            item.chart = chart;
        }

        internal override void Changed()
        {
            chart.ElementChanged();
        }
    }

    public class LegendCollection : ChartElementCollection<Legend>
    {
        private readonly Chart chart;

        internal LegendCollection(Chart chart)
        {
            this.chart = chart;
        }

        internal override void Attach(Legend item)
        {
            item.chart = chart;
        }

        internal override void Changed()
        {
            chart.ElementChanged();
        }
    }

    public class TitleCollection : ChartElementCollection<Title>
    {
        private readonly Chart chart;

        internal TitleCollection(Chart chart)
        {
            this.chart = chart;
        }

        internal override void Attach(Title item)
        {
            item.chart = chart;
        }

        internal override void Changed()
        {
            chart.ElementChanged();
        }
    }
}
