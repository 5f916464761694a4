// Stands in for the .NET Framework chart control (System.Windows.Forms.DataVisualization), whose
// Mono build is an unimplemented shell: only the members Restpos_winform's dashboard sets or reads.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Column, Doughnut }

    public enum ChartDashStyle { Dot }

    public enum Docking { Top }

    /// <summary>
    /// Only Realistic is defined, so a new ChartArea3DStyle starts with Realistic lighting in this
    /// stub, where the chart control starts with Simplistic.
    /// </summary>
    public enum LightStyle { Realistic }

    public enum ChartColorPalette { Fire }

    public class ChartNamedElement
    {
        public string Name { get; set; }
    }

    /// <summary>A list of named elements, read by index or by name (an unknown name throws).</summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        public T this[string name]
        {
            get
            {
                T item = this.FirstOrDefault(x => x.Name == name);
                if (item == null)
                    throw new ArgumentException("A chart element with the name '" + name + "' could not be found.");
                return item;
            }
        }
    }

    public class Grid
    {
        /// <summary>
        /// This starts as Color.Empty here, while the chart control draws grid lines black by
        /// default.
        /// </summary>
        public Color LineColor { get; set; }
        public ChartDashStyle LineDashStyle { get; set; }
        public int LineWidth { get; set; } = 1;
    }

    public class LabelStyle
    {
        public int Angle { get; set; }
    }

    public class Axis
    {
        public Grid MajorGrid { get; } = new Grid();
        public LabelStyle LabelStyle { get; } = new LabelStyle();
    }

    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
        public LightStyle LightStyle { get; set; }
        /// <summary>
        /// This starts at 0 here, while the chart control's default is 7.
        /// </summary>
        public int WallWidth { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public Color BackColor { get; set; }
    }

    public class Legend : ChartNamedElement
    {
        public Docking Docking { get; set; }
        public string Title { get; set; }
        public Font TitleFont { get; set; }
        public StringAlignment TitleAlignment { get; set; } = StringAlignment.Center;
        public Color TitleForeColor { get; set; } = Color.Black;
    }

    public class SmartLabelStyle
    {
        public Color CalloutBackColor { get; set; }
        public Color CalloutLineColor { get; set; }
    }

    /// <summary>One bound value: text X values go to AxisLabel, numbers to XValue.</summary>
    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public string AxisLabel { get; set; } = "";
    }

    public class Series : ChartNamedElement
    {
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public string LegendText { get; set; }
        public string Label { get; set; }
        public string LabelToolTip { get; set; }
        public Color LabelBorderColor { get; set; }
        public int LabelBorderWidth { get; set; }
        public string CustomProperties { get; set; }
        public Font Font { get; set; }
        /// <summary>
        /// This starts at 0 in this stub, while the chart control's default is 5.
        /// </summary>
        public int MarkerSize { get; set; }
        public int YValuesPerPoint { get; set; } = 1;
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
        public string XValueMember { get; set; }
        public string YValueMembers { get; set; }
        public Collection<DataPoint> Points { get; } = new Collection<DataPoint>();
    }
}
