// Stand-in for the .NET Framework's chart control (System.Windows.Forms.DataVisualization),
// whose Mono build throws NotImplementedException in Chart.BeginInit. It holds only the members
// that FormDownload uses and draws them plainly: each series as a filled area in its colour
// (mirrored when AxisX.IsReversed), the Y axis labels passed through FormatNumber, and the grid,
// each as its Enabled flag says. Built in place of the framework's assembly off Windows.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Area }

    public enum ChartElementType { AxisLabels }

    public class FormatNumberEventArgs : EventArgs
    {
        public ChartElementType ElementType { get; set; }
        public double Value { get; set; }
        public string LocalizedValue { get; set; }
    }

    public abstract class ChartNamedElement
    {
        public string Name { get; set; }
    }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        public T this[string name]
        {
            // A name that matches no element makes First throw InvalidOperationException in this
            // stub, whereas the framework's collection throws ArgumentException.
            get { return this.First(e => e.Name == name); }
        }
    }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
    }

    public class Axis
    {
        /// <summary>
        /// NaN scales the axis to the data.
        /// </summary>
        public double Maximum { get; set; } = double.NaN;
        /// <summary>
        /// Never read in this stub, so labels are not shrunk or angled to fit as in the framework's
        /// chart when this is true.
        /// </summary>
        public bool IsLabelAutoFit { get; set; } = true;
        public bool IsReversed { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
    }

    public class ChartArea : ChartNamedElement
    {
        public Color BackColor { get; set; } = Color.White;
        /// <summary>
        /// This stub never draws X axis labels or X grid lines, whatever their Enabled flags say,
        /// while the framework's chart shows both by default.
        /// </summary>
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    /// <summary>
    /// Nothing draws a legend in this stub; the framework's chart draws one with an entry for each
    /// series shown in it.
    /// </summary>
    public class Legend : ChartNamedElement
    {
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double YValue { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Action Changed = delegate { };

        public void AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValue = yValue });
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed();
        }
    }

    public class Series : ChartNamedElement
    {
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        /// <summary>
        /// SteelBlue is a fixed default in this stub; the framework's series starts at Color.Empty
        /// and takes a colour from the chart's palette.
        /// </summary>
        public Color Color { get; set; } = Color.SteelBlue;
        public SeriesChartType ChartType { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Chart : Control, ISupportInitialize
    {
        const int labelWidth = 70;
        bool initializing;

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; } = new ChartNamedElementCollection<ChartArea>();
        public ChartNamedElementCollection<Legend> Legends { get; } = new ChartNamedElementCollection<Legend>();
        public SeriesCollection Series { get; }

        public event EventHandler<FormatNumberEventArgs> FormatNumber;

        public Chart()
        {
            DoubleBuffered = true;
            Series = new SeriesCollection(this);
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Invalidate();
        }

        public class SeriesCollection : ChartNamedElementCollection<Series>
        {
            readonly Chart chart;

            internal SeriesCollection(Chart chart)
            {
                this.chart = chart;
            }

            protected override void InsertItem(int index, Series item)
            {
                base.InsertItem(index, item);
                item.Points.Changed = chart.Invalidate;
            }
        }

        /// <summary>
        /// Passes an axis value through FormatNumber, as the framework's chart does for its labels.
        /// </summary>
        string label(double value)
        {
            FormatNumberEventArgs e = new FormatNumberEventArgs { ElementType = ChartElementType.AxisLabels, Value = value, LocalizedValue = value.ToString() };
            FormatNumber?.Invoke(this, e);
            return e.LocalizedValue;
        }

        /// <summary>
        /// A step of 1, 2 or 5 times a power of ten that splits max into at most five parts.
        /// </summary>
        static double niceStep(double max)
        {
            double raw = max / 5;
            double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            foreach (double m in new double[] { 1, 2, 5, 10 })
            {
                if (m * power >= raw)
                {
                    return m * power;
                }
            }
            return 10 * power;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (initializing || ChartAreas.Count == 0)
            {
                return;
            }
            Graphics g = e.Graphics;
            ChartArea area = ChartAreas[0];
            Rectangle plot = new Rectangle(4, 6, ClientSize.Width - 10, ClientSize.Height - 12);
            if (area.AxisY.LabelStyle.Enabled)
            {
                plot.X += labelWidth;
                plot.Width -= labelWidth;
            }
            if (plot.Width <= 0 || plot.Height <= 0)
            {
                return;
            }
            using (Brush back = new SolidBrush(area.BackColor))
            {
                g.FillRectangle(back, plot);
            }

            DataPoint[] points = Series.SelectMany(s => s.Points).ToArray();
            double max = area.AxisY.Maximum;
            if (double.IsNaN(max))
            {
                max = points.Length == 0 ? 0 : points.Max(p => p.YValue);
            }
            if (max <= 0)
            {
                max = 1;
            }
            double step = niceStep(max);
            max = Math.Ceiling(max / step) * step;
            double minX = points.Length == 0 ? 0 : points.Min(p => p.XValue);
            double maxX = points.Length == 0 ? 1 : Math.Max(points.Max(p => p.XValue), minX + 1);

            Func<double, float> toY = v => (float)(plot.Bottom - v / max * plot.Height);
            Func<double, float> toX = v =>
            {
                float share = (float)((v - minX) / (maxX - minX) * plot.Width);
                return area.AxisX.IsReversed ? plot.Right - share : plot.Left + share;
            };

            using (Pen grid = new Pen(Color.LightGray))
            using (Brush text = new SolidBrush(ForeColor))
            using (StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            {
                for (double v = 0; v <= max + step / 2; v += step)
                {
                    float y = toY(v);
                    if (area.AxisY.MajorGrid.Enabled)
                    {
                        g.DrawLine(grid, plot.Left, y, plot.Right, y);
                    }
                    if (area.AxisY.LabelStyle.Enabled)
                    {
                        g.DrawString(label(v), Font, text, new RectangleF(0, y - 8, plot.Left - 4, 16), right);
                    }
                }
            }

            foreach (Series series in Series.Where(s => s.ChartType == SeriesChartType.Area && s.Points.Count > 1))
            {
                PointF[] polygon = new PointF[series.Points.Count + 2];
                for (int i = 0; i < series.Points.Count; i++)
                {
                    polygon[i + 1] = new PointF(toX(series.Points[i].XValue), toY(series.Points[i].YValue));
                }
                polygon[0] = new PointF(polygon[1].X, plot.Bottom);
                polygon[polygon.Length - 1] = new PointF(polygon[polygon.Length - 2].X, plot.Bottom);
                using (Brush fill = new SolidBrush(series.Color))
                {
                    g.FillPolygon(fill, polygon);
                }
            }
        }
    }
}
