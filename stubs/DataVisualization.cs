// Stand-in for Agilent's T&M Toolkit data-visualisation library (Agilent.TMFramework.DataVisualization),
// which no package registry serves. A small working XY chart for Windows Forms, with only the members
// that the post processor calls: it plots traces, markers, grid, captions and tick labels, and scales axes.
namespace Agilent.TMFramework.DataVisualization
{
	using System;
	using System.Collections.ObjectModel;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Globalization;
	using System.Windows.Forms;

	public enum GridStyle { None, Dot, Grid, Auto }

	public enum ShapeSize { Large }

	public enum ShapeStyle
	{
		Circle, Cross, Diamond, Dot, DoubleBox, DoubleTriangleDown, DoubleTriangleUp, Ellipse, EmptyBox,
		EmptyCircle, EmptyDiamond, EmptyTriangleDown, EmptyTriangleUp, Hexagon, Pentagon, PlusCross, Square,
		Star, TShape, Triangle, TriangleDown, TriangleLeft, TriangleRight, TriangleUp, XCross
	}

	public class Line
	{
		public Color Color = Color.Yellow;
		public DashStyle DashStyle = DashStyle.Solid;
		public float Thickness = 1f;
		public bool Visible = true;

		public Line()
		{
		}

		// The last flag of the toolkit's constructor has no effect on this stand-in's drawing.
		public Line(Color color, float thickness, DashStyle dashStyle, bool visible, bool unused)
		{
			Color = color;
			Thickness = thickness;
			DashStyle = dashStyle;
			Visible = visible;
		}
	}

	public class Shape
	{
		public Color Color = Color.White;
		public ShapeStyle Type = ShapeStyle.Diamond;

		public Shape()
		{
		}

		public Shape(Color color, ShapeStyle type, ShapeSize size, int thickness, bool filled, bool outlined, bool shaded)
		{
			Color = color;
			Type = type;
		}
	}

	// Bar fill of a trace: the stand-in draws traces as lines only.
	public class FillBar
	{
		public FillBar(Color color, int thickness, Line border, bool visible, double baseValue, int width, bool outlined)
		{
		}
	}

	public class GraphElement
	{
		public Line Border = new Line();
		public Font Font = Control.DefaultFont;
		public Point Location;
		public Size Size;
	}

	public class Caption : GraphElement
	{
		public string Text = "";
		public Color ForeColor = Color.Black;
		public ContentAlignment Position;
		public bool Vertical;
	}

	public class TickLabels
	{
		public Color Color = SystemColors.ControlText;
		public string Format = "G";
		public int TicksPerLabel = 1;
	}

	public class Graticule
	{
		public GridStyle GridStyle = GridStyle.Dot;
		public float Thickness = 1f;
	}

	public class Axis
	{
		public bool AutomaticScaling;
		public Caption Caption = new Caption();
		public Color Color = Color.Silver;
		public TickLabels TickLabels = new TickLabels();
		public double MinValue = -100d;
		public double MaxValue = 100d;
		public double MajorTickSpacing = 25d;

		// Spans min..max with round ends and a round tick spacing (1, 2 or 5 times a power of ten).
		internal void Scale(double min, double max)
		{
			if (max <= min)
			{
				double pad = min == 0d ? 1d : Math.Abs(min) / 10d;
				min -= pad;
				max += pad;
			}
			double raw = (max - min) / 10d;
			double power = Math.Pow(10d, Math.Floor(Math.Log10(raw)));
			double step = raw / power <= 1d ? power : raw / power <= 2d ? 2d * power : raw / power <= 5d ? 5d * power : 10d * power;
			MajorTickSpacing = step;
			MinValue = Math.Floor(min / step) * step;
			MaxValue = Math.Ceiling(max / step) * step;
		}
	}

	public class Marker
	{
		internal Trace owner;
		private int pointIndex;
		public string DisplayName = "";
		public Shape Shape = new Shape();
		public Line HorizontalLine = new Line(Color.White, 1f, DashStyle.Dash, false, false);
		public Line VerticalLine = new Line(Color.White, 1f, DashStyle.Dash, false, false);

