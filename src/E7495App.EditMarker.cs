/*
 * Builds and runs a modal dialog for editing the graph's markers, and keeps the stored marker
 * positions in step with the graph on each paint. EditMarker creates the dialog's controls in code
 * and copies each existing marker from the sparse markers array into a dense MarkArray cache. It
 * then fills the color, shape and trace lists and shows the dialog. onEdMarkListChanged runs
 * whenever the selected marker changes: it writes the controls into the cache entry at OldMark,
 * then loads the newly selected entry, so edits to several markers survive switching between them.
 * On OK the shown entry is saved once more and every cached entry is pushed back into markers,
 * their graph marks, trace membership and thumbnail images. actionRefreshMarkerData copies
 * positions from the graph marks before refreshing marker info and labels.
 */
using java.lang;
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Agilent.TMFramework.DataVisualization;


namespace Felix
{
    public partial class E7495App : System.Windows.Forms.Form
    {
        /// <summary>
        /// Opens the dialog with the marker whose num equals markernum preselected; when no cached
        /// entry matches, listselect stays 0 and the first entry is shown.
        /// </summary>
        private void EditMarker(int markernum)
        {
            System.Windows.Forms.Form EdM;
            System.Windows.Forms.Button butOk;
            System.Windows.Forms.Button butCan;
            System.Windows.Forms.Label lEMCol;
            System.Windows.Forms.Label lEMShape;
            System.Windows.Forms.Label lEMXpos;
            System.Windows.Forms.Label lEMMarker;

            EdM = new System.Windows.Forms.Form();
            butOk = new System.Windows.Forms.Button();
            butCan = new System.Windows.Forms.Button();
            // Markerlist, tEMXpos, lEMxunit, EMdeltamarkers, ColorList, ShapeList, cbHorCur,
            // cbVerCur and TraceList are class fields rather than locals, because
            // onEdMarkListChanged and the OK path read them; each call replaces them with new
            // controls.
            Markerlist = new System.Windows.Forms.ComboBox();
            lEMCol = new System.Windows.Forms.Label();
            lEMShape = new System.Windows.Forms.Label();
            lEMXpos = new System.Windows.Forms.Label();
            tEMXpos = new System.Windows.Forms.TextBox();
            lEMxunit = new System.Windows.Forms.Label();
            lEMMarker = new System.Windows.Forms.Label();
            EMdeltamarkers = new System.Windows.Forms.ComboBox();
            ColorList = new System.Windows.Forms.ComboBox();
            ShapeList = new System.Windows.Forms.ComboBox();
            cbHorCur = new System.Windows.Forms.CheckBox();
            cbVerCur = new System.Windows.Forms.CheckBox();
            Label lTrace = new System.Windows.Forms.Label();
            EdM.SuspendLayout();
            // 
            // ButOK
            // 
            butOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            // The OK DialogResult makes ShowDialog return OK, which is the only path that writes
            // the cached edits back into the markers.
            butOk.Location = new System.Drawing.Point(24, 180);
            butOk.Name = "ButOK";
            butOk.Size = new System.Drawing.Size(128, 24);
            butOk.TabIndex = 7;
            butOk.Text = "&Ok";
            // 
            // butCan
            // 
            butCan.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            butCan.Location = new System.Drawing.Point(176, 180);
            butCan.Name = "butCan";
            butCan.Size = new System.Drawing.Size(128, 24);
            butCan.TabIndex = 8;
            butCan.Text = "&Cancel";
            // 
            // Markerlist
            // 
            Markerlist.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            Markerlist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Markerlist.Location = new System.Drawing.Point(56, 8);
            Markerlist.Name = "Markerlist";
            Markerlist.Size = new System.Drawing.Size(216, 21);
            Markerlist.TabIndex = 0;
            Markerlist.DrawItem += new DrawItemEventHandler(this.drawMarkerList);
            // SelectionChangeCommitted is raised only when the user changes the selection, not
            // when SelectedIndex is set in code, which is why EditMarker calls onEdMarkListChanged
            // itself after preselecting.
            Markerlist.SelectionChangeCommitted += new System.EventHandler(this.onEdMarkListChanged);
            // 
            // lEMCol
            // 
            lEMCol.Location = new System.Drawing.Point(16, 88);
            lEMCol.Name = "lEMCol";
            lEMCol.Size = new System.Drawing.Size(50, 20);
            lEMCol.TabIndex = 20;
            lEMCol.Text = "Color";
            lEMCol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lEMShape
            // 
            lEMShape.Location = new System.Drawing.Point(16, 120);
            lEMShape.Name = "lEMShape";
            lEMShape.Size = new System.Drawing.Size(50, 20);
            lEMShape.TabIndex = 21;
            lEMShape.Text = "Shape";
            lEMShape.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lEMXpos
            // 
            lEMXpos.Text = "X Position";
            lEMXpos.Location = new System.Drawing.Point(16, 55);
            lEMXpos.Size = new System.Drawing.Size(64, 20);
            lEMXpos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tEMXpos
            // 
            tEMXpos.Enabled = false;
            // The editing controls start disabled and are enabled by onEdMarkListChanged once a
            // marker has been loaded into them.
            tEMXpos.Location = new System.Drawing.Point(80, 55);
            tEMXpos.Size = new System.Drawing.Size(90, 22);
            tEMXpos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tEMXpos.TabIndex = 1;
            // 
            // lEMxunit
            // 
            lEMxunit.Location = new System.Drawing.Point(171, 55);
            lEMxunit.Size = new System.Drawing.Size(40, 20);
            lEMxunit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lEMMarker
            // 
            lEMMarker.Text = "Δ Marker";
            lEMMarker.Location = new System.Drawing.Point(210, 55);
            lEMMarker.Size = new System.Drawing.Size(50, 20);
            lEMMarker.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EMdeltamarkers
            // 
            EMdeltamarkers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            EMdeltamarkers.Enabled = false;
            EMdeltamarkers.Location = new System.Drawing.Point(261, 55);
            EMdeltamarkers.Size = new System.Drawing.Size(60, 21);
            EMdeltamarkers.TabIndex = 2;
            // 
            // ColorList
            // 
            ColorList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            ColorList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ColorList.Enabled = false;
            ColorList.Location = new System.Drawing.Point(80, 88);
            ColorList.Name = "ColorList";
            ColorList.Size = new System.Drawing.Size(112, 21);
            ColorList.TabIndex = 3;
            // ColorList holds Color values, which the save code casts straight back with (Color).
            ColorList.DrawItem += new DrawItemEventHandler(this.drawColCombo);
            // 
            // ShapeList
            // 
            ShapeList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ShapeList.Enabled = false;
            ShapeList.Location = new System.Drawing.Point(80, 120);
            ShapeList.Name = "ShapeList";
            ShapeList.Size = new System.Drawing.Size(112, 21);
            ShapeList.TabIndex = 4;
            // 
            // cbHorCur
            // 
            cbHorCur.Enabled = false;
            cbHorCur.Location = new System.Drawing.Point(216, 80);
            cbHorCur.Name = "cbHorCur";
            cbHorCur.Size = new System.Drawing.Size(88, 32);
            cbHorCur.TabIndex = 5;
            cbHorCur.Text = "Horizontal Crosshair";
            // 
            // cbVerCur
            // 
            cbVerCur.Enabled = false;
            cbVerCur.Location = new System.Drawing.Point(216, 112);
            cbVerCur.Name = "cbVerCur";
            cbVerCur.Size = new System.Drawing.Size(88, 32);
            cbVerCur.TabIndex = 6;
            cbVerCur.Text = "Vertical Crosshair";
            // 
            // lTrace
            // 
            lTrace.Text = "On Trace";
            lTrace.Location = new System.Drawing.Point(60, 150);
            lTrace.Size = new System.Drawing.Size(60, 20);
            lTrace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TraceList
            // 
            TraceList = new System.Windows.Forms.ComboBox();
            TraceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            TraceList.Enabled = false;
            TraceList.Location = new System.Drawing.Point(120, 150);
            TraceList.Name = "TraceList";
            TraceList.Size = new System.Drawing.Size(150, 21);
            TraceList.TabIndex = 7;
            TraceList.Visible = true;
            TraceList.DrawMode = DrawMode.OwnerDrawVariable;
            // TraceList holds the XYTrace objects themselves, so the selected item can be stored
            // directly as the marker's trace.
            TraceList.DrawItem += new DrawItemEventHandler(this.drawTrCombo);
            // 
            // EdM
            // 
            EdM.AcceptButton = butOk;
            EdM.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            EdM.CancelButton = butCan;
            EdM.ClientSize = new System.Drawing.Size(328, 212);
            EdM.ControlBox = false;
            EdM.Controls.Add(lEMXpos);
            EdM.Controls.Add(tEMXpos);
            EdM.Controls.Add(lEMxunit);
            EdM.Controls.Add(lEMMarker);
            EdM.Controls.Add(EMdeltamarkers);
            EdM.Controls.Add(cbVerCur);
            EdM.Controls.Add(cbHorCur);
            EdM.Controls.Add(ShapeList);
            EdM.Controls.Add(ColorList);
            EdM.Controls.Add(lEMShape);
            EdM.Controls.Add(lEMCol);
            EdM.Controls.Add(Markerlist);
            EdM.Controls.Add(lTrace);
            EdM.Controls.Add(TraceList);
            EdM.Controls.Add(butCan);
            EdM.Controls.Add(butOk);
            EdM.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            EdM.Name = "EdM";
            EdM.ShowInTaskbar = false;
            EdM.Text = "Edit Marker";
            EdM.StartPosition = FormStartPosition.CenterParent;
            EdM.ResumeLayout(false);
            // Index into MarkArray (not a marker num) of the entry to preselect.
            int listselect = 0; // int before used to determine selected marker in listbox
            // only one new, not max-count empty MarkArray for caching Marker Data
            MarkArray = new MarkerData[this.countMarker];
            // for(count counter, index used to find Markers that exist)
            for (int index = 0, counter = 0; counter < this.countMarker && index < this.MaxMarker; counter++)
            {
                // The entry is allocated before the search for a live marker, so an entry exists
                // at this position even if the loop then breaks.
                MarkArray[counter] = new MarkerData();

                // Go to first marker that exists
                while (this.markers[index] == null && index < this.MaxMarker) index++;

                // The inner while skips null slots, so index walks the sparse markers array while
                // counter fills MarkArray densely; with markers A, null, B and countMarker 2,
                // entry 0 copies A, the while moves index from 1 to 2, and entry 1 copies B.
                if (index >= this.MaxMarker) break; // No More Markers Exist

                // Get all marker attributes
                MarkArray[counter].Color = System.Drawing.Color.FromKnownColor(this.markers[index].Color.ToKnownColor());
                MarkArray[counter].Style = this.markers[index].Style;
                MarkArray[counter].HCur = this.markers[index].HCur;
                MarkArray[counter].VCur = this.markers[index].VCur;
                MarkArray[counter].XPos = this.markers[index].XPos;
                MarkArray[counter].YPos = this.markers[index].YPos;
                MarkArray[counter].XUnit = this.markers[index].XUnit;
                MarkArray[counter].YUnit = this.markers[index].YUnit;
                MarkArray[counter].Trace = this.markers[index].Trace;
                MarkArray[counter].Mark = this.markers[index].Mark;
                MarkArray[counter].DeltaMark = this.markers[index].DeltaMark;

                // num is the slot in markers that the entry came from; the OK path writes back to
                // markers[num], and the delta references store nums.
                MarkArray[counter].num = this.markers[index].num;

                // store which marker for defaulting the edit list selection
                if (markernum == MarkArray[counter].num) listselect = counter;

                // Next Candidate Marker
                index++;

                // Update Marker list
                this.Markerlist.Items.Add(MarkArray[counter]);
            }


            // Add all prformance available Colors in the Edit panel
            for (int i = 0; i < this.AllColList.Count; i++)
            {
                // Every color in AllColList becomes a choice, and a marker's color is selected in
                // this list by value.
                this.ColorList.Items.Add(AllColList[i]);
            }

            // Thirteen shape styles are offered, in this order.
            this.ShapeList.Items.Add(Agilent.TMFramework.DataVisualization.ShapeStyle.Circle);
            this.ShapeList.Items.Add(Agilent.TMFramework.DataVisualization.ShapeStyle.Cross);
            this.ShapeList.Items.Add(Agilent.TMFramework.DataVisualization.ShapeStyle.Diamond);
            this.ShapeList.Items.Add(Agilent.TMFramework.DataVisualization.ShapeStyle.Dot);
            this.ShapeList.Items.Add(Agilent.TMFramework.DataVisualization.ShapeStyle.DoubleBox);
            this.ShapeList.Items.Add(Agilent.TMFramework.DataVisualization.ShapeStyle.DoubleTriangleDown);
            this.ShapeList.Items.Add(Agilent.TMFramework.DataVisualization.ShapeStyle.DoubleTriangleUp);
            this.ShapeList.Items.Add(Agilent.TMFramework.DataVisualization.ShapeStyle.EmptyBox);
            this.ShapeList.Items.Add(Agilent.TMFramework.DataVisualization.ShapeStyle.EmptyCircle);
            this.ShapeList.Items.Add(Agilent.TMFramework.DataVisualization.ShapeStyle.EmptyDiamond);
            this.ShapeList.Items.Add(Agilent.TMFramework.DataVisualization.ShapeStyle.EmptyTriangleDown);
            this.ShapeList.Items.Add(Agilent.TMFramework.DataVisualization.ShapeStyle.EmptyTriangleUp);
            this.ShapeList.Items.Add(Agilent.TMFramework.DataVisualization.ShapeStyle.Triangle);

            // Each trace of xyGraph1 is offered as a host for the marker.
            for (int i = 0; i < this.xyGraph1.Traces.Count; i++)
                this.TraceList.Items.Add(this.xyGraph1.Traces[i]);

            // -1 tells onEdMarkListChanged that there is no previous entry to save, so the
            // still-empty controls are not written into the cache on the first load.
            this.OldMark = -1;

            // default selection to edited markernum
            if (listselect < Markerlist.Items.Count) Markerlist.SelectedIndex = listselect;
            else Markerlist.SelectedIndex = 0;

            // Direct call, because the programmatic selection above raises no
            // SelectionChangeCommitted; this loads the preselected entry and enables the controls.
            this.onEdMarkListChanged(new object(), new System.EventArgs());

            // While the dialog is open, each marker switch saves into MarkArray only; Cancel skips
            // this block, so the cache is dropped and the live markers stay unchanged.
            if (EdM.ShowDialog().Equals(System.Windows.Forms.DialogResult.OK))
            {

                // Change attributes only within selected marker. force to re-draw 
                // other markers for deselecting
                this.OldMark = Markerlist.SelectedIndex;
                // a box that holds no number leaves the marker where it is
                if (double.TryParse(this.tEMXpos.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double xPos)) this.MarkArray[OldMark].XPos = xPos;
                // The same save as in onEdMarkListChanged, repeated because the entry shown at OK
                // time has not been saved by a selection change; the casts expect a color, shape
                // and trace to be selected.
                this.MarkArray[OldMark].Color = (Color)this.ColorList.SelectedItem;
                this.MarkArray[OldMark].Style = (Agilent.TMFramework.DataVisualization.ShapeStyle)this.ShapeList.SelectedItem;
                this.MarkArray[OldMark].HCur = this.cbHorCur.Checked;
                this.MarkArray[OldMark].VCur = this.cbVerCur.Checked;
                this.MarkArray[OldMark].Trace = (Agilent.TMFramework.DataVisualization.XYTrace)this.TraceList.SelectedItem;

                // Refresh any deltamarker reference to the selected marker
                for (int i = 0; i < this.MarkArray.Length; i++)
                    if (this.MarkArray[i].DeltaMark == this.MarkArray[OldMark].num)
                        this.MarkArray[i].DeltaMark = -1;

                // Set the new deltamarker reference
                if (!((string)this.EMdeltamarkers.SelectedItem).Equals("None"))
                    Array.Find(this.MarkArray, m => m.num == Integer.parseInt((string)this.EMdeltamarkers.SelectedItem) - 1).DeltaMark = this.MarkArray[OldMark].num;
                // Passback data gathered and cached into MarkerData objects
                // into actual markers displayed
                for (int i = 0; i < this.MarkArray.Length; i++)
                {

                    // find associated markers
                    int num = this.MarkArray[i].num; // To simplify the code

                    // Assign Data Back to the old markers
                    this.markers[num].Color = this.MarkArray[i].Color;
                    // Each attribute is stored both on the wrapper and on the graph mark (shape
                    // color, shape type, line visibility), so what is drawn matches what is
                    // stored.
                    this.markers[num].Mark.Shape.Color = this.markers[num].Color;
                    this.markers[num].Style = this.MarkArray[i].Style;
                    this.markers[num].Mark.Shape.Type = this.markers[num].Style;
                    this.markers[num].HCur = this.MarkArray[i].HCur;
                    this.markers[num].Mark.HorizontalLine.Visible = this.markers[num].HCur;
                    this.markers[num].VCur = this.MarkArray[i].VCur;
                    this.markers[num].Mark.VerticalLine.Visible = this.markers[num].VCur;
                    this.markers[num].DeltaMark = this.MarkArray[i].DeltaMark;

                    // The mark is removed from its old trace's Markers collection before it is
                    // inserted into the chosen trace at position 0, so it ends up on exactly one
                    // trace even when the trace did not change; every cached entry goes through
                    // this, not only the edited one.
                    this.markers[num].Trace.Markers.Remove(this.markers[num].Mark);
                    this.MarkArray[i].Trace.Markers.Insert(0, this.markers[num].Mark);
                    this.markers[num].Trace = this.MarkArray[i].Trace;
                    // The mark is reset to the first point, and lastX starts one below X so that
                    // the first loop test passes.
                    this.markers[num].Mark.PointIndex = 0;
                    double lastX = this.markers[num].Mark.X - 1;

                    // Find marker position
                    while ((this.markers[num].Mark.X < this.MarkArray[i].XPos) && (lastX != this.markers[num].Mark.X))
                    {
                        lastX = this.markers[num].Mark.X;
                        this.markers[num].Mark.PointIndex++;
                    }
                    // The stored position becomes the data point the mark snapped to, not the
                    // typed value.
                    this.markers[num].XPos = this.markers[num].Mark.X;
                    this.markers[num].YPos = this.markers[num].Mark.Y;

                    // Refresh the Marker Image

                    this.markers[num].Img.Dispose();
                    this.markers[num].Img = new System.Drawing.Bitmap(40, 15);
                    using (Graphics g = Graphics.FromImage(this.markers[num].Img))
                        this.actionDrawMarker(
                            g, 40, 15,
                            this.markers[num].Trace.Line.Color, this.markers[num].Style,
                            this.markers[num].Color);
                }
            }
            // The form is disposed whatever the result, and the graph is refreshed so that changed
            // and moved markers are redrawn.
            EdM.Dispose();
            this.xyGraph1.Refresh();
        }

