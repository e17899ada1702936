// Stand-in for ChartDirector's BaseChart (the common base of XYChart, PieChart and AngularMeter in
// the commercial ChartDirector library, netchartdir.dll), written from how SolvaVex calls it.
// A chart draws itself plainly with System.Drawing. makeChart(path) writes what the viewer shows:
// .png, .jpg/.jpeg, .gif and .bmp through the matching image encoder; .svg as an SVG document
// whose content is the chart picture embedded as a PNG image (not vector shapes); .pdf as a
// one-page PDF whose page is the chart picture (RGB, Flate-compressed); any other extension as PNG.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Text;

namespace ChartDirector
{
    public abstract class BaseChart
    {
        protected readonly int width;
        protected readonly int height;
        protected readonly int bgColor;
        private Bitmap picture;        // the chart itself, drawn once on first use
        private Bitmap dynamicLayer;   // what initDynamicLayer's DrawArea draws on, shown over the picture

        protected BaseChart(int width, int height, int bgColor)
        {
            this.width = Math.Max(1, width);
            this.height = Math.Max(1, height);
            this.bgColor = bgColor;
        }

        public int getWidth() { return width; }

        public int getHeight() { return height; }

        public string formatValue(double value, string format)
        {
            return Chart.Format(value, format);
        }

        /// <summary>Clears the layer drawn over the chart and returns a DrawArea to draw on it.</summary>
        public DrawArea initDynamicLayer()
        {
            Bitmap layer = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            Bitmap old = dynamicLayer;
            dynamicLayer = layer;
            old?.Dispose();
            return new DrawArea(layer);
        }

        internal void RemoveDynamicLayer()
        {
            Bitmap old = dynamicLayer;
            dynamicLayer = null;
            old?.Dispose();
        }

        /// <summary>Frees the drawn bitmaps (a viewer does this when it is given another chart); they are drawn again if needed.</summary>
        internal void ReleasePictures()
        {
            RemoveDynamicLayer();
            Bitmap old = picture;
            picture = null;
            old?.Dispose();
        }

        /// <summary>Draws the chart (background, plot, data, legend) onto g.</summary>
        protected abstract void Draw(Graphics g);

        /// <summary>A new bitmap: the chart with its dynamic layer on top.</summary>
        internal Bitmap Picture()
        {
            if (picture == null)
            {
                Bitmap p = new Bitmap(width, height, PixelFormat.Format32bppArgb);
                using (Graphics g = Graphics.FromImage(p))
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
                    Draw(g);
                }
                picture = p;
            }
            Bitmap result = new Bitmap(picture);
            Bitmap layer = dynamicLayer;
            if (layer != null)
                using (Graphics g = Graphics.FromImage(result))
                    g.DrawImage(layer, 0, 0, width, height);
            return result;
        }

        /// <summary>Fills the chart background, with a shadow behind it and rounded corners when asked.</summary>
        protected void DrawBackground(Graphics g, int shadowColor, bool rounded)
        {
            int offset = Chart.IsVisible(shadowColor) ? 4 : 0;
            if (offset > 0)
                Fill(g, shadowColor, Frame(offset, offset, width - offset, height - offset, rounded));
            Fill(g, bgColor, Frame(0, 0, width - offset, height - offset, rounded));
        }

        private static GraphicsPath Frame(int x, int y, int w, int h, bool rounded)
        {
            GraphicsPath path = new GraphicsPath();
            int r = rounded ? Math.Min(20, Math.Min(w, h) / 2) : 0;
            if (r <= 0)
            {
                path.AddRectangle(new Rectangle(x, y, w, h));
                return path;
            }
            path.AddArc(x, y, r, r, 180, 90);
            path.AddArc(x + w - r - 1, y, r, r, 270, 90);
            path.AddArc(x + w - r - 1, y + h - r - 1, r, r, 0, 90);
            path.AddArc(x, y + h - r - 1, r, r, 90, 90);
            path.CloseFigure();
            return path;
        }

        internal static void Fill(Graphics g, int color, GraphicsPath path)
        {
            using (path)
                if (Chart.IsVisible(color))
                    using (Brush b = new SolidBrush(Chart.ToColor(color)))
                        g.FillPath(b, path);
        }

        internal static void Fill(Graphics g, int color, RectangleF r)
        {
            if (Chart.IsVisible(color) && r.Width > 0 && r.Height > 0)
                using (Brush b = new SolidBrush(Chart.ToColor(color)))
                    g.FillRectangle(b, r);
        }

        internal static void Line(Graphics g, int color, float width, float x1, float y1, float x2, float y2)
        {
            if (Chart.IsVisible(color) && width > 0)
                using (Pen p = new Pen(Chart.ToColor(color), width))
                    g.DrawLine(p, x1, y1, x2, y2);
        }