		// The index of the marker's point on its trace, kept within the trace's points.
		public int PointIndex
		{
			get { return pointIndex; }
			set
			{
				pointIndex = owner == null || owner.x.Length == 0 ? value : Math.Max(0, Math.Min(value, owner.x.Length - 1));
				if (owner != null)
					owner.Redraw();
			}
		}

		public double X
		{
			get { return owner == null || owner.x.Length == 0 ? 0d : owner.x[PointIndex]; }
		}

		public double Y
		{
			get { return owner == null || owner.y.Length == 0 ? 0d : owner.y[PointIndex]; }
		}
	}

	// The markers of one trace: a marker put in belongs to that trace, one taken out belongs to none;
	// either way the graph that shows the trace redraws.
	public class MarkerCollection : Collection<Marker>
	{
		private readonly Trace trace;

		internal MarkerCollection(Trace trace)
		{
			this.trace = trace;
		}

		protected override void InsertItem(int index, Marker item)
		{
			item.owner = trace;
			item.PointIndex = item.PointIndex;
			base.InsertItem(index, item);
			trace.Redraw();
		}

		protected override void RemoveItem(int index)
		{
			this[index].owner = null;
			base.RemoveItem(index);
			trace.Redraw();
		}

		protected override void ClearItems()
		{
			foreach (Marker m in this)
				m.owner = null;
			base.ClearItems();
			trace.Redraw();
		}
	}

	public class Trace
	{
		internal double[] x = new double[0];
		internal double[] y = new double[0];
		public Line Line = new Line();
		public bool Visible = true;
		public string DisplayName = "";
		public readonly MarkerCollection Markers;
		internal XYGraph graph;

		public Trace()
		{
			Markers = new MarkerCollection(this);
		}

		internal void Redraw()
		{
			if (graph != null)
				graph.Invalidate();
		}
	}

	public class XYTrace : Trace
	{
		public XYTrace()
		{
		}

		public XYTrace(Line line, FillBar fillBar, Shape shape, bool visible, string name)
		{
			Line = line;
			Visible = visible;
			DisplayName = name;
		}

		public void SetData(double[] xData, double[] yData)
		{
			int n = Math.Min(xData.Length, yData.Length);
			x = new double[n];
			y = new double[n];
			Array.Copy(xData, x, n);
			Array.Copy(yData, y, n);
		}
	}

	// The traces of one graph: each trace put in knows the graph that shows it.
	public class TraceCollection : Collection<XYTrace>
	{
		private readonly XYGraph graph;

		internal TraceCollection(XYGraph graph)
		{
			this.graph = graph;
		}

		protected override void InsertItem(int index, XYTrace item)
		{
			item.graph = graph;
			base.InsertItem(index, item);
		}

		public void AddRange(XYTrace[] traces)
		{
			foreach (XYTrace t in traces)
				Add(t);
		}
	}

	public class XYGraph : Control
	{
		private const int MarginRight = 20;
		private const int MarginBottom = 42;
		public bool ContextMenuEnabled;
		public Graticule Graticule = new Graticule();
		public GraphElement MarkerDisplay = new GraphElement();
		public GraphElement TraceLegend = new GraphElement();
		public GraphElement PlotArea = new GraphElement();
		public Caption Title = new Caption();
		public TraceCollection Traces;
		public Axis XAxis = new Axis();
		public Axis YAxis = new Axis();
		public int MarginLeft = 62;
		public int MarginTop = 30;

		public XYGraph()
		{
			Traces = new TraceCollection(this);
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
			OnSizeChanged(EventArgs.Empty);
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			PlotArea.Location = new Point(MarginLeft, MarginTop);
			PlotArea.Size = new Size(Math.Max(8, Width - MarginLeft - MarginRight), Math.Max(8, Height - MarginTop - MarginBottom));
			base.OnSizeChanged(e);
		}

		public void PlotAll()
		{
			Invalidate();
		}

