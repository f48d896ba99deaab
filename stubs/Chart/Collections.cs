// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's throws
// NotImplementedException): the collections of a Chart (areas,
// series, legends, titles). Any change asks the chart to repaint.

using System.Collections.ObjectModel;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Each insert or replace ties the item to the owning chart, and every change requests a
    /// repaint. Unlike the library's collections, these index by position only, not by name.
    /// </summary>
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

    /// <summary>グラフに属する要素 (領域, 系列, 凡例, タイトル)</summary>
    public abstract class ChartElement
    {
        internal Chart chart;
    }

    /// <summary>グラフに属する要素の集まり: 加えた要素をグラフに結び付け, 変更で再描画する</summary>
    public abstract class ChartOwnedCollection<T> : ChartElementCollection<T> where T : ChartElement
    {
        private readonly Chart chart;

        internal ChartOwnedCollection(Chart chart)
        {
            this.chart = chart;
        }

        internal override void Attach(T item)
        {
            item.chart = chart;
        }

        internal override void Changed()
        {
            chart.ElementChanged();
        }
    }

    public class ChartAreaCollection : ChartOwnedCollection<ChartArea>
    {
        internal ChartAreaCollection(Chart chart) : base(chart)
        {
        }
    }

    public class SeriesCollection : ChartOwnedCollection<Series>
    {
        internal SeriesCollection(Chart chart) : base(chart)
        {
        }
    }

    public class LegendCollection : ChartOwnedCollection<Legend>
    {
        internal LegendCollection(Chart chart) : base(chart)
        {
        }
    }

    public class TitleCollection : ChartOwnedCollection<Title>
    {
        internal TitleCollection(Chart chart) : base(chart)
        {
        }
    }
}
