/*
 * Removes and restyles overlay traces on the form's graph. actionRemOver shows a small modal
 * picker built in code. It maps the chosen overlay tab to its position in xyGraph1.Traces by
 * counting the non-empty data sets before it, then drops that trace with its markers. It then
 * shifts the later Overlay slots and TraceCols entries down one, so overlays stay packed from slot
 * 1. actionEdOver builds an edit dialog whose list and text controls are kept in fields so that
 * onEditTraceChanged can use them while it is open. The two share OverlayList and oldTrSel, and
 * edits wait in OverlayList until OK applies them to the graph lines and redraws the marker
 * images.
 */
namespace Felix {
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Agilent.Felix.Drawing;
using Agilent.TMFramework.DataVisualization;

public partial class E7495App : System.Windows.Forms.Form {

/****************************************
*       OVERLAY TO BE REMOVED           *
*****************************************/ 
private void actionRemOver(Object sender, EventArgs e) {
    // Set only after a valid selection; it is false when the chosen slot holds no data, and then
    // no graph trace or marker is removed, though the slot and its tab still are.
    bool hasTrace;
    Form f = new Form();
    ComboBox tr = new ComboBox();
    Button ok = new Button();
    Button can = new Button();
    
// Set up and initialize components 
    tr.DropDownStyle = ComboBoxStyle.DropDownList;
    tr.Location = new System.Drawing.Point(32, 16);
    tr.Name = "comboBox1";
    tr.Size = new System.Drawing.Size(224, 21);
    tr.TabIndex = 0;
    // Index 0 is a placeholder, so combo index n matches overlay slot n and tab page n; the check
    // after the dialog rejects 0.
    tr.Items.Add("Select Trace");
    tr.SelectedIndex = 0;
        
    ok.DialogResult = DialogResult.OK;
    ok.Location = new System.Drawing.Point(24, 48);
    ok.Name = "butOk";
    ok.Size = new System.Drawing.Size(112, 24);
    ok.TabIndex = 1;
    ok.Text = "&Remove";
        
    can.DialogResult = DialogResult.Cancel;
    can.Location = new System.Drawing.Point(152, 48);
    can.Name = "butCan";
    can.Size = new System.Drawing.Size(112, 24);
    can.TabIndex = 2;
    can.Text = "&Cancel";

    f.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
    f.ClientSize = new System.Drawing.Size(292, 80);
    f.ControlBox = false;
    f.Controls.Add(can); f.Controls.Add(ok); f.Controls.Add(tr);          
    f.FormBorderStyle = FormBorderStyle.FixedToolWindow;
    f.Name = "RemTr";
    f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
    f.Text = "Remove Trace";
    f.ShowInTaskbar = false;
    // Tab page 0 belongs to the main data, so only overlay tabs 1 to countOverlay are listed.
    for (int t = 1; t <= countOverlay; t++) tr.Items.Add(legTabs.TabPages[t].Text);
    f.ResumeLayout(false);

// Buttons click event handling

if(f.ShowDialog().Equals(DialogResult.OK))
{
    // Catches the placeholder still being selected; returning here comes before any layout is
    // suspended, so no ResumeLayout is owed.
    if(tr.SelectedIndex <= 0 || tr.SelectedIndex > countOverlay) {
        MessageBox.Show("Invalid selection made.\n Please try again.", "Error", 
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        f.Dispose();
        return;
    }
    else {
        // These panels stay suspended while traces, tabs and menus change, and are resumed in the
        // same order after PlotAll.
        this.WorkSpace.SuspendLayout();
        this.panAddInfo1.SuspendLayout();
        this.panAddInfo2.SuspendLayout();
        this.panComment.SuspendLayout();
        this.panLegend.SuspendLayout();
        this.panMarkInfo.SuspendLayout();

// Remove the trace
        int trno = tr.SelectedIndex;
        hasTrace = true;
        switch(trno) {
            case 1 : if (Overlay1.XData == null) hasTrace = false; break;
            case 2 : if (Overlay2.XData == null) hasTrace = false; break;
            case 3 : if (Overlay3.XData == null) hasTrace = false; break;
            case 4 : if (Overlay4.XData == null) hasTrace = false; break;
        }
        if (hasTrace == true) {
        // Graph traces exist only for data sets with data, so the removed trace's index is the
        // count of non-empty sets before slot trno. Example: data loaded, Overlay1 empty, Overlay2
        // loaded and trno 3 give p = 2.
        int p = 0;
        for (int j = 0; j < trno; j++) {
        switch(j) {
            case 0 : if (data.XData != null) p++; break;
            case 1 : if (Overlay1.XData != null) p++; break;
            case 2 : if (Overlay2.XData != null) p++; break;
            case 3 : if (Overlay3.XData != null) p++; break;
        }
        }
    
        MarkerCollection markCol = xyGraph1.Traces[p].Markers;

        // Each marker slot whose Mark belongs to this trace is freed. Any other marker using that
        // slot as its delta reference has DeltaMark reset to -1 first, so it no longer points at
        // the freed slot.
        for (int r1 = 0; r1 < markCol.Count; r1++) {
            for (int r2 = 0; r2 < MaxMarker; r2++) {
                if ((markers[r2] != null) && (markers[r2].Mark == markCol[r1])) {
                    for (int r3 = 0; r3 < MaxMarker; r3++) {
                        if((markers[r3] != null) && (markers[r3].DeltaMark == r2)) { 
                            markers[r3].DeltaMark = -1;
                        }
                    }
                    markers[r2] = null;
                    countMarker--;
                }
            } 
        }
        // Done only after the markers are released, because markCol is read from this trace.
        xyGraph1.Traces.RemoveAt(p);
        }
// Reorder traces and tabs to start from the lowest possible number
       if (TraceCols[trno] != Color.Black) ColList.Add(TraceCols[trno]);

       // Slots after trno move down one. Example: trno 2 copies Overlay3 into slot 2 and Overlay4
       // into slot 3; trno 4 skips all three copies and only clears slot 4.
       if (trno <= 1) {
           Overlay1 = Overlay2;
           TraceCols[1] = TraceCols[2];
       }
       if (trno <= 2) {
           Overlay2 = Overlay3;
           TraceCols[2] = TraceCols[3];
       }
       if (trno <= 3) {
           Overlay3 = Overlay4;
           TraceCols[3] = TraceCols[4];
       }
       Overlay4 = null;
       TraceCols[4] = Color.Empty;
       // The tab is removed at the same index as the slot, which keeps tab n paired with Overlay n
       // after the shift.
       legTabs.TabPages.RemoveAt(trno);
       countOverlay--;

       bool anyTrace = false;
       // Uses the already decremented countOverlay, so only slots still in use are checked,
       // starting with the main data at b = 0.
       for (int b = 0; b <= countOverlay; b++) {
           switch(b) {
               case 0 : anyTrace = anyTrace || data.XData != null; break;
               case 1 : anyTrace = anyTrace || Overlay1.XData != null; break;
               case 2 : anyTrace = anyTrace || Overlay2.XData != null; break;
               case 3 : anyTrace = anyTrace || Overlay3.XData != null; break;
           }
       }
       // The marker tools are turned off when no data set with data remains.
       if (anyTrace == false) {
           menuMarker.Enabled = false;
           tbAddMark.Enabled = false;
           tbRemMark.Enabled = false;
           tbEdMark.Enabled = false;
       }

    // With no overlays left there is nothing to remove or edit.
    if (countOverlay == 0) {
        menuRemOver.Enabled = false; menuEditOver.Enabled = false;
        tbRemOver.Enabled = false; tbEdOver.Enabled = false;
        }

    // A slot has just been freed, so adding an overlay is possible again.
    menuAddOver.Enabled = true; tbAddOver.Enabled = true;
    // Tab 0 is selected because the tab that was showing may be the one removed.
    legTabs.SelectedIndex = 0;

    xyGraph1.PlotAll();

    this.WorkSpace.ResumeLayout();
    this.panAddInfo1.ResumeLayout();
    this.panAddInfo2.ResumeLayout();
    this.panComment.ResumeLayout();
    this.panLegend.ResumeLayout();
    this.panMarkInfo.ResumeLayout();

    }
}// if Showdialog 
// Reached after both OK and Cancel; the invalid-selection path disposes the form itself before
// returning.
f.Dispose();
}

/*************************************
*       OVERLAY TO BE EDITTED        *
**************************************/
    private void actionEdOver(Object sender, EventArgs e) {
  
       Form eSpecForm = new Form();
       Label eTrace = new Label();
       // These four controls are fields rather than locals because onEditTraceChanged reads and
       // writes them while the dialog is open; each call to this method replaces them.
       this.TraceList = new System.Windows.Forms.ComboBox();
       this.ColorList = new System.Windows.Forms.ComboBox();
       Label eColor = new Label();
       this.StyleList = new System.Windows.Forms.ComboBox();
       Label eStyle = new Label();
       Label eThick1 = new Label();
       this.thick = new System.Windows.Forms.TextBox();
       Label eThick2 = new Label();
       Button eOk = new Button();
       Button eCan = new Button();
       eSpecForm.SuspendLayout();

//eTrace Stuff als needed
        eTrace.Location = new System.Drawing.Point(16, 8);
	    eTrace.Name = "label1";
	    eTrace.Size = new System.Drawing.Size(88, 24);
    	eTrace.TabIndex = 0;
    	eTrace.Text = "Select Overlay :";
	    eTrace.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
  
  //TraceList Stuff
        this.TraceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	    this.TraceList.Location = new System.Drawing.Point(112, 8);
	    this.TraceList.Name = "TraceList";
	    this.TraceList.Size = new System.Drawing.Size(160, 21);
    	this.TraceList.TabIndex = 1;
    	// Committing a new trace choice saves the edits for the previous trace and loads the new
    	// trace's values into the controls.
    	this.TraceList.SelectionChangeCommitted += new EventHandler(onEditTraceChanged);
    
  //ColorList Stuff
        this.ColorList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	    // Colour, style and width stay disabled until a trace is picked, so they can't be edited
	    // before an OverlayList entry is chosen.
	    this.ColorList.Enabled = false;
   	    this.ColorList.Location = new System.Drawing.Point(114, 64);
   	    this.ColorList.Name = "ColorList";
	    this.ColorList.Size = new System.Drawing.Size(134, 21);
	    this.ColorList.TabIndex = 3;
           	
//eColor Stuff
        eColor.Enabled = true;
	    eColor.Location = new System.Drawing.Point(56, 64);
	    eColor.Name = "label2";
	    eColor.Size = new System.Drawing.Size(40, 24);
    	eColor.TabIndex = 2;
    	eColor.Text = "Color :";
	    eColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

//StyleList Stuff 
        this.StyleList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	    this.StyleList.Enabled = false;
	    this.StyleList.Location = new System.Drawing.Point(112, 96);
	    this.StyleList.Name = "StyleList";
	    this.StyleList.Size = new System.Drawing.Size(136, 21);
	    this.StyleList.TabIndex = 5;
    
    //eStyle Stuff
        eStyle.Enabled = true;
	    eStyle.Location = new System.Drawing.Point(56, 96);
	    eStyle.Name = "label3";
	    eStyle.Size = new System.Drawing.Size(40, 24);
    	eStyle.TabIndex = 4;
    	eStyle.Text = "Style :";
	    eStyle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
 
 //eThick1 Stuff   
        eThick1.Enabled = true;
	    eThick1.Location = new System.Drawing.Point(40, 128);
	    eThick1.Name = "label4";
	    eThick1.Size = new System.Drawing.Size(56, 24);
    	eThick1.TabIndex = 6;
    	eThick1.Text = "Width :";
	    eThick1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

//Thick Stuff
        this.thick.Enabled = false;
	    this.thick.Location = new System.Drawing.Point(112, 128);
   	    this.thick.Name = "thick";
	    this.thick.Size = new System.Drawing.Size(64, 20);
	    this.thick.TabIndex = 7;
    	this.thick.Text = "";

//eThick2 Stuff
        eThick2.Enabled = true;
	    eThick2.Location = new System.Drawing.Point(176, 128);
	    eThick2.Name = "label5";
	    eThick2.Size = new System.Drawing.Size(56, 24);
	    eThick2.TabIndex = 8;
    	eThick2.Text = " pixels";
	    eThick2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

//eOk Stuff
	    eOk.DialogResult = DialogResult.OK;
	    eOk.Location = new System.Drawing.Point(40, 160);
	    eOk.Name = "butOk";
	    eOk.Size = new System.Drawing.Size(88, 24);
	    eOk.TabIndex = 10;
	    eOk.Text = "&Ok";
	    
	//eCan Stuff
	    eCan.DialogResult = DialogResult.Cancel;
	    eCan.Location = new System.Drawing.Point(160, 160);
	    eCan.Name = "butCan";
	    eCan.Size = new System.Drawing.Size(88, 24);
	    eCan.TabIndex = 11;
	    eCan.Text = "&Cancel";

    eSpecForm.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
    eSpecForm.ClientSize = new System.Drawing.Size(290, 190);
    eSpecForm.ControlBox = false;
    eSpecForm.Controls.Add(eCan); eSpecForm.Controls.Add(eOk);
    eSpecForm.Controls.Add(eThick2); eSpecForm.Controls.Add(thick);
    eSpecForm.Controls.Add(eThick1);eSpecForm.Controls.Add(StyleList); 
    eSpecForm.Controls.Add(eStyle); eSpecForm.Controls.Add(ColorList); 
    eSpecForm.Controls.Add(eColor); eSpecForm.Controls.Add(TraceList); 
    eSpecForm.Controls.Add(eTrace);        
	eSpecForm.FormBorderStyle = FormBorderStyle.FixedToolWindow;
	eSpecForm.Name = "EditOverlay";
    eSpecForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
    eSpecForm.Text = "Edit Overlays";
    eSpecForm.ShowInTaskbar = false;
    eSpecForm.ResumeLayout(false);
    
    //Adding legends to tracelist
    for (int q = 0; q < countOverlay; q++) {

    switch (q) {
        case 0 : if (Overlay1.XData != null) {
                    TraceList.Items.Add(legTabs.TabPages[q + 1].Text);
                 } break;
        case 1 : if (Overlay2.XData != null) {
                    TraceList.Items.Add(legTabs.TabPages[q + 1].Text);
                 } break;
        case 2 : if (Overlay3.XData != null) {
                    TraceList.Items.Add(legTabs.TabPages[q + 1].Text);
                 } break;
        case 3 : if (Overlay4.XData != null) {
                    TraceList.Items.Add(legTabs.TabPages[q + 1].Text);
                 } break;
        }
        }
            
    // One staging entry per listed overlay; edits are kept here and reach the graph only on OK.
    OverlayList = new LineData[TraceList.Items.Count];
    for(int i=0;i<TraceList.Items.Count;i++) {
        OverlayList[i] = new LineData();
    }

//geting initial info

    int ind = 0;
    int curTrace = 0;
    // When the main data is loaded it owns graph trace 0, so overlay traces start at index 1.
    if (data.XData != null) ind = 1;

    // curTrace follows TraceList order and ind follows graph order, and both advance only for
    // overlays with data. Example: data loaded, Overlay1 empty, Overlay2 loaded gives entry 0 read
    // from trace 1 with tabnum 2.
    for (int i = 0; i < countOverlay; i++) {
    
    switch(i) {
        case 0 : if (Overlay1.XData != null) {
                    OverlayList[curTrace].col = xyGraph1.Traces[ind].Line.Color;
                    OverlayList[curTrace].style = xyGraph1.Traces[ind].Line.DashStyle;
                    OverlayList[curTrace].thickness = xyGraph1.Traces[ind].Line.Thickness;
                    OverlayList[curTrace].tabnum = 1;
                    curTrace++; ind++;}
                    break;
        case 1 : if (Overlay2.XData != null) {
                    OverlayList[curTrace].col = xyGraph1.Traces[ind].Line.Color;
                    OverlayList[curTrace].style = xyGraph1.Traces[ind].Line.DashStyle;
                    OverlayList[curTrace].thickness = xyGraph1.Traces[ind].Line.Thickness;
                    OverlayList[curTrace].tabnum = 2;
                    curTrace++; ind++;}
                    break;
        case 2 : if (Overlay3.XData != null) {
                    OverlayList[curTrace].col = xyGraph1.Traces[ind].Line.Color;
                    OverlayList[curTrace].style = xyGraph1.Traces[ind].Line.DashStyle;
                    OverlayList[curTrace].thickness = xyGraph1.Traces[ind].Line.Thickness;
                    OverlayList[curTrace].tabnum = 3;
                    curTrace++; ind++;}
                    break;
        case 3 : if (Overlay4.XData != null) {
                    OverlayList[curTrace].col = xyGraph1.Traces[ind].Line.Color;
                    OverlayList[curTrace].style = xyGraph1.Traces[ind].Line.DashStyle;
                    OverlayList[curTrace].thickness = xyGraph1.Traces[ind].Line.Thickness;
                    OverlayList[curTrace].tabnum = 4;
                    curTrace++; ind++;}
                    break;
        }
    }//for

    // The items are Color values painted by drawColCombo rather than shown as text.
    this.ColorList.DrawMode = DrawMode.OwnerDrawFixed;
    this.ColorList.DrawItem += new DrawItemEventHandler(drawColCombo);
       
    for(int i = 0; i < AllColList.Count; i++) 
        ColorList.Items.Add(AllColList[i]);
    StyleList.Items.Add(DashStyle.Solid); StyleList.Items.Add(DashStyle.Dot); StyleList.Items.Add(DashStyle.Dash); 
    StyleList.Items.Add(DashStyle.DashDot); StyleList.Items.Add(DashStyle.DashDotDot);
    // -1 means no trace has been chosen yet, so the first selection has nothing to save.
    oldTrSel = -1;
    
//Buttons click event handling
 if(eSpecForm.ShowDialog().Equals(DialogResult.OK))
{
    // ind was advanced by the loop above, so it is set back to the first overlay's graph index.
    ind = 0;
    if (data.XData != null) ind = 1;

    // The controls still hold edits for the last chosen trace, which onEditTraceChanged saves only
    // when the selection changes, so they are committed here first.
    if (oldTrSel != -1) {
        try {
            // Unboxing a null SelectedItem or parsing a non-numeric width throws, which reaches
            // the catch and drops every edit from this dialog.
            OverlayList[oldTrSel].col = (Color) ColorList.SelectedItem; 
            OverlayList[oldTrSel].style = (DashStyle) StyleList.SelectedItem;
            OverlayList[oldTrSel].setThickness(float.Parse(thick.Text)); 
            thick.Text = OverlayList[oldTrSel].getThickness().ToString();
        } catch (Exception eExc) {
            MessageBox.Show("An error occured while loading overlay data.\n" + 
            "Please close the Edit Overlay box, and try again.", "Error", 
            MessageBoxButtons.OK, MessageBoxIcon.Warning);
            eSpecForm.Dispose();
            return;
        }
    }
    
    // Entry i maps to graph trace i + ind because the list and OverlayList were both built in the
    // order of the non-empty overlays.
    for(int i=0;i<TraceList.Items.Count;i++){  
               
        Line newLine = xyGraph1.Traces[i+ind].Line;
        newLine.Color = OverlayList[i].col;
        // TraceCols is indexed by slot through tabnum, not by list position; the colour passes
        // through ToKnownColor and FromKnownColor before it is stored.
        TraceCols[OverlayList[i].tabnum] = Color.FromKnownColor(OverlayList[i].col.ToKnownColor());
        newLine.DashStyle = OverlayList[i].style;
        newLine.Thickness = OverlayList[i].thickness;
   
    }

    // Marker bitmaps are drawn using their trace's line colour, so each one is disposed and
    // redrawn at 40 by 15 to pick up any changed colour.
    for (int r = 0; r < MaxMarker; r++) {
        if (markers[r] != null) {
            markers[r].Img.Dispose();
            markers[r].Img = new Bitmap(40, 15);
            using (Graphics g = Graphics.FromImage(markers[r].Img))
                actionDrawMarker(g, 40, 15, 
                    markers[r].Trace.Line.Color, markers[r].Style, markers[r].Color);
        }
    }
    // Refreshes the marker information shown on the form after the redraw.
    actionRefreshMarkerInfo();
    legTabs.Refresh();
    xyGraph1.Refresh();
    }
    // Reached after both OK and Cancel; the error path above disposes the form itself before
    // returning.
    eSpecForm.Dispose();
}

/********************************
* onEditTraceChanged 
********************************/
private void onEditTraceChanged(Object sender, EventArgs e){
    // The first committed choice turns on the editing controls.
    ColorList.Enabled = true;
    StyleList.Enabled = true;
    thick.Enabled = true;

    // Saves what the controls show into the previously chosen entry before they are overwritten
    // with the new one.
    if (oldTrSel != -1) {
        try {
            OverlayList[oldTrSel].col = (Color) ColorList.SelectedItem; 
            OverlayList[oldTrSel].style = (DashStyle) StyleList.SelectedItem;
            OverlayList[oldTrSel].setThickness(float.Parse(thick.Text)); 
            thick.Text = OverlayList[oldTrSel].getThickness().ToString();
        } catch (Exception eExc) {
            MessageBox.Show("An Error occured while loading overlay data.\n" + 
            "Please close the Edit Overlay box, and try again.", "Error", 
            MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // Returning here leaves oldTrSel on the old entry, so the bad value is tried again on
            // the next switch or on OK.
            return;
        }
    }

    // From here on oldTrSel names the entry the controls display, and both this handler and OK in
    // actionEdOver save into it.
    oldTrSel = TraceList.SelectedIndex;

    try {
        // Loads the stored values. The width is shown straight from the thickness field, while the
        // save path shows what getThickness returns after setThickness.
        ColorList.SelectedItem = OverlayList[oldTrSel].col;
        StyleList.SelectedItem = OverlayList[oldTrSel].style;
        thick.Text = OverlayList[oldTrSel].thickness.ToString();
    } catch (Exception eExc) {
        MessageBox.Show("An Error occured while loading overlay data.\n" + 
        "Please close the Edit Overlay box, and try again.", "Error", 
        MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
    }
}

}//E7495 class

}//Felix
