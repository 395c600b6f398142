// Stand-in for DevExpress built on System.Windows.Forms: series, points, views, diagram and axes of the chart
// as plain objects that ChartControl draws.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Line, StepLine }

    public enum MarkerKind { Square, Diamond, Triangle, InvertedTriangle, Circle, Plus, Cross, Star, Pentagon, Hexagon }

    public enum DashStyle { Empty, Solid, Dash, Dot, DashDot, DashDotDot }

    public enum CrosshairLabelMode { Default, ShowForEachSeries, ShowCommonForAllSeries, ShowForNearestSeries }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values)
        {
            Argument = Convert.ToString(argument, System.Globalization.CultureInfo.InvariantCulture);
            // A non-numeric argument throws here, because every point needs a numeric X value in
            // this stub; DevExpress also accepts qualitative string arguments.
            NumericalArgument = Convert.ToDouble(argument, System.Globalization.CultureInfo.InvariantCulture);
            Values = values;
        }

        public string Argument { get; }
        public double NumericalArgument { get; }
        public double[] Values { get; }
    }

    public class SeriesPointCollection : Collection<SeriesPoint>
    {
    }

    public class SeriesViewBase
    {
    }

    public class LineStyle
    {
        public DashStyle DashStyle { get; set; } = DashStyle.Solid;
    }

    public class Marker
    {
        public MarkerKind Kind { get; set; }
        public int Size { get; set; } = 8;
    }

    public class LineSeriesView : SeriesViewBase
    {
        public Color Color { get; set; }
        public DefaultBoolean MarkerVisibility { get; set; } = DefaultBoolean.Default;
        public LineStyle LineStyle { get; } = new LineStyle();
        public Marker LineMarkerOptions { get; } = new Marker();
    }

    public class StepLineSeriesView : LineSeriesView, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class SeriesBase
    {
        public SeriesViewBase View { get; set; }
    }

    public class Series : SeriesBase, ISupportInitialize
    {
        public Series()
        {
            View = new LineSeriesView();
        }

        public Series(string name, ViewType viewType)
        {
            Name = name;
            View = viewType == ViewType.StepLine ? new StepLineSeriesView() : new LineSeriesView();
        }

        public string Name { get; set; }
        /// <summary>
        /// Changes to Points raise no notification in this stub, so the chart shows them only at
        /// its next repaint, unlike DevExpress.
        /// </summary>
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public DefaultBoolean CrosshairLabelVisibility { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean CrosshairHighlightPoints { get; set; } = DefaultBoolean.Default;
        public string CrosshairLabelPattern { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        /// <summary>
        /// Only insertion and Clear raise Changed, so removing or replacing a series neither
        /// repaints the chart nor resets the crosshair in this stub, unlike DevExpress, which
        /// redraws after changes to its series.
        /// </summary>
        internal Action Changed;

        protected override void InsertItem(int index, Series item)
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

    public class ChartTitle
    {
        public string Text { get; set; }
    }

    public class ChartTitleCollection : Collection<ChartTitle>
    {
    }

    public class Legend
    {
        public bool Visible { get; set; } = true;
        public string Name { get; set; }
    }

    public class CrosshairOptions
    {
        public CrosshairLabelMode CrosshairLabelMode { get; set; }
        public bool ShowArgumentLabels { get; set; }
        public bool ShowArgumentLine { get; set; }
        public bool ShowValueLabels { get; set; }
        public bool ShowValueLine { get; set; }
    }

    public class Diagram
    {
    }

    public class XYDiagram : Diagram, ISupportInitialize
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        /// <summary>
        /// These are stored but ignored: the stub never zooms or scrolls the X axis, unlike
        /// DevExpress when they are true.
        /// </summary>
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisXScrolling { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class Axis
    {
        public string VisibleInPanesSerializable { get; set; }
        public AxisRange Range { get; } = new AxisRange();
        public AxisLabel Label { get; } = new AxisLabel();
        public CustomAxisLabelCollection CustomLabels { get; } = new CustomAxisLabelCollection();
    }

    /// <summary>
    /// Setting a limit turns Auto off; with Auto on, or a limit missing, the data decide.
    /// </summary>
    public class AxisRange
    {
        object minValue, maxValue;

        public bool Auto { get; set; } = true;

        public object MinValue
        {
            get { return minValue; }
            set { minValue = value; Auto = false; }
        }

        public object MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; Auto = false; }
        }

        public void SetMinMaxValues(object minValue, object maxValue)
        {
            MinValue = minValue;
            MaxValue = maxValue;
        }
    }

    public class ResolveOverlappingOptions
    {
        public bool AllowHide { get; set; } = true;
        public bool AllowRotate { get; set; }
        public bool AllowStagger { get; set; }
    }

    public class AxisLabel
    {
        public ResolveOverlappingOptions ResolveOverlappingOptions { get; } = new ResolveOverlappingOptions();
        public string EndText { get; set; }
    }

    public class CustomAxisLabel
    {
        public CustomAxisLabel(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public object AxisValue { get; set; }
    }

    public class CustomAxisLabelCollection : Collection<CustomAxisLabel>
    {
    }

    public class HotTrackEventArgs : EventArgs
    {
    }

    public delegate void HotTrackEventHandler(object sender, HotTrackEventArgs e);

    public class CrosshairLabelElement
    {
        public string Text { get; set; }
    }

    public class CrosshairElement
    {
        public Series Series { get; internal set; }
        public SeriesPoint SeriesPoint { get; internal set; }
        public CrosshairLabelElement LabelElement { get; } = new CrosshairLabelElement();
    }

    public class CustomDrawCrosshairEventArgs : EventArgs
    {
        internal CustomDrawCrosshairEventArgs(IEnumerable<CrosshairElement> elements)
        {
            CrosshairElements = elements;
        }

        public IEnumerable<CrosshairElement> CrosshairElements { get; }
    }

    public delegate void CustomDrawCrosshairEventHandler(object sender, CustomDrawCrosshairEventArgs e);
}
