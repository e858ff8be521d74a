/*
 * Zoom handlers and overlay loading for the main form's graph, xyGraph1. The zoom actions rescale
 * the X and Y axes around their current ranges, restore a saved range, or apply a range typed into
 * a dialog built on the fly. Adding an overlay reads a trace file, checks that its measurement
 * type matches the main data, converts its X units to the graph's unit, and adds it as a coloured
 * trace with its own legend tab. The form-level fields start, stop, xticksp and yticksp are filled
 * by the first overlay load and read back by actionAutoAdjustZoom. The fields countOverlay, xunit,
 * ColList and TraceCols are also shared across calls.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing.Printing;
using Agilent.Felix.Drawing;
using Agilent.TMFramework.DataVisualization;

namespace Felix
{
	public partial class E7495App : System.Windows.Forms.Form
	{
			void actionZoomIn(Object sender, System.EventArgs e)
			{
				//Determine the current range.
				double xMid = xyGraph1.XAxis.MinValue + (xyGraph1.XAxis.MaxValue-xyGraph1.XAxis.MinValue) / 2;
				double yMid = xyGraph1.YAxis.MinValue + (xyGraph1.YAxis.MaxValue-xyGraph1.YAxis.MinValue) / 2;
				
				// A quarter of the span is taken as the new half-width, which halves the range.
				// For example, an axis from 0 to 100 has midpoint 50 and quarter 25, so it becomes
				// 25 to 75.
				double xHalf = Math.Abs(xyGraph1.XAxis.MaxValue-xyGraph1.XAxis.MinValue) / 4;
				double yHalf = Math.Abs(xyGraph1.YAxis.MaxValue-xyGraph1.YAxis.MinValue) / 4;
				
				// The current tick spacing is read before any axis change so that it can be halved
				// to match the halved range, for example from 10 to 5.
				double xMajor = xyGraph1.XAxis.MajorTickSpacing;
				double yMajor = xyGraph1.YAxis.MajorTickSpacing;

			 	// Layout is suspended so that the six axis changes are applied together before the
			 	// graph is redrawn.
			 	xyGraph1.SuspendLayout();
				xyGraph1.XAxis.MinValue = xMid - xHalf ;
				xyGraph1.XAxis.MaxValue = xMid + xHalf;
				xyGraph1.YAxis.MinValue = yMid - yHalf ;
				xyGraph1.YAxis.MaxValue = yMid + yHalf;
				
				xyGraph1.XAxis.MajorTickSpacing = xMajor/2;
				xyGraph1.YAxis.MajorTickSpacing = yMajor/2;
				
				xyGraph1.ResumeLayout();
				
				xyGraph1.Refresh();
			}

		void actionZoomOut(Object sender, System.EventArgs e)
		{
			double xMajor = xyGraph1.XAxis.MajorTickSpacing;
			double yMajor = xyGraph1.YAxis.MajorTickSpacing;
			var xMin=xyGraph1.XAxis.MinValue;
			var xMax=xyGraph1.XAxis.MaxValue;
			var yMin=xyGraph1.YAxis.MinValue;
			var yMax=xyGraph1.YAxis.MaxValue;
			// Half the span is added on each side, which doubles the range. For example, 25 to 75
			// (span 50) becomes 0 to 100. Tick spacing is doubled to match, undoing one zoom in.
			xyGraph1.XAxis.MinValue = xMin - (xMax-xMin)/2;
			xyGraph1.XAxis.MaxValue = xMax + (xMax-xMin)/2;
			xyGraph1.YAxis.MinValue = yMin - (yMax-yMin)/2;
			xyGraph1.YAxis.MaxValue = yMax + (yMax-yMin)/2;
			xyGraph1.XAxis.MajorTickSpacing = 2*xMajor;
			xyGraph1.YAxis.MajorTickSpacing = 2*yMajor;
			xyGraph1.Refresh();
		}

		void actionAutoAdjustZoom(Object sender, System.EventArgs e)
		{
			xyGraph1.SuspendLayout();
			// This goes back to the X range saved when the first overlay was loaded, then fits Y
			// to the data.
			xyGraph1.XAxis.MinValue = start;
			xyGraph1.XAxis.MaxValue = stop;
			xyGraph1.AutoScaleY();
			// The saved tick spacings are reused only when both have been captured; -1 means they
			// have not been set.
			if(xticksp != -1 && yticksp !=-1)
			{
				xyGraph1.XAxis.MajorTickSpacing = xticksp;
				xyGraph1.YAxis.MajorTickSpacing = yticksp;
			}
			xyGraph1.ResumeLayout();
			xyGraph1.Refresh();
		}

		void actionAdjustZoom(Object sender, System.EventArgs e)
		{
			// The dialog is built in code each time and disposed at the end, because a form shown
			// with ShowDialog is not disposed when it closes.
			Form f = new Form();
			TextBox xMax,xMin,yMax,yMin;
			Button ok = new Button();
			Button can = new Button();
			Label lab1 = new Label();
			xMin=new TextBox();
			xMax = new TextBox();
			Label lab2 = new Label();
			Label lab3 = new Label();
			yMax = new TextBox();
			yMin = new TextBox();
			Label lab4 = new Label();

			f.SuspendLayout();

			ok.Location = new Point(40,104);
			ok.Size = new Size(88,24);
			ok.TabIndex = 0;
			ok.Text = "&Ok";
			// Setting DialogResult on the buttons makes a click close the dialog and return that
			// result from ShowDialog.
			ok.DialogResult = DialogResult.OK;
		
			can.Location = new Point(144,104);
			can.Size = new System.Drawing.Size(88,24);
			can.TabIndex = 1;
			can.Text = "&Cancel";
			can.DialogResult = DialogResult.Cancel;
			
			lab1.Location = new Point(0,0);
			lab1.Size = new Size(80,24);
			lab1.TabIndex = 2;
			lab1.Text = "X Axis :";
			lab1.TextAlign = ContentAlignment.MiddleCenter;
			
			xMin.Location = new Point(24,24);
			xMin.Size = new Size(104,20);
			xMin.TabIndex = 3;
			// The text boxes start with the current axis limits, written in the current culture,
			// which is the same culture TryParse uses below.
			xMin.Text = System.Convert.ToString(xyGraph1.XAxis.MinValue);
					

			
			xMax.Location = new Point(160,24);
			xMax.Size = new Size(104,20);
			xMax.TabIndex = 4;
			xMax.Text = System.Convert.ToString(xyGraph1.XAxis.MaxValue);



			lab2.Location = new Point(128,24);
			lab2.Size = new Size(32,24);
			lab2.TabIndex = 5;
			lab2.Text = "to";
			lab2.TextAlign = ContentAlignment.MiddleCenter;
			
			lab3.Location = new Point(128,72);
			lab3.Size = new Size(32,24);
			lab3.TabIndex = 9;
			lab3.Text = "to";
			lab3.TextAlign = ContentAlignment.MiddleCenter;
			
			yMax.Location = new Point(160,72);
			yMax.Size = new Size(104,20);
			yMax.TabIndex = 8;
			yMax.Text = System.Convert.ToString(xyGraph1.YAxis.MaxValue);

							
											
			yMin.Location = new Point(24,72);
			yMin.Size = new Size(104,20);
			yMin.TabIndex = 7;
			yMin.Text = System.Convert.ToString(xyGraph1.YAxis.MinValue);




			lab4.Location = new Point(0,48);
			lab4.Size = new Size(80,24);
			lab4.TabIndex = 6;
			lab4.Text = "Y Axis :";
			lab4.TextAlign = ContentAlignment.MiddleCenter;
							







			f.AutoScaleBaseSize = new System.Drawing.Size(5,13);
			f.ClientSize = new System.Drawing.Size(274,136);
			f.ControlBox = false;
			f.Controls.Add(lab3);
			f.Controls.Add(yMax);
			f.Controls.Add(yMin);
			f.Controls.Add(lab4);
			f.Controls.Add(lab2);
			f.Controls.Add(xMax);
			f.Controls.Add(xMin);
			f.Controls.Add(lab1);
			f.Controls.Add(can);
			f.Controls.Add(ok);
			f.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			f.MaximizeBox = false;	
			f.MinimizeBox = false;
			f.ShowInTaskbar = false;
			f.Text = "Adjust Zoom";
			f.TopMost = true;
			f.Visible = false;
			f.StartPosition = FormStartPosition.CenterParent;
			// AcceptButton and CancelButton map Enter to Ok and Esc to Cancel.
			f.AcceptButton = ok;
			f.CancelButton = can;
			f.ResumeLayout(false);

		
			if(f.ShowDialog().Equals(DialogResult.OK))
			{
				double xMa, xMi, yMa, yMi;

				// All four values must parse and each maximum must be at least its minimum.
				// Otherwise the warning is shown and the axes keep their old values. Tick spacing
				// is not changed here.
				if(double.TryParse(xMax.Text, out xMa) && double.TryParse(xMin.Text, out xMi) && double.TryParse(yMax.Text, out yMa) && double.TryParse(yMin.Text, out yMi)
					&& xMa>= xMi && yMa >=yMi)
				{
				xyGraph1.XAxis.MinValue = xMi;
				xyGraph1.XAxis.MaxValue = xMa;
				xyGraph1.YAxis.MinValue = yMi;
				xyGraph1.YAxis.MaxValue = yMa;
				xyGraph1.Refresh();
				}
				else
				{	
					MessageBox.Show("The values entered are incorrect, because the maximum value(s) is/are less than the minimum. \nPlease enter different value(s).","Error",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
			}
			f.Dispose();
		}

		void actionAddOver(Object sender, System.EventArgs e)
		{
			// No more overlays can be added once countOverlay reaches MaxOver.
			if(countOverlay >= MaxOver)
			{
				MessageBox.Show("The maximum number of overlays has been reached.\nPlease remove an overlay before trying to add another overlay.","Error",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
			else
			{
			  OpenFileDialog f = new OpenFileDialog();
				f.Multiselect = false;
				if((f.ShowDialog()).Equals(DialogResult.Cancel))
				{
					f.Dispose();
					return;
				}
				else
				{
					String fileName = f.FileName.Trim();
					f.Dispose();
					if(fileName =="")
					{
						MessageBox.Show("The selected file name is not valid.\n Please try selecting another filename.","Error",MessageBoxButtons.OK,MessageBoxIcon.Warning);
						return;
					}

					TraceData td = FileHandler.readFile(fileName);
					// countOverlay gives the slot for this overlay: 0 fills Overlay1 and 3 fills
					// Overlay4.
					switch (countOverlay)
					{
						case 0 :
							Overlay1 = td;
							break;
						case 1 :
							Overlay2 = td;
							break;
						case 2 :
							Overlay3 = td;
							break;
						case 3 :
							Overlay4 = td;
							break;
						default :
							return;
					}

					if(td != null)
					{
						td.Path = fileName;
						// The overlay must have the same trace type as the main data in the field
						// data.
						if(!td.TraceType.Equals(data.TraceType))
						{
							td = null;
							MessageBox.Show("The selected file does not contain data for a consistent overlay. \nPlease try again with data for the same measurement type.","Error",MessageBoxButtons.OK,MessageBoxIcon.Warning);
							return;
						}
						
						// The loaded comment is copied into TComment.
						td.TComment = td.Comment;
						
						String unit = null;

						// The X unit comes from the file's own unit, from the unit part of the DTF
						// start distance, or is set to MHz for RL traces.
						if(td.XUnit != null)
						{
							unit = td.XUnit.Trim();
							//////rl core cal x-axis fix from hz to mhz///////
							if(data.TraceType.Equals("RL") && unit.Equals("Hz")) 
							{
								unit="MHz";
								//in Mhz ,devided by 1E6 
								for(int z=0; z<td.XData.Length; z++)
								{
									td.XData[z] = td.XData[z]*0.000001;
								}

							}
						}

						else if(td.dtfsetup_data != null)
						{
							// The unit is the text after the first space. For example, "12.5 ft"
							// gives "ft". With no space, IndexOf returns -1 and the whole string
							// is kept.
							int ind = td.dtfsetup_data.StartDistance.Trim().IndexOf(' ');
							unit = td.dtfsetup_data.StartDistance.Trim().Substring(ind + 1);
						}
						else if (td.TraceType.Equals("RL")) 
						{
							unit="MHz";
							// devided 1E6
							for(int z=0; z<td.XData.Length; z++)
							{
								td.XData[z] = td.XData[z]*0.000001;
							}
						}
				
					
						if(unit!=null)
						{
							td.XUnit = unit;
						}
						else
						{
							td.XUnit = null;
						}

	
						// For DTF data, the overlay's distances are converted into the graph's
						// unit xunit. A null overlay unit also compares as different, so it is
						// converted too.
						if((xunit!=null) && data.TraceType.Equals("DTF") && xunit.CompareTo(unit)!=0) // Added the check if xunit == null then don't convert anything.
						{
							double conv = 1;
							if(xunit.Equals("ft"))
							{
								// 3.2808... turns metres into feet, and 0.3048 turns feet into
								// metres. For example, 10 m becomes 32.81 ft after rounding to two
								// places.
								conv = 3.280839895013123;
							}
							else
							{
								conv = 0.3048;
							}
							
							
							if(td.dtfsetup_data != null)
							{
								int ind = td.dtfsetup_data.StartDistance.IndexOf(' ');
								td.dtfsetup_data.StartDistance = Convert.ToString(System.Math.Round((Convert.ToDouble((td.dtfsetup_data.StartDistance.Substring(0,ind)), CultureInfo.InvariantCulture))*conv,2), CultureInfo.InvariantCulture) + " " + xunit;
								ind = td.dtfsetup_data.StopDistance.IndexOf(' ');
								td.dtfsetup_data.StopDistance = Convert.ToString(System.Math.Round((Convert.ToDouble((td.dtfsetup_data.StopDistance.Substring(0,ind)), CultureInfo.InvariantCulture))*conv,2), CultureInfo.InvariantCulture) + " " + xunit;													
								ind = td.dtfsetup_data.CableAtten.IndexOf(' ');
								// Attenuation is per 100 length units, so it is divided by the
								// factor. For example, 1.5 dB/100m becomes 0.46 dB/100ft.
								td.dtfsetup_data.CableAtten = Convert.ToString(System.Math.Round((Convert.ToDouble((td.dtfsetup_data.CableAtten.Substring(0,ind)), CultureInfo.InvariantCulture))/conv,2), CultureInfo.InvariantCulture) + " dB/100" + xunit;

							}

							if(td.XData != null)
							{
								for(int j = 0; j < td.DataSize; j++)
								{
									// Only the first DataSize values are converted, and each is
									// rounded to two decimals.
									td.XData[j] = System.Math.Round(td.XData[j]*conv,2);
								}
							}
						}
								else if(xunit==null)
								{
									// The first unit seen becomes the graph's unit, and later
									// overlays are converted to it.
									xunit = unit;
									if(data.TraceType.Trim().Equals("DTF") && xunit != null) // Added the extra DTF constraint
									{
										xyGraph1.XAxis.Caption.Text = "Distance (" + xunit + ")";
									}
								}
							
						// While start and stop still hold -100 and 100, they are taken from this
						// overlay's setup. They are read from the number before the first space,
						// after any unit conversion above.
						if(start == -100 && stop == 100)
						{
							if(td.dtfsetup_data != null)
							{

								int ind = td.dtfsetup_data.StartDistance.Trim().IndexOf(' ');
								start = System.Convert.ToDouble(td.dtfsetup_data.StartDistance.Trim().Substring(0,ind), CultureInfo.InvariantCulture);
								ind = td.dtfsetup_data.StopDistance.Trim().IndexOf(' ');
								stop = System.Convert.ToDouble(td.dtfsetup_data.StopDistance.Trim().Substring(0,ind), CultureInfo.InvariantCulture);
							}
							else if(td.rlsetup_data != null)
							{

								int ind = td.rlsetup_data.StartFreq.Trim().IndexOf(' ');
								start = System.Convert.ToDouble(td.rlsetup_data.StartFreq.Trim().Substring(0,ind), CultureInfo.InvariantCulture);
								ind = td.rlsetup_data.StopFreq.Trim().IndexOf(' ');
								stop = System.Convert.ToDouble(td.rlsetup_data.StopFreq.Trim().Substring(0,ind), CultureInfo.InvariantCulture);
							}
						}

						// Layout of the workspace, graph and information panels is held until the
						// overlay is fully added, so they lay out once at the end.
						this.WorkSpace.SuspendLayout();
						xyGraph1.SuspendLayout();	
						this.panAddInfo1.SuspendLayout();
						this.panAddInfo2.SuspendLayout();
						this.panLegend.SuspendLayout();
						this.panComment.SuspendLayout();
						this.panMarkInfo.SuspendLayout();				
				

						if(td.XData != null)
						{
							XYTrace t = new XYTrace();
							// Each overlay takes the first colour left in ColList. That colour is
							// then removed, so the next overlay gets a different one.
							t.Line.Color = (Color)ColList[0];
							t.Line.Visible = true;
							t.SetData(td.XData,td.YData);   
							t.Visible = true;
							int ind = td.FileName.LastIndexOf('.');			
							// The trace name is the file name without its extension, or the whole
							// name if it has no dot.
							t.DisplayName = ind<0 ? td.FileName : td.FileName.Substring(0,ind);
							this.xyGraph1.Traces.Add(t);
							this.xyGraph1.PlotAll();
							// The colour is stored at index countOverlay + 1. For example, the
							// first overlay writes slot 1.
							TraceCols[countOverlay+1] = Color.FromKnownColor(((Color)ColList[0]).ToKnownColor());
							ColList.RemoveAt(0);
					
							// Marker commands are enabled only while more markers may be placed.
							if(countMarker < MaxMarker)
							{
								menuMarker.Enabled = true;
								menuAddMark.Enabled = true;
								tbAddMark.Enabled = true;
							}					 


					// If neither setup gave a range, the X axis is auto-scaled and that range is
					// saved as start and stop.
					if(start == -100 && stop == 100)
						{
							this.xyGraph1.AutoScaleX();
							start = this.xyGraph1.XAxis.MinValue;
							stop = this.xyGraph1.XAxis.MaxValue;
						}
						xyGraph1.XAxis.MinValue = start;
						xyGraph1.XAxis.MaxValue = stop;
						this.xyGraph1.AutoScaleY();
						// The tick spacing is saved once, here, so that actionAutoAdjustZoom can
						// restore it later.
						if(xticksp==-1 && yticksp ==-1)
						{
							xticksp = xyGraph1.XAxis.MajorTickSpacing;
							yticksp = xyGraph1.YAxis.MajorTickSpacing;
						}
						}
						else
						{
							// An overlay with no X data gets no trace, and its colour slot is set
							// to black.
							TraceCols[countOverlay+1] = Color.Black;
						}

					this.legTabs.SuspendLayout();
					// Every loaded overlay gets a legend tab named after its file and is selected,
					// even when it has no trace.
					TabPage p = new TabPage();
					int i1 = td.FileName.LastIndexOf('.');			
					p.Text = i1<0 ? td.FileName : td.FileName.Substring(0,i1);
					p.ImageIndex = 0;
					legTabs.TabPages.Add(p);
					legTabs.SelectedTab = p;

							loadAddInfo(td);
	
					this.legTabs.ResumeLayout();
	
						// The count is raised only after all setup succeeds. The returns above
						// leave it unchanged.
						countOverlay ++;
					
					// When the limit is reached, adding is disabled. Removing and editing are
					// enabled once any overlay exists.
					if(countOverlay == MaxOver)
						{
							menuAddOver.Enabled = false;
							tbAddOver.Enabled = false;
						}
						menuRemOver.Enabled = true;
						tbRemOver.Enabled = true;					
						menuEditOver.Enabled = true;
						tbEdOver.Enabled = true;
 						this.WorkSpace.ResumeLayout();
						xyGraph1.ResumeLayout();
						this.panAddInfo1.ResumeLayout();
						this.panAddInfo2.ResumeLayout();
						this.panLegend.ResumeLayout();
						this.panComment.ResumeLayout();
						this.panMarkInfo.ResumeLayout();
						xyGraph1.PlotAll();  
			
					

					}
				}

			}

		}
	}
}
