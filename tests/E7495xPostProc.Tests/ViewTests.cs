/*
 * Drives the View and Help menus, the legend tabs and window resizing, then checks what the window
 * shows. It checks panel visibility, graph size and grid style after each toggle, the About box's
 * labels, the details shown for the selected overlay tab, and the positions of the detail panels
 * after a resize.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Agilent.TMFramework.DataVisualization;
using Felix;
using Xunit;

namespace E7495xPostProc.Tests
{
	public class ViewTests
	{
		[Fact]
		public void ViewMenuShowsAndHidesPanelsAndGrid()
		{
			Ui.Test(() =>
			{
				E7495App app = Ui.Start();
				Ui.Open(app, Ui.DataFile("rl.xls"));
				XYGraph graph = Ui.Get<XYGraph>(app, "xyGraph1");
				Size size = graph.Size;
				Ui.Menu(app, "menuMarkerInfo");
				Assert.False(Ui.Get<Panel>(app, "panMarkInfo").Visible);
				// The expected sizes are measured against the graph size saved before any panel
				// was hidden. The width must grow by exactly 138 once the marker panel goes.
				Assert.Equal(size.Width + 138, graph.Width);
				Ui.Menu(app, "menuLegend");
				Assert.False(Ui.Get<Panel>(app, "panLegend").Visible);
				Ui.Menu(app, "menuAddDet");
				Assert.False(Ui.Get<Panel>(app, "panAddInfo2").Visible);
				// By now the legend and the additional details have also been hidden, so the
				// height check covers the combined effect of the toggles so far.
				Assert.Equal(size.Height + 25 + 130, graph.Height);
				// Whatever the graph's height, the plot area must keep exactly 42 pixels below it
				// besides the top margin.
				Assert.Equal(graph.Height - graph.MarginTop - 42, graph.PlotArea.Size.Height);
				Ui.Menu(app, "menuAddDet");
				Assert.True(Ui.Get<Panel>(app, "panAddInfo2").Visible);
				Ui.Menu(app, "menuGrid");
				Assert.Equal(GridStyle.None, graph.Graticule.GridStyle);
				Ui.Menu(app, "menuGrid");
				Assert.Equal(GridStyle.Grid, graph.Graticule.GridStyle);
			});
		}

		[Fact]
		public void ToolbarsMenuShowsAndHidesButtonGroups()
		{
			Ui.Test(() =>
			{
				E7495App app = Ui.Start();
				Ui.Menu(app, "menuVMarker");
				// Both the toolbar button and the menu check mark must be off after the first
				// click.
				Assert.False(Ui.Get<ToolBarButton>(app, "tbAddMark").Visible || Ui.Get<MenuItem>(app, "menuVMarker").Checked);
				Ui.Menu(app, "menuVOverlay");
				Assert.False(Ui.Get<ToolBarButton>(app, "tbEdOver").Visible);
				Ui.Menu(app, "menuVZoom");
				Assert.False(Ui.Get<ToolBarButton>(app, "tbZIn").Visible);
				Ui.Menu(app, "menuVMarker");
				Assert.True(Ui.Get<ToolBarButton>(app, "tbRemMark").Visible && Ui.Get<MenuItem>(app, "menuVMarker").Checked);
			});
		}

		[Fact]
		public void AboutBoxShowsVersion()
		{
			Ui.Test(() =>
			{
				E7495App app = Ui.Start();
				string title = null, text = null;
				// This answer runs on the dialog while it is open. It stores the title and joined
				// label texts in outer locals, then presses Ok so the menu call can return.
				Ui.Menu(app, "menuAbout", f =>
				{
					title = f.Text;
					text = string.Join("|", f.Controls.OfType<Label>().Select(l => l.Text));
					Ui.Press(f, "Ok");
				});
				Assert.Equal("About this program", title);
				Assert.Contains("Version : A.01.05", text);
				Assert.Contains("Build Date : 01 December 2005", text);
			});
		}

		[Fact]
		public void PickingALegendTabShowsItsDetailsAndComment()
		{
			Ui.Test(() =>
			{
				E7495App app = Ui.Start();
				Ui.Open(app, Ui.DataFile("dtf_m.xls"));
				Ui.Menu(app, "menuAddOver", Ui.File(Ui.DataFile("dtf_ft.xls")));
				TabControl tabs = Ui.Get<TabControl>(app, "legTabs");
				// After the overlay loads, the comment shown is the overlay's, before any tab is
				// picked by the test.
				Assert.Equal("Jumper check", Ui.Text(app, "tbComment"));
				tabs.SelectedIndex = 0;
				Assert.Equal("Feeder line check", Ui.Text(app, "tbComment"));
				Assert.Equal("51 m", Ui.Text(app, "lSU1StopDist"));
				tabs.SelectedIndex = 1;
				Assert.Equal("38.86 m", Ui.Text(app, "lSU1StopDist"));
			});
		}

		[Fact]
		public void ResizingKeepsDetailPanelsCentred()
		{
			Ui.Test(() =>
			{
				E7495App app = Ui.Start();
				Ui.Open(app, Ui.DataFile("rl.xls"));
				// Widening the window lets the layout code run on resize. DoEvents makes that
				// happen before the positions are read.
				app.Width += 300;
				Application.DoEvents();
				Panel info = Ui.Get<Panel>(app, "panAddInfo2"), gps = Ui.Get<Panel>(app, "panGPS2"), setUp = Ui.Get<Panel>(app, "panSetUp2");
				// The panels are laid out in thirds of panAddInfo1. For a width of 900 the third
				// is 300, so a 200-wide GPS panel sits at 50, the set-up panel at 351 and the
				// metrics panel at 651.
				int third = Ui.Get<Panel>(app, "panAddInfo1").Width / 3;
				Assert.Equal((third - gps.Width) / 2, gps.Left);
				Assert.Equal(gps.Left + third + 1, setUp.Left);
				Assert.Equal(setUp.Left + third, Ui.Get<Panel>(app, "panMetrics2").Left);
			});
		}
	}
}
