// Stand-in for DevExpress built on System.Windows.Forms: a chart control that draws its line and step-line
// series with GDI+ on one XY diagram (axis ranges, custom axis labels, legend) and shows crosshair labels
// for the points nearest the mouse.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control, ISupportInitialize
    {
        /// <summary>
        /// Only two palettes exist in this stub, and SeriesColor falls back to Office for any other
        /// name, whereas DevExpress ships many named palettes.
        /// </summary>
        static readonly Dictionary<string, Color[]> Palettes = new Dictionary<string, Color[]>
        {
            ["Office"] = new[] { Color.FromArgb(79, 129, 189), Color.FromArgb(192, 80, 77), Color.FromArgb(155, 187, 89), Color.FromArgb(128, 100, 162) },
            ["Terracotta Pie"] = new[] { Color.FromArgb(176, 82, 55), Color.FromArgb(213, 145, 95), Color.FromArgb(120, 90, 70), Color.FromArgb(230, 190, 150) },
        };

        Diagram diagram;
        Rectangle plot;
        double xMin, xMax, yMin, yMax;
        List<CrosshairElement> crosshair = new List<CrosshairElement>();

        public ChartControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            Series.Changed = () =>
            {
                crosshair = new List<CrosshairElement>();
                Invalidate();
            };
        }

        public SeriesCollection Series { get; } = new SeriesCollection();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public Legend Legend { get; } = new Legend();
        /// <summary>
        /// CrosshairOptions, SeriesTemplate and RuntimeHitTesting are stored but never read in this
        /// stub, so the label mode, the argument and value lines and the template settings have no
        /// effect, unlike DevExpress.
        /// </summary>
        public CrosshairOptions CrosshairOptions { get; } = new CrosshairOptions();
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public DefaultBoolean CrosshairEnabled { get; set; }
        public bool RuntimeHitTesting { get; set; }
        public string PaletteName { get; set; } = "Office";
        /// <summary>
        /// This is fixed at true in this stub, whereas DevExpress reports whether its printing
        /// library is available.
        /// </summary>
        public bool IsPrintingAvailable => true;

        public event HotTrackEventHandler ObjectHotTracked;
        public event CustomDrawCrosshairEventHandler CustomDrawCrosshair;

        public Diagram Diagram
        {
            get { return diagram ?? (diagram = new XYDiagram()); }
            set { diagram = value; Invalidate(); }
        }

        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set
            {
                Series.Clear();
                foreach (var series in value)
                    Series.Add(series);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var xy = Diagram as XYDiagram;
            if (xy == null || Width < 50 || Height < 50) return;
            var series = Series.Where(s => s.Points.Count > 0).ToList();
            var points = series.SelectMany(s => s.Points).ToList();
            GetRange(xy.AxisX.Range, points.Select(p => p.NumericalArgument), out xMin, out xMax);
            GetRange(xy.AxisY.Range, points.SelectMany(p => p.Values), out yMin, out yMax);

            double yStep = NiceStep(yMax - yMin);
            var yTicks = new List<double>();
            for (double v = Math.Ceiling(yMin / yStep) * yStep; v <= yMax + yStep / 1000; v += yStep)
                yTicks.Add(v);
            string endText = xy.AxisY.Label.EndText ?? "";
            int yLabelWidth = yTicks.Select(v => TextRenderer.MeasureText(Format(v) + endText, Font).Width).DefaultIfEmpty(0).Max();

            var xLabels = new List<KeyValuePair<double, string>>();
            if (xy.AxisX.CustomLabels.Count > 0)
                foreach (var label in xy.AxisX.CustomLabels.Where(l => l.AxisValue != null))
                    xLabels.Add(new KeyValuePair<double, string>(Convert.ToDouble(label.AxisValue, CultureInfo.InvariantCulture), label.Name));
            else
            {
                double xStep = NiceStep(xMax - xMin);
                for (double v = Math.Ceiling(xMin / xStep) * xStep; v <= xMax + xStep / 1000; v += xStep)
                    xLabels.Add(new KeyValuePair<double, string>(v, Format(v)));
            }
            int xLabelHeight = xLabels.Select(l => TextRenderer.MeasureText(l.Value ?? "", Font).Height).DefaultIfEmpty(0).Max();

            int top = 10;
            foreach (var title in Titles)
            {
                TextRenderer.DrawText(g, title.Text, Font, new Rectangle(0, top, Width, Font.Height), ForeColor, TextFormatFlags.HorizontalCenter);
                top += Font.Height + 4;
            }
            var named = series.Where(s => !string.IsNullOrEmpty(s.Name)).ToList();
            int legendWidth = Legend.Visible && named.Count > 0 ? named.Max(s => TextRenderer.MeasureText(s.Name, Font).Width) + 40 : 0;
            plot = new Rectangle(yLabelWidth + 12, top, Math.Max(10, Width - yLabelWidth - 24 - legendWidth), Math.Max(10, Height - top - xLabelHeight - 16));

            foreach (double v in yTicks)
            {
                int y = MapY(v);
                g.DrawLine(Pens.Gainsboro, plot.Left, y, plot.Right, y);
                TextRenderer.DrawText(g, Format(v) + endText, Font, new Rectangle(0, y - Font.Height / 2, plot.Left - 6, Font.Height), ForeColor, TextFormatFlags.Right);
            }
            g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Gray, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

            int lastRight = int.MinValue;
            foreach (var label in xLabels.Where(l => l.Key >= xMin && l.Key <= xMax).OrderBy(l => l.Key))
            {
                int x = MapX(label.Key);
                Size size = TextRenderer.MeasureText(label.Value ?? "", Font);
                // Overlapping labels are only ever hidden; AllowRotate and AllowStagger are
                // ignored in this stub, unlike DevExpress.
                if (x - size.Width / 2 < lastRight && xy.AxisX.Label.ResolveOverlappingOptions.AllowHide) continue;
                g.DrawLine(Pens.Gray, x, plot.Bottom, x, plot.Bottom + 4);
                TextRenderer.DrawText(g, label.Value, Font, new Rectangle(x - size.Width / 2, plot.Bottom + 6, size.Width, size.Height), ForeColor, TextFormatFlags.HorizontalCenter);
                lastRight = x + size.Width / 2 + 4;
            }

            var clip = g.Clip;
            g.SetClip(new Rectangle(plot.Left, plot.Top - 4, plot.Width + 4, plot.Height + 8));
            for (int i = 0; i < series.Count; i++)
                DrawSeries(g, series[i], SeriesColor(series[i]));
            foreach (var element in crosshair)
            {
                Point p = Map(element.SeriesPoint);
                using (var brush = new SolidBrush(SeriesColor(element.Series)))
                    g.FillEllipse(brush, p.X - 4, p.Y - 4, 8, 8);
            }
            g.Clip = clip;
            DrawCrosshairLabels(g);

            if (legendWidth > 0)
            {
                int y = plot.Top;
                foreach (var s in named)
                {
                    using (var pen = new Pen(SeriesColor(s), 2) { DashStyle = ToDashStyle(s) })
                        g.DrawLine(pen, plot.Right + 12, y + Font.Height / 2, plot.Right + 30, y + Font.Height / 2);
                    TextRenderer.DrawText(g, s.Name, Font, new Point(plot.Right + 34, y), ForeColor);
                    y += Font.Height + 4;
                }
            }
        }

        void DrawSeries(Graphics g, Series series, Color color)
        {
            var view = series.View as LineSeriesView;
            var mapped = series.Points.Select(Map).ToList();
            var path = new List<Point> { mapped[0] };
            for (int i = 1; i < mapped.Count; i++)
            {
                if (view is StepLineSeriesView)
                    path.Add(new Point(mapped[i].X, mapped[i - 1].Y));
                path.Add(mapped[i]);
            }
            using (var pen = new Pen(color, 2) { DashStyle = ToDashStyle(series) })
                if (path.Count > 1) g.DrawLines(pen, path.ToArray());
            if (view?.MarkerVisibility != DefaultBoolean.True) return;
            // Markers are always drawn as diamonds here, whatever LineMarkerOptions.Kind says,
            // while DevExpress draws the chosen MarkerKind.
            int r = Math.Max(2, view.LineMarkerOptions.Size / 2);
            using (var brush = new SolidBrush(color))
                foreach (Point p in mapped)
                    g.FillPolygon(brush, new[] { new Point(p.X, p.Y - r), new Point(p.X + r, p.Y), new Point(p.X, p.Y + r), new Point(p.X - r, p.Y) });
        }

        void DrawCrosshairLabels(Graphics g)
        {
            foreach (var element in crosshair)
            {
                Point p = Map(element.SeriesPoint);
                string text = element.LabelElement.Text ?? "";
                Size size = TextRenderer.MeasureText(text, Font);
                var box = new Rectangle(p.X + 8, p.Y - size.Height - 8, size.Width + 8, size.Height + 6);
                if (box.Right > Width) box.X = p.X - box.Width - 8;
                if (box.Top < 0) box.Y = p.Y + 8;
                g.FillRectangle(Brushes.WhiteSmoke, box);
                using (var pen = new Pen(SeriesColor(element.Series)))
                    g.DrawRectangle(pen, box);
                TextRenderer.DrawText(g, text, Font, new Point(box.X + 4, box.Y + 3), Color.Black);
            }
        }

        /// <summary>
        /// Per series, the point nearest the mouse along the X axis gets a crosshair label.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var elements = new List<CrosshairElement>();
            // Every series with points gets its own label, whatever
            // CrosshairOptions.CrosshairLabelMode says; DevExpress can instead show one common
            // label or a label for the nearest series only.
            if (CrosshairEnabled != DefaultBoolean.False && plot.Contains(e.Location))
                foreach (var series in Series.Where(s => s.Points.Count > 0 && s.CrosshairLabelVisibility != DefaultBoolean.False))
                {
                    SeriesPoint nearest = series.Points.OrderBy(p => Math.Abs(Map(p).X - e.X)).First();
                    var element = new CrosshairElement { Series = series, SeriesPoint = nearest };
                    // Only {A}, {V} and {S} are replaced, so a pattern with format specifiers such
                    // as {V:F2}, which DevExpress accepts, keeps them as written.
                    element.LabelElement.Text = (series.CrosshairLabelPattern ?? "{S}: {V}").Replace("{A}", nearest.Argument)
                        .Replace("{V}", nearest.Values.Length > 0 ? Format(nearest.Values[0]) : "").Replace("{S}", series.Name);
                    elements.Add(element);
                }
            if (elements.Select(c => c.SeriesPoint).SequenceEqual(crosshair.Select(c => c.SeriesPoint))) return;
            if (elements.Count > 0)
            {
                // ObjectHotTracked carries no hit information in this stub and fires only when the
                // crosshair points change, whereas DevExpress passes the hot-tracked object and
                // raises it for other chart elements too.
                ObjectHotTracked?.Invoke(this, new HotTrackEventArgs());
                CustomDrawCrosshair?.Invoke(this, new CustomDrawCrosshairEventArgs(elements));
            }
            crosshair = elements;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (crosshair.Count == 0) return;
            crosshair = new List<CrosshairElement>();
            Invalidate();
        }

        Color SeriesColor(Series series)
        {
            var view = series.View as LineSeriesView;
            if (view != null && !view.Color.IsEmpty) return view.Color;
            Color[] palette;
            if (PaletteName == null || !Palettes.TryGetValue(PaletteName, out palette)) palette = Palettes["Office"];
            return palette[Math.Max(0, Series.IndexOf(series)) % palette.Length];
        }

        static System.Drawing.Drawing2D.DashStyle ToDashStyle(Series series)
        {
            switch ((series.View as LineSeriesView)?.LineStyle.DashStyle)
            {
                case DashStyle.Dash: return System.Drawing.Drawing2D.DashStyle.Dash;
                case DashStyle.Dot: return System.Drawing.Drawing2D.DashStyle.Dot;
                case DashStyle.DashDot: return System.Drawing.Drawing2D.DashStyle.DashDot;
                case DashStyle.DashDotDot: return System.Drawing.Drawing2D.DashStyle.DashDotDot;
                default: return System.Drawing.Drawing2D.DashStyle.Solid;
            }
        }

        static void GetRange(AxisRange range, IEnumerable<double> data, out double min, out double max)
        {
            var values = data.ToList();
            min = values.Count > 0 ? values.Min() : 0;
            max = values.Count > 0 ? values.Max() : 1;
            if (!range.Auto && range.MinValue != null) min = Convert.ToDouble(range.MinValue, CultureInfo.InvariantCulture);
            if (!range.Auto && range.MaxValue != null) max = Convert.ToDouble(range.MaxValue, CultureInfo.InvariantCulture);
            if (max <= min) max = min + 1;
        }

        static double NiceStep(double span)
        {
            double raw = span / 6, magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw))), norm = raw / magnitude;
            return (norm < 1.5 ? 1 : norm < 3 ? 2 : norm < 7 ? 5 : 10) * magnitude;
        }

        static string Format(double value)
        {
            return Math.Round(value, 2).ToString(CultureInfo.CurrentCulture);
        }

        int MapX(double x)
        {
            return plot.Left + (int)Math.Round((x - xMin) / (xMax - xMin) * plot.Width);
        }

        int MapY(double y)
        {
            return plot.Bottom - (int)Math.Round((y - yMin) / (yMax - yMin) * plot.Height);
        }

        Point Map(SeriesPoint point)
        {
            return new Point(MapX(point.NumericalArgument), MapY(point.Values.Length > 0 ? point.Values[0] : 0));
        }
    }
}