        /// <summary>
        /// Handles a change of selection in Markerlist: it first saves the controls into
        /// MarkArray[OldMark], then loads MarkArray[index] into the controls and rebuilds the delta
        /// list, so OldMark always names the entry the controls currently show.
        /// </summary>
        private void onEdMarkListChanged(object sender, EventArgs e)
        {
            int index = Markerlist.SelectedIndex;
            // SelectedIndex is -1 when no marker is selected, and then there is nothing to load.
            if (index == -1) return; // Wrong index

            // Terminate old marker entry
            if (this.OldMark != -1)
            {
                // The invariant culture with NumberStyles.Float reads "12.5" or "1.0E7", but
                // "12,5" fails, leaving the cached XPos unchanged.
                if (double.TryParse(this.tEMXpos.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double xPos)) this.MarkArray[OldMark].XPos = xPos;
                this.MarkArray[OldMark].Color = (Color)this.ColorList.SelectedItem;
                this.MarkArray[OldMark].Style = (Agilent.TMFramework.DataVisualization.ShapeStyle)this.ShapeList.SelectedItem;
                this.MarkArray[OldMark].HCur = this.cbHorCur.Checked;
                this.MarkArray[OldMark].VCur = this.cbVerCur.Checked;
                this.MarkArray[OldMark].Trace = (Agilent.TMFramework.DataVisualization.XYTrace)this.TraceList.SelectedItem;

                // Refresh any deltamarker reference to the selected marker
                for (int i = 0; i < this.MarkArray.Length; i++)
                    if (this.MarkArray[i].DeltaMark == this.MarkArray[OldMark].num)
                        this.MarkArray[i].DeltaMark = -1;


                // Delta choices are one-based strings of num, with "None" meaning no reference;
                // the loop above first clears any entry pointing at this marker, so choosing "3"
                // while editing num 0 gives the entry with num 2 a DeltaMark of 0 and no other
                // entry keeps one.
                if (!((string)this.EMdeltamarkers.SelectedItem).Equals("None"))
                    Array.Find(this.MarkArray, m => m.num == Integer.parseInt((string)this.EMdeltamarkers.SelectedItem) - 1).DeltaMark = this.MarkArray[OldMark].num;
            }

            // Start new marker entry
            this.OldMark = index;
            // The value is written with a '.' decimal point (and an exponent for large values),
            // which the invariant-culture parse reads back.
            tEMXpos.Text = java.lang.Double.toString(this.MarkArray[index].XPos);
            this.ColorList.SelectedItem = this.MarkArray[index].Color;
            this.ShapeList.SelectedItem = this.MarkArray[index].Style;
            this.TraceList.SelectedItem = this.MarkArray[index].Trace;
            this.cbHorCur.Checked = this.MarkArray[index].HCur;
            this.cbVerCur.Checked = this.MarkArray[index].VCur;
            // The delta list is rebuilt for each selection because it leaves out the marker being
            // edited.
            this.EMdeltamarkers.Items.Clear();
            this.EMdeltamarkers.Items.Add("None");
            bool deltaSelected = false;
            for (int i = 0; i < this.MarkArray.Length; i++)
            {
                // Make sure deltamarker doesn't point to itself
                if (i != index) this.EMdeltamarkers.Items.Add(Integer.toString(this.MarkArray[i].num + 1));
                // An entry whose DeltaMark names this marker's num is shown as the selected delta,
                // matching how the save step stores the reference.
                if (this.MarkArray[i].DeltaMark == this.MarkArray[index].num)
                {
                    this.EMdeltamarkers.SelectedItem = Integer.toString(this.MarkArray[i].num + 1);
                    deltaSelected = true;
                }
            }
            // With no entry referring to this marker, "None" is selected, which the save step
            // treats as no reference.
            if (deltaSelected == false) this.EMdeltamarkers.SelectedItem = "None";
            // The unit comes from the cached entry and is not edited here.
            this.lEMxunit.Text = this.MarkArray[index].XUnit;

            // Enable controls
            this.tEMXpos.Enabled = true;
            // All editing controls are enabled together once any marker has been loaded.
            this.ColorList.Enabled = true;
            this.ShapeList.Enabled = true;
            this.EMdeltamarkers.Enabled = true;
            this.cbHorCur.Enabled = true;
            this.cbVerCur.Enabled = true;
            this.TraceList.Enabled = true;
        }

        /// <summary>
        /// Paint handler: before marker info and labels are refreshed, the stored XPos and YPos are
        /// copied from each graph mark, so both refreshes read current positions.
        /// </summary>
        private void actionRefreshMarkerData(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // markers is sparse up to MaxMarker, so null slots are skipped.
            for (int i = 0; i < this.MaxMarker; i++)
            {
                if (this.markers[i] != null)
                {
                    // After panning marker positions are out of sync
                    // as xyGraph doesn't really change markers physical positions,
                    // just the visual rendering
                    this.markers[i].XPos = this.markers[i].Mark.X;
                    this.markers[i].YPos = this.markers[i].Mark.Y;
                }
            }
            // Runs after the sync loop so that the info and the labels use the updated positions.
            this.actionRefreshMarkerInfo();
            this.drawMarkerLabel();
        }
    }
}
