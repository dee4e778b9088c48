// STAND-IN for ZedGraph, the chart library RenveTia was built with (no package registry here serves it).
// Own code written from RenveTia's calls, with only the members it uses: a graph pane with a title,
// X and Y axes, line curves and a legend, drawn plainly with GDI+ on the control and into a bitmap.
// No zoom, pan, selection or menus: the control's properties for those are kept and do nothing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZedGraph
{
    public class PointPair
    {
        public PointPair(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }
    }

    public interface IPointList
    {
        int Count { get; }
        PointPair this[int index] { get; }
    }

    public class PointPairList : List<PointPair>, IPointList
    {
        public PointPairList() { }

        public PointPairList(double[] x, double[] y)
        {
            for (int i = 0; i < Math.Min(x.Length, y.Length); i++)
            {
                Add(new PointPair(x[i], y[i]));
            }
        }
    }

    /// <summary>
    /// Only None exists here, and AddCurve ignores the symbol argument, while ZedGraph's SymbolType
    /// also has marker shapes such as Circle and Square, which ZedGraph draws at each point.
    /// </summary>
    public enum SymbolType { None }

    public class FontSpec
    {
        public string Family { get; set; } = "Arial";
        public float Size { get; set; } = 10f;
        public Color FontColor { get; set; } = Color.Black;
        public StringAlignment StringAlignment { get; set; } = StringAlignment.Center;

        /// <summary>The font at the graphics' resolution (libgdiplus draws point sizes at 96 dpi whatever the bitmap's)</summary>
        internal Font GetFont(Graphics g) => new Font(Family, Size * g.DpiY / 72f, GraphicsUnit.Pixel);
    }

    public class TextLabel
    {
        public string Text { get; set; } = string.Empty;
        public FontSpec FontSpec { get; } = new FontSpec();
    }

    public class Border
    {
        public Border() { }

        public Border(Color color, float width)
        {
            Color = color;
            Width = width;
        }

        public Color Color { get; set; } = Color.Black;
        public float Width { get; set; } = 1f;
        public bool IsVisible { get; set; } = true;

        internal void Draw(Graphics g, RectangleF rect, float scale)
        {
            if (!IsVisible) return;
            using (var pen = new Pen(Color, Width * scale))
            {
                g.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
            }
        }
    }

    public class Fill
    {
        public Fill(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
        public Brush Brush { get; set; }

        internal void Draw(Graphics g, RectangleF rect)
        {
            if (Brush != null)
            {
                g.FillRectangle(Brush, rect);
                return;
            }
            using (var brush = new SolidBrush(Color))
            {
                g.FillRectangle(brush, rect);
            }
        }
    }

    public class Line
    {
        public float Width { get; set; } = 1f;
        public bool IsOptimizedDraw { get; set; }
        /// <summary>
        /// IsSmooth and IsOptimizedDraw are stored but never read, so curves are always drawn as
        /// straight segments, whereas in ZedGraph IsSmooth draws a smoothed spline through the
        /// points.
        /// </summary>
        public bool IsSmooth { get; set; }
    }

    public class CurveItem
    {
        public TextLabel Label { get; } = new TextLabel();
        public IPointList Points { get; set; }
        /// <summary>
        /// Internal here and set only through AddCurve, while ZedGraph exposes CurveItem.Color
        /// publicly, so a curve's color can be changed after it is added.
        /// </summary>
        internal Color Color { get; set; }
        public Line Line { get; } = new Line();
    }

    public class LineItem : CurveItem { }

    public class Tic
    {
        public Color Color { get; set; } = Color.Black;
    }

    public class Grid
    {
        /// <summary>
        /// Stored but never read, so no grid lines are drawn, whereas ZedGraph draws the major or
        /// minor grid when IsVisible is true.
        /// </summary>
        public bool IsVisible { get; set; }
    }

    public class Scale
    {
        private double _min, _max = 1;
        private bool _minAuto = true, _maxAuto = true;

        /// <summary>A set Min or Max stays as it is; AxisChange ranges the others from the data</summary>
        public double Min { get => _min; set { _min = value; _minAuto = false; } }
        public double Max { get => _max; set { _max = value; _maxAuto = false; } }
        /// <summary>
        /// MajorStepAuto and MinorStepAuto are never read: Range always recomputes MajorStep and
        /// minor tics are always a fifth of it, whereas ZedGraph keeps the current step when these
        /// are false.
        /// </summary>
        public bool MajorStepAuto { get; set; } = true;
        public bool MinorStepAuto { get; set; } = true;
        public FontSpec FontSpec { get; } = new FontSpec();
        internal double MajorStep { get; private set; } = 0.1;

        internal void Range(double dataMin, double dataMax)
        {
            double min = _minAuto ? dataMin : _min, max = _maxAuto ? dataMax : _max;
            if (max <= min) max = min + 1;
            double raw = (max - min) / 8, magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw))), norm = raw / magnitude;
            MajorStep = (norm <= 1 ? 1 : norm <= 2 ? 2 : norm <= 5 ? 5 : 10) * magnitude;
            if (_minAuto) _min = Math.Floor(min / MajorStep) * MajorStep;
            if (_maxAuto) _max = Math.Ceiling(max / MajorStep) * MajorStep;
            if (_max <= _min) _max = _min + MajorStep;
        }

        internal IEnumerable<double> MajorTics()
        {
            double first = Math.Ceiling(_min / MajorStep - 1e-9) * MajorStep;
            for (double v = first; v <= _max + MajorStep * 1e-9; v += MajorStep)
            {
                yield return Math.Round(v, 10);
            }
        }
    }

    public class Axis
    {
        public TextLabel Title { get; } = new TextLabel();
        public Scale Scale { get; } = new Scale();
        public Tic MajorTic { get; } = new Tic();
        public Tic MinorTic { get; } = new Tic();
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid();
        public Color Color { get; set; } = Color.Black;
    }

    public class Legend
    {
        public Border Border { get; set; } = new Border();
        public Fill Fill { get; set; } = new Fill(Color.White);
        public FontSpec FontSpec { get; } = new FontSpec();
    }

    public class Chart
    {
        public Border Border { get; set; } = new Border();
        public Fill Fill { get; set; } = new Fill(Color.White);
    }

    public class GraphPane
    {
        public TextLabel Title { get; } = new TextLabel();
        public Axis XAxis { get; } = new Axis();
        public Axis YAxis { get; } = new Axis();
        public Axis X2Axis { get; } = new Axis();
        public Legend Legend { get; } = new Legend();
        public Chart Chart { get; } = new Chart();
        public Border Border { get; set; } = new Border();
        public Fill Fill { get; set; } = new Fill(Color.White);
        public List<CurveItem> CurveList { get; } = new List<CurveItem>();

        public LineItem AddCurve(string label, IPointList points, Color color, SymbolType symbolType)
        {
            var curve = new LineItem { Points = points, Color = color };
            curve.Label.Text = label;
            CurveList.Add(curve);
            return curve;
        }

        /// <summary>Ranges each axis whose scale is not fixed from the curves' points</summary>
        public void AxisChange()
        {
            double xMin = double.MaxValue, xMax = double.MinValue, yMin = double.MaxValue, yMax = double.MinValue;
            foreach (var curve in CurveList)
            {
                for (int i = 0; i < curve.Points.Count; i++)
                {
                    xMin = Math.Min(xMin, curve.Points[i].X);
                    xMax = Math.Max(xMax, curve.Points[i].X);
                    yMin = Math.Min(yMin, curve.Points[i].Y);
                    yMax = Math.Max(yMax, curve.Points[i].Y);
                }
            }
            if (xMin > xMax) { xMin = yMin = 0; xMax = yMax = 1; }
            XAxis.Scale.Range(xMin, xMax);
            YAxis.Scale.Range(yMin, yMax);
        }

        public Bitmap GetImage(int width, int height, float dpi)
        {
            var bmp = new Bitmap(width, height);
            bmp.SetResolution(dpi, dpi);
            using (var g = Graphics.FromImage(bmp))
            {
                Draw(g, new RectangleF(0, 0, width, height));
            }
            return bmp;
        }

        internal void Draw(Graphics g, RectangleF rect)
        {
            float scale = g.DpiX / 96f, pad = 8 * scale;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Fill.Draw(g, rect);
            Border.Draw(g, new RectangleF(rect.X, rect.Y, rect.Width - 1, rect.Height - 1), scale);

            float top = rect.Y + pad;
            using (var font = Title.FontSpec.GetFont(g))
            using (var brush = new SolidBrush(Title.FontSpec.FontColor))
            {
                var format = new StringFormat { Alignment = Title.FontSpec.StringAlignment };
                var size = g.MeasureString(Title.Text, font, (int)rect.Width);
                g.DrawString(Title.Text, font, brush, new RectangleF(rect.X + pad, top, rect.Width - 2 * pad, size.Height), format);
                top += size.Height + pad;
            }
            top = DrawLegend(g, rect.X + pad, top, rect.Width - 2 * pad, scale) + pad;

            using (var yFont = YAxis.Scale.FontSpec.GetFont(g))
            using (var yTitleFont = YAxis.Title.FontSpec.GetFont(g))
            using (var xFont = XAxis.Scale.FontSpec.GetFont(g))
            using (var xTitleFont = XAxis.Title.FontSpec.GetFont(g))
            {
                float labelWidth = 0;
                foreach (var v in YAxis.Scale.MajorTics()) labelWidth = Math.Max(labelWidth, g.MeasureString(Format(v), yFont).Width);
                float left = rect.X + pad + yTitleFont.GetHeight(g) + labelWidth + pad;
                float bottom = rect.Bottom - pad - xTitleFont.GetHeight(g) - xFont.GetHeight(g) - pad;
                var chartRect = new RectangleF(left, top, Math.Max(1, rect.Right - pad - left), Math.Max(1, bottom - top));

                Chart.Fill.Draw(g, chartRect);
                DrawCurves(g, chartRect);
                Chart.Border.Draw(g, chartRect, scale);
                DrawAxis(g, XAxis, chartRect, xFont, xTitleFont, true, scale, 0);
                DrawAxis(g, YAxis, chartRect, yFont, yTitleFont, false, scale, labelWidth);
            }
        }

        private float DrawLegend(Graphics g, float x, float y, float width, float scale)
        {
            if (CurveList.Count == 0) return y;
            using (var font = Legend.FontSpec.GetFont(g))
            using (var brush = new SolidBrush(Legend.FontSpec.FontColor))
            {
                float lineHeight = font.GetHeight(g) + 4 * scale, swatch = 24 * scale, cx = x + 4 * scale, cy = y + 2 * scale;
                var places = new List<PointF>();
                foreach (var curve in CurveList)
                {
                    float entryWidth = swatch + 4 * scale + g.MeasureString(curve.Label.Text, font).Width + 8 * scale;
                    if (cx + entryWidth > x + width && cx > x + 4 * scale) { cx = x + 4 * scale; cy += lineHeight; }
                    places.Add(new PointF(cx, cy));
                    cx += entryWidth;
                }
                var legendRect = new RectangleF(x, y, width, cy + lineHeight - y);
                Legend.Fill.Draw(g, legendRect);
                Legend.Border.Draw(g, legendRect, scale);
                for (int i = 0; i < CurveList.Count; i++)
                {
                    float mid = places[i].Y + lineHeight / 2 - 2 * scale;
                    using (var pen = new Pen(CurveList[i].Color, CurveList[i].Line.Width * scale))
                    {
                        g.DrawLine(pen, places[i].X, mid, places[i].X + swatch, mid);
                    }
                    g.DrawString(CurveList[i].Label.Text, font, brush, places[i].X + swatch + 4 * scale, places[i].Y);
                }
                return legendRect.Bottom;
            }
        }

        private void DrawCurves(Graphics g, RectangleF chart)
        {
            Scale xs = XAxis.Scale, ys = YAxis.Scale;
            var clip = g.Clip;
            g.SetClip(chart);
            foreach (var curve in CurveList)
            {
                if (curve.Points.Count < 2) continue;
                var points = new PointF[curve.Points.Count];
                for (int i = 0; i < points.Length; i++)
                {
                    points[i] = new PointF(
                        chart.X + (float)((curve.Points[i].X - xs.Min) / (xs.Max - xs.Min) * chart.Width),
                        chart.Bottom - (float)((curve.Points[i].Y - ys.Min) / (ys.Max - ys.Min) * chart.Height));
                }
                using (var pen = new Pen(curve.Color, curve.Line.Width * g.DpiX / 96f))
                {
                    g.DrawLines(pen, points);
                }
            }
            g.Clip = clip;
        }

        private static void DrawAxis(Graphics g, Axis axis, RectangleF chart, Font font, Font titleFont, bool isX, float scale, float labelWidth)
        {
            Scale s = axis.Scale;
            float tic = 5 * scale;
            using (var axisPen = new Pen(axis.Color, scale))
            using (var majorPen = new Pen(axis.MajorTic.Color, scale))
            using (var minorPen = new Pen(axis.MinorTic.Color, scale))
            using (var brush = new SolidBrush(s.FontSpec.FontColor))
            using (var titleBrush = new SolidBrush(axis.Title.FontSpec.FontColor))
            {
                float Position(double v) => isX
                    ? chart.X + (float)((v - s.Min) / (s.Max - s.Min) * chart.Width)
                    : chart.Bottom - (float)((v - s.Min) / (s.Max - s.Min) * chart.Height);

                if (isX) g.DrawLine(axisPen, chart.X, chart.Bottom, chart.Right, chart.Bottom);
                else g.DrawLine(axisPen, chart.X, chart.Y, chart.X, chart.Bottom);

                foreach (var v in s.MajorTics())
                {
                    for (int m = 1; m < 5; m++)
                    {
                        double minor = v + m * s.MajorStep / 5;
                        if (minor > s.Max) break;
                        float mp = Position(minor);
                        if (isX) g.DrawLine(minorPen, mp, chart.Bottom, mp, chart.Bottom - tic / 2);
                        else g.DrawLine(minorPen, chart.X, mp, chart.X + tic / 2, mp);
                    }
                    float p = Position(v);
                    string text = Format(v);
                    var size = g.MeasureString(text, font);
                    if (isX)
                    {
                        g.DrawLine(majorPen, p, chart.Bottom, p, chart.Bottom - tic);
                        g.DrawString(text, font, brush, p - size.Width / 2, chart.Bottom + 2 * scale);
                    }
                    else
                    {
                        g.DrawLine(majorPen, chart.X, p, chart.X + tic, p);
                        g.DrawString(text, font, brush, chart.X - size.Width - 2 * scale, p - size.Height / 2);
                    }
                }

                var titleSize = g.MeasureString(axis.Title.Text, titleFont);
                if (isX)
                {
                    g.DrawString(axis.Title.Text, titleFont, titleBrush, chart.X + (chart.Width - titleSize.Width) / 2, chart.Bottom + font.GetHeight(g) + 4 * scale);
                }
                else
                {
                    var state = g.Save();
                    g.TranslateTransform(chart.X - labelWidth - 4 * scale - titleSize.Height, chart.Y + (chart.Height + titleSize.Width) / 2);
                    g.RotateTransform(-90);
                    g.DrawString(axis.Title.Text, titleFont, titleBrush, 0, 0);
                    g.Restore(state);
                }
            }
        }

        private static string Format(double v) => v.ToString("0.#####");
    }

    public class ZedGraphControl : UserControl
    {
        public ZedGraphControl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public GraphPane GraphPane { get; set; } = new GraphPane();

        public bool IsEnableHPan { get; set; }
        public bool IsEnableHZoom { get; set; }
        public bool IsEnableVPan { get; set; }
        public bool IsEnableVZoom { get; set; }
        public bool IsEnableWheelZoom { get; set; }
        public bool IsEnableSelection { get; set; }
        public bool IsShowContextMenu { get; set; }
        public bool IsShowCopyMessage { get; set; }
        /// <summary>
        /// Stored only, whereas in ZedGraph it shows a tooltip with the value of the point under
        /// the mouse.
        /// </summary>
        public bool IsShowPointValues { get; set; }
        public bool UseExtendedPrintDialog { get; set; }
        public MouseButtons ZoomButtons { get; set; }
        public double ScrollGrace { get; set; }
        public double ScrollMinX { get; set; }
        public double ScrollMaxX { get; set; }
        public double ScrollMinY { get; set; }
        public double ScrollMaxY { get; set; }
        public double ScrollMinY2 { get; set; }
        public double ScrollMaxY2 { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            GraphPane.Draw(e.Graphics, ClientRectangle);
        }
    }
}