        /// <summary>Writes the chart as shown (with its dynamic layer) to path, in the format its extension names.</summary>
        public void makeChart(string path)
        {
            using (Bitmap img = Picture())
            {
                switch (Path.GetExtension(path).ToLowerInvariant())
                {
                    case ".jpg":
                    case ".jpeg":
                        using (Bitmap flat = Flatten(img)) flat.Save(path, ImageFormat.Jpeg);
                        break;
                    case ".gif":
                        img.Save(path, ImageFormat.Gif);
                        break;
                    case ".bmp":
                        using (Bitmap flat = Flatten(img)) flat.Save(path, ImageFormat.Bmp);
                        break;
                    case ".svg":
                        File.WriteAllText(path, Svg(img), new UTF8Encoding(false));
                        break;
                    case ".pdf":
                        using (Bitmap flat = Flatten(img)) File.WriteAllBytes(path, Pdf(flat));
                        break;
                    default:
                        img.Save(path, ImageFormat.Png);
                        break;
                }
            }
        }

        /// <summary>The picture on white, for formats without transparency.</summary>
        private static Bitmap Flatten(Bitmap img)
        {
            Bitmap flat = new Bitmap(img.Width, img.Height, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(flat))
            {
                g.Clear(Color.White);
                g.DrawImage(img, 0, 0, img.Width, img.Height);
            }
            return flat;
        }

        private static string Svg(Bitmap img)
        {
            string png;
            using (MemoryStream ms = new MemoryStream())
            {
                img.Save(ms, ImageFormat.Png);
                png = Convert.ToBase64String(ms.ToArray());
            }
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" +
                "<svg xmlns=\"http://www.w3.org/2000/svg\" xmlns:xlink=\"http://www.w3.org/1999/xlink\" width=\"" + img.Width +
                "\" height=\"" + img.Height + "\" viewBox=\"0 0 " + img.Width + " " + img.Height + "\">\n" +
                "<image x=\"0\" y=\"0\" width=\"" + img.Width + "\" height=\"" + img.Height + "\" xlink:href=\"data:image/png;base64," + png + "\"/>\n" +
                "</svg>\n";
        }

        /// <summary>A one-page PDF (1 pixel = 1 point) showing img as an RGB image.</summary>
        private static byte[] Pdf(Bitmap img)
        {
            int w = img.Width, h = img.Height;
            byte[] rgb = new byte[w * h * 3];
            BitmapData data = img.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            try
            {
                byte[] row = new byte[Math.Abs(data.Stride)];
                for (int y = 0; y < h; y++)
                {
                    Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
                    for (int x = 0; x < w; x++)
                    {
                        rgb[(y * w + x) * 3] = row[x * 3 + 2];       // bitmap rows are B, G, R
                        rgb[(y * w + x) * 3 + 1] = row[x * 3 + 1];
                        rgb[(y * w + x) * 3 + 2] = row[x * 3];
                    }
                }
            }
            finally
            {
                img.UnlockBits(data);
            }
            byte[] image = Zlib(rgb);
            byte[] content = Encoding.ASCII.GetBytes("q " + w + " 0 0 " + h + " 0 0 cm /Im0 Do Q\n");

            MemoryStream pdf = new MemoryStream();
            long[] offsets = new long[6];
            void Write(string s) { byte[] b = Encoding.ASCII.GetBytes(s); pdf.Write(b, 0, b.Length); }
            void Obj(int n, string dict, byte[] stream)
            {
                offsets[n] = pdf.Position;
                Write(n + " 0 obj\n" + dict + "\n");
                if (stream != null)
                {
                    Write("stream\n");
                    pdf.Write(stream, 0, stream.Length);
                    Write("\nendstream\n");
                }
                Write("endobj\n");
            }
            Write("%PDF-1.4\n");
            Obj(1, "<< /Type /Catalog /Pages 2 0 R >>", null);
            Obj(2, "<< /Type /Pages /Kids [3 0 R] /Count 1 >>", null);
            Obj(3, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + w + " " + h + "] /Resources << /XObject << /Im0 4 0 R >> >> /Contents 5 0 R >>", null);
            Obj(4, "<< /Type /XObject /Subtype /Image /Width " + w + " /Height " + h +
                " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /FlateDecode /Length " + image.Length + " >>", image);
            Obj(5, "<< /Length " + content.Length + " >>", content);
            long xref = pdf.Position;
            Write("xref\n0 6\n0000000000 65535 f \n");
            for (int i = 1; i < 6; i++)
                Write(offsets[i].ToString("D10") + " 00000 n \n");
            Write("trailer\n<< /Size 6 /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return pdf.ToArray();
        }

        /// <summary>zlib stream (header, deflate data, Adler-32) as PDF's FlateDecode expects.</summary>
        private static byte[] Zlib(byte[] data)
        {
            MemoryStream ms = new MemoryStream();
            ms.WriteByte(0x78);
            ms.WriteByte(0x9C);
            using (DeflateStream z = new DeflateStream(ms, CompressionMode.Compress, true))
                z.Write(data, 0, data.Length);
            uint a = 1, b = 0;
            foreach (byte x in data)
            {
                a = (a + x) % 65521;
                b = (b + a) % 65521;
            }
            uint adler = (b << 16) | a;
            ms.WriteByte((byte)(adler >> 24));
            ms.WriteByte((byte)(adler >> 16));
            ms.WriteByte((byte)(adler >> 8));
            ms.WriteByte((byte)adler);
            return ms.ToArray();
        }
    }
}