		public void AutoScaleXY(Trace trace)
		{
			if (trace.x.Length == 0)
				return;
			XAxis.Scale(Min(trace.x), Max(trace.x));
			YAxis.Scale(Min(trace.y), Max(trace.y));
			Invalidate();
		}

		public void AutoScaleX()
		{
			ScaleOverTraces(XAxis, true);
		}

		public void AutoScaleY()
		{
			ScaleOverTraces(YAxis, false);
		}

		private void ScaleOverTraces(Axis axis, bool xData)
		{
			double min = double.MaxValue, max = double.MinValue;
			foreach (XYTrace t in Traces)
			{
				double[] d = xData ? t.x : t.y;
				if (t.Visible && d.Length > 0)
				{
					min = Math.Min(min, Min(d));
					max = Math.Max(max, Max(d));
				}
			}
			if (min <= max)
				axis.Scale(min, max);
			Invalidate();
		}

		private static double Min(double[] d)
		{
			double m = d[0];
			foreach (double v in d)
				m = Math.Min(m, v);
			return m;
		}

		private static double Max(double[] d)
		{
			double m = d[0];
			foreach (double v in d)
				m = Math.Max(m, v);
			return m;
		}

		public Image CreateImage()
		{
			Bitmap image = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
			using (Graphics g = Graphics.FromImage(image))
				Draw(g);
			return image;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Draw(e.Graphics);
			base.OnPaint(e);
		}

		// Data to pixels, the same mapping that the program's marker labels use.
		private float PixelX(double x)
		{
			return Clamp(MarginLeft + (x - XAxis.MinValue) * (PlotArea.Size.Width - 2f * Graticule.Thickness - 1f) / (XAxis.MaxValue - XAxis.MinValue));
		}

		private float PixelY(double y)
		{
			return Clamp(MarginTop + (YAxis.MaxValue - y) * (PlotArea.Size.Height - 2f * Graticule.Thickness - 1f) / (YAxis.MaxValue - YAxis.MinValue));
		}

		private static float Clamp(double p)
		{
			return (float)Math.Max(-20000d, Math.Min(20000d, double.IsNaN(p) ? 0d : p));
		}

		private void Draw(Graphics g)
		{
			g.Clear(BackColor);
			RectangleF plot = new RectangleF(MarginLeft, MarginTop, PlotArea.Size.Width - 2f * Graticule.Thickness - 1f, PlotArea.Size.Height - 2f * Graticule.Thickness - 1f);
			g.FillRectangle(Brushes.Black, plot);
			using (SolidBrush title = new SolidBrush(Title.ForeColor))
			using (StringFormat centred = new StringFormat { Alignment = StringAlignment.Center })
				g.DrawString(Title.Text, Title.Font, title, plot.Left + plot.Width / 2f, 6f, centred);
			DrawTicks(g, plot, XAxis, true);
			DrawTicks(g, plot, YAxis, false);
			if (PlotArea.Border.Visible)
				using (Pen border = new Pen(PlotArea.Border.Color, PlotArea.Border.Thickness))
					g.DrawRectangle(border, plot.X, plot.Y, plot.Width, plot.Height);

			GraphicsState state = g.Save();
			g.SetClip(plot);
			foreach (XYTrace t in Traces)
			{
				if (!t.Visible || t.x.Length == 0)
					continue;
				if (t.Line.Visible && t.x.Length > 1)
				{
					PointF[] points = new PointF[t.x.Length];
					for (int i = 0; i < points.Length; i++)
						points[i] = new PointF(PixelX(t.x[i]), PixelY(t.y[i]));
					using (Pen pen = new Pen(t.Line.Color, t.Line.Thickness) { DashStyle = t.Line.DashStyle })
						g.DrawLines(pen, points);
				}
				foreach (Marker m in t.Markers)
					DrawMarker(g, plot, m, PixelX(m.X), PixelY(m.Y));
			}
			g.Restore(state);
		}

