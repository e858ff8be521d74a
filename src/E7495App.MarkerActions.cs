/*
 * Adds and removes graph markers through modal dialogs built in code, and forwards edit requests
 * to EditMarker. Adding offers the traces in a combo box and preselects the trace for the active
 * legend tab. It then takes the first free slot in the markers array, inserts a Marker at the
 * front of the chosen trace and moves it to the first point at or past the visible X-axis center.
 * Removing lists the occupied slots, finds the chosen marker's trace by reference, clears delta
 * links to it and frees its slot. Both paths keep countMarker and the add, remove and edit menu
 * and toolbar items in step, then refresh the marker info panel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Agilent.TMFramework.DataVisualization;
using Agilent.Felix.Drawing;

namespace Felix{
    public partial class E7495App : System.Windows.Forms.Form{
        // Add new Marker
        private void actionAddMarker(System.Object sender, System.EventArgs e){
            // Nothing happens once countMarker has reached MaxMarker; the add menu and toolbar
            // items are disabled at that point further down, so this only guards a stray call.
            if (this.countMarker<MaxMarker){
                System.Windows.Forms.Form f=new System.Windows.Forms.Form(); 
                System.Windows.Forms.ComboBox comboTr=new ComboBox();
                comboTr.DropDownStyle = ComboBoxStyle.DropDownList;
                comboTr.Location = new System.Drawing.Point(32, 16);
                comboTr.Name = "comboBox1";
                comboTr.Size = new System.Drawing.Size(224, 21);
                comboTr.DrawMode = DrawMode.OwnerDrawFixed;
                // With OwnerDrawFixed, each item is painted by drawTrCombo; the items are the
                // trace objects themselves, not strings.
                comboTr.DrawItem +=new DrawItemEventHandler(drawTrCombo);
                comboTr.TabIndex = 0;
                System.Windows.Forms.Button butOK=new Button();
                System.Windows.Forms.Button butCan=new Button();

				// Setting DialogResult on both buttons makes a click close the modal dialog with
				// that result, which ShowDialog below returns.
				butOK.DialogResult = DialogResult.OK;
				butOK.Location = new System.Drawing.Point(24, 48);
				butOK.Name = "butOk";
				butOK.Size = new System.Drawing.Size(112, 24);
				butOK.TabIndex = 1;
				butOK.Text = "&Add";
                butCan.DialogResult = DialogResult.Cancel;
                butCan.Location = new System.Drawing.Point(152, 48);
                butCan.Name = "butCan";
                butCan.Size = new System.Drawing.Size(112, 24);
                butCan.TabIndex = 2;
                butCan.Text = "&Cancel";
                f.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
                f.ClientSize = new System.Drawing.Size(292, 80);
                f.ControlBox = false;
                f.Controls.Add(butCan);
                f.Controls.Add(butOK);
                f.Controls.Add(comboTr);
                f.ShowInTaskbar = false;
                f.FormBorderStyle=FormBorderStyle.FixedDialog;
                f.StartPosition=FormStartPosition.CenterParent;
                f.Text="Select trace for new marker";
                // k becomes the index in xyGraph1.Traces assumed for the selected tab. Tabs 0 to 4
                // map to data and Overlay1 to Overlay4, and only slots whose XData is set are
                // counted, as if empty slots had no trace.
                int k=-1;
                int i=0;
                // fill pop-up with available traces

                for(i=0;i<xyGraph1.Traces.Count;i++){
                    comboTr.Items.Add(xyGraph1.Traces[i]);
                }

                // search for the id of the active tabpage
                for(i=0;i<=legTabs.SelectedIndex;i++){
                    // Example: data and Overlay2 loaded, Overlay1 empty, tab 2 selected; i=0 makes
                    // k 0, i=1 adds nothing, i=2 makes k 1, so trace 1 is used. Tabs past 4 never
                    // count.
                    switch(i){
                        case 0:
                            if(data.XData!=null){
                                k++;
                            }
                            break;
                        case 1:
                            if(Overlay1.XData!=null){
                                k++;
                            }
                            break;
                        case 2:
                            if(Overlay2.XData!=null){
                                k++;
                            }
                            break;
                        case 3:
                            if(Overlay3.XData!=null){
                                k++;
                            }
                            break;
                        case 4:
                            if(Overlay4.XData!=null){
                                k++;
                            }
                            break;
                        default:
                            break;
                    }
                }
                // test whether active tabpage shows actual data
                bool tabHasData=false;
                // k alone can't tell whether the selected tab itself has data, because an empty
                // selected tab leaves k at an earlier loaded tab or at -1; this flag guards the
                // preselection.
                switch(legTabs.SelectedIndex){
                    case 0:
                        if(data.XData!=null){
                            tabHasData=true;
                        }
                        break;
                    case 1:
                        if(Overlay1.XData!=null){
                            tabHasData=true;
                        }
                        break;
                    case 2:
                        if(Overlay2.XData!=null){
                            tabHasData=true;
                        }
                        break;
                    case 3:
                        if(Overlay3.XData!=null){
                            tabHasData=true;
                        }
                        break;
                    case 4:
                        if(Overlay4.XData!=null){
                            tabHasData=true;
                        }
                        break;
                       }
                // select trace in popup
                comboTr.SelectedIndex=0;
                if(tabHasData==true){
                    comboTr.SelectedItem=this.xyGraph1.Traces[k];
                }
                
                //show the dialog
                if(f.ShowDialog().Equals(DialogResult.OK)){
                    int selIndex=comboTr.SelectedIndex;
                    // An out-of-range selection only shows a message; no slot is taken and nothing
                    // on the graph changes.
                    if(selIndex==-1||selIndex>=comboTr.Items.Count){
                        MessageBox.Show("Invalid selection made.\n Please try again.","Error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                    }
                    else{
                        // get next free marker index
                        int index=0;
                        // Takes the first null slot, so a new marker reuses the lowest number
                        // freed by a removal. Example: slots 0 and 2 in use and slot 1 freed gives
                        // the new marker number 1.
                        while(index<MaxMarker&&markers[index]!=null){index++;}
                        if(index<MaxMarker){
                            markers[index]=new MarkerData();
                        }
                        else{
                            // Disposed here because returning skips the f.Dispose at the end of
                            // the method.
                            f.Dispose();
                            return;
                        }
                        Agilent.TMFramework.DataVisualization.Marker aMark=new Agilent.TMFramework.DataVisualization.Marker();
                        // The slot index serves as display name and as num, which actionRemMark
                        // uses to free the slot and to match delta references.
                        aMark.DisplayName=java.lang.Integer.toString(index);
                        markers[index].num=index;
                        //initially select white marker
                        aMark.Shape.Color=Color.White;
						markers[index].Color=aMark.Shape.Color;
						markers[index].Style=aMark.Shape.Type;
                        // -1 marks the marker as having no delta reference; actionRemMark resets
                        // references to a removed marker back to this value.
                        markers[index].DeltaMark=-1;

                        //store units for use in the marker data display method
                        markers[index].XUnit=xunit;
                        markers[index].YUnit=yunit;

                        // The combo was filled in Traces order, so its index is also the trace
                        // index. Inserting at position 0 below is what makes Markers[0] the new
                        // marker.
                        int put2Index=comboTr.SelectedIndex;

                        //add marker to trace
                        xyGraph1.Traces[put2Index].Markers.Insert(0,aMark);

                        //store reference to trace and marker
                        markers[index].Trace=xyGraph1.Traces[put2Index];
                        // Paints the marker's preview into its Img using the trace line color and
                        // the marker's style and color; the using block disposes the Graphics.
                        using(System.Drawing.Graphics g=System.Drawing.Graphics.FromImage(markers[index].Img))
                            actionDrawMarker(g,40,15,markers[index].Trace.Line.Color,markers[index].Style,markers[index].Color);
                        markers[index].Mark=xyGraph1.Traces[put2Index].Markers[0];
                        // Turns the trace index back into a data slot index (0 is data, 1 to 4 the
                        // overlays) by adding one for each empty slot at or before it. The loop
                        // bound re-reads put2Index, so the scan continues over skipped slots.
                        // Example: trace 1 with Overlay1 empty; index2=0 has data, index2=1 is
                        // empty so put2Index becomes 2, index2=2 has data, and the loop ends on
                        // slot 2.
                        for(int index2=0;index2<=put2Index;index2++){
                            switch(index2){
                                case 0:
                                    if(data.XData==null){
                                        put2Index++;
                                    }
                                    break;
                                case 1:
                                    if(Overlay1.XData==null){
                                        put2Index++;
                                    }
                                    break;
                                case 2:
                                    if(Overlay2.XData==null){
                                        put2Index++;
                                    }
                                    break;
                                case 3:
                                    if(Overlay3.XData==null){
                                        put2Index++;
                                    }
                                    break;
                                case 4:
                                    if(Overlay4.XData==null){
                                        put2Index++;
                                    }
                                    break;
                                default:
                                    break;
                            }
					}
                        //search for the correct xvalues array
                        double[] xValues;
                        // The X array of the slot the marker's trace belongs to; a slot past 4 has
                        // none, so the dialog is disposed and the method returns.
                        switch(put2Index){
                            case 0:
                                xValues=data.XData;
                                break;
                            case 1:
                                xValues=Overlay1.XData;
                                break;
                            case 2:
                                xValues=Overlay2.XData;
                                break;
                            case 3:
                                xValues=Overlay3.XData;
                                break;
                            case 4:
                                xValues=Overlay4.XData;
                                break;
                            default:
                                f.Dispose();
                                return;
                        }
                        // adjust marker to be visible in panel
                        int pindex=markers[index].Mark.PointIndex;
                        double centerX=xyGraph1.XAxis.MinValue+(xyGraph1.XAxis.MaxValue-xyGraph1.XAxis.MinValue)/2;
                        while(xValues[pindex]<centerX&&pindex<(xValues.Length-1)){
                            pindex++;
                            markers[index].Mark.PointIndex=pindex;
                        }
                        // XPos and YPos are read after the move, so they describe the final point.
                        markers[index].XPos=markers[index].Mark.X;
                        markers[index].YPos=markers[index].Mark.Y;
                        markers[index].HCur=false;
                        markers[index].VCur=false;
                        
                        // countMarker rises only after every early return above has been passed.
                        countMarker++;
                        this.menuRemMark.Enabled=true;
                        this.menuEditMark.Enabled=true;
                        this.tbRemMark.Enabled=true;
                        this.tbEdMark.Enabled=true;
                        // At the limit the add items are disabled; actionRemMark enables them
                        // again when a marker is removed.
                        if(countMarker==MaxMarker){
                            this.menuAddMark.Enabled=false;
                            this.tbAddMark.Enabled=false;
                        }
                        actionRefreshMarkerInfo();
                    }
                }
                // Reached after Cancel, an invalid selection or a successful add.
                f.Dispose();
            }
        }
        // remove marker
        private void actionRemMark(System.Object sender, System.EventArgs e){
            System.Windows.Forms.Form f=new System.Windows.Forms.Form();                
            System.Windows.Forms.Button remOk=new System.Windows.Forms.Button();
            System.Windows.Forms.Button remCan=new System.Windows.Forms.Button();
            // Markerlist is a form field rather than a local, so each call replaces it with a new
            // combo whose items drawMarkerList paints.
            Markerlist=new System.Windows.Forms.ComboBox();

            // Layout is suspended while the dialog's controls are set up and resumed once they are
            // in place.
            f.SuspendLayout();
            //remove button
            remOk.Location = new System.Drawing.Point(24, 40);
            remOk.Name = "ButOK";
            remOk.Size = new System.Drawing.Size(128, 24);
            remOk.TabIndex = 1;
            remOk.Text = "&Remove";
            remOk.DialogResult = DialogResult.OK;
            // cancel button
            remCan.DialogResult = DialogResult.Cancel;
            remCan.Location = new System.Drawing.Point(176, 40);
            remCan.Name = "butCan";
            remCan.Size = new System.Drawing.Size(128, 24);
            remCan.TabIndex = 2;
            remCan.Text = "&Cancel";
            remCan.DialogResult = DialogResult.Cancel;
            //combobox to selection marker
            Markerlist.DrawMode = DrawMode.OwnerDrawFixed;
            Markerlist.DropDownStyle = ComboBoxStyle.DropDownList;
            Markerlist.Location = new System.Drawing.Point(56, 10);
            Markerlist.Name = "Markerlist";
            Markerlist.Size = new System.Drawing.Size(216, 21);
            Markerlist.TabIndex = 0;
            Markerlist.DrawItem += new DrawItemEventHandler(drawMarkerList);
            //setup dialog
            f.AcceptButton = remOk;
            f.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            f.CancelButton = remCan;
            f.ClientSize = new System.Drawing.Size(328, 75);
            f.ControlBox = false;
            f.Controls.Add(Markerlist);
            f.Controls.Add(remCan);
            f.Controls.Add(remOk);
            f.Name = "RemM";
            f.ShowInTaskbar = false;
            f.Text = "Remove Marker";
            f.StartPosition=FormStartPosition.CenterParent;
            f.SizeGripStyle=SizeGripStyle.Hide;
            f.FormBorderStyle=FormBorderStyle.FixedDialog;
            f.ResumeLayout(false);

            //search and add all markers to picklist
            for (int i=0;i<MaxMarker;i++){
                if (markers[i]!=null){
                    Markerlist.Items.Add(markers[i]);
                }
            }
            if (f.ShowDialog()==DialogResult.OK){// return dialog on Ok
                        // With no selection (-1) only a message is shown and nothing is removed.
                        if (Markerlist.SelectedIndex==-1||Markerlist.SelectedIndex>countMarker){ // check selection
                        MessageBox.Show("Invalid selection made.\n Please try again.","Error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                    }else{
                        MarkerData put2Rem=(MarkerData)Markerlist.SelectedItem; //search marker in traces
                        // The trace holding the marker is found by comparing each trace's Markers
                        // entries by reference with the stored Mark.
                        for(int i=0;i<xyGraph1.Traces.Count;i++){
                            XYTrace k=xyGraph1.Traces[i];
                            for (int j=0;j<k.Markers.Count;j++){
                                if (put2Rem.Mark==k.Markers[j]){
                                    // Both layouts stay suspended while the marker is removed and
                                    // the panel refreshed, and are resumed just before returning.
                                    this.xyGraph1.SuspendLayout();
                                    this.panMarkInfo.SuspendLayout();
                                    //check for delta markers
                                    for (int mindex=0;mindex<MaxMarker;mindex++){
                                        if(markers[mindex]!=null){
                                            if(markers[mindex].DeltaMark==put2Rem.num){
                                                markers[mindex].DeltaMark=-1;
                                            }
                                        }
                                    }
                                    // remove marker from trace[i] and markerarray
                                    k.Markers.RemoveAt(j);
                                    // num equals the slot index assigned in actionAddMarker, so
                                    // this frees that slot for the next add.
                                    markers[put2Rem.num]=null;
                                    // update all necessary flags
                                    countMarker-=1;
                                    // With one marker fewer, adding is possible again; remove and
                                    // edit are disabled once no markers remain.
                                    this.menuAddMark.Enabled=true;
                                    this.tbAddMark.Enabled=true;
                                    if(countMarker==0){
                                        menuRemMark.Enabled=false;
                                        tbRemMark.Enabled=false;
                                        menuEditMark.Enabled=false;
                                        tbEdMark.Enabled=false;
                                    }
                                    actionRefreshMarkerInfo();
                                    //PlotAll
                                    xyGraph1.PlotAll();
                                    this.panMarkInfo.ResumeLayout();
                                    this.xyGraph1.ResumeLayout();
                                    // Disposed here because returning skips the f.Dispose at the
                                    // end of the method.
                                    f.Dispose();
                                    return;
                                }
                            }
                        }
                        //in case we didn't find the marker in any trace
                        MessageBox.Show("The marker to be removed has not been found.\n Please try again.","Error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                    }
                }
            // Reached after Cancel, an invalid selection or a marker not found in any trace.
            f.Dispose();
            }
        // edit existing Mark
        private void actionEditMark(System.Object sender , System.EventArgs e){
            // Passes -1 rather than a slot number; the numbered handlers below pass zero-based
            // slots.
            this.EditMarker(-1);
        }
        // Edit-Menu: Edit Marker 1
        private void actionEdMrk1(Object sender, System.EventArgs e){
            // Marker 1 in the menu is slot 0, one below the menu number, matching the slot index
            // used as DisplayName.
            EditMarker(0);
        }
        // Edit-Menu: Edit Marker 2
        private void actionEdMrk2(Object sender, System.EventArgs e){
            EditMarker(1);
        }
        // Edit-Menu: Edit Marker 3
        private void actionEdMrk3(Object sender, System.EventArgs e){
            EditMarker(2);
        }
        // Edit-Menu: Edit Marker 4
        private void actionEdMrk4(Object sender, System.EventArgs e){
            EditMarker(3);
        }
        // Edit-Menu: Edit Marker 5
        private void actionEdMrk5(Object sender, System.EventArgs e){
            EditMarker(4);
        }
        // Edit-Menu: Edit Marker 6
        private void actionEdMrk6(Object sender, System.EventArgs e){
            EditMarker(5);
        }
    }
}
