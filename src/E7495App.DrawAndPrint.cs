/*
 * Positions text labels for the graph's markers, draws a small trace-and-marker sample into a
 * given Graphics, and prints either a capture of the whole window or an image of the graph.
 * drawMarkerLabel turns each marker's data coordinates into pixel offsets inside xyGraph1 and
 * moves, fills and shows or hides the matching label control. A right-click on the graph opens
 * m_ScreenContextMenu, whose print handlers build a PrintDocument with printScreen or printGraph
 * as its page handler. For screen printing, the first four menu items are hidden and the form is
 * made topmost while Print runs, then restored in a finally block.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.TMFramework.DataVisualization;
using Agilent.Felix.Drawing;

namespace Felix
{
	/// <summary>
	/// Felix application class.  
	/// </summary>
	public partial class E7495App : Form
	{
		/// <summary>
		/// Draw Marker Label
		/// </summary>
		private void  drawMarkerLabel()
		{
			// Pixel offsets from the top-left of the plot area, computed fresh for each marker.
			int x, y;

			// markers and marklab are used as parallel arrays indexed by slot, so an empty marker
			// slot hides its label.
			for (int i = 0; i < MaxMarker; i++)
			{
				if (markers[i] != null)
				{
					// Scales the axis span onto the plot width minus two graticule thicknesses and
					// one pixel, and the cast truncates, e.g. axis 0..100, width 402, thickness 1,
					// XPos 50 gives 50*399/100 = 199.5, so x = 199.
					x = (int) ((markers[i].XPos - xyGraph1.XAxis.MinValue) * (xyGraph1.PlotArea.Size.Width - 2f * xyGraph1.Graticule.Thickness - 1f) / (xyGraph1.XAxis.MaxValue - xyGraph1.XAxis.MinValue));
					// The Y offset is measured down from the top, so YPos equal to MaxValue gives
					// 0 and YPos equal to MinValue gives the full usable height.
					y = (int) ((xyGraph1.YAxis.MaxValue - markers[i].YPos) * (xyGraph1.PlotArea.Size.Height - 2f * xyGraph1.Graticule.Thickness - 1f) / (xyGraph1.YAxis.MaxValue - xyGraph1.YAxis.MinValue));
					// A marker outside the visible axis ranges hides its label, and the x and y
					// just computed are not used.
					if (markers[i].XPos >= xyGraph1.XAxis.MinValue && markers[i].XPos <= xyGraph1.XAxis.MaxValue && markers[i].YPos >= xyGraph1.YAxis.MinValue && markers[i].YPos <= xyGraph1.YAxis.MaxValue)
					{
						// DeltaMark of -1 marks a plain marker, labelled with its one-based
						// number; otherwise the label shows Δ and the one-based number of the
						// reference marker.
						if (markers[i].DeltaMark == -1)
						{
							marklab[i].Width = 9;
							// The label sits 18 pixels above the marker point, shifted 4 pixels
							// left to center a 9-pixel width, and the graph margins are added to
							// the plot-area offset.
							marklab[i].Location = new Point(x - 4 + xyGraph1.MarginLeft, y - 18 + xyGraph1.MarginTop);
							marklab[i].Text = (markers[i].num + 1).ToString();
						}
						else
						{
							// The wider delta label is shifted 10 pixels left to stay roughly
							// centered over the point.
							marklab[i].Width = 21;
							marklab[i].Location = new Point(x - 10 + xyGraph1.MarginLeft, y - 18 + xyGraph1.MarginTop);
							marklab[i].Text = ("Δ" + (markers[i].DeltaMark + 1).ToString());
						}
						marklab[i].BackColor = Color.Black;
						marklab[i].ForeColor = markers[i].Color;
						marklab[i].Visible = true;
					}
					else
					{
						marklab[i].Visible = false;
					}
				}
				else
				{
					marklab[i].Visible = false;
				}
			}

			// Each marker's DisplayName is parsed as an index into marklab, so a name that is not
			// an integer throws FormatException and an index past the array throws. Those labels
			// are then raised above other controls.
			for (int i = 0; i < xyGraph1.Traces.Count; i++)
			{
				for (int j = 0; j < xyGraph1.Traces[i].Markers.Count; j++)
				{
					marklab[Int32.Parse(xyGraph1.Traces[i].Markers[j].DisplayName)].BringToFront();
				}
			}
		}

		/// <summary>
		/// Draw Marker Trace with correct shape
		/// </summary>
		/// <param name="g"></param>
		/// <param name="w"></param>
		/// <param name="h"></param>
		/// <param name="tcolor"></param>
		/// <param name="shape"></param>
		/// <param name="mcolor"></param>
		private void  actionDrawMarker(Graphics g, int w, int h, Color tcolor, ShapeStyle shape, Color mcolor)
		{
			// The whole w by h area is cleared to black before the sample is drawn.
			g.FillRectangle(Brushes.Black, 0, 0, w, h);
			System.Drawing.Drawing2D.GraphicsPath tp = new System.Drawing.Drawing2D.GraphicsPath();
			// Four half-ellipses, each a quarter of the width, alternate upward and downward
			// sweeps. Each ends where the next begins, giving one continuous wave across the
			// width.
			tp.AddArc(0f, h / 4f, w / 4f, h / 2f, 180.0F, 180.0F);
			tp.AddArc(w / 4f, h / 4f, w / 4f, h / 2f, 180.0F, -180.0F);
			tp.AddArc(w / 2f, h / 4f, w / 4f, h / 2f, 180.0F, 180.0F);
			tp.AddArc(3f * w / 4f, h / 4f, w / 4f, h / 2f, 180.0F, -180.0F);
			using (Pen tpen = new Pen(tcolor))
				g.DrawPath(tpen, tp);
			tp.Dispose();

			Point[] points;
			// The center is rounded to the nearest pixel, e.g. w = 30 gives 15 and w = 31 gives
			// 16.
			int x = (int) Math.Floor(w / 2f + 0.5f);
			int y = (int) Math.Floor(h / 2f + 0.5f);
			// size is the half-extent, so every shape spans a box from x - size to x + size.
			int size = 4;

			Pen p = new Pen(mcolor);

			// A shape matching no branch leaves only the wave drawn.
			if (shape.Equals(ShapeStyle.Square))
			{
				points = new Point[4]; points[0] = new Point(x - size, y - size); points[1] = new Point(x + size, y - size); points[2] = new Point(x + size, y + size); points[3] = new Point(x - size, y + size);
				g.DrawPolygon(p, points);
			}
			else if (shape.Equals(ShapeStyle.Circle))
			{
				Rectangle r = new Rectangle(new Point(x - size, y - size), new Size(size * 2, size * 2));
				g.DrawEllipse(p, r);
			}
			else if (shape.Equals(ShapeStyle.XCross))
			{
				g.DrawLine(p, new Point(x - size, y - size), new Point(x + size, y + size));
				g.DrawLine(p, new Point(x - size, y + size), new Point(x + size, y - size));
			}
			else if (shape.Equals(ShapeStyle.Diamond))
			{
				points = new Point[4]; points[0] = new Point(x, y - size); points[1] = new Point(x + size, y); points[2] = new Point(x, y + size); points[3] = new Point(x - size, y);
				g.DrawPolygon(p, points);
			}
			else if (shape.Equals(ShapeStyle.Hexagon))
			{
				// size / 2 is integer division, 2 here, so the top and bottom edges are 4 pixels
				// wide.
				points = new Point[6]; points[0] = new Point(x - size / 2, y - size); points[1] = new Point(x + size / 2, y - size); points[2] = new Point(x + size, y); points[3] = new Point(x + size / 2, y + size); points[4] = new Point(x - size / 2, y + size); points[5] = new Point(x - size, y);
				g.DrawPolygon(p, points);
			}
			else if (shape.Equals(ShapeStyle.Pentagon))
			{
				// An apex at the top, then the right-middle point, both bottom corners and the
				// left-middle point.
				points = new Point[5]; points[0] = new Point(x, y - size); points[1] = new Point(x + size, y); points[2] = new Point(x + size, y + size); points[3] = new Point(x - size, y + size); points[4] = new Point(x - size, y);
				g.DrawPolygon(p, points);
			}
			else if (shape.Equals(ShapeStyle.TriangleDown))
			{
				points = new Point[3]; points[0] = new Point(x - size, y - size); points[1] = new Point(x + size, y - size); points[2] = new Point(x, y + size);
				g.DrawPolygon(p, points);
			}
			else if (shape.Equals(ShapeStyle.TriangleUp))
			{
				points = new Point[3]; points[0] = new Point(x - size, y + size); points[1] = new Point(x + size, y + size); points[2] = new Point(x, y - size);
				g.DrawPolygon(p, points);
			}
			else if (shape.Equals(ShapeStyle.TriangleLeft))
			{
				points = new Point[3]; points[0] = new Point(x - size, y); points[1] = new Point(x + size, y - size); points[2] = new Point(x + size, y + size);
				g.DrawPolygon(p, points);
			}
			else if (shape.Equals(ShapeStyle.TriangleRight))
			{
				points = new Point[3]; points[0] = new Point(x + size, y); points[1] = new Point(x - size, y - size); points[2] = new Point(x - size, y + size);
				g.DrawPolygon(p, points);
			}
			else if (shape.Equals(ShapeStyle.PlusCross))
			{
				g.DrawLine(p, new Point(x, y - size), new Point(x, y + size));
				g.DrawLine(p, new Point(x - size, y), new Point(x + size, y));
			}
			else if (shape.Equals(ShapeStyle.Star))
			{
				g.DrawLine(p, new Point(x, y - size), new Point(x, y + size));
				g.DrawLine(p, new Point(x - size, y), new Point(x + size, y));
				g.DrawLine(p, new Point(x - size, y - size), new Point(x + size, y + size));
				g.DrawLine(p, new Point(x - size, y + size), new Point(x + size, y - size));
			}
			else if (shape.Equals(ShapeStyle.TShape))
			{
				// size / 2 + 1 is 3, so the crossbar runs one pixel above the center.
				g.DrawLine(p, new Point(x - size, y - size / 2 + 1), new Point(x + size, y - size / 2 + 1));
				g.DrawLine(p, new Point(x - size, y - size / 2 + 1), new Point(x + size, y + size));
				g.DrawLine(p, new Point(x, y - size), new Point(x - size, y + size));
				g.DrawLine(p, new Point(x, y - size), new Point(x + size, y + size));
				g.DrawLine(p, new Point(x - size, y + size), new Point(x + size, y - size / 2 + 1));
			}
			p.Dispose();
		}

		/// <summary>
		/// Print Screen event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void  m_ScreenContextMenuPrint_Click(System.Object sender, System.EventArgs e)
		{
			// Print runs synchronously on the default printer and raises PrintPage for the page.
			System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
			this.BringToFront();
			// Hiding items by index relies on the menu having at least four items.
			m_ScreenContextMenu.MenuItems[0].Visible = false;
			m_ScreenContextMenu.MenuItems[1].Visible = false;
			m_ScreenContextMenu.MenuItems[2].Visible = false;
			m_ScreenContextMenu.MenuItems[3].Visible = false;
			// The form stays topmost while printScreen captures the window.
			this.TopMost = true;
			pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printScreen);
			try
			{
				pd.Print();
			}
			finally
			{
				// Runs even if Print throws, so the menu items and the normal z-order are always
				// restored.
				this.TopMost = false;
				m_ScreenContextMenu.MenuItems[0].Visible = true;
				m_ScreenContextMenu.MenuItems[1].Visible = true;
				m_ScreenContextMenu.MenuItems[2].Visible = true;
				m_ScreenContextMenu.MenuItems[3].Visible = true;
			}
		}

		/// <summary>
		/// print screen
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void  printScreen(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			System.Drawing.Graphics g = e.Graphics;
			ScreenCapture sc = new ScreenCapture();
			// The capture is taken at print time from this form's window handle.
			Image image = sc.CaptureWindow(this.Handle);
			// Keeps the aspect ratio, e.g. an 800 by 600 image at margin width 650 is drawn 487
			// pixels tall (487.5 truncated).
			double imageRatio = (double) image.Height / (double) image.Width;
			// The image is placed at the page-bounds origin but sized to the margin width. One
			// page is printed because HasMorePages is left false.
			g.DrawImage(image, new Rectangle(e.PageBounds.X, e.PageBounds.Y, e.MarginBounds.Width, (int) (e.MarginBounds.Width * imageRatio)));
			image.Dispose();
		}

		/// <summary>
		/// print graph
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void printGraph(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			System.Drawing.Graphics g = e.Graphics;
			// The graph's own image is scaled the same way as the window capture.
			Image image = xyGraph1.CreateImage();
			double imageRatio = (double) image.Height / (double) image.Width;
			g.DrawImage(image, new Rectangle(e.PageBounds.X, e.PageBounds.Y, e.MarginBounds.Width, (int) (e.MarginBounds.Width * imageRatio)));
			image.Dispose();
		}

		/// <summary>
		/// Mouse Up event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void  xyGraph1_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only the right button opens the menu, at the pointer position in graph coordinates.
			if (e.Button.Equals(MouseButtons.Right))
			{
				m_ScreenContextMenu.Show(xyGraph1, new Point(e.X, e.Y));
			}
		}

		/// <summary>
		/// Print graph event handled
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void  m_ScreenContextMenuPrintGraph_Click(System.Object sender, System.EventArgs e)
		{
			// No menu or z-order state changes here, so no restore step follows Print.
			System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
			pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printGraph);
			pd.Print();
		}
	} //end of class E7495App
} //end of namespace Felix