		private void DrawTicks(Graphics g, RectangleF plot, Axis axis, bool horizontal)
		{
			using (Pen grid = new Pen(axis.Color) { DashStyle = Graticule.GridStyle == GridStyle.Dot ? DashStyle.Dot : DashStyle.Solid })
			using (SolidBrush text = new SolidBrush(axis.TickLabels.Color))
			using (SolidBrush caption = new SolidBrush(axis.Caption.ForeColor))
			using (StringFormat format = new StringFormat { Alignment = horizontal ? StringAlignment.Center : StringAlignment.Far, LineAlignment = horizontal ? StringAlignment.Near : StringAlignment.Center })
			{
				double step = axis.MajorTickSpacing;
				if (step > 0d && axis.MaxValue > axis.MinValue)
				{
					while ((axis.MaxValue - axis.MinValue) / step > 100d)
						step *= 2d;
					long first = (long)Math.Ceiling(axis.MinValue / step - 1e-9);
					for (long k = first; k * step <= axis.MaxValue + step * 1e-9; k++)
					{
						double v = k * step;
						float p = horizontal ? PixelX(v) : PixelY(v);
						if (Graticule.GridStyle != GridStyle.None)
						{
							if (horizontal)
								g.DrawLine(grid, p, plot.Top, p, plot.Bottom);
							else
								g.DrawLine(grid, plot.Left, p, plot.Right, p);
						}
						if ((k - first) % Math.Max(1, axis.TickLabels.TicksPerLabel) != 0)
							continue;
						string label = string.Format(EngineeringFormatter.Default, "{0:" + axis.TickLabels.Format + "}", Math.Abs(v) < step * 1e-9 ? 0d : v);
						if (horizontal)
							g.DrawString(label, Font, text, p, plot.Bottom + 3f, format);
						else
							g.DrawString(label, Font, text, plot.Left - 3f, p, format);
					}
				}
				format.Alignment = StringAlignment.Center;
				format.LineAlignment = StringAlignment.Far;
				if (horizontal)
					g.DrawString(axis.Caption.Text, axis.Caption.Font, caption, plot.Left + plot.Width / 2f, Height - 2f, format);
				else
				{
					GraphicsState state = g.Save();
					g.TranslateTransform(2f, plot.Top + plot.Height / 2f);
					g.RotateTransform(-90f);
					format.LineAlignment = StringAlignment.Near;
					g.DrawString(axis.Caption.Text, axis.Caption.Font, caption, 0f, 0f, format);
					g.Restore(state);
				}
			}
		}

