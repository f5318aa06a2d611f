// Stand-in for DevExpress.XtraCharts, a commercial chart library that no package registry serves.
// Only the types and members that PerceptronControl and its designer file use: the chart keeps its
// series and axis ranges and paints them plainly, each series in a colour of its own.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public enum ScaleType
    {
        Numerical
    }

    public enum MarkerKind
    {
        Circle,
        Cross
    }

    /// <summary>
    /// The designer brackets its settings of every chart element with BeginInit and EndInit; the
    /// elements take each setting at once, so there is nothing to defer.
    /// </summary>
    public abstract class ChartElement : ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] Palette = { Color.RoyalBlue, Color.Crimson, Color.Black, Color.DarkOrange };

        public ChartControl()
        {
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public XYDiagram Diagram { get; set; }
        public string PaletteName { get; set; }
        public Series SeriesTemplate { get; } = new Series();
        public List<Series> Series { get; } = new List<Series>();

        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set
            {
                Series.Clear();
                Series.AddRange(value);
                foreach (Series series in value)
                    series.Points.CollectionChanged += (sender, e) => Invalidate();
            }
        }

        /// <summary>
        /// Under Mono, Update paints only the window that it is called on, not its children: the
        /// chart paints with its parent, so that the parent's Refresh shows it at once.
        /// </summary>
        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null)
                Parent.Paint += (sender, args) => Update();
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = Rectangle.Inflate(ClientRectangle, -10, -10);
            e.Graphics.DrawRectangle(Pens.Gray, area);
            e.Graphics.SetClip(area);

            AxisRange x = Diagram.AxisX.Range;
            AxisRange y = Diagram.AxisY.Range;
            for (int i = 0; i < Series.Count; i++)
            {
                PointF[] points = Series[i].Points.Select(p => new PointF(
                    area.Left + (float)((p.Argument - x.MinValue) / (x.MaxValue - x.MinValue) * area.Width),
                    area.Bottom - (float)((p.Value - y.MinValue) / (y.MaxValue - y.MinValue) * area.Height))).ToArray();
                Series[i].View.Draw(e.Graphics, Palette[i % Palette.Length], points);
            }
        }
    }

    public class XYDiagram : ChartElement
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Axis
    {
        public AxisRange Range { get; } = new AxisRange();
        public string VisibleInPanesSerializable { get; set; }
    }

    public class AxisRange
    {
        public double MinValue { get; set; } = -1;
        public double MaxValue { get; set; } = 1;
        public bool SideMarginsEnabled { get; set; }
        public ScrollingRange ScrollingRange { get; } = new ScrollingRange();
    }

    public class ScrollingRange
    {
        public bool SideMarginsEnabled { get; set; }
    }

    public class Series : ChartElement
    {
        public string Name { get; set; }
        public ScaleType ArgumentScaleType { get; set; }
        public PointSeriesLabel Label { get; set; }
        public bool ShowInLegend { get; set; }
        public SeriesViewBase View { get; set; }
        public ObservableCollection<SeriesPoint> Points { get; } = new ObservableCollection<SeriesPoint>();
    }

    public class SeriesPoint
    {
        public SeriesPoint(double argument, double value)
        {
            Argument = argument;
            Value = value;
        }

        public double Argument { get; }
        public double Value { get; }
    }

    public class PointSeriesLabel : ChartElement
    {
        public bool LineVisible { get; set; }
        public bool Visible { get; set; }
    }

    public abstract class SeriesViewBase : ChartElement
    {
        internal abstract void Draw(Graphics graphics, Color color, PointF[] points);
    }

    /// <summary>
    /// Draws each point as a marker: a filled circle, or a cross of the marker's size.
    /// </summary>
    public class PointSeriesView : SeriesViewBase
    {
        public MarkerOptions PointMarkerOptions { get; } = new MarkerOptions();

        internal override void Draw(Graphics graphics, Color color, PointF[] points)
        {
            float r = PointMarkerOptions.Size / 2f;
            using (Pen pen = new Pen(color, 2))
            using (Brush brush = new SolidBrush(color))
            {
                foreach (PointF p in points)
                {
                    if (PointMarkerOptions.Kind == MarkerKind.Cross)
                    {
                        graphics.DrawLine(pen, p.X - r, p.Y - r, p.X + r, p.Y + r);
                        graphics.DrawLine(pen, p.X - r, p.Y + r, p.X + r, p.Y - r);
                    }
                    else graphics.FillEllipse(brush, p.X - r, p.Y - r, 2 * r, 2 * r);
                }
            }
        }
    }

    /// <summary>
    /// Draws one line of the line style's thickness through the points in order.
    /// </summary>
    public class LineSeriesView : SeriesViewBase
    {
        public MarkerOptions LineMarkerOptions { get; } = new MarkerOptions();
        public LineStyle LineStyle { get; } = new LineStyle();
        public Shadow Shadow { get; } = new Shadow();

        internal override void Draw(Graphics graphics, Color color, PointF[] points)
        {
            if (points.Length < 2)
                return;
            using (Pen pen = new Pen(color, LineStyle.Thickness))
                graphics.DrawLines(pen, points);
        }
    }

    public class MarkerOptions
    {
        public MarkerKind Kind { get; set; }
        public int Size { get; set; } = 8;
        public bool Visible { get; set; }
    }

    public class LineStyle
    {
        public int Thickness { get; set; } = 1;
    }

    public class Shadow
    {
        public Color Color { get; set; }
    }
}
