// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's throws
// NotImplementedException): Legend and Title, with only the
// members the project's forms set.

using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Unlike the library's Legend and Title, which have many more settings (docking, font,
    /// alignment), these keep only the properties shown.
    /// </summary>
    public class Legend : ChartElement
    {
        private string name = "";
        private bool enabled = true;

        public string Name { get { return name; } set { name = value; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }

        private void Changed()
        {
            if (chart != null)
            {
                chart.ElementChanged();
            }
        }
    }

    public class Title : ChartElement
    {
        private string name = "";
        private string text = "";
        private Color foreColor = Color.Black;
        private bool visible = true;

        public string Name { get { return name; } set { name = value; Changed(); } }
        public string Text { get { return text; } set { text = value ?? ""; Changed(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }

        private void Changed()
        {
            if (chart != null)
            {
                chart.ElementChanged();
            }
        }
    }
}