		private static void DrawMarker(Graphics g, RectangleF plot, Marker m, float x, float y)
		{
			const float s = 5f;
			using (Pen pen = new Pen(m.Shape.Color))
			using (SolidBrush fill = new SolidBrush(m.Shape.Color))
			{
				if (m.HorizontalLine.Visible)
					using (Pen line = new Pen(m.Shape.Color, m.HorizontalLine.Thickness) { DashStyle = m.HorizontalLine.DashStyle })
						g.DrawLine(line, plot.Left, y, plot.Right, y);
				if (m.VerticalLine.Visible)
					using (Pen line = new Pen(m.Shape.Color, m.VerticalLine.Thickness) { DashStyle = m.VerticalLine.DashStyle })
						g.DrawLine(line, x, plot.Top, x, plot.Bottom);
				switch (m.Shape.Type)
				{
					case ShapeStyle.Circle:
					case ShapeStyle.Ellipse:
					case ShapeStyle.EmptyCircle:
						g.DrawEllipse(pen, x - s, y - s, 2f * s, 2f * s);
						break;
					case ShapeStyle.Dot:
						g.FillEllipse(fill, x - s / 2f, y - s / 2f, s, s);
						break;
					case ShapeStyle.Square:
					case ShapeStyle.EmptyBox:
						g.DrawRectangle(pen, x - s, y - s, 2f * s, 2f * s);
						break;
					case ShapeStyle.DoubleBox:
						g.DrawRectangle(pen, x - s, y - s, 2f * s, 2f * s);
						g.DrawRectangle(pen, x - s / 2f, y - s / 2f, s, s);
						break;
					case ShapeStyle.Cross:
					case ShapeStyle.PlusCross:
						g.DrawLine(pen, x - s, y, x + s, y);
						g.DrawLine(pen, x, y - s, x, y + s);
						break;
					case ShapeStyle.XCross:
						g.DrawLine(pen, x - s, y - s, x + s, y + s);
						g.DrawLine(pen, x - s, y + s, x + s, y - s);
						break;
					case ShapeStyle.Star:
					case ShapeStyle.TShape:
						g.DrawLine(pen, x - s, y, x + s, y);
						g.DrawLine(pen, x, y - s, x, y + s);
						g.DrawLine(pen, x - s, y - s, x + s, y + s);
						g.DrawLine(pen, x - s, y + s, x + s, y - s);
						break;
					case ShapeStyle.TriangleDown:
					case ShapeStyle.EmptyTriangleDown:
					case ShapeStyle.DoubleTriangleDown:
						g.DrawPolygon(pen, new PointF[] { new PointF(x - s, y - s), new PointF(x + s, y - s), new PointF(x, y + s) });
						break;
					case ShapeStyle.TriangleLeft:
						g.DrawPolygon(pen, new PointF[] { new PointF(x - s, y), new PointF(x + s, y - s), new PointF(x + s, y + s) });
						break;
					case ShapeStyle.TriangleRight:
						g.DrawPolygon(pen, new PointF[] { new PointF(x + s, y), new PointF(x - s, y - s), new PointF(x - s, y + s) });
						break;
					case ShapeStyle.Triangle:
					case ShapeStyle.TriangleUp:
					case ShapeStyle.EmptyTriangleUp:
					case ShapeStyle.DoubleTriangleUp:
						g.DrawPolygon(pen, new PointF[] { new PointF(x - s, y + s), new PointF(x + s, y + s), new PointF(x, y - s) });
						break;
					default:
						g.DrawPolygon(pen, new PointF[] { new PointF(x, y - s), new PointF(x + s, y), new PointF(x, y + s), new PointF(x - s, y) });
						break;
				}
			}
		}
	}

	// Formats "At<n>" as n significant digits with an SI prefix letter ("1.500k", "250.0m", "-35.20");
	// any other format goes to the value's own ToString(format).
	public class EngineeringFormatter : IFormatProvider, ICustomFormatter
	{
		public static readonly EngineeringFormatter Default = new EngineeringFormatter();
		private const string Prefixes = "yzafpnum kMGTPEZY";

		public object GetFormat(Type formatType)
		{
			return formatType == typeof(ICustomFormatter) ? this : null;
		}

		public string Format(string format, object arg, IFormatProvider formatProvider)
		{
			if (format == null || !format.StartsWith("At") || !(arg is IConvertible))
				return arg is IFormattable ? ((IFormattable)arg).ToString(format, CultureInfo.CurrentCulture) : Convert.ToString(arg, CultureInfo.CurrentCulture);
			int digits = format.Length > 2 ? int.Parse(format.Substring(2), CultureInfo.InvariantCulture) : 4;
			double v = Convert.ToDouble(arg, CultureInfo.InvariantCulture);
			if (v == 0d || double.IsNaN(v) || double.IsInfinity(v))
				return v.ToString("F" + (digits - 1), CultureInfo.CurrentCulture);
			int exponent = (int)Math.Floor(Math.Log10(Math.Abs(v)));
			int group = (int)Math.Floor(exponent / 3d);
			double mantissa = Math.Round(v / Math.Pow(1000d, group), Math.Max(0, digits - 1 - (exponent - 3 * group)));
			if (Math.Abs(mantissa) >= 1000d)
			{
				group++;
				exponent = 3 * group;
				mantissa /= 1000d;
			}
			if (group < -8 || group > 8)
				return v.ToString("E" + (digits - 1), CultureInfo.CurrentCulture);
			string prefix = Prefixes[group + 8].ToString().Trim();
			return mantissa.ToString("F" + Math.Max(0, digits - 1 - (exponent - 3 * group)), CultureInfo.CurrentCulture) + prefix;
		}
	}
}
