using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Felix;

namespace E7495xPostProc.Tests
{
	// Drives the real main window: reaches its private fields and handlers by reflection, and answers
	// the modal dialogs that its handlers open (file dialogs, message boxes, the program's small forms).
	public static class Ui
	{
		/// <summary>
		/// Answers for the dialogs of the running action, used in order, one per dialog.
		/// </summary>
		private static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
		private static readonly List<string> messages = new List<string>();
		private static readonly List<Form> answered = new List<Form>();
		private static readonly System.Collections.Concurrent.BlockingCollection<Action> work = new System.Collections.Concurrent.BlockingCollection<Action>();
		private static Timer timer;
		private static DateTime idleSince = DateTime.MaxValue;

		/// <summary>
		/// One STA background thread holds every window, the timer and each test body. Windows
		/// Forms dialogs and the clipboard need STA. As a background thread it does not keep the
		/// test process alive.
		/// </summary>
		static Ui()
		{
			System.Threading.Thread ui = new System.Threading.Thread(() =>
			{
				// A Forms timer ticks on the thread that created it, so Answer runs on the window
				// thread.
				timer = new Timer { Interval = 40 };
				timer.Tick += delegate { Answer(); };
				// Blocks until a test adds work; bodies run one at a time, never together.
				foreach (Action a in work.GetConsumingEnumerable())
					a();
			});
			ui.IsBackground = true;
			ui.SetApartmentState(System.Threading.ApartmentState.STA);
			ui.Start();
		}

		// Runs a test's body on the one thread that all the windows of the test run live on.
		public static void Test(Action body)
		{
			Exception failure = null;
			using (System.Threading.ManualResetEventSlim done = new System.Threading.ManualResetEventSlim())
			{
				work.Add(() =>
				{
					try
					{
						body();
					}
					catch (Exception e)
					{
						failure = e;
					}
					finally
					{
						// Runs even when the body fails, so the next test starts with no open
						// windows.
						foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
							f.Dispose();
						done.Set();
					}
				});
				done.Wait();
			}
			// Rethrown on the caller's thread with the body's own stack trace.
			if (failure != null)
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
		}

		public static string DataFile(string name)
		{
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name);
		}

		public static E7495App Start()
		{
			E7495App app = new E7495App();
			app.Show();
			// Lets the window handle its first messages before the test touches it.
			Application.DoEvents();
			return app;
		}

		public static T Get<T>(object o, string field)
		{
			// A misspelled field name gives a NullReferenceException, not a null result.
			return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
		}

