// Stands in for the .NET Framework chart control (System.Windows.Forms.DataVisualization), whose
// Mono build is an unimplemented shell: DataBind fills each series' points from a DataTable, and
// OnPaint draws a plain rendering (columns, or a doughnut) with labels.
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] colors = { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.Firebrick, Color.MediumPurple, Color.Goldenrod, Color.Teal, Color.HotPink };

        public Chart()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; } = new ChartNamedElementCollection<ChartArea>();
        public ChartNamedElementCollection<Legend> Legends { get; } = new ChartNamedElementCollection<Legend>();
        public ChartNamedElementCollection<Series> Series { get; } = new ChartNamedElementCollection<Series>();
        /// <summary>
        /// Palette is stored but never read when painting: this stub colors series from its own
        /// fixed list, unlike the real chart, which takes series colors from the palette.
        /// </summary>
        public ChartColorPalette Palette { get; set; }
        public object DataSource { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Each series with an XValueMember and YValueMembers gets one point per row of the
        /// DataSource table: the X column as the point's label (or XValue when it is a number), the
        /// Y column as its value; a null counts as 0.
        /// </summary>
        public void DataBind()
        {
            // Only a DataTable is bound here; any other DataSource leaves the series unchanged,
            // unlike the real chart, which also binds views, readers and other enumerable sources.
            DataTable table = DataSource as DataTable;
            foreach (Series s in Series)
            {
                if (table == null || string.IsNullOrEmpty(s.XValueMember) || string.IsNullOrEmpty(s.YValueMembers))
                    continue;
                s.Points.Clear();
                foreach (DataRow row in table.Rows)
                {
                    DataPoint p = new DataPoint();
                    object x = row[s.XValueMember];
                    if (x is string || x == DBNull.Value)
                        p.AxisLabel = x.ToString();
                    else
                        p.XValue = Convert.ToDouble(x);
                    object y = row[s.YValueMembers];
                    p.YValues = new[] { y == DBNull.Value ? 0 : Convert.ToDouble(y) };
                    s.Points.Add(p);
                }
            }
            Invalidate();
        }

        private static string LabelOf(DataPoint p)
        {
            return p.AxisLabel != "" ? p.AxisLabel : p.XValue.ToString();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle area = ClientRectangle;
            area.Inflate(-6, -6);

            // Legend titles across the top.
            foreach (Legend l in Legends)
            {
                if (string.IsNullOrEmpty(l.Title)) continue;
                Font tf = l.TitleFont ?? Font;
                StringFormat sf = new StringFormat { Alignment = l.TitleAlignment };
                using (Brush b = new SolidBrush(l.TitleForeColor))
                    g.DrawString(l.Title, tf, b, new RectangleF(area.X, area.Y, area.Width, tf.Height + 2), sf);
                area.Y += tf.Height + 4;
                area.Height -= tf.Height + 4;
            }
            if (Series.Count == 0 || area.Width < 20 || area.Height < 20) return;

            Series first = Series[0];
            // The chart type of the first series decides the whole drawing, doughnut or columns,
            // whereas the real chart draws each series in its own type and in its chart areas,
            // which this stub ignores.
            if (first.ChartType == SeriesChartType.Doughnut)
            {
                DrawPie(g, first, area);
                return;
            }

            // Columns side by side per point, series by series, with the value above and the label below.
            Series[] shown = Series.Where(s => s.Points.Count > 0).ToArray();
            int n = shown.Length == 0 ? 0 : shown.Max(s => s.Points.Count);
            int legendX = area.X;
            for (int i = 0; i < Series.Count; i++)
            {
                // A legend text containing # shows the series name instead, where the real chart
                // replaces its keywords.
                string text = Series[i].LegendText == null || Series[i].LegendText.Contains("#") ? Series[i].Name : Series[i].LegendText;
                using (Brush b = new SolidBrush(colors[i % colors.Length])) g.FillRectangle(b, legendX, area.Y, 10, 10);
                g.DrawString(text, Font, Brushes.Black, legendX + 12, area.Y - 2);
                legendX += 24 + (int)g.MeasureString(text, Font).Width;
            }
            area.Y += Font.Height + 4;
            area.Height -= 2 * Font.Height + 8;
            g.DrawLine(Pens.Gray, area.Left, area.Bottom, area.Right, area.Bottom);
            if (n == 0) return;
            double max = Math.Max(shown.SelectMany(s => s.Points).Max(p => p.YValues[0]), 1);
            float slot = (float)area.Width / n;
            float width = slot * 0.8f / shown.Length;
            for (int i = 0; i < n; i++)
            {
                for (int k = 0; k < shown.Length; k++)
                {
                    if (i >= shown[k].Points.Count) continue;
                    DataPoint p = shown[k].Points[i];
                    float h = (float)(p.YValues[0] / max * (area.Height - Font.Height - 2));
                    float x = area.X + i * slot + slot * 0.1f + k * width;
                    using (Brush b = new SolidBrush(colors[Series.IndexOf(shown[k]) % colors.Length]))
                        g.FillRectangle(b, x, area.Bottom - Math.Max(h, 0), width, Math.Abs(h));
                    g.DrawString(p.YValues[0].ToString("0.##"), Font, Brushes.Black, x, area.Bottom - Math.Max(h, 0) - Font.Height);
                }
                g.DrawString(LabelOf(shown[0].Points[Math.Min(i, shown[0].Points.Count - 1)]), Font, Brushes.Black, area.X + i * slot + slot * 0.1f, area.Bottom + 2);
            }
        }

        private void DrawPie(Graphics g, Series s, Rectangle area)
        {
            double sum = s.Points.Sum(p => Math.Max(p.YValues[0], 0));
            int d = Math.Min(area.Height, area.Width / 2);
            Rectangle pie = new Rectangle(area.X, area.Y, d, d);
            float start = -90;
            for (int i = 0; i < s.Points.Count; i++)
            {
                DataPoint p = s.Points[i];
                float sweep = sum <= 0 ? 0 : (float)(Math.Max(p.YValues[0], 0) / sum * 360);
                using (Brush b = new SolidBrush(colors[i % colors.Length]))
                {
                    g.FillPie(b, pie, start, sweep);
                    g.FillRectangle(b, pie.Right + 10, area.Y + i * (Font.Height + 4), 10, 10);
                }
                g.DrawString(LabelOf(p) + "  " + p.YValues[0].ToString("0.##"), Font, Brushes.Black, pie.Right + 24, area.Y + i * (Font.Height + 4) - 2);
                start += sweep;
            }
            Rectangle hole = pie;
            hole.Inflate(-d / 4, -d / 4);
            using (Brush b = new SolidBrush(BackColor)) g.FillEllipse(b, hole);
        }
    }
}
