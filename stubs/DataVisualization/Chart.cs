// Stand-in for System.Windows.Forms.DataVisualization.Charting (the .NET Framework chart control).
// Mono's own assembly is an empty shell and no served package holds a working one, so this plain
// replacement keeps what VibSlideRule puts into its charts and paints each series as a line.
// It holds only the members VibSlideRule calls.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line, Range }

    public enum MarkerStyle { Circle }

    public class ChartElementCollection<T> : Collection<T>
    {
        internal Action<T> Added;

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Added?.Invoke(item);
        }
    }

    public class SeriesCollection : ChartElementCollection<Series>
    {
        public Series Add(string name)
        {
            var series = new Series { Name = name };
            Add(series);
            return series;
        }
    }

    public class Title
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class Axis
    {
        public string Title { get; set; }
        public bool IsLogarithmic { get; set; }
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
    }

    public class ChartArea
    {
        public ChartArea() { }

        public ChartArea(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();

        /// <summary>
        /// The axes are scaled each time the chart is painted.
        /// </summary>
        public void RecalculateAxesScale() { }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Action Changed;

        public DataPoint AddXY(double xValue, params object[] yValue)
        {
            // This stub's AddXY returns the new DataPoint, whereas the library's AddXY returns the
            // index of the added point.
            var point = new DataPoint { XValue = xValue, YValues = yValue.Select(Convert.ToDouble).ToArray() };
            Add(point);
            return point;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke();
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        /// <summary>
        /// ChartType is never read here. A Range series is painted as one line through its first Y
        /// values, unlike the library, which fills the band between two Y values.
        /// </summary>
        public SeriesChartType ChartType { get; set; }
        public Color BorderColor { get; set; } = Color.Blue;
        public int BorderWidth { get; set; } = 1;
        public Color MarkerColor { get; set; }
        /// <summary>
        /// Markers are never drawn in this stub, unlike the library, which draws a marker at each
        /// point when a marker style is set.
        /// </summary>
        public MarkerStyle MarkerStyle { get; set; }
        /// <summary>
        /// XValueMember and YValueMembers are only stored; this stub binds no data, unlike the
        /// library, which fills points from these members.
        /// </summary>
        public string XValueMember { get; set; }
        public string YValueMembers { get; set; }
        public int YValuesPerPoint { get; set; } = 1;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            BackColor = Color.White;
            DoubleBuffered = true;
            ResizeRedraw = true;
            Series.Added = series => series.Points.Changed = Invalidate;
        }

        public ChartElementCollection<ChartArea> ChartAreas { get; } = new ChartElementCollection<ChartArea>();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public ChartElementCollection<Title> Titles { get; } = new ChartElementCollection<Title>();
        /// <summary>
        /// Legends are kept but never painted, unlike the library's chart, which draws a legend
        /// listing the series.
        /// </summary>
        public ChartElementCollection<Legend> Legends { get; } = new ChartElementCollection<Legend>();

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int top = 0;
            foreach (Title title in Titles)
            {
                g.DrawString(title.Text, Font, Brushes.Black, new RectangleF(0, top, Width, Font.Height), new StringFormat { Alignment = StringAlignment.Center });
                top += Font.Height;
            }

            if (ChartAreas.Count == 0)
                return;

            int areaHeight = (Height - top) / ChartAreas.Count;
            for (int i = 0; i < ChartAreas.Count; i++)
            {
                ChartArea area = ChartAreas[i];
                var plot = new Rectangle(60, top + i * areaHeight + Font.Height + 4, Width - 75, areaHeight - 2 * Font.Height - 30);
                if (plot.Width <= 0 || plot.Height <= 0)
                    continue;

                var lines = Series.Where(s => s.ChartArea == area.Name || (i == 0 && string.IsNullOrEmpty(s.ChartArea))).ToList();
                var points = lines.SelectMany(s => s.Points).ToList();
                AxisRange x = new AxisRange(area.AxisX, points.Select(p => p.XValue));
                AxisRange y = new AxisRange(area.AxisY, points.Select(p => p.YValues[0]));

                g.DrawRectangle(Pens.Gray, plot);
                g.DrawString(x.Min.ToString("G4", CultureInfo.CurrentCulture), Font, Brushes.Black, plot.Left, plot.Bottom + 2);
                var right = new StringFormat { Alignment = StringAlignment.Far };
                g.DrawString(x.Max.ToString("G4", CultureInfo.CurrentCulture), Font, Brushes.Black, plot.Right, plot.Bottom + 2, right);
                g.DrawString(y.Min.ToString("G4", CultureInfo.CurrentCulture), Font, Brushes.Black, plot.Left - 2, plot.Bottom - Font.Height, right);
                g.DrawString(y.Max.ToString("G4", CultureInfo.CurrentCulture), Font, Brushes.Black, plot.Left - 2, plot.Top, right);
                g.DrawString(area.AxisX.Title, Font, Brushes.Black, new RectangleF(plot.Left, plot.Bottom + 2, plot.Width, Font.Height), new StringFormat { Alignment = StringAlignment.Center });
                g.DrawString(area.AxisY.Title, Font, Brushes.Black, plot.Left, plot.Top - Font.Height - 2);

                g.SetClip(plot);
                foreach (Series series in lines)
                {
                    var path = series.Points.Where(p => x.Holds(p.XValue) && y.Holds(p.YValues[0]))
                        .Select(p => new PointF(plot.Left + (float)(x.Fraction(p.XValue) * plot.Width), plot.Bottom - (float)(y.Fraction(p.YValues[0]) * plot.Height)))
                        .ToArray();
                    if (path.Length > 1)
                    {
                        using (var pen = new Pen(series.BorderColor, series.BorderWidth))
                            g.DrawLines(pen, path);
                    }
                }
                g.ResetClip();
            }
        }

        /// <summary>
        /// One axis' range: its Minimum and Maximum, or the points' range where they are unset.
        /// </summary>
        private class AxisRange
        {
            private readonly bool log;
            public readonly double Min, Max;

            public AxisRange(Axis axis, IEnumerable<double> values)
            {
                log = axis.IsLogarithmic;
                var usable = values.Where(Holds).ToList();
                Min = double.IsNaN(axis.Minimum) ? (usable.Count > 0 ? usable.Min() : 1) : axis.Minimum;
                Max = double.IsNaN(axis.Maximum) ? (usable.Count > 0 ? usable.Max() : 10) : axis.Maximum;
            }

            public bool Holds(double value)
            {
                return !double.IsNaN(value) && !double.IsInfinity(value) && (!log || value > 0);
            }

            public double Fraction(double value)
            {
                if (Max == Min || (log && (Min <= 0 || Max <= 0)))
                    return 0.5;
                return log ? Math.Log10(value / Min) / Math.Log10(Max / Min) : (value - Min) / (Max - Min);
            }
        }
    }
}
