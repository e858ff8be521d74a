/*
 * Opens trace files and saves the trace picked in the legend tabs for the main window.
 * actionOpenFile reads a file through FileHandler into this.data, sets this.xunit, plots the trace
 * on xyGraph1, adds its legend tab and enables the menus and toolbar buttons. actionSave and
 * actionSaveAs map the selected tab index to this.data (0) or Overlay1 to Overlay4 (1 to 4), copy
 * the edited TComment into Comment and write the file. For a DTF trace whose own XUnit differs
 * from the displayed xunit, they convert distances into the file's unit before writing and back
 * afterwards. Both then set requiresSave from every loaded trace.
 */
using System ;
using System.Drawing ;
using System.ComponentModel ;
using System.Windows.Forms ;
using Agilent.TMFramework.DataVisualization ;
namespace Felix{
/// <summary>
/// Summary description for E7495App.
/// </summary>
public partial class E7495App : System.Windows.Forms.Form{
#region main(string[] args)
	/// <summary>
	/// Windows Forms needs the UI thread to be single-threaded apartment, which STAThread gives
	/// Main before the message loop starts.
	/// </summary>
	[STAThread()]public static void Main(String[] args) 
	{
		System.Windows.Forms.Application.Run(new E7495App());
	} //main(String[])
#endregion //main(String[])


#region actionOpenFile(object sender, EventArgs e)
	/// <summary>
	/// Loads one file as the main trace. If traces are already open, the user first chooses between
	/// an overlay, a replacement or cancelling, and confirms before unsaved comments are dropped.
	/// </summary>
	private  void  actionOpenFile(Object sender, EventArgs e)  {
		if(this.isOpen==true) //If a plot is already open do something...
		{  //if we try to open a new trace while multiple traces are open...
		// The three-way dialog appears only while another overlay still fits. When countOverlay
		// has reached MaxOver, the only choices are to replace everything or stop.
		if(this.countOverlay<this.MaxOver){
			//start a new form asking what they would like to do...
			//1. Open new trace as overlay
			//2. open new trace and close currently opened traces
			//3. close the window and return.
			Form selectForm = new Form();
			RadioButton rBtnNewOver = new RadioButton();
			RadioButton rBtnNewTrace = new RadioButton();
			RadioButton rBtnCancel = new RadioButton();
			Button btnOK = new Button();
			rBtnNewTrace.Appearance = Appearance.Normal;
			rBtnNewTrace.CheckAlign = ContentAlignment.MiddleLeft;
			rBtnNewTrace.Text = "Close currently open trace(s), and open another trace";
			rBtnNewTrace.Size = new System.Drawing.Size(290, 25);
			rBtnNewTrace.Location = new System.Drawing.Point(7, 5);
			rBtnNewOver.Appearance = Appearance.Normal;
			rBtnNewOver.CheckAlign = ContentAlignment.MiddleLeft;
			rBtnNewOver.Text = "Add new trace as an overlay";
			rBtnNewOver.Size = new System.Drawing.Size(190, 25);
			rBtnNewOver.Location = new System.Drawing.Point(7, 30);
			rBtnCancel.Appearance = Appearance.Normal;
			rBtnCancel.CheckAlign = ContentAlignment.MiddleLeft;
			rBtnCancel.Text = "Cancel";
			rBtnCancel.Size = new System.Drawing.Size(190, 25);
			rBtnCancel.Location = new System.Drawing.Point(7, 55);
			btnOK.Size = new System.Drawing.Size(80, 25);
			btnOK.Text = "&Continue";
			btnOK.TextAlign = ContentAlignment.MiddleCenter;
			btnOK.Location = new System.Drawing.Point(200, 85);
			selectForm.Controls.Add(rBtnNewTrace);
			selectForm.Controls.Add(rBtnNewOver);
			selectForm.Controls.Add(rBtnCancel);
			selectForm.Controls.Add(btnOK);
			selectForm.Text = "Opening a new trace";
			selectForm.FormBorderStyle = FormBorderStyle.FixedDialog;
			selectForm.StartPosition = FormStartPosition.CenterParent;
			selectForm.ShowInTaskbar = false;
			selectForm.Size = new System.Drawing.Size(300, 145);
			selectForm.MinimizeBox = false;
			selectForm.MaximizeBox = false;
			selectForm.ControlBox = false;
			// Making Continue the cancel button lets Escape close the dialog the same way as
			// clicking Continue, because the form has no control box.
			selectForm.CancelButton = btnOK;
			selectForm.ShowDialog();
			selectForm.Dispose();
			// None of the radio buttons starts checked. If no choice is made, or the first option
			// is picked, control falls through to the close-and-reopen path below.
			if(rBtnNewOver.Checked==true)
			{
				actionAddOver(sender,e);
				return;
			}
			else if(rBtnCancel.Checked==true)
			{
				return;
			}
		}
		else if(MessageBox.Show("Opening a new trace will close all currently opened plots.\nDo you wish to continue?","Warning",MessageBoxButtons.YesNo,MessageBoxIcon.Warning).Equals(DialogResult.No))
		{  
			return;
		}
			// requiresSave is true while some open trace has a TComment that differs from its
			// saved Comment. Going on discards those edits.
			if(this.requiresSave==true){
				if(MessageBox.Show("The open plot(s) will not be saved. This might cause you to loose data.\nDo you wish to continue?","Warning",MessageBoxButtons.YesNo,MessageBoxIcon.Warning).Equals(DialogResult.No))
				{  
					return;
				}
				else
					requiresSave=false;
			}
			//close the intermediate document
			actionClose(sender,e);
	}
		// This runs on every path that gets here, so the graph is emptied before the file dialog
		// opens.
		xyGraph1.Traces.Clear();
			OpenFileDialog myDialog = new OpenFileDialog();
			myDialog.Multiselect = false;
			myDialog.Filter = "Excel files (*.xls)|*.xls;*.XLS|All files (*.*)|*.*";
			if(myDialog.ShowDialog().Equals(DialogResult.Cancel))  //something could go wrong here (well...the user could want to). 
			{  
				return;
			}
			// Trim turns a name made only of blanks into "", which is rejected here.
			String name = myDialog.FileName.Trim();
			if(name == "")
			{
				MessageBox.Show("The selected file name is not valid.\n Please try selecting another filename.","Error",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			this.statusBarPanel1.Text = "Opening...";
			// A null result means the file could not be read. The else branch at the end then only
			// clears the status text and leaves the UI as it is.
			this.data = FileHandler.readFile(name);//read data from the file
			if(this.data!=null)
			{
				this.data.Path = name;//set path
				// TComment is the editable copy of the comment. Setting it equal to Comment marks
				// the trace as unchanged, which the save methods test.
				this.data.TComment = this.data.Comment;
		//help make things look nice
			this.WorkSpace.SuspendLayout();//suspend rendering of form...
			this.xyGraph1.SuspendLayout();
			this.panAddInfo1.SuspendLayout();
			this.panAddInfo2.SuspendLayout();
			this.panLegend.SuspendLayout();
			this.panComment.SuspendLayout();
			this.panMarkInfo.SuspendLayout();
				this.yunit = "dB";//use dB as units of y-axis

				if(this.data.XUnit!=null){//make sure data has xunit
					this.xunit = this.data.XUnit.Trim();
					// Return-loss data stored in Hz is scaled to MHz in place, so 1500000 Hz
					// becomes 1.5. This matches the "Frequency (MHz)" axis caption.
					if(this.data.TraceType.Equals("RL") && this.xunit.Equals("Hz")){
						this.xunit="MHz";
						for(int t=0;t<this.data.XData.Length;t++){
							this.data.XData[t]=this.data.XData[t]*0.000001;
						}
					}
				}else{
					// With no XUnit in the file, a DTF unit is taken from the text after the first
					// space of StartDistance, so "10 ft" gives "ft". With no space, IndexOf
					// returns -1 and the whole trimmed string is used.
					if(this.data.dtfsetup_data!=null){
						int a = this.data.dtfsetup_data.StartDistance.Trim().IndexOf(' ');
						this.xunit = this.data.dtfsetup_data.StartDistance.Trim().Substring(a+1);
					}
					else if(this.data.TraceType.Equals("RL")){
						this.xunit="Hz";
					}
				}
				// If none of the branches above ran, xunit keeps whatever value the field already
				// held from earlier use.
				if(this.xunit!=null)//set that only if we have an xunit
					this.data.XUnit = this.xunit;
				else
					this.data.XUnit = null;

				this.xyGraph1.YAxis.Caption.Text = "Return Power (dB)";

				if(this.data.TraceType.Equals("RL")){
					this.xyGraph1.Title.Text = "Return Loss Measurement";
					this.xyGraph1.XAxis.Caption.Text = "Frequency (MHz)";
					if(this.data.rlsetup_data!=null){
						// The start frequency is the number before the first space, scaled to MHz
						// by its suffix. "2.5 GHz" gives 2.5 * 1000 = 2500. The plain "Hz" test
						// must come last, because "GHz", "MHz" and "kHz" also end with "Hz".
						int a = this.data.rlsetup_data.StartFreq.Trim().IndexOf(' ');
						double m1=1;
						if(this.data.rlsetup_data.StartFreq.EndsWith("GHz")){
							m1=1000;
						}
						else if(this.data.rlsetup_data.StartFreq.EndsWith("MHz")){
							m1=1;
						}
						else if(this.data.rlsetup_data.StartFreq.EndsWith("kHz")){
							m1=0.001;
						}
						else if(this.data.rlsetup_data.StartFreq.EndsWith("Hz")){
							m1=0.000001;
						}
						this.start = java.lang.Double.parseDouble(this.data.rlsetup_data.StartFreq.Trim().Substring(0,a))*m1; 
						// The stop frequency is parsed the same way, with its own multiplier.
						a = this.data.rlsetup_data.StopFreq.Trim().IndexOf(' ');
						double m2=1;
						if(this.data.rlsetup_data.StopFreq.EndsWith("GHz")){
							m2=1000;
						}
						else if(this.data.rlsetup_data.StopFreq.EndsWith("MHz")){
							m2=1;
						}
						else if(this.data.rlsetup_data.StopFreq.EndsWith("kHz")){
							m2=0.001;
						}
						else if(this.data.rlsetup_data.StopFreq.EndsWith("Hz")){
							m2=0.000001;
						}
						this.stop = java.lang.Double.parseDouble(this.data.rlsetup_data.StopFreq.Trim().Substring(0,a))*m2;

					}
				}else{
					this.xyGraph1.Title.Text = "Distance to Fault Measurement";
					if(this.xunit!=null)
						this.xyGraph1.XAxis.Caption.Text = "Distance ("+ this.xunit + ")";
					else
						this.xyGraph1.XAxis.Caption.Text = "Distance";
					// DTF distances are parsed without scaling, because they are already in the
					// unit shown on the axis caption.
					if(this.data.dtfsetup_data!=null){
						int b = this.data.dtfsetup_data.StartDistance.Trim().IndexOf(' ');
						this.start = java.lang.Double.parseDouble(this.data.dtfsetup_data.StartDistance.Trim().Substring(0,b)); 
						b = this.data.dtfsetup_data.StopDistance.Trim().IndexOf(' ');
						this.stop = java.lang.Double.parseDouble(this.data.dtfsetup_data.StopDistance.Trim().Substring(0,b));
					}
				}
				if(this.data.XData!=null){
					//add the data to xytrace1...
					XYTrace myTrace = new XYTrace();
					// The first free colour goes to the main trace. It is recorded in TraceCols[0]
					// and removed from ColList, so later overlays take different colours.
					myTrace.Line.Color = (Color)this.ColList[0];
					myTrace.SetData(this.data.XData, this.data.YData);
					myTrace.Visible = true;
					//File name doesn't need to include the extension when it was opened...hence the code below
					//We shouldn't have to include the extension in the comment either. hence this code:
					int extensionindex = this.data.FileName.LastIndexOf('.');
					// The display name drops the extension: "trace.xls" becomes "trace", and a
					// name without a dot is used as it is.
					myTrace.DisplayName = extensionindex<0 ? this.data.FileName : this.data.FileName.Substring(0,extensionindex);
					this.xyGraph1.Traces.Add(myTrace);
					this.xyGraph1.PlotAll();
					this.TraceCols[0]=(Color)this.ColList[0];
					this.ColList.RemoveAt(0);
					//Enable some menus...
					this.menuMarker.Enabled = true;
					this.menuAddMark.Enabled = true;
					this.tbAddMark.Enabled = true;

					// The axes are autoscaled to the new trace first. This gives tick spacings,
					// and a fallback X range when the file has no setup block.
					this.xyGraph1.AutoScaleXY(this.xyGraph1.Traces[0]);

					// The setup strings only supplied start and stop when the matching setup block
					// exists. Otherwise the autoscaled X limits are used instead.
					if((this.data.TraceType.Equals("RL") && this.data.rlsetup_data==null)||(this.data.TraceType.Equals("DTF") && this.data.dtfsetup_data==null)){
						this.start = this.xyGraph1.XAxis.MinValue;
						this.stop = this.xyGraph1.XAxis.MaxValue;
					}
					this.xticksp = this.xyGraph1.XAxis.MajorTickSpacing;
					this.yticksp = this.xyGraph1.YAxis.MajorTickSpacing;

					// The X range is pinned to start and stop. AutoScaleY then refits only Y, so
					// the X limits set here are kept.
					this.xyGraph1.XAxis.MinValue = this.start;
					this.xyGraph1.XAxis.MaxValue = this.stop;


					this.xyGraph1.AutoScaleY();
					this.xyGraph1.PlotAll();
				}
				else
					this.TraceCols[0]=Color.Black;
				this.legTabs.SuspendLayout();
				// This is the first tab, index 0, which actionSave and actionSaveAs map to
				// this.data. It is named like the trace, without the extension.
				TabPage tb = new TabPage();
				int extensionindex1 = this.data.FileName.LastIndexOf('.');
				tb.Text = extensionindex1<0 ? this.data.FileName : this.data.FileName.Substring(0,extensionindex1);
				tb.ImageIndex = 0;
				this.legTabs.TabPages.Add(tb);
				this.legTabs.SelectedTab = tb;

				this.loadAddInfo(this.data);
				this.legTabs.ResumeLayout();

				// isOpen makes the next open show the replace or overlay prompt. A freshly read
				// file has nothing unsaved.
				this.isOpen=true;
				this.requiresSave=false;
				this.xyGraph1.Graticule.GridStyle = GridStyle.Auto;//show full grid
				this.menuGrid.Checked = true;
				this.menuGrid.Enabled = true;

				// Save stays off because the comment is unchanged. Save As is available at once.
				this.menuSave.Enabled = false;
				this.menuSaveAs.Enabled = true;
				this.menuClose.Enabled = true;
				this.menuPrint.Enabled = true;

				this.menuEdit.Enabled = true;
				this.menuCopy.Enabled = true;
				this.m_editMenuCopyGraph.Enabled = true;

				this.menuMarkerInfo.Enabled = true;
				this.menuMarkerInfo.Checked = true;
				this.menuLegend.Enabled = true;
				this.menuLegend.Checked = true;
				this.menuAddDet.Enabled = true;
				this.menuAddDet.Checked = true;

				// Remove and edit actions for markers and overlays start disabled after a fresh
				// open.
				this.menuRemMark.Enabled = false;
				this.menuEditMark.Enabled = false;

				this.menuOverlay.Enabled = true;
				this.menuAddOver.Enabled = true;
				this.menuRemOver.Enabled = false;
				this.menuEditOver.Enabled = false;

				this.menuZoom.Enabled = true;
				this.menuAdjZoom.Enabled = true;
				this.menuAutoAdj.Enabled = true;
				this.menuZoomIn.Enabled = true;
				this.menuZoomOut.Enabled = true;

				this.tbSave.Enabled = false;
				this.tbPrint.Enabled = true;
				this.tbCopy.Enabled = true;

				this.tbRemMark.Enabled = false;
				this.tbEdMark.Enabled = false;
				
				this.tbAddOver.Enabled = true;
				this.tbRemOver.Enabled = false;
				this.tbEdOver.Enabled = false;
				
				this.tbZIn.Enabled = true;
				this.tbZOut.Enabled = true;
				this.tbAAZoom.Enabled = true;

				this.panComment.Visible = true;
				this.panMarkInfo.Visible = true;
				this.panLegend.Visible = true;
				this.xyGraph1.Visible = true;

				// The RL and DTF traces each show their own additional-information panel, and the
				// status bar names the measurement.
				if(this.data.TraceType.Equals("RL")){
					this.panAddInfo1.Visible = false;
					this.panAddInfo2.Visible = true;
					this.statusBarPanel1.Text = "Return Loss";
				}else{
					this.panAddInfo1.Visible = true;
					this.panAddInfo2.Visible = false;
					this.statusBarPanel1.Text = "Distance to Fault";
				}
					this.WorkSpace.Visible = true;

//help make things look nice
					this.WorkSpace.ResumeLayout();
					this.xyGraph1.ResumeLayout();
					this.panAddInfo1.ResumeLayout();
					this.panAddInfo2.ResumeLayout();
					this.panLegend.ResumeLayout();
					this.panComment.ResumeLayout();
					this.panMarkInfo.ResumeLayout();
			}
			else{ //if we couldn't read the guy, treat it like he did not try to open a file.
				// A failed read is treated as if no file had been chosen, but the graph traces
				// were already cleared above.
				this.statusBarPanel1.Text = "";
			}
		}
#endregion //actionOpenFile(object sender, EventArgs e)



#region actionSave(object sender, EventArgs e)
	/// <summary>
	/// Writes the trace of the selected legend tab back to its own path, and only when its comment
	/// was edited. It then recomputes the unsaved flag for all traces.
	/// </summary>
	private  void  actionSave(Object sender, EventArgs e)  {
		int tab= this.legTabs.SelectedIndex;
		TraceData currentdata;

		switch (tab){
		case 0:
			currentdata = this.data;
			break;
		case 1:
			currentdata = this.Overlay1;
			break;
		case 2:
			currentdata = this.Overlay2;
			break;
		case 3:
			currentdata = this.Overlay3;
			break;
		case 4:
			currentdata = this.Overlay4;
			break;
		// SelectedIndex is -1 when no tab is selected, and 5 or more has no trace, so nothing is
		// saved.
		default:
			return;
		}

		// Equal comments mean nothing changed, so the write is skipped. The flag recomputation
		// below still runs.
		if(!currentdata.TComment.Equals(currentdata.Comment)){
			//then we want to save!
			if(currentdata.Path==null){//dude...actually someone could have typed a random path name and saved the document at that location...
				this.actionSaveAs(sender,e);
				return;
			}
			else{
				if(MessageBox.Show("Do you wish to save " + currentdata.FileName.Trim() + "?","Saving...",MessageBoxButtons.YesNo,MessageBoxIcon.None).Equals(DialogResult.No))
					return;
				this.statusBarPanel1.Text = "Saving...";

				// The edit is committed before writing, so the file holds the new comment and the
				// trace now counts as saved.
				currentdata.Comment = currentdata.TComment;

				//do operations required for change of units for X Axis on DTF
				if(currentdata.XUnit!=null && !currentdata.XUnit.Equals(this.xunit) && currentdata.TraceType.Equals("DTF")){
					double convert = 1;
					if(currentdata.XUnit.Equals("ft")){
						convert = 3.280839895013123;
					}else{
						convert = 0.3048;
					}
					if(currentdata.dtfsetup_data!=null){
						int pos = currentdata.dtfsetup_data.StartDistance.IndexOf(' ');
						// The number before the first space is converted, rounded to two decimals
						// and given the file's unit, so "10 m" becomes "32.81 ft".
						currentdata.dtfsetup_data.StartDistance = java.lang.Double.toString(Math.Round(java.lang.Double.parseDouble(currentdata.dtfsetup_data.StartDistance.Substring(0,pos))*convert, 2))+" "+currentdata.XUnit;
						pos = currentdata.dtfsetup_data.StopDistance.IndexOf(' ');
						currentdata.dtfsetup_data.StopDistance = java.lang.Double.toString(Math.Round(java.lang.Double.parseDouble(currentdata.dtfsetup_data.StopDistance.Substring(0,pos))*convert, 2))+" "+currentdata.XUnit;
						pos = currentdata.dtfsetup_data.CableAtten.IndexOf(' ');
						// Attenuation is per 100 length units, so it is divided by the factor.
						// 6.56 dB/100m becomes 2 dB/100ft.
						currentdata.dtfsetup_data.CableAtten = java.lang.Double.toString(Math.Round(java.lang.Double.parseDouble(currentdata.dtfsetup_data.CableAtten.Substring(0,pos))/convert, 2))+" dB/100"+currentdata.XUnit;
					}
					if(currentdata.XData!=null){
						// Only the first DataSize points are converted. Each is rounded to two
						// decimals, so the round trip can shift values: 1.234 m goes to 4.05 ft
						// and comes back as 1.23 m.
						for(int t=0; t<currentdata.DataSize; t++){
							currentdata.XData[t] = Math.Round(currentdata.XData[t]*convert, 2);
						}

					}
				}
				//convert units if needed

				FileHandler.writeFile(currentdata.Path,currentdata);
				
				//Change back units if needed
				if(currentdata.XUnit!=null && !currentdata.XUnit.Equals(this.xunit) && currentdata.TraceType.Equals("DTF")){
					double convert = 1;
					if(this.xunit.Equals("ft")){
						convert = 3.280839895013123;
					}else{
						convert = 0.3048;
					}
					if(currentdata.dtfsetup_data!=null){
						int pos = currentdata.dtfsetup_data.StartDistance.IndexOf(' ');
						currentdata.dtfsetup_data.StartDistance = java.lang.Double.toString(Math.Round(java.lang.Double.parseDouble(currentdata.dtfsetup_data.StartDistance.Substring(0,pos))*convert, 2))+" "+this.xunit;
						pos = currentdata.dtfsetup_data.StopDistance.IndexOf(' ');
						currentdata.dtfsetup_data.StopDistance = java.lang.Double.toString(Math.Round(java.lang.Double.parseDouble(currentdata.dtfsetup_data.StopDistance.Substring(0,pos))*convert, 2))+" "+this.xunit;
						pos = currentdata.dtfsetup_data.CableAtten.IndexOf(' ');
						currentdata.dtfsetup_data.CableAtten = java.lang.Double.toString(Math.Round(java.lang.Double.parseDouble(currentdata.dtfsetup_data.CableAtten.Substring(0,pos))/convert, 2))+" dB/100"+this.xunit;
					}
					if(currentdata.XData!=null){
						for(int t=0; t<currentdata.DataSize; t++){
							currentdata.XData[t] = Math.Round(currentdata.XData[t]*convert, 2);
						}
					}
				}




				//let everyone know we're back at the ready
				if(this.data.TraceType.Equals("DTF")){
					this.statusBarPanel1.Text = "Distance to Fault";
				}else{
					this.statusBarPanel1.Text = "Return Loss";
				}
			}
		}
		//Unsave changes in one or more plots?
		this.requiresSave=false;
		// The flag is true if any loaded trace still has an edited comment. Null overlays are
		// skipped, and the chain stops at the first unsaved trace.
		if(!this.data.Comment.Equals(this.data.TComment))
			this.requiresSave = true;
		else if(this.Overlay1!=null && !this.Overlay1.Comment.Equals(this.Overlay1.TComment))
			this.requiresSave = true;
		else if(this.Overlay2!=null && !this.Overlay2.Comment.Equals(this.Overlay2.TComment))
			this.requiresSave = true;
		else if(this.Overlay3!=null && !this.Overlay3.Comment.Equals(this.Overlay3.TComment))
			this.requiresSave = true;
		else if(this.Overlay4!=null && !this.Overlay4.Comment.Equals(this.Overlay4.TComment))
			this.requiresSave = true;
		//finally after all done, turn off the save buttons.
		this.menuSave.Enabled = false;
		this.tbSave.Enabled = false;
		//only turn off saveAll when we don't have any modifications...shouldn't be possible to get here without modifications
		if(!this.requiresSave){
			this.menuSaveAll.Enabled = false;
			this.tbSaveAll.Enabled = false;
		}
	}
#endregion //actionSave(object sender, EventArgs e)

#region actionSaveAs(object sender, EventArgs e)
	/// <summary>
	/// Asks for a new location for the selected tab's trace. It commits the comment whether or not
	/// it changed, and the trace's FileName and Path take the chosen file.
	/// </summary>
	private  void  actionSaveAs(Object sender, EventArgs e)  {
		int tab= this.legTabs.SelectedIndex;
		TraceData currentdata;

		switch (tab){
		case 0:
			currentdata = this.data;
			break;
		case 1:
			currentdata = this.Overlay1;
			break;
		case 2:
			currentdata = this.Overlay2;
			break;
		case 3:
			currentdata = this.Overlay3;
			break;
		case 4:
			currentdata = this.Overlay4;
			break;
		default:
			return;
		}

		SaveFileDialog myDialog = new SaveFileDialog();
			// The dialog title uses the selected tab's text, which matches the trace's display
			// name.
			myDialog.Title = "Save Trace " + this.legTabs.SelectedTab.Text.Trim() + " As";
			// With AddExtension and DefaultExt, a name typed without an extension is saved with
			// ".xls".
			myDialog.AddExtension = true;
			myDialog.DefaultExt = "xls";
			myDialog.Filter = "Excel files (*.xls)|*.xls;*.XLS|All files (*.*)|*.*";
			if(myDialog.ShowDialog().Equals(DialogResult.Cancel))
				return;
			String name = myDialog.FileName.Trim();

			if(name != "")
			{
				this.statusBarPanel1.Text = "Saving...";
				// FileName becomes the text after the last backslash, so "dir\a.xls" gives
				// "a.xls". With no backslash, LastIndexOf returns -1 and the whole name is kept.
				int slash = name.LastIndexOf('\\');
				currentdata.FileName = name.Substring(slash+1);
				currentdata.Path = name;
				currentdata.Comment = currentdata.TComment;
				// This is the same unit round trip as in actionSave: convert to the file's XUnit,
				// write the file, then convert back to xunit.
				if(currentdata.XUnit!=null && !currentdata.XUnit.Equals(this.xunit) && currentdata.TraceType.Equals("DTF")){
					double convert = 1;
					if(currentdata.XUnit.Equals("ft")){
						convert = 3.280839895013123;
					}else{
						convert = 0.3048;
					}
					if(currentdata.dtfsetup_data!=null){
						int pos = currentdata.dtfsetup_data.StartDistance.IndexOf(' ');
						currentdata.dtfsetup_data.StartDistance = java.lang.Double.toString(Math.Round(java.lang.Double.parseDouble(currentdata.dtfsetup_data.StartDistance.Substring(0,pos))*convert, 2))+" "+currentdata.XUnit;
						pos = currentdata.dtfsetup_data.StopDistance.IndexOf(' ');
						currentdata.dtfsetup_data.StopDistance = java.lang.Double.toString(Math.Round(java.lang.Double.parseDouble(currentdata.dtfsetup_data.StopDistance.Substring(0,pos))*convert, 2))+" "+currentdata.XUnit;
						pos = currentdata.dtfsetup_data.CableAtten.IndexOf(' ');
						currentdata.dtfsetup_data.CableAtten = java.lang.Double.toString(Math.Round(java.lang.Double.parseDouble(currentdata.dtfsetup_data.CableAtten.Substring(0,pos))/convert, 2))+" dB/100"+currentdata.XUnit;
					}
					if(currentdata.XData!=null){
						for(int t=0; t<currentdata.DataSize; t++){
							currentdata.XData[t] = Math.Round(currentdata.XData[t]*convert, 2);
						}

					}
				}
				//convert units if needed

				FileHandler.writeFile(name,currentdata);
				
				//Change back units if needed
				if(currentdata.XUnit!=null && !currentdata.XUnit.Equals(this.xunit) && currentdata.TraceType.Equals("DTF")){
					double convert = 1;
					if(this.xunit.Equals("ft")){
						convert = 3.280839895013123;
					}else{
						convert = 0.3048;
					}
					if(currentdata.dtfsetup_data!=null){
						int pos = currentdata.dtfsetup_data.StartDistance.IndexOf(' ');
						currentdata.dtfsetup_data.StartDistance = java.lang.Double.toString(Math.Round(java.lang.Double.parseDouble(currentdata.dtfsetup_data.StartDistance.Substring(0,pos))*convert, 2))+" "+this.xunit;
						pos = currentdata.dtfsetup_data.StopDistance.IndexOf(' ');
						currentdata.dtfsetup_data.StopDistance = java.lang.Double.toString(Math.Round(java.lang.Double.parseDouble(currentdata.dtfsetup_data.StopDistance.Substring(0,pos))*convert, 2))+" "+this.xunit;
						pos = currentdata.dtfsetup_data.CableAtten.IndexOf(' ');
						currentdata.dtfsetup_data.CableAtten = java.lang.Double.toString(Math.Round(java.lang.Double.parseDouble(currentdata.dtfsetup_data.CableAtten.Substring(0,pos))/convert, 2))+" dB/100"+this.xunit;
					}
					if(currentdata.XData!=null){
						for(int t=0; t<currentdata.DataSize; t++){
							currentdata.XData[t] = Math.Round(currentdata.XData[t]*convert, 2);
						}
					}
				}

				//Unsave changes in one or more plots?
				this.requiresSave = false;
				// Saving one trace may leave others edited, so the flag is rebuilt from all of
				// them, as in actionSave.
				if(!this.data.Comment.Equals(this.data.TComment))
					this.requiresSave = true;
				else if(this.Overlay1!=null && !this.Overlay1.Comment.Equals(this.Overlay1.TComment))
					this.requiresSave = true;
				else if(this.Overlay2!=null && !this.Overlay2.Comment.Equals(this.Overlay2.TComment))
					this.requiresSave = true;
				else if(this.Overlay3!=null && !this.Overlay3.Comment.Equals(this.Overlay3.TComment))
					this.requiresSave = true;
				else if(this.Overlay4!=null && !this.Overlay4.Comment.Equals(this.Overlay4.TComment))
					this.requiresSave = true;
				this.tbSave.Enabled = false;
				this.menuSave.Enabled = false;
				if(!this.requiresSave){
					this.menuSaveAll.Enabled = false;
					this.tbSaveAll.Enabled = false;
				}
				if(this.data.TraceType.Equals("DTF")){
					this.statusBarPanel1.Text = "Distance to Fault";
				}else{
					this.statusBarPanel1.Text = "Return Loss";
				}
			}
			else{
				// A name made only of blanks reaches this branch after trimming, and nothing is
				// written.
				MessageBox.Show("The selected file name is not valid.\n Please try selecting another filename.","Error",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
	}
#endregion //actionSaveAs(object sender, EventArgs e)
}
}