		public static object Call(object o, string method, params object[] args)
		{
			// Picks the first method with this name and argument count; First throws when none
			// matches.
			MethodInfo m = o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic).First(x => x.Name == method && x.GetParameters().Length == args.Length);
			return m.Invoke(o, args);
		}

		public static string Text(E7495App app, string label)
		{
			return Get<Control>(app, label).Text;
		}

		// Starts a job from its menu item, as a user's click does.
		public static void Menu(E7495App app, string item, params Action<Form>[] dialogs)
		{
			Run(dialogs, () => Get<MenuItem>(app, item).PerformClick());
		}

		// Starts a job from its toolbar button.
		public static void Toolbar(E7495App app, string button, params Action<Form>[] dialogs)
		{
			ToolBar bar = Get<ToolBar>(app, "toolBar1");
			ToolBarButton b = Get<ToolBarButton>(app, button);
			// ToolBarButton has no PerformClick, so the toolbar's ButtonClick is raised as a real
			// click would raise it.
			MethodInfo raise = typeof(ToolBar).GetMethod("OnButtonClick", BindingFlags.Instance | BindingFlags.NonPublic);
			Run(dialogs, () => raise.Invoke(bar, new object[] { new ToolBarButtonClickEventArgs(b) }));
		}

		// Runs an action while the given answers wait for the dialogs it opens, one each, in order;
		// a dialog that nothing answers is cancelled after a while and fails the test.
		public static void Run(Action<Form>[] dialogs, Action action)
		{
			// Messages and Answered describe only this action.
			messages.Clear();
			answered.Clear();
			foreach (Action<Form> d in dialogs)
				answers.Enqueue(d);
			idleSince = DateTime.MaxValue;
			// A modal dialog runs its own message loop on this thread, and the timer ticks inside
			// it; that is how Answer runs while action() waits in ShowDialog.
			timer.Start();
			try
			{
				action();
				Application.DoEvents();
			}
			catch (TargetInvocationException e)
			{
				// Handlers invoked by reflection wrap their exceptions; the handler's own
				// exception is thrown.
				throw e.InnerException;
			}
			finally
			{
				timer.Stop();
			}
			// Answers left over mean fewer dialogs opened than expected; they are dropped, so the
			// next Run starts with none.
			if (answers.Count > 0)
			{
				int left = answers.Count;
				answers.Clear();
				throw new InvalidOperationException(left + " expected dialog(s) did not open");
			}
			if (messages.Any(m => m.StartsWith("UNANSWERED")))
				throw new InvalidOperationException(string.Join("\n", messages));
		}

		// The dialogs that the last action showed and that were answered, in order.
		public static List<Form> Answered
		{
			get { return answered; }
		}

		// The texts of the message boxes that the last action showed.
		public static List<string> Messages
		{
			get { return messages; }
		}

		private static void Answer()
		{
			// The last open modal, visible form is the newest dialog.
			Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
			if (dialog == null)
				return;
			// Mono's message box keeps its text in the private field msgbox_text.
			if (dialog.GetType().Name == "MessageBoxForm")
				Remember(dialog);
			if (answers.Count == 0)
			{
				// The first tick with nothing to answer starts the count; after 3 s the dialog is
				// cancelled and marked, and Run turns the mark into a failure.
				if (idleSince == DateTime.MaxValue)
					idleSince = DateTime.Now;
				else if ((DateTime.Now - idleSince).TotalSeconds > 3)
				{
					messages.Add("UNANSWERED " + dialog.Text + " " + messages.LastOrDefault());
					dialog.DialogResult = DialogResult.Cancel;
					dialog.Close();
				}
				return;
			}
			idleSince = DateTime.MaxValue;
			// Stopped so that no tick runs Answer again while an answer is still running.
			timer.Stop();
			answered.Add(dialog);
			try
			{
				answers.Dequeue()(dialog);
			}
			catch (Exception e)
			{
				// Recorded, not thrown, since throwing here would escape from a timer tick inside
				// the dialog's loop; Run reports it.
				messages.Add("UNANSWERED " + dialog.Text + ": " + e.Message);
			}
			finally
			{
				timer.Start();
			}
		}

		private static void Remember(Form box)
		{
			string text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box) as string;
			// The box is read on every 40 ms tick while it stays open, so a repeat of the last
			// text is skipped. Two boxes in a row with the same text count once.
			if (messages.LastOrDefault() != text)
				messages.Add(text);
		}

		public static IEnumerable<Control> All(Control parent)
		{
			foreach (Control c in parent.Controls)
			{
				yield return c;
				foreach (Control d in All(c))
					yield return d;
			}
		}

		// Presses the button whose text (without its '&') is given.
		public static void Press(Form f, string text)
		{
			// First throws when the form has no such button.
			All(f).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();
		}

		public static Action<Form> Button(string text)
		{
			return f => Press(f, text);
		}

		// Types a path into an open or save file dialog and accepts it.
		public static Action<Form> File(string path)
		{
			return f =>
			{
				// Takes the first combo box of DropDown style in the file dialog as the file name
				// box.
				ComboBox name = All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
				name.Text = path;
				// A dialog whose title starts with "Save" has a Save button; any other has Open.
				Press(f, f.Text.StartsWith("Save") ? "Save" : "Open");
			};
		}

		// The image that Mono's X11 clipboard offers to other programs (Mono cannot read an image back itself).
		public static System.Drawing.Image ClipboardImage()
		{
			// XplatUIX11 exists only in Mono's Windows Forms.
			Type x11 = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11");
			object data = x11.GetField("Clipboard", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
			return (System.Drawing.Image)data.GetType().GetField("image_source", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(data);
		}

		// Opens a trace file through File > Open File.
		public static void Open(E7495App app, string path)
		{
			Menu(app, "menuOpenFile", File(path));
		}

		// A path for a new file in a fresh folder, for jobs that write files.
		public static string NewPath(string name)
		{
			// A new folder on each call, so files written by different tests never meet.
			string dir = Path.Combine(Path.GetTempPath(), "e7495-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return Path.Combine(dir, name);
		}

		// A copy of a test data file in a fresh folder.
		public static string Copy(string name)
		{
			string path = NewPath(name);
			System.IO.File.Copy(DataFile(name), path);
			return path;
		}

		public static T Find<T>(Form f, Func<T, bool> which) where T : Control
		{
			return All(f).OfType<T>().First(which);
		}

		public static void Commit(ComboBox box, int index)
		{
			box.SelectedIndex = index;
			// Setting SelectedIndex in code raises no SelectionChangeCommitted, so it is raised
			// here as a user's pick would raise it.
			typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
		}
	}
}
