// Small stand-in for the Windows Forms chart control, because Mono's own
// System.Windows.Forms.DataVisualization does not run. This file holds the chart's
// parts (areas, axes, legends, series, points, their collections and the enums),
// with only the members this program calls.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartColorPalette { None }
    [Flags] public enum AreaAlignmentOrientations { None = 0, Vertical = 1, Horizontal = 2, All = 3 }
    public enum DateTimeIntervalType { Auto, Number }
    public enum Docking { Top, Right, Bottom, Left }
    public enum SeriesChartType { Point, Line, FastLine, Spline }
    public enum ChartValueType { Auto, Double }
    public enum AxisType { Primary, Secondary }
    public enum ChartImageFormat { Png, Jpeg, Bmp }

    /// <summary>User cursor settings of an area's axis (stored only).</summary>
    public class Cursor
    {
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
    }

    /// <summary>One axis. Minimum and Maximum are NaN for "take the range of the data".</summary>
    public class Axis
    {
        public string Title { get; set; } = "";
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public bool IsMarginVisible { get; set; } = true;
        public DateTimeIntervalType IntervalType { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
    }

    public class ChartArea
    {
        public string Name { get; set; } = "";
        public Color BackColor { get; set; } = Color.White;
        public Color BackSecondaryColor { get; set; }
        public AreaAlignmentOrientations AlignmentOrientation { get; set; } = AreaAlignmentOrientations.Vertical;
        public Cursor CursorX { get; } = new Cursor();
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
    }

    public class Legend
    {
        public string Name { get; set; } = "";
        public Docking Docking { get; set; } = Docking.Right;
    }

    /// <summary>One point: its X value and its Y values (several per point are allowed).</summary>
    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }

        internal DataPoint(double x, double[] y)
        {
            XValue = x;
            YValues = y;
        }
    }

    /// <summary>The points of one series; adding or clearing repaints the owning chart.</summary>
    public class DataPointCollection : IEnumerable<DataPoint>
    {
        private readonly List<DataPoint> items = new List<DataPoint>();
        private readonly Series series;

        internal DataPointCollection(Series series) { this.series = series; }

        public int Count { get { return items.Count; } }
        public DataPoint this[int index] { get { return items[index]; } }

        /// <summary>Adds a point; x and each y are numbers (int, double, decimal...). Returns its index.</summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            if (yValue == null || yValue.Length == 0)
                throw new ArgumentException("At least one Y value is needed.", "yValue");
            var ys = new double[yValue.Length];
            for (int i = 0; i < ys.Length; i++)
                ys[i] = Convert.ToDouble(yValue[i], CultureInfo.InvariantCulture);
            Add(new DataPoint(Convert.ToDouble(xValue, CultureInfo.InvariantCulture), ys));
            return items.Count - 1;
        }

        public void Clear()
        {
            items.Clear();
            Changed();
        }

        internal void Add(DataPoint point)
        {
            items.Add(point);
            Changed();
        }

        private void Changed()
        {
            if (series.Owner != null) series.Owner.Invalidate();
        }

        public IEnumerator<DataPoint> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class Series
    {
        public Series() { Points = new DataPointCollection(this); }

        public string Name { get; set; } = "";
        public string ChartArea { get; set; } = "";
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Point;
        public Color Color { get; set; }
        public bool IsXValueIndexed { get; set; }
        public Color LabelBackColor { get; set; }
        public string Legend { get; set; } = "";
        public ChartValueType YValueType { get; set; }
        public AxisType YAxisType { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public DataPointCollection Points { get; private set; }

        /// <summary>The chart this series was added to, repainted when the points change.</summary>
        internal Chart Owner { get; set; }
    }

    /// <summary>List of named chart parts, reachable by position or by Name.</summary>
    public abstract class NamedCollection<T> : IEnumerable<T> where T : class
    {
        internal readonly List<T> Items = new List<T>();

        internal NamedCollection() { }

        public int Count { get { return Items.Count; } }
        public T this[int index] { get { return Items[index]; } }

        public T this[string name]
        {
            get
            {
                foreach (T item in Items)
                    if (NameOf(item) == name) return item;
                throw new ArgumentException("No item named '" + name + "'.", "name");
            }
        }

        /// <summary>
        /// Names are not checked here, so two items with the same Name can both be added, and the
        /// string indexer then returns the first of them; the real chart collections throw
        /// ArgumentException when an item's name is already in use.
        /// </summary>
        public virtual void Add(T item)
        {
            if (item == null) throw new ArgumentNullException("item");
            Items.Add(item);
        }

        internal abstract string NameOf(T item);

        public IEnumerator<T> GetEnumerator() { return Items.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class ChartAreaCollection : NamedCollection<ChartArea>
    {
        internal override string NameOf(ChartArea item) { return item.Name; }
    }

    public class LegendCollection : NamedCollection<Legend>
    {
        internal override string NameOf(Legend item) { return item.Name; }
    }

    public class SeriesCollection : NamedCollection<Series>
    {
        private readonly Chart chart;

        internal SeriesCollection(Chart chart) { this.chart = chart; }

        public override void Add(Series item)
        {
            base.Add(item);
            item.Owner = chart;
            chart.Invalidate();
        }

        internal override string NameOf(Series item) { return item.Name; }
    }
}
