/*
 * Runs the program's real Main, which blocks in its message loop, and inspects the window from a
 * WinForms timer ticking on that same thread. The timer captures the title, menu, splash panels
 * and status-bar texts into locals, then closes the window so Main returns and the asserts can
 * run.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Felix;
using Xunit;

namespace E7495xPostProc.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainShowsTheWindowWithSplashScreenAndTickingClock()
		{
			Ui.Test(() =>
			{
				E7495App seen = null;
				string title = null, clock = null, date = null;
				bool openEnabled = false, splash = false;
				DateTime started = DateTime.Now;
				Timer watch = new Timer { Interval = 100 };
				watch.Tick += delegate
				{
					seen = Application.OpenForms.OfType<E7495App>().FirstOrDefault();
					// Waits 2.5 seconds after the window appears so the status-bar clock has had
					// time to tick.
					if (seen == null || (DateTime.Now - started).TotalSeconds < 2.5)
						return;
					watch.Stop();
					title = seen.Text;
					openEnabled = Ui.Get<MenuItem>(seen, "menuOpenFile").Enabled && seen.Menu.MenuItems.Count == 5;
					splash = Ui.Get<Panel>(seen, "SplashScreen").Visible && !Ui.Get<Panel>(seen, "WorkSpace").Visible;
					clock = Ui.Get<StatusBarPanel>(seen, "statusBarPanel3").Text;
					date = Ui.Get<StatusBarPanel>(seen, "statusBarPanel2").Text;
					// Closing the main form ends Main's message loop, so this must come last in
					// the handler.
					seen.Close();
				};
				watch.Start();
				E7495App.Main(new string[0]);
				Assert.Equal("E7495A/B Antenna Measurements Post Processor", title);
				Assert.True(openEnabled);
				Assert.True(splash);
				Assert.Equal(DateTime.Now.ToLongDateString(), date);
				Assert.False(string.IsNullOrEmpty(clock));
			});
		}
	}
}
