using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Agilent.TMFramework.DataVisualization;
using Felix;
using Xunit;

namespace E7495xPostProc.Tests
{
	public class OverlayTests
	{
		[Fact]
		public void AddOverlayInFeetOverTraceInMetresIsConverted()
		{
			Ui.Test(() =>
			{
				E7495App app = Ui.Start();
				Ui.Open(app, Ui.DataFile("dtf_m.xls"));
				Ui.Menu(app, "menuAddOver", Ui.File(Ui.DataFile("dtf_ft.xls")));
				XYGraph graph = Ui.Get<XYGraph>(app, "xyGraph1");
				Assert.Equal(2, graph.Traces.Count);
				Assert.Equal("DTF_FT", Ui.Get<TabControl>(app, "legTabs").SelectedTab.Text);
				TraceData overlay = Ui.Get<TraceData>(app, "Overlay1");
				// 127.5 ft × 0.3048 = 38.862, stored as 38.86 m.
				Assert.Equal(38.86d, overlay.XData[255], 6);
				Assert.Equal("38.86 m", overlay.dtfsetup_data.StopDistance);
				// The overlay's cable loss is shown per 100 m, the main trace's unit.
				Assert.Equal("6.79 dB/100m", Ui.Text(app, "lSU1CableAtten"));
				Assert.Equal(0d, graph.XAxis.MinValue);
				Assert.Equal(51d, graph.XAxis.MaxValue);
				Assert.True(Ui.Get<MenuItem>(app, "menuRemOver").Enabled && Ui.Get<MenuItem>(app, "menuEditOver").Enabled);
			});
		}

		[Fact]
		public void FilesNumbersAreReadWithTheirDotInACommaLocale()
		{
			Ui.Test(() =>
			{
				System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
				// de-DE writes decimals with a comma; the files use a dot, so reading must not
				// follow the thread's culture.
				System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
				try
				{
					E7495App app = Ui.Start();
					Ui.Open(app, Ui.DataFile("dtf_m.xls"));
					Assert.Equal(32.81f, Ui.Get<TraceData>(app, "data").dtf_marker.DistanceFt[0]);
					Ui.Menu(app, "menuAddOver", Ui.File(Ui.DataFile("dtf_ft.xls")));
					TraceData overlay = Ui.Get<TraceData>(app, "Overlay1");
					Assert.Equal(-30d, overlay.YData[0]);
					Assert.Equal("38.86 m", overlay.dtfsetup_data.StopDistance);
					Assert.Equal(51d, Ui.Get<XYGraph>(app, "xyGraph1").XAxis.MaxValue);
				}
				finally
				{
					// The culture is put back because every test runs on the same shared window
					// thread.
					System.Threading.Thread.CurrentThread.CurrentCulture = culture;
				}
			});
		}

		[Fact]
		public void OverlayOfOtherTypeAndFifthOverlayAreRefused()
		{
			Ui.Test(() =>
			{
				E7495App app = Ui.Start();
				XYGraph graph = Ui.Get<XYGraph>(app, "xyGraph1");
				Ui.Open(app, Ui.DataFile("dtf_m.xls"));
				// A return-loss overlay on a distance-to-fault trace is refused, and nothing is
				// added.
				Ui.Toolbar(app, "tbAddOver", Ui.File(Ui.DataFile("rl.xls")), Ui.Button("OK"));
				Assert.Contains("consistent overlay", Ui.Messages[0]);
				Assert.Single(graph.Traces);
				// Four overlays plus the main trace make five, the most; the fifth overlay
				// disables Add Overlay.
				for (int i = 0; i < 4; i++)
					Ui.Menu(app, "menuAddOver", Ui.File(Ui.DataFile("dtf_ft.xls")));
				Assert.Equal(5, graph.Traces.Count);
				Assert.False(Ui.Get<MenuItem>(app, "menuAddOver").Enabled);
				// Called directly while disabled, the handler refuses with a message instead of
				// opening a file dialog.
				Ui.Run(new[] { Ui.Button("OK") }, () => Ui.Call(app, "actionAddOver", app, System.EventArgs.Empty));
				Assert.Contains("maximum number of overlays", Ui.Messages[0]);
				Assert.Equal(5, graph.Traces.Count);
			});
		}

		[Fact]
		public void RemoveOverlayTakesItsTraceTabAndMarkersAway()
		{
			Ui.Test(() =>
			{
				E7495App app = Ui.Start();
				XYGraph graph = Ui.Get<XYGraph>(app, "xyGraph1");
				Ui.Open(app, Ui.DataFile("dtf_m.xls"));
				Ui.Menu(app, "menuAddOver", Ui.File(Ui.DataFile("dtf_ft.xls")));
				Ui.Menu(app, "menuAddMark", Ui.Button("Add"));
				Ui.Menu(app, "menuRemOver", f =>
				{
					// Index 0 is the main trace, 1 the overlay.
					Ui.Find<ComboBox>(f, c => true).SelectedIndex = 1;
					Ui.Press(f, "Remove");
				});
				Assert.True(Ui.Answered[0].IsDisposed);
				Assert.Single(graph.Traces);
				Assert.Equal(1, Ui.Get<TabControl>(app, "legTabs").TabCount);
				Assert.Null(Ui.Get<TraceData>(app, "Overlay1"));
				// The marker added after the overlay goes away with it, leaving none.
				Assert.Equal(0, Ui.Get<int>(app, "countMarker"));
				Assert.False(Ui.Get<MenuItem>(app, "menuRemOver").Enabled);
			});
		}

		[Fact]
		public void EditOverlaysChangesColourDashStyleAndWidth()
		{
			Ui.Test(() =>
			{
				E7495App app = Ui.Start();
				XYGraph graph = Ui.Get<XYGraph>(app, "xyGraph1");
				Ui.Open(app, Ui.DataFile("dtf_m.xls"));
				Ui.Menu(app, "menuAddOver", Ui.File(Ui.DataFile("dtf_ft.xls")));
				Ui.Toolbar(app, "tbEdOver", f =>
				{
					// TraceList 0 is the first overlay, which is graph trace 1 and TraceCols[1].
					Ui.Commit(Ui.Get<ComboBox>(app, "TraceList"), 0);
					Ui.Get<ComboBox>(app, "ColorList").SelectedItem = Color.Red;
					Ui.Get<ComboBox>(app, "StyleList").SelectedItem = DashStyle.Dash;
					Ui.Get<TextBox>(app, "thick").Text = "300";
					Ui.Press(f, "Ok");
				});
				Assert.True(Ui.Answered[0].IsDisposed);
				Line line = graph.Traces[1].Line;
				Assert.Equal(Color.Red, line.Color);
				Assert.Equal(DashStyle.Dash, line.DashStyle);
				// A typed width of 300 is limited to 100.
				Assert.Equal(100f, line.Thickness);
				Assert.Equal(Color.Red, Ui.Get<Color[]>(app, "TraceCols")[1]);
			});
		}
	}
}
