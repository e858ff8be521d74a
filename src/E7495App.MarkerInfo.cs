/*
 * Refreshes the marker readout panel of the E7495App form by filling up to six fixed rows of
 * labels, lM1 through lM6, from the markers array. One index, setMarker, walks the array once.
 * Each row moves it past the slot the previous row used and then skips null slots, so the rows
 * show set markers in ascending slot order with no gaps. A row is shown only when countMarker has
 * reached its row number and a set slot remains; otherwise all of its labels are hidden. A shown
 * row gives either the marker's own X and Y position or, when the marker references another one,
 * the difference to that marker, with any trailing letter from displayDouble moved into the unit
 * label.
 */
namespace Felix
{
    #region Using Directives

    using System;
    using System.Windows.Forms;

    #endregion

    public partial class E7495App : System.Windows.Forms.Form
    {
//------------------------------
            private void actionRefreshMarkerInfo()
            {
                // Suspending layout here and resuming it at the end lets the panel lay out once
                // after all label texts, images and visibilities have changed, instead of after
                // each change; the two calls must stay paired or the panel's layout stays
                // suspended.
                panMarkInfo.SuspendLayout();

                // Reused for every formatted number below; each value is read only right after it
                // has been assigned.
                string val;
                //find first set marker
                int setMarker = 0;
                // Skip empty slots to find the first set marker; with slot 0 empty and slot 1 set,
                // setMarker stops at 1 and the row reads "Mkr 2". If no slot is set, setMarker
                // ends at MaxMarker.
                while ( (setMarker < MaxMarker)&&(markers[setMarker]==null) )
                    setMarker++;
                // Row 1 needs at least one counted marker and a set slot; the bound check also
                // keeps markers[setMarker] from being read at or beyond MaxMarker.
                if ( (countMarker >= 1)&&(setMarker<MaxMarker) )
                {
                
                    // Slot indices are 0-based, while the displayed marker number is 1-based.
                    lM1mark.Text = "Mkr " + System.Convert.ToString(setMarker+1);
                    lM1mark.Image = markers[setMarker].Img;
                    lM1mark.Visible = true;

                    // A DeltaMark of -1 marks an absolute reading; any other value is used as the
                    // slot index of a reference marker, which must be set for the delta branch
                    // below to read its position.
                    if (markers[setMarker].DeltaMark == -1)
                    {
                        // Hide the delta label that an earlier refresh may have shown when this
                        // marker still had a reference.
                        lM1delt.Visible = false;

                        // The result of displayDouble may end in a letter; if so, that letter goes
                        // to the unit label and the rest to the value label, so a result of "2.5k"
                        // would give value "2.5" and unit "k", with XUnit appended further down.
                        // The last character is indexed directly, so the result must not be empty.
                        val = displayDouble(markers[setMarker].XPos);
                        if (char.IsLetter(val[val.Length-1]))
                        {
                            lM1xunit.Text = val[val.Length-1] + "";
                            lM1xval.Text = val.Substring(0, val.Length - 1);
                        }
                        else
                        {
                            // No trailing letter: the unit is cleared because later lines append
                            // to this text, and leftover text from an earlier refresh would
                            // otherwise carry over.
                            lM1xunit.Text = "";
                            lM1xval.Text = val;
                        }
                        // Y is split the same way into lM1yval and lM1yunit.
                        val = displayDouble(markers[setMarker].YPos);
                        if (char.IsLetter(val[val.Length-1]))
                        {
                            lM1yunit.Text = val[val.Length-1] + "";
                            lM1yval.Text = val.Substring(0, val.Length - 1);
                        }
                        else
                        {
                            lM1yunit.Text = "";
                            lM1yval.Text = val;
                        }
                    }
                    else
                    {
                        // The label names the reference marker, also shown 1-based; a DeltaMark of
                        // 2 reads "Δ Mkr 3".
                        lM1delt.Text = "Δ" + " Mkr " + System.Convert.ToString(markers[setMarker].DeltaMark+1);
                        lM1delt.Visible = true;

                        // The delta is the reference marker's X minus this marker's X, so it is
                        // positive when the reference lies at a larger X; a reference at 900 and
                        // this marker at 850 give 50.
                        val = displayDouble(markers[markers[setMarker].DeltaMark].XPos-markers[setMarker].XPos);
                        if (char.IsLetter(val[val.Length-1]))
                        {
                            lM1xunit.Text = val[val.Length-1] + "";
                            lM1xval.Text = val.Substring(0, val.Length - 1);
                        }
                        else
                        {
                            lM1xunit.Text = "";
                            lM1xval.Text = val;
                        }
                        // The Y difference uses the same order, reference minus this marker, and
                        // its text is split into value and unit as above.
                        val = displayDouble(markers[markers[setMarker].DeltaMark].YPos-markers[setMarker].YPos);
                        if (char.IsLetter(val[val.Length-1]))
                        {
                            lM1yunit.Text = val[val.Length-1] + "";
                            lM1yval.Text = val.Substring(0, val.Length - 1);
                        }
                        else
                        {
                            lM1yunit.Text = "";
                            lM1yval.Text = val;
                        }
                    }
                    lM1xval.Visible = true;
                    // For an RL trace whose X text had a letter split off, the whole unit label
                    // becomes "GHz,", dropping both that letter and the marker's XUnit; with no
                    // split letter, XUnit is appended as on other traces. This test must come
                    // after the split, since it reads the unit text set there.
                    if (data.TraceType.Equals("RL") && !lM1xunit.Text.Equals(""))
                    {
                        lM1xunit.Text = "GHz,";
                    }
                    else
                    {
                        // The unit text becomes the split letter, or nothing, plus the trimmed
                        // XUnit, followed by a comma that separates the X reading from the Y
                        // reading.
                        lM1xunit.Text = lM1xunit.Text + (markers[setMarker].XUnit.Trim() + ",");
                    }
                    lM1xunit.Visible = true;

                    lM1yval.Visible = true;
                    // The Y unit gets no trailing comma because it ends the row.
                    lM1yunit.Text = lM1yunit.Text + (markers[setMarker].YUnit.Trim());
                    lM1yunit.Visible = true;
                }
                else
                {
                    // Hide every label of the row so that a marker removed since the last refresh
                    // leaves no stale text on the panel.
                    lM1mark.Visible = false;
                    lM1delt.Visible = false;
                    lM1xval.Visible = false;
                    lM1xunit.Visible = false;
                    lM1yval.Visible = false;
                    lM1yunit.Visible = false;
                }

                // Start just past the slot row 1 used so that no marker is shown twice. When row 1
                // found nothing, setMarker is already MaxMarker and becomes MaxMarker+1, so the
                // scan stops at once and row 2 is hidden too.
                setMarker++; //mark 2
                while ( (setMarker < MaxMarker)&&(markers[setMarker]==null) )
                    setMarker++;
                // Row 2 appears only when at least two markers are counted; with set slots 1 and 3
                // and countMarker 2, row 1 shows Mkr 2 and this row shows Mkr 4.
                if ( (countMarker >= 2)&&(setMarker<MaxMarker) )
                {
                    lM2mark.Text = "Mkr " + System.Convert.ToString(setMarker+1);
                    lM2mark.Image = markers[setMarker].Img;
                    lM2mark.Visible = true;

                    // Same absolute-or-delta choice as in row 1, written to the lM2 labels.
                    if (markers[setMarker].DeltaMark == -1)
                    {
                        lM2delt.Visible = false;

                        val = displayDouble(markers[setMarker].XPos);
                        if (char.IsLetter(val[val.Length-1]))
                        {
                            lM2xunit.Text = val[val.Length-1] + "";
                            lM2xval.Text = val.Substring(0, val.Length - 1);
                        }
                        else
                        {
                            lM2xunit.Text = "";
                            lM2xval.Text = val;
                        }
                        val = displayDouble(markers[setMarker].YPos);
                        if (char.IsLetter(val[val.Length-1]))
                        {
                            lM2yunit.Text = val[val.Length-1] + "";
                            lM2yval.Text = val.Substring(0, val.Length - 1);
                        }
                        else
                        {
                            lM2yunit.Text = "";
                            lM2yval.Text = val;
                        }
                    }
                    else
                    {
                        // The reference number comes from this marker's DeltaMark, not from its
                        // row, so two rows may name the same reference marker.
                        lM2delt.Text = "Δ" + " Mkr " + System.Convert.ToString(markers[setMarker].DeltaMark+1);
                        lM2delt.Visible = true;

                        // DeltaMark is used directly as an index into markers, so it must lie
                        // within the array and point at a set slot.
                        val = displayDouble(markers[markers[setMarker].DeltaMark].XPos-markers[setMarker].XPos);
                        if (char.IsLetter(val[val.Length-1]))
                        {
                            lM2xunit.Text = val[val.Length-1] + "";
                            lM2xval.Text = val.Substring(0, val.Length - 1);
                        }
                        else
                        {
                            lM2xunit.Text = "";
                            lM2xval.Text = val;
                        }
                        val = displayDouble(markers[markers[setMarker].DeltaMark].YPos-markers[setMarker].YPos);
                        if (char.IsLetter(val[val.Length-1]))
                        {
                            lM2yunit.Text = val[val.Length-1] + "";
                            lM2yval.Text = val.Substring(0, val.Length - 1);
                        }
                        else
                        {
                            lM2yunit.Text = "";
                            lM2yval.Text = val;
                        }
                    }
                    lM2xval.Visible = true;
                    // Same RL rule as row 1: only a split letter turns the unit into "GHz,";
                    // otherwise the marker's own XUnit is kept.
                    if (data.TraceType.Equals("RL") && !lM2xunit.Text.Equals(""))
                    {
                        lM2xunit.Text = "GHz,";
                    }
                    else
                    {
                        lM2xunit.Text = lM2xunit.Text + (markers[setMarker].XUnit.Trim() + ",");
                    }
                    lM2xunit.Visible = true;

                    lM2yval.Visible = true;
                    lM2yunit.Text = lM2yunit.Text + (markers[setMarker].YUnit.Trim());
                    lM2yunit.Visible = true;
                }
                else
                {
                    // Hiding the whole row also covers the case where a set slot was found but
                    // countMarker is below 2.
                    lM2mark.Visible = false;
                    lM2delt.Visible = false;
                    lM2xval.Visible = false;
                    lM2xunit.Visible = false;
                    lM2yval.Visible = false;
                    lM2yunit.Visible = false;
                }

                // Continue the shared scan for row 3; setMarker now holds the slot row 2 used, or
                // MaxMarker or more if the array ran out.
                setMarker++; //mark 3
                while ( (setMarker < MaxMarker)&&(markers[setMarker]==null) )
                    setMarker++;
                // A row can be hidden while later slots are still set, when countMarker is below
                // its row number; the scan still stops on any set slot it finds, and the next row
                // starts past it.
                if ( (countMarker >= 3)&&(setMarker<MaxMarker) )
                {
                    lM3mark.Text = "Mkr " + System.Convert.ToString(setMarker+1);
                    lM3mark.Image = markers[setMarker].Img;
                    lM3mark.Visible = true;

                    // Absolute or delta reading for the lM3 labels, following the same rules as
                    // row 1.
                    if (markers[setMarker].DeltaMark == -1)
                    {
                        lM3delt.Visible = false;

                        val = displayDouble(markers[setMarker].XPos);
                        if (char.IsLetter(val[val.Length-1]))
                        {
                            lM3xunit.Text = val[val.Length-1] + "";
                            lM3xval.Text = val.Substring(0, val.Length - 1);
                        }
                        else
                        {
                            lM3xunit.Text = "";
                            lM3xval.Text = val;
                        }
                        val = displayDouble(markers[setMarker].YPos);
                        if (char.IsLetter(val[val.Length-1]))
                        {
                            lM3yunit.Text = val[val.Length-1] + "";
                            lM3yval.Text = val.Substring(0, val.Length - 1);
                        }
                        else
                        {
                            lM3yunit.Text = "";
                            lM3yval.Text = val;
                        }
                    }
                    else
                    {
                        lM3delt.Text = "Δ" + " Mkr " + System.Convert.ToString(markers[setMarker].DeltaMark+1);
                        lM3delt.Visible = true;

                        // The reference index is looked up again for each coordinate; both
                        // differences subtract this marker from its reference.
                        val = displayDouble(markers[markers[setMarker].DeltaMark].XPos-markers[setMarker].XPos);
                        if (char.IsLetter(val[val.Length-1]))
                        {
                            lM3xunit.Text = val[val.Length-1] + "";
                            lM3xval.Text = val.Substring(0, val.Length - 1);
                        }
                        else
                        {
                            lM3xunit.Text = "";
                            lM3xval.Text = val;
                        }
                        val = displayDouble(markers[markers[setMarker].DeltaMark].YPos-markers[setMarker].YPos);
                        if (char.IsLetter(val[val.Length-1]))
                        {
                            lM3yunit.Text = val[val.Length-1] + "";
                            lM3yval.Text = val.Substring(0, val.Length - 1);
                        }
                        else
                        {
                            lM3yunit.Text = "";
                            lM3yval.Text = val;
                        }
                    }
                    lM3xval.Visible = true;
                    // The RL test reads lM3xunit right after it was filled, so a leftover value
                    // could not reach it here.
                    if (data.TraceType.Equals("RL") && !lM3xunit.Text.Equals(""))
                    {
                        lM3xunit.Text = "GHz,";
                    }
                    else
                    {
                        lM3xunit.Text = lM3xunit.Text + (markers[setMarker].XUnit.Trim() + ",");
                    }
                    lM3xunit.Visible = true;

                    lM3yval.Visible = true;
                    lM3yunit.Text = lM3yunit.Text + (markers[setMarker].YUnit.Trim());
                    lM3yunit.Visible = true;
                }
                else
                {
                    // Hide all six lM3 labels together so the row never shows a partial reading.
                    lM3mark.Visible = false;
                    lM3delt.Visible = false;
                    lM3xval.Visible = false;
                    lM3xunit.Visible = false;
                    lM3yval.Visible = false;
                    lM3yunit.Visible = false;
                }

                // Row 4 repeats the scan. Since setMarker strictly increases from row to row, the
                // six rows cover at most six distinct slots, and any later set markers are not
                // shown.
                setMarker++; //mark 4
                while ( (setMarker < MaxMarker)&&(markers[setMarker]==null) )
                    setMarker++;
                // Needs at least four counted markers and a fourth set slot found at or after the
                // current index.
                if ( (countMarker >= 4)&&(setMarker<MaxMarker) )
                {
                    lM4mark.Text = "Mkr " + System.Convert.ToString(setMarker+1);
                    lM4mark.Image = markers[setMarker].Img;
                    lM4mark.Visible = true;

                    // Absolute or delta reading for the lM4 labels, following the same rules as
                    // row 1.
                    if (markers[setMarker].DeltaMark == -1)
                    {
                        lM4delt.Visible = false;

                        val = displayDouble(markers[setMarker].XPos);
                        if (char.IsLetter(val[val.Length-1]))
                        {
                            lM4xunit.Text = val[val.Length-1] + "";
                            lM4xval.Text = val.Substring(0, val.Length - 1);
                        }
                        else
                        {
                            lM4xunit.Text = "";
                            lM4xval.Text = val;
                        }
                        val = displayDouble(markers[setMarker].YPos);
                        if (char.IsLetter(val[val.Length-1]))
                        {
                            lM4yunit.Text = val[val.Length-1] + "";
                            lM4yval.Text = val.Substring(0, val.Length - 1);
                        }
                        else
                        {
                            lM4yunit.Text = "";
                            lM4yval.Text = val;
                        }
                    }
                    else
                    {
                        lM4delt.Text = "Δ" + " Mkr " + System.Convert.ToString(markers[setMarker].DeltaMark+1);
                        lM4delt.Visible = true;

                        // Delta X for row 4, reference minus this marker, formatted by
                        // displayDouble.
                        val = displayDouble(markers[markers[setMarker].DeltaMark].XPos-markers[setMarker].XPos);
                        if (char.IsLetter(val[val.Length-1]))
                        {
                            lM4xunit.Text = val[val.Length-1] + "";
                            lM4xval.Text = val.Substring(0, val.Length - 1);
                        }
                        else
                        {
                            lM4xunit.Text = "";
                            lM4xval.Text = val;
                        }
                        val = displayDouble(markers[markers[setMarker].DeltaMark].YPos-markers[setMarker].YPos);
                        if (char.IsLetter(val[val.Length-1]))
                        {
                            lM4yunit.Text = val[val.Length-1] + "";
                            lM4yval.Text = val.Substring(0, val.Length - 1);
                        }
                        else
                        {
                            lM4yunit.Text = "";
                            lM4yval.Text = val;
                        }
                    }
                    lM4xval.Visible = true;
                    // RL traces show "GHz," only when a letter was split off; otherwise the
                    // trimmed XUnit plus comma is used.
                    if (data.TraceType.Equals("RL") && !lM4xunit.Text.Equals(""))
                    {
                        lM4xunit.Text = "GHz,";
                    }
                    else
                    {
                        lM4xunit.Text = lM4xunit.Text + (markers[setMarker].XUnit.Trim() + ",");
                    }
                    lM4xunit.Visible = true;

                    lM4yval.Visible = true;
                    lM4yunit.Text = lM4yunit.Text + (markers[setMarker].YUnit.Trim());
                    lM4yunit.Visible = true;
                }
                else
                {
                    // Hide the row when fewer than four markers are counted or no set slot
                    // remains.
                    lM4mark.Visible = false;
                    lM4delt.Visible = false;
                    lM4xval.Visible = false;
                    lM4xunit.Visible = false;
                    lM4yval.Visible = false;
                    lM4yunit.Visible = false;
                }

                // Row 5 scan starts past the slot row 4 used, or stays beyond MaxMarker if an
                // earlier scan ran out.
                setMarker++; //mark 5
                while ( (setMarker < MaxMarker)&&(markers[setMarker]==null) )
                    setMarker++;
                // Needs at least five counted markers and a set slot below MaxMarker.
                if ( (countMarker >= 5)&&(setMarker<MaxMarker) )
                {
                    lM5mark.Text = "Mkr " + System.Convert.ToString(setMarker+1);
                    lM5mark.Image = markers[setMarker].Img;
                    lM5mark.Visible = true;

                    // Absolute or delta reading for the lM5 labels, following the same rules as
                    // row 1.
                    if (markers[setMarker].DeltaMark == -1)
                    {
                        lM5delt.Visible = false;

                        val = displayDouble(markers[setMarker].XPos);
                        if (char.IsLetter(val[val.Length-1]))
                        {
                            lM5xunit.Text = val[val.Length-1] + "";
                            lM5xval.Text = val.Substring(0, val.Length - 1);
                        }
                        else
                        {
                            lM5xunit.Text = "";
                            lM5xval.Text = val;
                        }
                        val = displayDouble(markers[setMarker].YPos);
                        if (char.IsLetter(val[val.Length-1]))
                        {
                            lM5yunit.Text = val[val.Length-1] + "";
                            lM5yval.Text = val.Substring(0, val.Length - 1);
                        }
                        else
                        {
                            lM5yunit.Text = "";
                            lM5yval.Text = val;
                        }
                    }
                    else
                    {
                        lM5delt.Text = "Δ" + " Mkr " + System.Convert.ToString(markers[setMarker].DeltaMark+1);
                        lM5delt.Visible = true;

                        // Delta X for row 5, reference minus this marker.
                        val = displayDouble(markers[markers[setMarker].DeltaMark].XPos-markers[setMarker].XPos);
                        if (char.IsLetter(val[val.Length-1]))
                        {
                            lM5xunit.Text = val[val.Length-1] + "";
                            lM5xval.Text = val.Substring(0, val.Length - 1);
                        }
                        else
                        {
                            lM5xunit.Text = "";
                            lM5xval.Text = val;
                        }
                        val = displayDouble(markers[markers[setMarker].DeltaMark].YPos-markers[setMarker].YPos);
                        if (char.IsLetter(val[val.Length-1]))
                        {
                            lM5yunit.Text = val[val.Length-1] + "";
                            lM5yval.Text = val.Substring(0, val.Length - 1);
                        }
                        else
                        {
                            lM5yunit.Text = "";
                            lM5yval.Text = val;
                        }
                    }
                    lM5xval.Visible = true;
                    // Same RL rule for row 5's X unit.
                    if (data.TraceType.Equals("RL") && !lM5xunit.Text.Equals(""))
                    {
                        lM5xunit.Text = "GHz,";
                    }
                    else
                    {
                        lM5xunit.Text = lM5xunit.Text + (markers[setMarker].XUnit.Trim() + ",");
                    }
                    lM5xunit.Visible = true;

                    lM5yval.Visible = true;
                    lM5yunit.Text = lM5yunit.Text + (markers[setMarker].YUnit.Trim());
                    lM5yunit.Visible = true;
                }
                else
                {
                    // Hide every lM5 label when the row has nothing to show.
                    lM5mark.Visible = false;
                    lM5delt.Visible = false;
                    lM5xval.Visible = false;
                    lM5xunit.Visible = false;
                    lM5yval.Visible = false;
                    lM5yunit.Visible = false;
                }

                // Last scan: row 6 takes the next set slot after the one row 5 used.
                setMarker++; //mark 6
                while ( (setMarker < MaxMarker)&&(markers[setMarker]==null) )
                    setMarker++;
                // The sixth row needs countMarker of at least 6; set markers beyond the sixth one
                // found are not shown anywhere on this panel.
                if ( (countMarker >= 6)&&(setMarker<MaxMarker) )
                {
                    lM6mark.Text = "Mkr " + System.Convert.ToString(setMarker+1);
                    lM6mark.Image = markers[setMarker].Img;
                    lM6mark.Visible = true;

                    // Absolute or delta reading for the lM6 labels, following the same rules as
                    // row 1.
                    if (markers[setMarker].DeltaMark == -1)
                    {
                        lM6delt.Visible = false;

                        val = displayDouble(markers[setMarker].XPos);
                        if (char.IsLetter(val[val.Length-1]))
                        {
                            lM6xunit.Text = val[val.Length-1] + "";
                            lM6xval.Text = val.Substring(0, val.Length - 1);
                        }
                        else
                        {
                            lM6xunit.Text = "";
                            lM6xval.Text = val;
                        }
                        val = displayDouble(markers[setMarker].YPos);
                        if (char.IsLetter(val[val.Length-1]))
                        {
                            lM6yunit.Text = val[val.Length-1] + "";
                            lM6yval.Text = val.Substring(0, val.Length - 1);
                        }
                        else
                        {
                            lM6yunit.Text = "";
                            lM6yval.Text = val;
                        }
                    }
                    else
                    {
                        lM6delt.Text = "Δ" + " Mkr " + System.Convert.ToString(markers[setMarker].DeltaMark+1);
                        lM6delt.Visible = true;

                        // Delta X for row 6, reference minus this marker.
                        val = displayDouble(markers[markers[setMarker].DeltaMark].XPos-markers[setMarker].XPos);
                        if (char.IsLetter(val[val.Length-1]))
                        {
                            lM6xunit.Text = val[val.Length-1] + "";
                            lM6xval.Text = val.Substring(0, val.Length - 1);
                        }
                        else
                        {
                            lM6xunit.Text = "";
                            lM6xval.Text = val;
                        }
                        val = displayDouble(markers[markers[setMarker].DeltaMark].YPos-markers[setMarker].YPos);
                        if (char.IsLetter(val[val.Length-1]))
                        {
                            lM6yunit.Text = val[val.Length-1] + "";
                            lM6yval.Text = val.Substring(0, val.Length - 1);
                        }
                        else
                        {
                            lM6yunit.Text = "";
                            lM6yval.Text = val;
                        }
                    }
                    lM6xval.Visible = true;
                    // Same RL rule for row 6's X unit.
                    if (data.TraceType.Equals("RL") && !lM6xunit.Text.Equals(""))
                    {
                        lM6xunit.Text = "GHz,";
                    }
                    else
                    {
                        lM6xunit.Text = lM6xunit.Text + (markers[setMarker].XUnit.Trim() + ",");
                    }
                    lM6xunit.Visible = true;

                    lM6yval.Visible = true;
                    lM6yunit.Text = lM6yunit.Text + (markers[setMarker].YUnit.Trim());
                    lM6yunit.Visible = true;
                }
                else
                {
                    // Hide every lM6 label when the row has nothing to show.
                    lM6mark.Visible = false;
                    lM6delt.Visible = false;
                    lM6xval.Visible = false;
                    lM6xunit.Visible = false;
                    lM6yval.Visible = false;
                    lM6yunit.Visible = false;
                }

                // Resume the layout suspended at the top, applying all row changes in one pass.
                panMarkInfo.ResumeLayout();

            }//end of actionRefreshMarkerInfo()
//------------------------------
    }
}
