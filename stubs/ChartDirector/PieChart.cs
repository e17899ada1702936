// Stand-in for ChartDirector's PieChart (the commercial ChartDirector library, netchartdir.dll),
// with only the members SolvaVex calls: it keeps the pie's place and data and draws the sectors
// plainly, clockwise from twelve o'clock, each labelled with its name and percentage.
using System;
using System.Drawing;
using System.Text;

namespace ChartDirector
{
    public class PieChart : BaseChart
    {
        private int centerX, centerY, radius;
        private double[] data = new double[0];
        private string[] labels = new string[0];

        public PieChart(int width, int height) : base(width, height, 0xFFFFFF)
        {
            centerX = this.width / 2;
            centerY = this.height / 2;
            radius = Math.Min(this.width, this.height) / 3;
        }

        public void setPieSize(int x, int y, int r)
        {
            centerX = x;
            centerY = y;
            radius = r;
        }

        public void setData(double[] data, string[] labels)
        {
            this.data = data;
            this.labels = labels;
        }

        private double Total()
        {
            double total = 0;
            foreach (double v in data)
                total += Math.Max(0, v);
            return total;
        }

        /// <summary>Start and sweep of sector i in degrees, GDI+ style (0 = three o'clock, clockwise).</summary>
        private void Sector(int i, double total, out float start, out float sweep)
        {
            double before = 0;
            for (int j = 0; j < i; j++)
                before += Math.Max(0, data[j]);
            start = (float)(before / total * 360 - 90);
            sweep = (float)(Math.Max(0, data[i]) / total * 360);
        }

        private string Label(int i)
        {
            return labels != null && i < labels.Length ? labels[i] : "";
        }

        protected override void Draw(Graphics g)
        {
            DrawBackground(g, Chart.Transparent, false);
            double total = Total();
            if (total <= 0)
                return;
            Font font = Chart.MakeFont("Arial", 8);
            Rectangle pie = new Rectangle(centerX - radius, centerY - radius, 2 * radius, 2 * radius);
            for (int i = 0; i < data.Length; i++)
            {
                Sector(i, total, out float start, out float sweep);
                if (sweep <= 0)
                    continue;
                using (Brush b = new SolidBrush(Chart.ToColor(Chart.Palette[i % Chart.Palette.Length])))
                    g.FillPie(b, pie, start, sweep);
                g.DrawPie(Pens.White, pie, start, sweep);
                double mid = (start + sweep / 2) * Math.PI / 180;
                float lx = centerX + (float)(Math.Cos(mid) * (radius + 8)), ly = centerY + (float)(Math.Sin(mid) * (radius + 8));
                string text = Label(i) + " (" + Chart.FormatNumber(Math.Max(0, data[i]) / total * 100, "2") + "%)";
                Chart.DrawText(g, text, font, 0x000000, lx, ly, Math.Cos(mid) >= 0 ? Chart.Left : Chart.Right);
            }
        }

        /// <summary>A polygon area per sector; fields {sector}, {label}, {value}, {percent} are filled in.</summary>
        public string getHTMLImageMap(string url, string queryFormat, string extraAttr)
        {
            StringBuilder map = new StringBuilder();
            double total = Total();
            for (int i = 0; total > 0 && i < data.Length; i++)
            {
                Sector(i, total, out float start, out float sweep);
                StringBuilder coords = new StringBuilder(centerX + "," + centerY);
                for (float a = start; ; a = Math.Min(a + 10, start + sweep))
                {
                    double rad = a * Math.PI / 180;
                    coords.Append("," + (int)Math.Round(centerX + Math.Cos(rad) * radius) + "," + (int)Math.Round(centerY + Math.Sin(rad) * radius));
                    if (a >= start + sweep)
                        break;
                }
                int sector = i;
                double value = data[i], percent = Math.Round(Math.Max(0, data[i]) / total * 100, 2);
                object Field(string name) =>
                    name == "sector" ? sector : name == "label" ? Label(sector) : name == "value" ? value : name == "percent" ? (object)percent : null;
                map.Append(XYChart.Area("shape=\"poly\" coords=\"" + coords + "\"", url, queryFormat,
                    "sector={sector}&label={label}&value={value}&percent={percent}", extraAttr, Field));
            }
            return map.ToString();
        }
    }
}
