// Stand-in for System.Windows.Forms.DataVisualization.Charting.Chart: Mono's
// DataVisualization throws NotImplementedException as soon as a ChartArea or
// Series is added. This is a small Control that paints its chart
// areas, series, legends and titles itself (see ChartRenderer.cs), with only
// the members the project's forms set or read.

using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        private bool initializing;

        public Chart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            ChartAreas = new ChartAreaCollection(this);
            Series = new SeriesCollection(this);
            Legends = new LegendCollection(this);
            Titles = new TitleCollection(this);
        }

        public ChartAreaCollection ChartAreas { get; private set; }
        public SeriesCollection Series { get; private set; }
        public LegendCollection Legends { get; private set; }
        public TitleCollection Titles { get; private set; }

        /// <summary>値を持つだけ (色の無い系列は決まった色を順に使う)</summary>
        public ChartColorPalette Palette { get; set; } = ChartColorPalette.None;

        /// <summary>EndInit まで再描画を止める</summary>
        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Invalidate();
        }

        internal void ElementChanged()
        {
            if (!initializing)
            {
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            ChartRenderer.Paint(this, e.Graphics, ClientRectangle);
            base.OnPaint(e);
        }
    }
}
