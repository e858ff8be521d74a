/*
 * Carries out the main form's file, menu, toolbar and event actions for a set of up to five
 * traces: `data` and `Overlay1` to `Overlay4`, which match legend tab indices 0 to 4. Comment
 * edits land in `TComment` through `commentModified`, which sets `requiresSave` and enables the
 * Save buttons. The two save paths copy `TComment` into `Comment`, write through
 * `FileHandler.writeFile`, then recompute `requiresSave` and the button states. For DTF traces
 * whose stored `XUnit` differs from the display unit `xunit`, distances are converted into the
 * trace's own unit just before writing and converted back to the display unit right after.
 * `actionClose` resets the traces, colours, markers, axes and menus to the no-file state, and the
 * remaining handlers cover exit prompts, clipboard copies, the About box, the clock, resize layout
 * and the owner-drawn tabs.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Timers;
using System.Windows.Forms;

using Agilent.Felix.Drawing;
using Agilent.TMFramework.DataVisualization;

namespace Felix
{
	public partial class E7495App : Form
	{
		#region Action_SaveTrace
		/// <summary>
		/// Saves one trace to a file the user picks; `tracename` only labels the dialog. Cancelling
		/// returns with nothing changed, so the trace's `TComment` still differs from `Comment`,
		/// which `actionSaveAll` relies on to count it as unsaved.
		/// </summary>
		private void actionSaveAs(string tracename, TraceData SData)
		{
			//selects file

			SaveFileDialog saveFileDialog1  = new SaveFileDialog();
    
			saveFileDialog1.Title = "Save Trace " + tracename + " As";
			saveFileDialog1.AddExtension = true;
			saveFileDialog1.DefaultExt = "xls";
			saveFileDialog1.Filter = "Excel files (*.xls)|*.xls;*.XLS|All files (*.*)|*.*";

			if(saveFileDialog1.ShowDialog() == DialogResult.Cancel) 
				return;
 
			String path = saveFileDialog1.FileName.Trim();
			//if a legal path is entered... write to file.
			if (path != "") 
			{
				statusBarPanel1.Text = "Saving...";
				
				// Takes the text after the last backslash as the file name; with no backslash the
				// index is -1, so the whole path is used.
				int i = path.LastIndexOf('\\');
				SData.FileName = path.Substring(i+1);
				SData.Path = path;
				// Marks the edited comment as the saved one, which is how later checks tell this
				// trace has no pending changes.
				SData.Comment = SData.TComment;
				// Display values are in `xunit`, but the file is written in the trace's own
				// `XUnit`. For example, 10 m shown with `XUnit` "ft" is written as Math.Round(10 ×
				// 3.280839895013123, 2) = 32.81.
				if (SData.XUnit != null && SData.XUnit != xunit && SData.TraceType == "DTF")
				{
					double prop = 1;
					if (SData.XUnit == "ft")
					{
						prop = 3.280839895013123;
					}
					else
					{
						prop = 0.3048;
					}

					if (SData.dtfsetup_data != null)
					{
						// Each setup string is expected as "number unit" with a space. The part
						// before the space is parsed invariantly, scaled, rounded to two decimals
						// and given the new unit.
						int x = SData.dtfsetup_data.StartDistance.IndexOf(' ');
						SData.dtfsetup_data.StartDistance =  Convert.ToString((Math.Round(Convert.ToDouble(SData.dtfsetup_data.StartDistance.Substring(0,x), CultureInfo.InvariantCulture) * prop, 2)), CultureInfo.InvariantCulture)
							+ " " + SData.XUnit;
						x = SData.dtfsetup_data.StopDistance.IndexOf(' ');
						SData.dtfsetup_data.StopDistance = Convert.ToString((Math.Round(Convert.ToDouble(SData.dtfsetup_data.StopDistance.Substring(0,x), CultureInfo.InvariantCulture) * prop, 2)), CultureInfo.InvariantCulture)
							+ " " + SData.XUnit;
						x = SData.dtfsetup_data.CableAtten.IndexOf(' ');
						// Attenuation is per 100 units of length, so it is divided by the factor
						// rather than multiplied; for example, 5 dB/100m becomes 1.52 dB/100ft.
						SData.dtfsetup_data.CableAtten = Convert.ToString((Math.Round(Convert.ToDouble(SData.dtfsetup_data.CableAtten.Substring(0,x), CultureInfo.InvariantCulture) / prop, 2)), CultureInfo.InvariantCulture)
							+ " dB/100" + SData.XUnit;
					}

					if(SData.XData != null)
					{
						for (int i2 = 0; i2 < SData.DataSize; i2++)
						{
							SData.XData[i2] = Math.Round(SData.XData[i2] * prop, 2);
						}
					}
				}

				FileHandler.writeFile(path,SData);

				// Converts the same fields back to the display unit after writing, so the graph
				// and panels keep showing `xunit` values; for example, 32.81 ft × 0.3048 rounds
				// back to 10.
				if (SData.XUnit != null && SData.XUnit != xunit && SData.TraceType == "DTF")
				{
					double prop = 1;
					if (xunit == "ft")
					{
						prop = 3.280839895013123;
					}
					else
					{
						prop = 0.3048;
					}

					if (SData.dtfsetup_data != null)
					{
						int x = SData.dtfsetup_data.StartDistance.IndexOf(' ');
						SData.dtfsetup_data.StartDistance = Convert.ToString((Math.Round(Convert.ToDouble(SData.dtfsetup_data.StartDistance.Substring(0,x), CultureInfo.InvariantCulture) * prop, 2)), CultureInfo.InvariantCulture)
							+ " " + xunit;
						x = SData.dtfsetup_data.StopDistance.IndexOf(' ');
						SData.dtfsetup_data.StopDistance = Convert.ToString((Math.Round(Convert.ToDouble(SData.dtfsetup_data.StopDistance.Substring(0,x), CultureInfo.InvariantCulture) * prop, 2)), CultureInfo.InvariantCulture)
							+ " " + xunit;
						x = SData.dtfsetup_data.CableAtten.IndexOf(' ');
						SData.dtfsetup_data.CableAtten = Convert.ToString((Math.Round(Convert.ToDouble(SData.dtfsetup_data.CableAtten.Substring(0,x), CultureInfo.InvariantCulture) / prop, 2)), CultureInfo.InvariantCulture)
							+ " dB/100" + xunit;
					}

					if(SData.XData != null)
					{
						for (int i2 = 0; i2 < SData.DataSize; i2++)
						{
							SData.XData[i2] = Math.Round(SData.XData[i2] * prop, 2);
						}
					}
				}

				// `requiresSave` stays true while any other loaded trace still has an unsaved
				// comment. `data` is read without a null check, so a main trace must be loaded.
				requiresSave = false;
				if(!data.Comment.Equals(data.TComment))
					requiresSave = true;
				else if(Overlay1 != null && !Overlay1.Comment.Equals(Overlay1.TComment))
					requiresSave = true;
				else if(Overlay2 != null && !Overlay2.Comment.Equals(Overlay2.TComment))
					requiresSave = true;
				else if(Overlay3 != null && !Overlay3.Comment.Equals(Overlay3.TComment))
					requiresSave = true;
				else if(Overlay4 != null && !Overlay4.Comment.Equals(Overlay4.TComment))
					requiresSave = true;

				// Single Save is always disabled here, but Save All stays enabled when other
				// traces still need saving.
				tbSave.Enabled = false;
				menuSave.Enabled = false;
				if(!requiresSave) 
				{
					menuSaveAll.Enabled = false;
					tbSaveAll.Enabled = false;
				}

				//display the trace type in the status bar.
				if(data.TraceType.Equals("DTF"))
				{
					statusBarPanel1.Text = "Distance to Fault";
				}
				else
				{
					statusBarPanel1.Text = "Return Loss";
				}           		
			}
			else
			{
				MessageBox.Show("The selected file name is not valid.\n Please try selecting another filename.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Saves every trace whose comment changed, walking the legend tabs in order. Traces
		/// without a path go through the Save As dialog; the rest are rewritten in place using the
		/// same unit round trip as `actionSaveAs`.
		/// </summary>
		private void actionSaveAll(Object sender, EventArgs e)
		{
			statusBarPanel1.Text = "Saving...";
			bool unsaved = false;
			for (int SaveTabIndex = 0; SaveTabIndex < legTabs.TabCount; SaveTabIndex ++)
			{
				TraceData SaveData;
				// Tab index picks the trace. An index above 4 returns at once, which skips the
				// button and status updates at the end.
				switch (SaveTabIndex)
				{
					case 0:
						SaveData = data;
						break;
					case 1:
						SaveData = Overlay1;
						break;
					case 2:
						SaveData = Overlay2;
						break;
					case 3:
						SaveData = Overlay3;
						break;
					case 4:
						SaveData = Overlay4;
						break;
					default:
						return;
				}

				if(!SaveData.TComment.Equals(SaveData.Comment))
				{
					
					// A trace never saved has no path, so the user is asked for one. If that
					// dialog is cancelled, `TComment` still differs from `Comment`, and the trace
					// counts as unsaved.
					if(SaveData.Path == null)
					{                    
						actionSaveAs(legTabs.TabPages[SaveTabIndex].Text, SaveData);
						unsaved |= !SaveData.TComment.Equals(SaveData.Comment);
					}
					else
					{
						SaveData.Comment = SaveData.TComment;
						// Converts to the trace's stored unit before writing and back to `xunit`
						// afterwards. This duplicates the conversion in `actionSaveAs`, so a
						// change to one should be mirrored in the other.
						if (SaveData.XUnit != null && SaveData.XUnit != xunit && SaveData.TraceType == "DTF")
						{
							double prop = 1;
							if (SaveData.XUnit == "ft")
							{
								prop = 3.280839895013123;
							}
							else
							{
								prop = 0.3048;
							}

							if (SaveData.dtfsetup_data != null)
							{
								int x = SaveData.dtfsetup_data.StartDistance.IndexOf(' ');
								SaveData.dtfsetup_data.StartDistance = Convert.ToString((Math.Round(Convert.ToDouble(SaveData.dtfsetup_data.StartDistance.Substring(0,x), CultureInfo.InvariantCulture) * prop, 2)), CultureInfo.InvariantCulture)
									+ " " + SaveData.XUnit;
								x = SaveData.dtfsetup_data.StopDistance.IndexOf(' ');
								SaveData.dtfsetup_data.StopDistance = Convert.ToString((Math.Round(Convert.ToDouble(SaveData.dtfsetup_data.StopDistance.Substring(0,x), CultureInfo.InvariantCulture) * prop, 2)), CultureInfo.InvariantCulture)
									+ " " + SaveData.XUnit;
								x = SaveData.dtfsetup_data.CableAtten.IndexOf(' ');
								SaveData.dtfsetup_data.CableAtten = Convert.ToString((Math.Round(Convert.ToDouble(SaveData.dtfsetup_data.CableAtten.Substring(0,x), CultureInfo.InvariantCulture) / prop, 2)), CultureInfo.InvariantCulture)
									+ " dB/100" + SaveData.XUnit;
							}

							if(SaveData.XData != null)
							{
								for (int i2 = 0; i2 < SaveData.DataSize; i2++)
								{
									SaveData.XData[i2] = Math.Round(SaveData.XData[i2] * prop, 2);
								}
							}
						}

						FileHandler.writeFile(SaveData.Path,SaveData);

						if (SaveData.XUnit != null && SaveData.XUnit != xunit && SaveData.TraceType == "DTF")
						{
							double prop = 1;
							if (xunit == "ft")
							{
								prop = 3.280839895013123;
							}
							else
							{
								prop = 0.3048;
							}

							if (SaveData.dtfsetup_data != null)
							{
								int x = SaveData.dtfsetup_data.StartDistance.IndexOf(' ');
								SaveData.dtfsetup_data.StartDistance = Convert.ToString((Math.Round(Convert.ToDouble(SaveData.dtfsetup_data.StartDistance.Substring(0,x), CultureInfo.InvariantCulture) * prop, 2)), CultureInfo.InvariantCulture)
									+ " " + xunit;
								x = SaveData.dtfsetup_data.StopDistance.IndexOf(' ');
								SaveData.dtfsetup_data.StopDistance = Convert.ToString((Math.Round(Convert.ToDouble(SaveData.dtfsetup_data.StopDistance.Substring(0,x), CultureInfo.InvariantCulture) * prop, 2)), CultureInfo.InvariantCulture)
									+ " " + xunit;
								x = SaveData.dtfsetup_data.CableAtten.IndexOf(' ');
								SaveData.dtfsetup_data.CableAtten = Convert.ToString((Math.Round(Convert.ToDouble(SaveData.dtfsetup_data.CableAtten.Substring(0,x), CultureInfo.InvariantCulture) / prop, 2)), CultureInfo.InvariantCulture)
									+ " dB/100" + xunit;
							}

							if(SaveData.XData != null)
							{
								for (int i2 = 0; i2 < SaveData.DataSize; i2++)
								{
									SaveData.XData[i2] = Math.Round(SaveData.XData[i2] * prop, 2);
								}
							}
						}
						
					}
				}
			}

			// Every save button now reflects whether at least one trace was left unsaved, such as
			// after a cancelled Save As.
			requiresSave = unsaved;
			menuSave.Enabled = unsaved;
			menuSaveAll.Enabled = unsaved;
			tbSave.Enabled = unsaved;
			tbSaveAll.Enabled = unsaved;

			//display the trace type in the status bar.
			if(data.TraceType.Equals("DTF"))
			{
				statusBarPanel1.Text = "Distance to Fault";
			}
			else
			{
				statusBarPanel1.Text = "Return Loss";
			}   
		}

		#endregion

		#region Menu_Methods
		//***************************************************************
		//Menu methods.

		//close the file by clearing the graph and removing all traces
		//from the traces collection.
		private void actionClose(Object sender, EventArgs e)
		{
			// With unsaved comment edits, the user must confirm; answering No leaves everything
			// loaded.
			if(requiresSave == true) 
			{
				DialogResult dr = MessageBox.Show("Closing will cause changes to be lost.\nDo you wish to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				if(dr.Equals(DialogResult.No)) 
					return;
			}

			statusBarPanel1.Text = "Closing...";
			WorkSpace.Visible = false;

			// Each of these three panels whose menu item is unchecked is toggled once through its
			// own handler before the menu items are reset below.
			if(!menuAddDet.Checked)
				actionToggleAI(sender, e);
			
			if(!menuLegend.Checked) 
				actionToggleLeg(sender, e);

			if(!menuMarkerInfo.Checked) 
				actionToggleMI(sender, e);
			
			// Markers are cleared on each trace before the trace collection itself is emptied.
			for (int i = 0; i < xyGraph1.Traces.Count; i++)
			{
				xyGraph1.Traces[i].Markers.Clear();
			}
			xyGraph1.Traces.Clear();
			// Refills the five trace colours, one per slot from the main trace through the fourth
			// overlay, in the order they are handed out.
			ColList.Clear();
			ColList.Add(Color.LawnGreen);
			ColList.Add(Color.Magenta);
			ColList.Add(Color.Yellow);
			ColList.Add(Color.DeepPink);
			ColList.Add(Color.Aqua);

			legTabs.TabPages.Clear();

			this.countMarker = 0;
			this.countOverlay = 0;

			for(int q = 0; q < this.MaxMarker; q++)
				this.markers[q] = null;

			// The bound is inclusive, so `MaxOver` + 1 colour slots are reset; `drawTab` reads
			// these by tab index.
			for(int c1 = 0; c1 <= this.MaxOver; c1++)
				TraceCols[c1] = Color.Empty;

			data = null;
			Overlay1 = null;
			Overlay2 = null;
			Overlay3 = null;
			Overlay4 = null;

			this.menuGrid.Checked = false;
			this.menuGrid.Enabled = false;
            this.menuSave.Enabled = false;
			this.menuSaveAs.Enabled = false;
			this.menuSaveAll.Enabled = false;
			this.menuClose.Enabled = false;
			this.menuPrint.Enabled = false;
			this.menuEdit.Enabled = false;
			this.menuMarkerInfo.Enabled = false;
			this.menuMarkerInfo.Checked = false;
			this.menuLegend.Enabled = false;
			this.menuLegend.Checked = false;
			this.menuAddDet.Enabled = false;
			this.menuAddDet.Checked = false;
			this.menuMarker.Enabled = false;
			this.menuOverlay.Enabled = false;
			this.menuZoom.Enabled = false;
			this.menuZoomIn.Checked = false;

			this.tbSave.Enabled = false;
			this.tbSaveAll.Enabled = false;
			this.tbPrint.Enabled = false;
			this.tbCopy.Enabled = false;
			this.tbAddMark.Enabled = false;
			this.tbRemMark.Enabled = false;
			this.tbEdMark.Enabled = false;
			this.tbAddOver.Enabled = false;
			this.tbRemOver.Enabled = false;
			this.tbEdOver.Enabled = false;
			this.tbZIn.Enabled = false;
			this.tbZIn.Pushed = false;
			this.tbZOut.Enabled = false;
			this.tbAAZoom.Enabled = false;

			// Restores the empty-graph view of -100 to 100 on both axes with major ticks every 25.
			this.xyGraph1.YAxis.MinValue = -100;
			this.xyGraph1.YAxis.MaxValue = 100;
			this.xyGraph1.XAxis.MinValue = -100;
			this.xyGraph1.XAxis.MaxValue = 100;
			this.xyGraph1.XAxis.MajorTickSpacing = 25;
			this.xyGraph1.YAxis.MajorTickSpacing = 25;
			this.xunit = null;
            this.yunit = null;
			this.isOpen = false;
			this.requiresSave = false;
			this.start = -100;
            this.stop = 100;

			// Tick spacings are set to -1 here.
			xticksp = -1;
			yticksp = -1;

			statusBarPanel1.Text = "";
		}

		//exit the application ensuring a save is done when needed.
		//does both Exit actions
		private void actionExit(Object sender, EventArgs e)
		{
			if(requiresSave == true) 
			{
				DialogResult dr = MessageBox.Show("Exiting will cause changes to be lost.\nDo you wish to continue?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
				if(dr.Equals(DialogResult.Cancel)) 
					return;
			}

			statusBarPanel1.Text = "Exiting...";
			this.Dispose(true);
		}

		/// <summary>
		/// Overload for the form's closing event: choosing Cancel sets `e.Cancel`, which keeps the
		/// form open instead of disposing it.
		/// </summary>
		private void actionExit(Object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(requiresSave == true) 
			{
				DialogResult dr = MessageBox.Show("Exiting will cause changes to be lost.\nDo you wish to continue?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
				if(dr.Equals(DialogResult.Cancel)) 
				{
					e.Cancel = true;
					return;
				}
			}

			statusBarPanel1.Text = "Exiting...";
			this.Dispose(true);
		}
				
		/// <summary>
		/// Copies a screenshot of the whole window to the clipboard. The form is made topmost and
		/// the first four context menu items are hidden during capture, and both are restored
		/// afterwards.
		/// </summary>
		private void actionCopy(Object sender, EventArgs e)
		{
			//Before Copy, put Application window on topmost and hide the context menu
			//----------
			TopMost = true;
			m_ScreenContextMenu.MenuItems[0].Visible = false;
			m_ScreenContextMenu.MenuItems[1].Visible = false;
			m_ScreenContextMenu.MenuItems[2].Visible = false;
			m_ScreenContextMenu.MenuItems[3].Visible = false;
			//-----------------------------------

			// Captures the entire window and its child controls into an Image object   
			ScreenCapture sc = new ScreenCapture();   
			// Captures by window handle, so the image includes child controls such as the toolbar
			// and status bar.
			Image i = sc.CaptureWindow(this.Handle);   
			Clipboard.SetDataObject(i);   

			TopMost = false;
			//Restore the context menu visiblity
			//----
			m_ScreenContextMenu.MenuItems[0].Visible = true;
			m_ScreenContextMenu.MenuItems[1].Visible = true;
			m_ScreenContextMenu.MenuItems[2].Visible = true;
			m_ScreenContextMenu.MenuItems[3].Visible = true;
			//------

		}

		/// <summary>
		/// Unlike `actionCopy`, this puts only the graph's own rendered image on the clipboard.
		/// </summary>
		private void actionCopyGraph(Object sender, EventArgs e)
		{
			// Captures the graph into an Image object   
			Image i = xyGraph1.CreateImage();   
			Clipboard.SetDataObject(i);
		}

		/// <summary>
		/// Builds the About dialog in code from a background image and three labels showing
		/// `Version`, `Installer` and `BuildDate`. Each control is disposed after the modal dialog
		/// closes.
		/// </summary>
		private void actionAbout(Object sender, EventArgs e)
		{
			Form Abt = new Form();
			Button OkButt = new Button();
			Label l = new Label();
			Label l1 = new Label();
			Label l2 = new Label();

			Abt.SuspendLayout();

			//Set up Ok button as the cancel button of the dialog
			//-------------------------------------------------------------
			OkButt.Text = "&Ok";
			OkButt.Size = new System.Drawing.Size(50,25);
			OkButt.Location = new System.Drawing.Point(450,400);
			OkButt.TextAlign = ContentAlignment.MiddleCenter;
			OkButt.Visible = true;
			OkButt.BackColor = SystemColors.Control;
			OkButt.ForeColor = SystemColors.ControlText;
            // As the cancel button, OK closes the dialog on click or Escape without needing a
            // handler.
            Abt.CancelButton = OkButt;

			l.BackColor = Color.Transparent;
			l.Text = "Version : " + Version;
			l.ForeColor = Color.White;
			l.TabStop = false;
			l.Font = new Font("Arial", 12, FontStyle.Bold);
			l.Size = new System.Drawing.Size(250, 30);
			l.Location = new Point(130,150);

			l1.BackColor = Color.Transparent;
			l1.Text = "Installer : " + Installer;
			l1.ForeColor = Color.White;
			l1.TabStop = false;
			l1.Font = new Font("Arial", 12, FontStyle.Bold);
			l1.Size = new System.Drawing.Size(400, 30);
			l1.Location = new Point(130,180);

			l2.BackColor = Color.Transparent;
			l2.Text = "Build Date : " + BuildDate;
			l2.ForeColor = Color.White;
			l2.TabStop = false;
			l2.Font = new Font("Arial", 12, FontStyle.Bold);
			l2.Size = new System.Drawing.Size(400, 30);
			l2.Location = new Point(130,210);

			Abt.Controls.Add(OkButt);
			Abt.Controls.Add(l);
			Abt.Controls.Add(l1);
			Abt.Controls.Add(l2);

			Abt.ShowInTaskbar = false;
			Abt.Text = "About this program";
			Abt.BackgroundImage = AbtImg;
			Abt.SizeGripStyle = SizeGripStyle.Hide;
			Abt.FormBorderStyle = FormBorderStyle.FixedDialog;
			Abt.MinimizeBox = false;
			Abt.MaximizeBox = false;
			Abt.Size = new System.Drawing.Size(520,465);
			Abt.StartPosition = FormStartPosition.CenterParent;

			Abt.ResumeLayout();

			Abt.ShowDialog();
			OkButt.Dispose();
			l.Dispose();
			l1.Dispose();
			l2.Dispose();
			Abt.Dispose();
		}

		
		#endregion

		#region Events

		/// <summary>
		/// Starts a one-second clock. `SynchronizingObject` makes `Elapsed` run on the form's
		/// thread, where the status bar panels can be updated.
		/// </summary>
		private void onLoad(Object sender, EventArgs e)
		{
			System.Timers.Timer showTime = new System.Timers.Timer();
			showTime.Interval = 1000;
			showTime.SynchronizingObject = this;
			showTime.Elapsed += new ElapsedEventHandler(this.showTimeDate);
			showTime.Enabled = true;
		}

		private void showTimeDate(Object sender, ElapsedEventArgs e)
		{
			statusBarPanel3.Text = DateTime.Now.ToLongTimeString();
			statusBarPanel2.Text = DateTime.Now.ToLongDateString();
		}
	
		/// <summary>
		/// Keeps the three info panels spread across each info tab. For example, with `panAddInfo1`
		/// 900 wide and `panGPS1` 200 wide, `tabWidth` is 300, so GPS sits at 50, SetUp at 351 and
		/// Metrics at 651. The second tab reuses the first tab's measurements.
		/// </summary>
		private void actionAppResized(Object sender, EventArgs e)
		{
			//ensure the positions of the panels in both of the tab pages of the tab control
			//legTabs remain central in their tabs

			int currentWidth = panGPS1.Width;
			int tabWidth = panAddInfo1.Width/3;

			panAddInfo1.SuspendLayout();
			panGPS1.Left = (tabWidth-currentWidth)/2;
			panSetUp1.Left = panGPS1.Left+tabWidth+1;
			panMetrics1.Left = panSetUp1.Left+tabWidth;
			panAddInfo1.ResumeLayout();

			panAddInfo2.SuspendLayout();
			panGPS2.Left = (tabWidth-currentWidth)/2;
			panSetUp2.Left = panGPS2.Left+tabWidth+1;
			panMetrics2.Left = panSetUp2.Left+tabWidth;
			panAddInfo2.ResumeLayout();

			panAddInfo1.Refresh();
			panAddInfo2.Refresh();

			//ensure that the status bar fits into the application...
			if (statusBar1.Width-statusBarPanel2.Width-statusBarPanel3.Width >0)
			{
				statusBarPanel1.Width = statusBar1.Width-statusBarPanel2.Width-statusBarPanel3.Width;
			}
			else
			{
				statusBarPanel1.Width = 0;
			}
		}

		// Event is raised for each tab in the tab control
		// to be drawn.
		private void drawTab(Object sender, DrawItemEventArgs e)
		{
			// Get the item from the collection.
			TabPage _tabPage = this.legTabs.TabPages[e.Index];

			// Get the real bounds for the tab rectangle.
			System.Drawing.Rectangle _tabBounds = this.legTabs.GetTabRect(e.Index);

			// Define a StringFormat object for the text.
			StringFormat _textFormat = new StringFormat();

			_textFormat.Alignment = StringAlignment.Center;

			_textFormat.LineAlignment = StringAlignment.Center;

			// Selected tabs are drawn 2 px larger on every side in FloralWhite, and the others in
			// ControlLight.
			if(Convert.ToBoolean(e.State & DrawItemState.Selected))
			{
			
				// Draw a different background color, and don't paint a focus rectangle.
				_tabBounds.Inflate(2,2);
				e.Graphics.FillRectangle(Brushes.FloralWhite,_tabBounds);
			}
			else
			{
				//use light control shading background for non selected tabs.
				e.Graphics.FillRectangle(SystemBrushes.ControlLight,_tabBounds);
				
			}

			// Unless the slot's colour is Black, a 10 px swatch in the trace colour is drawn at
			// the tab's left edge. The text area then shifts right by 17 px and aligns left so it
			// does not overlap the swatch.
			if (!TraceCols[e.Index].Equals(Color.Black))
			{
				SolidBrush traceBrush = new SolidBrush(TraceCols[e.Index]);
				e.Graphics.FillRectangle(
					traceBrush, 
					_tabBounds.Left+5,
					_tabBounds.Top+4,
					10,
					_tabBounds.Height-6
					);
				traceBrush.Dispose();

				e.Graphics.DrawRectangle(
					Pens.Black, 
					_tabBounds.Left+5,
					_tabBounds.Top+4,
					10,
					_tabBounds.Height-6);
				_tabBounds.X = _tabBounds.X + 17;
				_tabBounds.Width = _tabBounds.Width - 17;
				_textFormat.Alignment = StringAlignment.Near;
			}

			// Draw string.
			e.Graphics.DrawString(_tabPage.Text, e.Font,
				Brushes.Black, _tabBounds, _textFormat);
			_textFormat.Dispose();
		}

		/// <summary>
		/// Routes toolbar clicks by comparing the clicked button with each known button; the checks
		/// are independent, so only the matching one runs.
		/// </summary>
		private void onTBarButton(Object sender, ToolBarButtonClickEventArgs e)
		{
			if (e.Button == tbOpen)
				actionOpenFile(sender, e);

			if (e.Button == tbSave)
				actionSave(sender, e);

			if (e.Button == tbSaveAll)
				actionSaveAll(sender, e);

			if (e.Button == tbCopy)
				actionCopy(sender, e);

			if (e.Button == tbAddMark)
				actionAddMarker(sender, e);

			if (e.Button == tbRemMark)
				actionRemMark(sender, e);

			if (e.Button == tbEdMark)
				actionEditMark(sender, e);

			if (e.Button == tbAddOver)
				actionAddOver(sender, e);

			if (e.Button == tbRemOver)
				actionRemOver(sender, e);

			if (e.Button == tbEdOver)
				actionEdOver(sender, e);

			if (e.Button == tbAAZoom)
				actionAutoAdjustZoom(sender, e);
			
			if (e.Button == tbZIn)
				actionZoomIn(sender, e);
			
			if (e.Button == tbZOut)
				actionZoomOut(sender, e);						
		}

		/// <summary>
		/// Tracks edits to the comment box for the trace on the selected tab. With no tab selected,
		/// the index is -1 and the default case returns.
		/// </summary>
		private void commentModified(Object sender, EventArgs e)
		{
			int Tselected = this.legTabs.SelectedIndex;

			TraceData SData;
			switch (Tselected)
			{
				case 0:
					SData = data;
					break;
				case 1:
					SData = Overlay1;
					break;
				case 2:
					SData = Overlay2;
					break;
				case 3:
					SData = Overlay3;
					break;
				case 4:
					SData = Overlay4;
					break;
				default:
					return;
			}

			// The trimmed text is stored as the pending comment and is compared with the saved
			// `Comment` to decide whether saving is needed.
			SData.TComment = this.tbComment.Text.Trim();

			if(!SData.Comment.Equals(SData.TComment)) 
			{
				//this User Information is different than the original version
				//thus allow for saving.
				requiresSave = true;
				this.menuSave.Enabled = true;
				this.tbSave.Enabled = true;
				this.menuSaveAll.Enabled = true;
				this.tbSaveAll.Enabled = true;
			}
			else 
			{
				//User Information equals the original... thus don't allow saves
				//of unimportant information.
				this.menuSave.Enabled = false;
				this.tbSave.Enabled = false;
			}

		}
		#endregion

	}
}
