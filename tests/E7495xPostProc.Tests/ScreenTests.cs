/*
 * Checks the window's copy and print commands against real pixels. Copying the whole window or
 * only the graph must put an image of the matching size on the clipboard, which is read back
 * through Ui.ClipboardImage. Printing calls the private page handlers with a blank bitmap standing
 * in for the page. Each test runs inside Ui.Test, starts the main window and opens rl.xls before
 * acting.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Agilent.TMFramework.DataVisualization;
using Felix;
using Xunit;

namespace E7495xPostProc.Tests
{
	public class ScreenTests
	{
		[Fact]
		public void CopyAllPutsAPictureOfTheWindowOnTheClipboard()
		{
			Ui.Test(() =>
			{
				E7495App app = Ui.Start();
				Ui.Open(app, Ui.DataFile("rl.xls"));
				Ui.Menu(app, "menuCopy");
				Image image = Ui.ClipboardImage();
				Assert.Equal(app.Size, image.Size);
			});
		}

		[Fact]
		public void CopyGraphPutsThePlotOnTheClipboard()
		{
			Ui.Test(() =>
			{
				E7495App app = Ui.Start();
				Ui.Open(app, Ui.DataFile("rl.xls"));
				XYGraph graph = Ui.Get<XYGraph>(app, "xyGraph1");
				Ui.Menu(app, "m_editMenuCopyGraph");
				Bitmap image = (Bitmap)Ui.ClipboardImage();
				Assert.Equal(graph.Size, image.Size);
				// The pixel three pixels inside the plot area's top-left corner must be black, so
				// a blank bitmap of the right size would fail.
				Assert.Equal(Color.Black.ToArgb(), image.GetPixel(graph.MarginLeft + 3, graph.MarginTop + 3).ToArgb());
			});
		}

		/// <summary>
		/// Calls the named private print handler with the window as sender. The page is an 850 by
		/// 1100 white bitmap, and the margin rectangle leaves 750 pixels of usable width.
		/// </summary>
		private static Bitmap Print(E7495App app, string handler)
		{
			Bitmap page = new Bitmap(850, 1100);
			using (Graphics g = Graphics.FromImage(page))
			{
				g.Clear(Color.White);
				Ui.Call(app, handler, app, new PrintPageEventArgs(g, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), new PageSettings()));
			}
			return page;
		}

		[Fact]
		public void PrintAllAndPrintGraphDrawTheirPictureOnThePage()
		{
			Ui.Test(() =>
			{
				E7495App app = Ui.Start();
				Ui.Open(app, Ui.DataFile("rl.xls"));
				XYGraph graph = Ui.Get<XYGraph>(app, "xyGraph1");
				Bitmap all = Print(app, "printScreen");
				Assert.NotEqual(Color.White.ToArgb(), all.GetPixel(10, 10).ToArgb());
				// The test expects the window to be drawn 750 wide, so its height on the page is
				// 750 * Height / Width. For a 1000 by 600 window that is 450, so the pixel at y
				// 470 must still be white.
				Assert.Equal(Color.White.ToArgb(), all.GetPixel(10, 750 * app.Height / app.Width + 20).ToArgb());
				Bitmap plot = Print(app, "printGraph");
				// Graph coordinates are scaled by 750 / graph.Width on both axes. With a graph 500
				// wide and MarginLeft 40, x is 45 * 750 / 500 = 67.
				Assert.Equal(Color.Black.ToArgb(), plot.GetPixel((graph.MarginLeft + 5) * 750 / graph.Width, (graph.MarginTop + 5) * 750 / graph.Width).ToArgb());
				// Print All that fails (this machine has no printer) still puts the window and its menu back.
				MenuItem printAll = Ui.Get<MenuItem>(app, "m_ScreenContextMenuPrint");
				try
				{
					printAll.PerformClick();
				}
				catch (InvalidPrinterException)
				{
				}
				Assert.False(app.TopMost);
				Assert.True(printAll.Visible && Ui.Get<MenuItem>(app, "m_ScreenContextMenuCopyGraph").Visible);
			});
		}
	}
}
