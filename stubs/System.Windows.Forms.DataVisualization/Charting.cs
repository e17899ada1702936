// Stands in for the framework's chart control (System.Windows.Forms.DataVisualization), whose Mono
// build throws NotImplementedException as soon as a Chart is initialised. It has only the members
// frmEnergyInformation uses: chart areas, legends and series kept by name, and each series' points
// bound from an x list and a y list. It paints plainly: one column per point, the series side by
// side in their colours, under the first chart area's axis titles.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Bar, Column, Line }

    public class NamedCollection<T> : Collection<T> where T : class
    {
        private readonly Func<T, string> nameOf;
        internal NamedCollection(Func<T, string> nameOf) { this.nameOf = nameOf; }
        public T this[string name] => this.First(item => nameOf(item) == name);
    }

    public class Chart : Control, ISupportInitialize
    {
        public NamedCollection<ChartArea> ChartAreas { get; } = new NamedCollection<ChartArea>(a => a.Name);
        public NamedCollection<Legend> Legends { get; } = new NamedCollection<Legend>(l => l.Name);
        public NamedCollection<Series> Series { get; } = new NamedCollection<Series>(s => s.Name);

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle plot = new Rectangle(40, 10, Math.Max(1, Width - 50), Math.Max(1, Height - 40));
            e.Graphics.DrawRectangle(Pens.Gray, plot);
            if (ChartAreas.Count > 0)
            {
                e.Graphics.DrawString(ChartAreas[0].AxisX.Title, Font, Brushes.Black, plot.Left, plot.Bottom + 5);
                e.Graphics.DrawString(ChartAreas[0].AxisY.Title, Font, Brushes.Black, 0, plot.Top);
            }
            int points = Series.Count == 0 ? 0 : Series.Max(s => s.Points.Count);
            double max = Series.SelectMany(s => s.Points).Select(p => p.YValue).DefaultIfEmpty(0).Max();
            if (points == 0 || max <= 0)
                return;
            float slot = (float)plot.Width / points, bar = slot / (Series.Count + 1);
            for (int s = 0; s < Series.Count; s++)
                using (Brush brush = new SolidBrush(Series[s].Color))
                    for (int p = 0; p < Series[s].Points.Count; p++)
                    {
                        float h = (float)(Series[s].Points[p].YValue / max * plot.Height);
                        e.Graphics.FillRectangle(brush, plot.Left + p * slot + s * bar, plot.Bottom - h, bar, h);
                    }
        }
    }

    public class ChartArea
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Axis
    {
        public string Title { get; set; } = "";
        public double Interval { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
    }

    public class LabelStyle
    {
        public int Angle { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class Series
    {
        private readonly Dictionary<string, string> customProperties = new Dictionary<string, string>();
        public Series() { }
        public Series(string name) { Name = name; }
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; } = Color.SteelBlue;
        public string CustomProperties { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
        public string this[string name]
        {
            get => customProperties[name];
            set => customProperties[name] = value;
        }
    }

    public class DataPoint
    {
        public double YValue { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>Replaces the points with one per x value, its y taken from the first y list; the x
        /// values only count the points, as the columns carry no labels.</summary>
        public void DataBindXY(IEnumerable xValue, params IEnumerable[] yValues)
        {
            Clear();
            IEnumerator y = yValues[0].GetEnumerator();
            foreach (object x in xValue)
                Add(new DataPoint { YValue = y.MoveNext() ? Convert.ToDouble(y.Current) : 0 });
        }
    }
}
