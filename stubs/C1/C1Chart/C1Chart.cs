// Stand-in for ComponentOne's chart control C1Chart (assembly C1.Win.C1Chart), written from ObroBex's
// calls only: it keeps a header, a legend switch, the X and Y axes (title, minimum, value labels) and one
// chart group of series, paints every series as a line against its axes with a legend of the series
// labels, and prints the same drawing through a PrintDocument.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace C1.Win.C1Chart
{
    public enum AnnotationMethodEnum { Values, ValueLabels }

    public class Title
    {
        public string Text { get; set; }
    }

    public class Legend
    {
        public bool Visible { get; set; }
    }

    public class Area
    {
        internal Area(Control owner) { AxisX = new Axis(owner); AxisY = new Axis(owner); }
        public Axis AxisX { get; }
        public Axis AxisY { get; }
    }

    public class ValueLabel
    {
        public double NumericValue { get; set; }
        public string Text { get; set; }
    }

    public class ValueLabelsCollection
    {
        readonly Control owner;
        internal readonly List<ValueLabel> List = new List<ValueLabel>();
        internal ValueLabelsCollection(Control owner) { this.owner = owner; }
        public int Count => List.Count;
        public ValueLabel this[int index] => List[index];
        public ValueLabel Add(double value, string text)
        {
            var label = new ValueLabel { NumericValue = value, Text = text };
            List.Add(label);
            owner.Invalidate();
            return label;
        }
        public void Clear() { List.Clear(); owner.Invalidate(); }
    }

    public class Axis
    {
        internal Axis(Control owner) { ValueLabels = new ValueLabelsCollection(owner); }
        public string Text { get; set; }
        /// <summary>Lowest value shown; NaN takes it from the data.</summary>
        public double Min { get; set; } = double.NaN;
        /// <summary>Degrees the value labels turn anticlockwise.</summary>
        public int AnnotationRotation { get; set; }
        /// <summary>ValueLabels draws the axis's value labels; Values draws evenly spaced numbers.</summary>
        public AnnotationMethodEnum AnnoMethod { get; set; }
        public ValueLabelsCollection ValueLabels { get; }
    }

    /// <summary>The values of one coordinate of a series; any number (or a DateTime) fits, null leaves a point out.</summary>
    public class ChartDataArray
    {
        readonly Control owner;
        internal object[] Items = new object[0];
        internal ChartDataArray(Control owner) { this.owner = owner; }
        public object this[int index] { get => Items[index]; set { Items[index] = value; owner.Invalidate(); } }
    }

    public class PointDataArray
    {
        readonly ChartDataSeries series;
        internal PointDataArray(ChartDataSeries series) { this.series = series; }
        /// <summary>Number of points; setting it resizes X and Y, keeping the values that fit.</summary>
        public int Length
        {
            get => series.X.Items.Length;
            set { Array.Resize(ref series.X.Items, value); Array.Resize(ref series.Y.Items, value); }
        }
    }

    public class ChartDataSeries
    {
        internal ChartDataSeries(Control owner) { X = new ChartDataArray(owner); Y = new ChartDataArray(owner); PointData = new PointDataArray(this); }
        public string Label { get; set; }
        public ChartDataArray X { get; }
        public ChartDataArray Y { get; }
        public PointDataArray PointData { get; }
    }

    public class ChartDataSeriesCollection
    {
        readonly Control owner;
        internal readonly List<ChartDataSeries> List = new List<ChartDataSeries>();
        internal ChartDataSeriesCollection(Control owner) { this.owner = owner; }
        public ChartDataSeries AddNewSeries()
        {
            var series = new ChartDataSeries(owner);
            List.Add(series);
            owner.Invalidate();
            return series;
        }
        public void Clear() { List.Clear(); owner.Invalidate(); }
    }

    public class ChartData
    {
        internal ChartData(Control owner) { SeriesList = new ChartDataSeriesCollection(owner); }
        public ChartDataSeriesCollection SeriesList { get; }
    }

    public class ChartGroup
    {
        internal ChartGroup(Control owner) { ChartData = new ChartData(owner); }
        public ChartData ChartData { get; }
    }

    /// <summary>The chart's groups; this stand-in has one, at index 0.</summary>
    public class ChartGroupsCollection
    {
        internal readonly ChartGroup Group;
        internal ChartGroupsCollection(Control owner) { Group = new ChartGroup(owner); }
        /// <summary>
        /// Index 1 throws in this stub, unlike C1Chart, whose group collection also holds a second
        /// chart group for the Y2 axis.
        /// </summary>
        public ChartGroup this[int index] => index == 0 ? Group : throw new ArgumentOutOfRangeException(nameof(index));
    }

    public class C1Chart : ScrollableControl
    {
        static readonly Color[] Palette = { Color.Blue, Color.Red, Color.Green, Color.DarkOrange, Color.Purple, Color.Teal, Color.Brown, Color.Magenta };

        public C1Chart()
        {
            ChartArea = new Area(this);
            ChartGroups = new ChartGroupsCollection(this);
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
        }

        public Title Header { get; } = new Title();
        public Legend Legend { get; } = new Legend();
        public Area ChartArea { get; }
        public ChartGroupsCollection ChartGroups { get; }

        /// <summary>Prints the chart on the default printer; without a printer it says so in a message.</summary>
        public void PrintChart()
        {
            try
            {
                if (PrinterSettings.InstalledPrinters.Count == 0)
                {
                    MessageBox.Show("PrintChart: no printer is installed.");
                    return;
                }
                using (var doc = new PrintDocument { DocumentName = Header.Text ?? Name })
                {
                    doc.PrintPage += (s, e) => Draw(e.Graphics, e.MarginBounds);
                    doc.Print();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("PrintChart: " + ex.Message);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // With AutoScroll the drawing widens so that every X value label gets a line of its own.
            int width = ClientSize.Width;
            if (AutoScroll) width = Math.Max(width, ChartArea.AxisX.ValueLabels.Count * (Font.Height + 2) + 250);
            var min = new Size(width > ClientSize.Width ? width : 0, 0);
            if (AutoScrollMinSize != min) AutoScrollMinSize = min;
            Draw(e.Graphics, new Rectangle(AutoScrollPosition.X, 0, width, ClientSize.Height));
        }

        protected override void OnScroll(ScrollEventArgs se) { base.OnScroll(se); Invalidate(); }

        static double Num(object v) => v is DateTime d ? d.ToOADate() : Convert.ToDouble(v);

        // The axis's span: its data (and value labels when it shows them), from Min when that is set.
        static (double min, double max) Range(Axis axis, IEnumerable<double> data)
        {
            if (axis.AnnoMethod == AnnotationMethodEnum.ValueLabels) data = data.Concat(axis.ValueLabels.List.Select(l => l.NumericValue));
            var v = data.DefaultIfEmpty(0).ToList();
            double min = double.IsNaN(axis.Min) ? v.Min() : axis.Min, max = v.Max();
            return (min, max > min ? max : min + 1);
        }

        static List<(double value, string text)> Ticks(Axis axis, double min, double max)
        {
            if (axis.AnnoMethod == AnnotationMethodEnum.ValueLabels)
                return axis.ValueLabels.List.Where(l => l.NumericValue >= min && l.NumericValue <= max).Select(l => (l.NumericValue, l.Text ?? "")).ToList();
            return Enumerable.Range(0, 6).Select(i => min + i * (max - min) / 5).Select(v => (v, v.ToString("0.##"))).ToList();
        }

        void Draw(Graphics g, Rectangle b)
        {
            var series = ChartGroups.Group.ChartData.SeriesList.List;
            var points = series.Select(s => Enumerable.Range(0, s.X.Items.Length)
                .Where(i => s.X.Items[i] != null && s.Y.Items[i] != null)
                .Select(i => (x: Num(s.X.Items[i]), y: Num(s.Y.Items[i]))).ToList()).ToList();
            Axis ax = ChartArea.AxisX, ay = ChartArea.AxisY;
            var (x0, x1) = Range(ax, points.SelectMany(p => p).Select(p => p.x));
            var (y0, y1) = Range(ay, points.SelectMany(p => p).Select(p => p.y));
            var xt = Ticks(ax, x0, x1);
            var yt = Ticks(ay, y0, y1);
            int fh = Font.Height;
            int Width(string s) => (int)Math.Ceiling(g.MeasureString(s ?? "", Font).Width);
            string[] labels = series.Select((s, i) => s.Label ?? "Series " + (i + 1)).ToArray();

            double rad = ax.AnnotationRotation * Math.PI / 180;
            int xLabels = xt.Select(t => Width(t.text)).DefaultIfEmpty(0).Max();
            int bottom = (int)(xLabels * Math.Abs(Math.Sin(rad)) + fh * Math.Abs(Math.Cos(rad))) + fh + 12;
            int left = yt.Select(t => Width(t.text)).DefaultIfEmpty(0).Max() + fh + 12;
            int right = Legend.Visible ? labels.Select(Width).DefaultIfEmpty(0).Max() + 45 : 15;
            var plot = Rectangle.FromLTRB(b.Left + left, b.Top + 2 * fh + 8, b.Right - right, b.Bottom - bottom);
            if (plot.Width < 10 || plot.Height < 10) return;
            float PX(double x) => (float)(plot.Left + (x - x0) / (x1 - x0) * plot.Width);
            float PY(double y) => (float)(plot.Bottom - (y - y0) / (y1 - y0) * plot.Height);

            using (var bold = new Font(Font.FontFamily, Font.Size + 2, FontStyle.Bold))
                g.DrawString(Header.Text ?? "", bold, Brushes.Black, (b.Left + b.Right - g.MeasureString(Header.Text ?? "", bold).Width) / 2, b.Top + 4);
            foreach (var t in yt)
            {
                g.DrawLine(Pens.Gainsboro, plot.Left, PY(t.value), plot.Right, PY(t.value));
                g.DrawString(t.text, Font, Brushes.Black, plot.Left - 4 - Width(t.text), PY(t.value) - fh / 2f);
            }
            foreach (var t in xt)
            {
                g.DrawLine(Pens.Black, PX(t.value), plot.Bottom, PX(t.value), plot.Bottom + 3);
                var state = g.Save();
                g.TranslateTransform(PX(t.value), plot.Bottom + 4);
                g.RotateTransform(-ax.AnnotationRotation);
                if (ax.AnnotationRotation == 0) g.DrawString(t.text, Font, Brushes.Black, -Width(t.text) / 2f, 0);
                else g.DrawString(t.text, Font, Brushes.Black, -Width(t.text), -fh / 2f);
                g.Restore(state);
            }
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            g.DrawString(ax.Text ?? "", Font, Brushes.Black, (plot.Left + plot.Right - Width(ax.Text)) / 2f, b.Bottom - fh - 4);
            var turned = g.Save();
            g.TranslateTransform(b.Left + 4, (plot.Top + plot.Bottom) / 2f);
            g.RotateTransform(-90);
            g.DrawString(ay.Text ?? "", Font, Brushes.Black, -Width(ay.Text) / 2f, 0);
            g.Restore(turned);

            var clipped = g.Save();
            g.SetClip(Rectangle.Inflate(plot, 3, 3));
            for (int i = 0; i < series.Count; i++)
                using (var pen = new Pen(Palette[i % Palette.Length], 2))
                {
                    var line = points[i].Select(p => new PointF(PX(p.x), PY(p.y))).ToArray();
                    if (line.Length > 1) g.DrawLines(pen, line);
                    foreach (var p in line) g.DrawRectangle(pen, p.X - 2, p.Y - 2, 4, 4);
                }
            g.Restore(clipped);

            if (!Legend.Visible) return;
            for (int i = 0; i < series.Count; i++)
            {
                float y = plot.Top + i * (fh + 4);
                using (var pen = new Pen(Palette[i % Palette.Length], 2))
                    g.DrawLine(pen, plot.Right + 10, y + fh / 2f, plot.Right + 30, y + fh / 2f);
                g.DrawString(labels[i], Font, Brushes.Black, plot.Right + 34, y);
            }
        }
    }
}
