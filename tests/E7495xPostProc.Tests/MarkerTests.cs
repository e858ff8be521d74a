/*
 * Checks markers on the plot through the main window. Adding one fills the first read-out row and
 * puts a number label over the drawn shape. No more than six can be added. A delta marker shows
 * differences and loses its reference when that marker is removed. The edit dialog moves a marker
 * to a typed X on a chosen trace, with a new colour, shape and cursor line. Dialogs are handled by
 * actions that set controls and press a button. Markers are read from the window's markers array,
 * where a removed marker leaves a null slot.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Agilent.TMFramework.DataVisualization;
using Felix;
using Xunit;

namespace E7495xPostProc.Tests
{
	public class MarkerTests
	{
		private static void AddMarker(E7495App app)
		{
			// Add answers the dialog that menuAddMark opens.
			Ui.Menu(app, "menuAddMark", Ui.Button("Add"));
		}

		[Fact]
		public void AddMarkerShowsReadOutAndNumberLabelAboveIt()
		{
			Ui.Test(() =>
			{
				E7495App app = Ui.Start();
				Ui.Open(app, Ui.DataFile("rl.xls"));
				AddMarker(app);
				// The dialog that was answered is closed and disposed.
				Assert.True(Ui.Answered[0].IsDisposed);
				MarkerData m = Ui.Get<MarkerData[]>(app, "markers")[0];
				Assert.Equal(1928d, m.XPos, 6);
				Assert.Equal(-18.7d, m.YPos, 6);
				Assert.Equal("Mkr 1", Ui.Text(app, "lM1mark"));
				// XPos is in MHz: 1928 shows as 1.928 with the unit GHz.
				Assert.Equal("1.928", Ui.Text(app, "lM1xval"));
				Assert.Equal("GHz,", Ui.Text(app, "lM1xunit"));
				// The Y read-out keeps two decimals.
				Assert.Equal("-18.70", Ui.Text(app, "lM1yval"));
				Assert.Equal("dB", Ui.Text(app, "lM1yunit"));
				XYGraph graph = Ui.Get<XYGraph>(app, "xyGraph1");
				Label label = Ui.Get<Label[]>(app, "marklab")[0];
				Assert.True(label.Visible);
				Assert.Equal("1", label.Text);
				// What the user sees: the screen once the window has handled its messages.
				for (DateTime until = DateTime.Now.AddMilliseconds(500); DateTime.Now < until; )
					Application.DoEvents();
				// Captures the graph as it is on the screen, marker label included.
				Bitmap screen = (Bitmap)new Agilent.Felix.Drawing.ScreenCapture().CaptureWindow(graph.Handle);
				bool shapeUnderLabel = false;
				// Looks in a 5 by 15 pixel box around a point 4 right of the label's left edge and
				// 18 below its top for a white pixel. White is the marker shape's default colour
				// here.
				for (int dx = -2; dx <= 2; dx++)
					for (int dy = -7; dy <= 7; dy++)
						shapeUnderLabel |= screen.GetPixel(label.Left + 4 + dx, label.Top + 18 + dy).ToArgb() == Color.White.ToArgb();
				Assert.True(shapeUnderLabel);
				Assert.True(Ui.Get<MenuItem>(app, "menuRemMark").Enabled);
			});
		}

		[Fact]
		public void SeventhMarkerCannotBeAdded()
		{
			Ui.Test(() =>
			{
				E7495App app = Ui.Start();
				Ui.Open(app, Ui.DataFile("rl.xls"));
				for (int i = 0; i < 6; i++)
					Ui.Toolbar(app, "tbAddMark", Ui.Button("Add"));
				// After six markers the Add Marker menu item is off.
				Assert.False(Ui.Get<MenuItem>(app, "menuAddMark").Enabled);
				// Calling the handler directly, past the disabled menu and with no dialog answers,
				// still leaves six markers.
				Ui.Run(new Action<Form>[0], () => Ui.Call(app, "actionAddMarker", app, EventArgs.Empty));
				Assert.Equal(6, Ui.Get<int>(app, "countMarker"));
				Assert.Equal("Mkr 6", Ui.Text(app, "lM6mark"));
			});
		}

		/// <summary>
		/// Wraps a change to the edit dialog's controls so that the change runs and Ok is then
		/// pressed.
		/// </summary>
		private static Action<Form> Edit(E7495App app, Action<Form> change)
		{
			return f =>
			{
				change(f);
				Ui.Press(f, "Ok");
			};
		}

		[Fact]
		public void DeltaMarkerShowsDifferencesAndRemovingItsReferenceClearsIt()
		{
			Ui.Test(() =>
			{
				E7495App app = Ui.Start();
				Ui.Open(app, Ui.DataFile("rl.xls"));
				AddMarker(app);
				AddMarker(app);
				AddMarker(app);
				MarkerData[] markers = Ui.Get<MarkerData[]>(app, "markers");
				// The first edit types 1900 as the X of the marker the dialog shows first.
				Ui.Menu(app, "menuEditMark", Edit(app, f => Ui.Get<TextBox>(app, "tEMXpos").Text = "1900"));
				Ui.Menu(app, "menuEditMark", Edit(app, f => Ui.Get<ComboBox>(app, "EMdeltamarkers").SelectedItem = "2"));
				// DeltaMark holds the reference's zero-based slot, so choosing "2" as reference
				// gives 0 for Mkr 1.
				Assert.Equal(0, markers[1].DeltaMark);
				Assert.Equal("Δ Mkr 1", Ui.Text(app, "lM2delt"));
				Assert.Equal("-28.00", Ui.Text(app, "lM2xval"));
				// A delta's X difference is shown in MHz, not in the GHz of a plain read-out.
				Assert.Equal("MHz,", Ui.Text(app, "lM2xunit"));
				Ui.Menu(app, "menuRemMark", f =>
				{
					// Removes the marker in the first slot, which is Mkr 1 and marker 2's
					// reference.
					Ui.Get<ComboBox>(app, "Markerlist").SelectedIndex = 0;
					Ui.Press(f, "Remove");
				});
				Assert.True(Ui.Answered[0].IsDisposed);
				// Slot 0 becomes null and the rest keep their slots. Marker 2 has no reference
				// (-1), the read-out rows move up so row 1 shows Mkr 2, and the graph keeps two
				// markers.
				Assert.Null(markers[0]);
				Assert.Equal(-1, markers[1].DeltaMark);
				Assert.Equal("Mkr 2", Ui.Text(app, "lM1mark"));
				Assert.False(Ui.Get<Label>(app, "lM1delt").Visible);
				Assert.Equal(2, Ui.Get<XYGraph>(app, "xyGraph1").Traces[0].Markers.Count);
				// Rows have moved up, so row 2 now shows Mkr 3. Choosing "3" gives it slot 1, Mkr
				// 2, as reference.
				Ui.Menu(app, "menuEditMark", Edit(app, f => Ui.Get<ComboBox>(app, "EMdeltamarkers").SelectedItem = "3"));
				Assert.Equal(1, markers[2].DeltaMark);
				Assert.Equal("Δ Mkr 2", Ui.Text(app, "lM2delt"));
			});
		}

		[Fact]
		public void EditMovesMarkerToTypedXOnChosenTraceWithItsLook()
		{
			Ui.Test(() =>
			{
				E7495App app = Ui.Start();
				Ui.Open(app, Ui.DataFile("dtf_m.xls"));
				Ui.Menu(app, "menuAddOver", Ui.File(Ui.DataFile("dtf_ft.xls")));
				AddMarker(app);
				AddMarker(app);
				XYGraph graph = Ui.Get<XYGraph>(app, "xyGraph1");
				int selected = -1;
				Label second = Ui.Get<Label>(app, "lM2mark");
				Ui.Run(new[] { Edit(app, f =>
				{
					selected = Ui.Get<ComboBox>(app, "Markerlist").SelectedIndex;
					Ui.Get<TextBox>(app, "tEMXpos").Text = "20";
					Ui.Get<ComboBox>(app, "TraceList").SelectedIndex = 0;
					Ui.Get<ComboBox>(app, "ColorList").SelectedItem = Color.Red;
					Ui.Get<ComboBox>(app, "ShapeList").SelectedItem = ShapeStyle.Cross;
					Ui.Get<CheckBox>(app, "cbVerCur").Checked = true;
				}) }, () => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(second, new object[] { EventArgs.Empty }));
				Assert.Equal(1, selected);
				MarkerData m = Ui.Get<MarkerData[]>(app, "markers")[1];
				// The marker has moved to the main trace and is in that trace's Markers.
				Assert.Same(graph.Traces[0], m.Trace);
				Assert.Contains(m.Mark, graph.Traces[0].Markers);
				Assert.Equal(20d, m.XPos, 6);
				Assert.Equal(ShapeStyle.Cross, m.Mark.Shape.Type);
				Assert.Equal(Color.Red, m.Mark.Shape.Color);
				Assert.True(m.Mark.VerticalLine.Visible);
				Ui.Menu(app, "menuEditMark", Edit(app, f =>
				{
					// Ui.Commit chooses the second marker in the list before the new values are
					// typed.
					Ui.Commit(Ui.Get<ComboBox>(app, "Markerlist"), 1);
					Ui.Get<TextBox>(app, "tEMXpos").Text = "20";
					Ui.Get<ComboBox>(app, "TraceList").SelectedIndex = 1;
				}));
				Assert.Same(graph.Traces[1], m.Trace);
				// On the overlay the same typed 20 gives 20.12, while on the main trace it gave
				// exactly 20, so where a typed X lands depends on the trace chosen.
				Assert.Equal(20.12d, m.XPos, 6);
				Assert.Equal("20.12", Ui.Text(app, "lM2xval"));
				// A box that holds no number leaves each marker where it is; the other changes apply.
				MarkerData first = Ui.Get<MarkerData[]>(app, "markers")[0];
				double firstX = first.XPos;
				Ui.Menu(app, "menuEditMark", Edit(app, f =>
				{
					Ui.Get<TextBox>(app, "tEMXpos").Text = "abc";
					Ui.Commit(Ui.Get<ComboBox>(app, "Markerlist"), 1);
					Ui.Get<TextBox>(app, "tEMXpos").Text = "";
					Ui.Get<ComboBox>(app, "ColorList").SelectedItem = Color.Yellow;
				}));
				// The dialog still closes with bad or empty X boxes.
				Assert.True(Ui.Answered[0].IsDisposed);
				Assert.Equal(firstX, first.XPos);
				Assert.Equal(20.12d, m.XPos, 6);
				// The colour change applies even though the X box was empty.
				Assert.Equal(Color.Yellow, m.Mark.Shape.Color);
			});
		}
	}
}
