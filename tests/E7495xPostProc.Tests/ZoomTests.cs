/*
 * Tests zooming on the rl.xls trace through the menus and the toolbar. The Ranges helper answers
 * the Adjust Zoom dialog by filling its four boxes. Bad input must raise a message box and leave
 * the axes as they were. Zooming in then out, or using auto adjust, must restore the axis limits
 * and the tick spacing.
 */
using System.Linq;
using System.Windows.Forms;
using Agilent.TMFramework.DataVisualization;
using Felix;
using Xunit;

namespace E7495xPostProc.Tests
{
	public class ZoomTests
	{
		private static System.Action<Form> Ranges(string xMin, string xMax, string yMin, string yMax)
		{
			return f =>
			{
				// Sorting by Top then Left gives reading order. The helper relies on the dialog
				// laying out x min, x max, y min and y max in that order.
				TextBox[] boxes = Ui.All(f).OfType<TextBox>().OrderBy(t => t.Top).ThenBy(t => t.Left).ToArray();
				boxes[0].Text = xMin;
				boxes[1].Text = xMax;
				boxes[2].Text = yMin;
				boxes[3].Text = yMax;
				Ui.Press(f, "Ok");
			};
		}

		[Fact]
		public void AdjustZoomSetsTypedRangesAndRefusesMaximumBelowMinimum()
		{
			Ui.Test(() =>
			{
				E7495App app = Ui.Start();
				Ui.Open(app, Ui.DataFile("rl.xls"));
				XYGraph graph = Ui.Get<XYGraph>(app, "xyGraph1");
				Ui.Menu(app, "menuAdjZoom", Ranges("1850", "1950", "-30", "0"));
				// Accepting valid ranges must close and dispose the dialog.
				Assert.True(Ui.Answered[0].IsDisposed);
				Assert.Equal(new[] { 1850d, 1950d, -30d, 0d }, new[] { graph.XAxis.MinValue, graph.XAxis.MaxValue, graph.YAxis.MinValue, graph.YAxis.MaxValue });
				// The second answer presses OK on the error message box that the reversed x range
				// raises.
				Ui.Menu(app, "menuAdjZoom", Ranges("1900", "1800", "-30", "0"), Ui.Button("OK"));
				Assert.Contains("maximum value(s) is/are less than the minimum", Ui.Messages[0]);
				Assert.Equal(1850d, graph.XAxis.MinValue);
				Assert.Equal(1950d, graph.XAxis.MaxValue);
				// An empty x minimum gives a different message and also leaves the previous range
				// in place.
				Ui.Menu(app, "menuAdjZoom", Ranges("", "1950", "-30", "0"), Ui.Button("OK"));
				Assert.Contains("The values entered are incorrect", Ui.Messages[0]);
				Assert.Equal(1850d, graph.XAxis.MinValue);
				Assert.Equal(1950d, graph.XAxis.MaxValue);
			});
		}

		[Fact]
		public void ZoomInThenOutGivesTheRangeBackAndAutoAdjustReturnsToStartAndStop()
		{
			Ui.Test(() =>
			{
				E7495App app = Ui.Start();
				Ui.Open(app, Ui.DataFile("rl.xls"));
				XYGraph graph = Ui.Get<XYGraph>(app, "xyGraph1");
				double yMin = graph.YAxis.MinValue, yMax = graph.YAxis.MaxValue, xTick = graph.XAxis.MajorTickSpacing;
				Ui.Menu(app, "menuZoomIn");
				// The trace opens at 1800 to 2055, a span of 255 centred on 1927.5. Zooming in
				// halves the span to 127.5, giving 1927.5 ± 63.75, so 1863.75 to 1991.25.
				Assert.Equal(1863.75d, graph.XAxis.MinValue, 6);
				Assert.Equal(1991.25d, graph.XAxis.MaxValue, 6);
				Assert.Equal(xTick / 2, graph.XAxis.MajorTickSpacing);
				Ui.Toolbar(app, "tbZOut");
				Assert.Equal(1800d, graph.XAxis.MinValue, 6);
				Assert.Equal(2055d, graph.XAxis.MaxValue, 6);
				Assert.Equal(yMin, graph.YAxis.MinValue, 6);
				Assert.Equal(yMax, graph.YAxis.MaxValue, 6);
				// Zooming out once more goes past the start range. Auto adjust must then return x
				// to 1800 to 2055 and the original tick spacing.
				Ui.Menu(app, "menuZoomOut");
				Ui.Menu(app, "menuAutoAdj");
				Assert.Equal(1800d, graph.XAxis.MinValue);
				Assert.Equal(2055d, graph.XAxis.MaxValue);
				Assert.Equal(yMax, graph.YAxis.MaxValue);
				Assert.Equal(xTick, graph.XAxis.MajorTickSpacing);
			});
		}
	}
}
