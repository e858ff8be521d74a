/*
 * Drives the main window, E7495App, through its file commands. Editing the comment turns on Save
 * and Save All. Save asks before writing, and Save As moves the trace to the chosen file. Save All
 * writes each changed trace, including an overlay shown in other units. Close and Exit warn about
 * unsaved edits. Controls and fields of the window are reached by name through Ui.Get. Tests that
 * write work on a copy from Ui.Copy or on a new path from Ui.NewPath.
 */
using System.Windows.Forms;
using Agilent.TMFramework.DataVisualization;
using Felix;
using Xunit;

namespace E7495xPostProc.Tests
{
	public class FileJobsTests
	{
		[Fact]
		public void EditedCommentEnablesSaveAndSaveWritesItAfterYes()
		{
			Ui.Test(() =>
			{
				string path = Ui.Copy("rl.xls");
				E7495App app = Ui.Start();
				Ui.Open(app, path);
				// Just after opening nothing has changed, so Save starts off.
				Assert.False(Ui.Get<MenuItem>(app, "menuSave").Enabled);
				Ui.Get<TextBox>(app, "tbComment").Text = "Antenna replaced";
				Assert.True(Ui.Get<MenuItem>(app, "menuSave").Enabled && Ui.Get<MenuItem>(app, "menuSaveAll").Enabled);
				// Answering No to the save question leaves the file as it was, as the next read
				// shows.
				Ui.Toolbar(app, "tbSave", Ui.Button("No"));
				Assert.Equal("Site survey sector A", FileHandler.readFile(path).Comment);
				Ui.Menu(app, "menuSave", Ui.Button("Yes"));
				Assert.Contains("RL_SiteA.xls", Ui.Messages[0]);
				Assert.Equal("Antenna replaced", FileHandler.readFile(path).Comment);
				Assert.False(Ui.Get<MenuItem>(app, "menuSave").Enabled);
				// A save that goes through clears requiresSave and turns Save off again.
				Assert.False(Ui.Get<bool>(app, "requiresSave"));
			});
		}

		[Fact]
		public void SaveAsWritesTheTraceToTheChosenFile()
		{
			Ui.Test(() =>
			{
				string target = Ui.NewPath("copy.xls");
				E7495App app = Ui.Start();
				Ui.Open(app, Ui.DataFile("rl.xls"));
				Ui.Get<TextBox>(app, "tbComment").Text = "Saved as";
				// Ui.File answers the Save As dialog with the target path.
				Ui.Menu(app, "menuSaveAs", Ui.File(target));
				TraceData back = FileHandler.readFile(target);
				Assert.Equal("Saved as", back.Comment);
				Assert.Equal(256, back.DataSize);
				// The copy is written in MHz, although the same data read from rl.xls had XUnit
				// Hz, so point 50 reads 1850 and not 1.85e9.
				Assert.Equal("MHz", back.XUnit);
				Assert.Equal(1850d, back.XData[50], 6);
				// The window's trace now belongs to the new file, and with nothing left unsaved
				// Save All is off.
				Assert.Equal(target, Ui.Get<TraceData>(app, "data").Path);
				Assert.False(Ui.Get<MenuItem>(app, "menuSaveAll").Enabled);
				// A second window opening the written file sees the same value, so the MHz form
				// reads back.
				E7495App again = Ui.Start();
				Ui.Open(again, target);
				Assert.Equal(1850d, Ui.Get<TraceData>(again, "data").XData[50], 6);
			});
		}

