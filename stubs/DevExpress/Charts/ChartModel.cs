// Stand-in for the DevExpress WinForms suite (commercial, not on NuGet): the chart model the
// project's chart control builds - series of points against time, their line views, the swift-plot
// diagram with its axes, legend, crosshair options, hit information and text annotations.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public enum ScaleType { Numerical, DateTime }
    public enum DateTimeMeasurementUnit { Minute }
    /// <summary>Stored by number in the settings: 0 ShortDate, 1 ShortTime, 2 LongDate, 3 LongTime, 4 General.</summary>
    public enum DateTimeFormat { ShortDate, ShortTime, LongDate, LongTime, General }
    public enum LegendAlignmentHorizontal { Center }
    public enum LegendAlignmentVertical { TopOutside }
    public enum LegendDirection { LeftToRight }
    public enum DockCorner { RightTop }

    public class SeriesPoint
    {
        public SeriesPoint(DateTime argument, double value)
        {
            DateTimeArgument = argument;
            Value = value;
        }
        public DateTime DateTimeArgument { get; }
        internal double Value { get; }
        public object Tag { get; set; }
        internal Series Series { get; set; }
    }

    /// <summary>Points of one series; outside BeginUpdate/EndUpdate every change redraws the chart.</summary>
    public class SeriesPointCollection
    {
        private readonly List<SeriesPoint> points = new List<SeriesPoint>();
        private readonly Series series;
        private int updating;

        internal SeriesPointCollection(Series series) { this.series = series; }

        public int Count { get { return points.Count; } }
        public SeriesPoint this[int index] { get { return points[index]; } }
        internal IList<SeriesPoint> Items { get { return points; } }

        public void BeginUpdate() { updating++; }

        public void EndUpdate()
        {
            if (updating > 0)
                updating--;
            Changed();
        }

        public void Add(SeriesPoint point)
        {
            point.Series = series;
            points.Add(point);
            Changed();
        }

        public void Clear()
        {
            foreach (SeriesPoint point in points)
                point.Series = null;
            points.Clear();
            Changed();
        }

        private void Changed()
        {
            if (updating == 0)
                series.Repaint();
        }
    }

    public class LineStyle
    {
        public int Thickness { get; set; } = 1;
    }

    public class SwiftPlotSeriesView : ISupportInitialize
    {
        public Color Color { get; set; } = Color.Empty;
        public LineStyle LineStyle { get; } = new LineStyle();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class Series : ISupportInitialize
    {
        private string name;
        private bool visible = true;

        public Series()
        {
            Points = new SeriesPointCollection(this);
        }

        public SeriesPointCollection Points { get; }
        public ScaleType ArgumentScaleType { get; set; }
        public SwiftPlotSeriesView View { get; set; } = new SwiftPlotSeriesView();
        public string CrosshairLabelPattern { get; set; } = "{A} : {V}";
        internal ChartControl Owner { get; set; }

        public string Name
        {
            get { return name; }
            set { name = value; Repaint(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Repaint(); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        internal void Repaint()
        {
            if (Owner != null)
                Owner.Invalidate();
        }
    }

    public class SeriesCollection : List<Series>
    {
    }

    public class AxisTitle
    {
        public string Text { get; set; } = string.Empty;
        public StringAlignment Alignment { get; set; } = StringAlignment.Center;
        public Font Font { get; set; } = new Font("Tahoma", 10);
        public bool Visible { get; set; }
        public Color TextColor { get; set; } = Color.WhiteSmoke;
    }

    public class ScrollingRange
    {
        public bool SideMarginsEnabled { get; set; }
    }

    public class AxisRange
    {
        public bool SideMarginsEnabled { get; set; }
        public ScrollingRange ScrollingRange { get; } = new ScrollingRange();
    }

    public class DateTimeOptions
    {
        public DateTimeFormat Format { get; set; } = DateTimeFormat.ShortTime;

        internal string Pattern
        {
            get
            {
                switch (Format)
                {
                    case DateTimeFormat.ShortDate: return "d";
                    case DateTimeFormat.LongDate: return "D";
                    case DateTimeFormat.LongTime: return "T";
                    case DateTimeFormat.General: return "g";
                    default: return "t";
                }
            }
        }
    }

    public class SwiftPlotDiagramAxis
    {
        public DateTimeMeasurementUnit DateTimeGridAlignment { get; set; }
        public DateTimeMeasurementUnit DateTimeMeasureUnit { get; set; }
        public DateTimeOptions DateTimeOptions { get; } = new DateTimeOptions();
        public AxisRange Range { get; } = new AxisRange();
        public AxisTitle Title { get; } = new AxisTitle();
        public string VisibleInPanesSerializable { get; set; }
        public bool Interlaced { get; set; }
        public Color Color { get; set; } = Color.Silver;
    }

    public class XYDiagramPane
    {
    }

    public abstract class Diagram
    {
        internal ChartControl Owner { get; set; }
    }

    public class XYDiagram2D : Diagram
    {
        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane();
    }

    public class DiagramCoordinates
    {
        internal DiagramCoordinates(DateTime argument) { DateTimeArgument = argument; }
        public DateTime DateTimeArgument { get; }
    }

    public class SwiftPlotDiagram : XYDiagram2D, ISupportInitialize
    {
        public SwiftPlotDiagramAxis AxisX { get; } = new SwiftPlotDiagramAxis();
        public SwiftPlotDiagramAxis AxisY { get; } = new SwiftPlotDiagramAxis();
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisYScrolling { get; set; }
        public bool EnableAxisYZooming { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The argument (time) under a pixel of the chart, as drawn last.</summary>
        public DiagramCoordinates PointToDiagram(Point p)
        {
            return new DiagramCoordinates(Owner.Geometry.TimeAt(p.X));
        }
    }

    public class Legend
    {
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public LegendDirection Direction { get; set; }
        public bool EquallySpacedItems { get; set; }
        public Size MarkerSize { get; set; } = new Size(20, 12);
    }

    public class CrosshairFreePosition
    {
        public XYDiagramPane DockTarget { get; set; }
        public DockCorner DockCorner { get; set; }
    }

    public class CrosshairOptions
    {
        public CrosshairFreePosition CommonLabelPosition { get; set; }
        public bool ShowArgumentLine { get; set; }
    }

    public class BackgroundImage
    {
        public bool Stretch { get; set; }
    }

    public class ChartHitInfo
    {
        internal ChartHitInfo(Point hitPoint, bool inDiagram, SeriesPoint point)
        {
            HitPoint = hitPoint;
            InDiagram = inDiagram;
            SeriesPoint = point;
        }
        public Point HitPoint { get; }
        public bool InDiagram { get; }
        /// <summary>The nearest drawn point within a few pixels, or null.</summary>
        public SeriesPoint SeriesPoint { get; }
    }

    public delegate void HotTrackEventHandler(object sender, HotTrackEventArgs e);

    public class HotTrackEventArgs : EventArgs
    {
        internal HotTrackEventArgs(ChartHitInfo hitInfo) { HitInfo = hitInfo; }
        public ChartHitInfo HitInfo { get; }
    }

    public abstract class AnnotationAnchorPoint
    {
    }

    public class SeriesPointAnchorPoint : AnnotationAnchorPoint
    {
        public SeriesPointAnchorPoint(SeriesPoint point) { SeriesPoint = point; }
        public SeriesPoint SeriesPoint { get; }
    }

    public abstract class AnnotationShapePosition
    {
    }

    /// <summary>The note sits ConnectorLength pixels from its anchor, at Angle degrees anticlockwise from the right.</summary>
    public class RelativePosition : AnnotationShapePosition
    {
        public double ConnectorLength { get; set; } = 30;
        public double Angle { get; set; } = 45;
    }

    public class TextAnnotation
    {
        public TextAnnotation(string name, string text)
        {
            // The name argument is dropped and no Name property exists in this stub, whereas
            // DevExpress's TextAnnotation keeps it as the annotation's Name.
            Text = text;
        }
        public string Text { get; set; }
        public AnnotationAnchorPoint AnchorPoint { get; set; }
        public AnnotationShapePosition ShapePosition { get; set; }
        public bool RuntimeMoving { get; set; }
    }

    public class AnnotationRepository : List<TextAnnotation>
    {
        private readonly ChartControl owner;

        internal AnnotationRepository(ChartControl owner) { this.owner = owner; }

        public new void Add(TextAnnotation annotation)
        {
            base.Add(annotation);
            owner.Invalidate();
        }
    }
}