		[Fact]
		public void SaveAllWritesEveryChangedTraceAndConvertsOverlayUnitsBack()
		{
			Ui.Test(() =>
			{
				string main = Ui.Copy("dtf_m.xls"), overlay = Ui.Copy("dtf_ft.xls");
				E7495App app = Ui.Start();
				Ui.Open(app, main);
				// Ui.File answers the Add Overlay dialog, and the overlay's tab is the one
				// selected afterwards, so the first comment edit goes to it.
				Ui.Menu(app, "menuAddOver", Ui.File(overlay));
				TabControl tabs = Ui.Get<TabControl>(app, "legTabs");
				Ui.Get<TextBox>(app, "tbComment").Text = "Overlay changed";
				// Tab 0 is the main trace; the comment typed next belongs to it.
				tabs.SelectedIndex = 0;
				Ui.Get<TextBox>(app, "tbComment").Text = "Main changed";
				Ui.Toolbar(app, "tbSaveAll");
				Assert.Equal("Main changed", FileHandler.readFile(main).Comment);
				TraceData back = FileHandler.readFile(overlay);
				Assert.Equal("Overlay changed", back.Comment);
				Assert.Equal("ft", back.XUnit);
				// The file said 127.5 ft. Shown in the main trace's metres, this became 38.86 m,
				// and 38.86 m written back in feet is 127.49 ft. The trace in the window keeps the
				// metre value.
				Assert.Equal("127.49 ft", back.dtfsetup_data.StopDistance);
				Assert.Equal(127.49d, back.XData[255], 6);
				Assert.Equal("38.86 m", Ui.Get<TraceData>(app, "Overlay1").dtfsetup_data.StopDistance);
				Assert.False(Ui.Get<MenuItem>(app, "menuSaveAll").Enabled);
			});
		}

		[Fact]
		public void SaveAllKeepsATraceWithoutAFileUnsavedWhenItsSaveDialogIsCancelled()
		{
			Ui.Test(() =>
			{
				E7495App app = Ui.Start();
				Ui.Open(app, Ui.DataFile("rl.xls"));
				// With no path the trace counts as never saved, so Save All has to ask for a file.
				Ui.Get<TraceData>(app, "data").Path = null;
				Ui.Get<TextBox>(app, "tbComment").Text = "Not saved yet";
				// Cancelling that dialog leaves the change pending, so requiresSave, Save and Save
				// All all stay on.
				Ui.Menu(app, "menuSaveAll", Ui.Button("Cancel"));
				Assert.True(Ui.Get<bool>(app, "requiresSave"));
				Assert.True(Ui.Get<MenuItem>(app, "menuSaveAll").Enabled && Ui.Get<MenuItem>(app, "menuSave").Enabled);
				// Close still warns, and No keeps the trace open.
				Ui.Menu(app, "menuClose", Ui.Button("No"));
				Assert.Contains("Closing will cause changes to be lost", Ui.Messages[0]);
			});
		}

		[Fact]
		public void CloseWarnsAboutUnsavedChangesAndNoKeepsThePlot()
		{
			Ui.Test(() =>
			{
				E7495App app = Ui.Start();
				XYGraph graph = Ui.Get<XYGraph>(app, "xyGraph1");
				Ui.Open(app, Ui.DataFile("rl.xls"));
				Ui.Get<TextBox>(app, "tbComment").Text = "Unsaved";
				// No keeps the plot, its one trace and isOpen.
				Ui.Menu(app, "menuClose", Ui.Button("No"));
				Assert.Single(graph.Traces);
				Assert.True(Ui.Get<bool>(app, "isOpen"));
				// Yes drops the trace, hides the workspace and turns Close off.
				Ui.Menu(app, "menuClose", Ui.Button("Yes"));
				Assert.Contains("Closing will cause changes to be lost", Ui.Messages[0]);
				Assert.Empty(graph.Traces);
				Assert.False(Ui.Get<bool>(app, "isOpen"));
				Assert.False(Ui.Get<Panel>(app, "WorkSpace").Visible);
				Assert.False(Ui.Get<MenuItem>(app, "menuClose").Enabled);
			});
		}

		[Fact]
		public void ExitWarnsAboutUnsavedChangesAndCancelKeepsTheWindow()
		{
			Ui.Test(() =>
			{
				E7495App app = Ui.Start();
				Ui.Open(app, Ui.DataFile("rl.xls"));
				Ui.Get<TextBox>(app, "tbComment").Text = "Unsaved";
				// Closing the form directly warns with the Exiting text, and Cancel keeps the
				// window.
				Ui.Run(new[] { Ui.Button("Cancel") }, () => app.Close());
				Assert.Contains("Exiting will cause changes to be lost", Ui.Messages[0]);
				Assert.False(app.IsDisposed);
				Ui.Menu(app, "menuExit", Ui.Button("Cancel"));
				Assert.False(app.IsDisposed);
				// Through the Exit menu, OK lets the window close and be disposed.
				Ui.Menu(app, "menuExit", Ui.Button("OK"));
				Assert.True(app.IsDisposed);
			});
		}
	}
}
