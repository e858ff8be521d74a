/*
 * Fills the additional-details panels from a trace, paints panel dividers and owner-drawn combo
 * and list items, and switches toolbar groups, panels and the grid on and off. When a legend tab
 * changes, actionTabChanged picks the base trace or one of four overlays, fills the labels through
 * loadAddInfo, and enables saving when that trace's edited comment differs from its stored one.
 * Traces of type "RL" fill the second label set (GPS2, SU2, M2) and all others fill the first
 * (GPS1, SU1, M1); actionToggleAI makes the same split to choose which panel to show. Each toggle
 * handler reads a menu item's Checked flag as the current state, flips it, and shrinks or grows
 * neighbouring controls by a fixed pixel amount, so each shrink is undone by an equal growth on
 * the next call.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.TMFramework.DataVisualization;

namespace Felix
{
	public partial class E7495App : Form
	{
		/// <summary>
		/// Layout of the three panels is suspended so the many label changes lay out once on
		/// resume. dat must not be null. After either branch, the comment box always shows
		/// dat.TComment.
		/// </summary>
		private void loadAddInfo(TraceData dat){ 
			panAddInfo1.SuspendLayout();
			panAddInfo2.SuspendLayout();
			panComment.SuspendLayout();

			// string.Equals is case-sensitive, so any type other than exactly "RL" takes the DTF
			// branch below.
			if (dat.TraceType.Equals("RL")){
				//display for rl cal on
				if (dat.gps_data == null){
					// With no GPS data, the message goes in the altitude label and every other GPS
					// label is blanked, so values from a previously shown trace don't remain.
					lGPS2Alt.Text = "GPS Data Unavailable";
					lGPS2Lat.Text = "";
					lGPS2Lon.Text = "";
					lGPS2Sat.Text = "";
					lGPS2Time.Text = "";
				} else { 
					lGPS2Lat.Text = dat.gps_data.Latitude;
					lGPS2Lon.Text = dat.gps_data.Longitude;
					lGPS2Alt.Text = dat.gps_data.AltitudeM + " / " + dat.gps_data.AltitudeFt;
					lGPS2Time.Text = dat.gps_data.Time;
					lGPS2Sat.Text = dat.gps_data.NumSatellites + " satellites tracked.";
				}

				// Missing setup data shows the not-available label and hides each value label
				// together with its caption label, so captions never appear without values.
				if (dat.rlsetup_data == null){
					lSU2NA.Visible           = true;
					lSU2StartFreq.Visible    = false;
					lSU2StartFreqc.Visible   = false;
					lSU2StopFreq.Visible     = false;
					lSU2StopFreqc.Visible    = false;
					lSU2CalStart.Visible     = false;
					lSU2CalStartc.Visible    = false;
					lSU2CalStop.Visible      = false;
					lSU2CalStopc.Visible     = false;
				} else {
					lSU2NA.Visible           = false;
					lSU2StartFreq.Text       = dat.rlsetup_data.StartFreq;
					lSU2StopFreq.Text        = dat.rlsetup_data.StopFreq;
					lSU2CalStart.Text        = dat.rlsetup_data.CalibrationStart;
					lSU2CalStop.Text         = dat.rlsetup_data.CalibrationStop;
					lSU2StartFreq.Visible    = true;
					lSU2StartFreqc.Visible   = true;
					lSU2StopFreq.Visible     = true;
					lSU2StopFreqc.Visible    = true;
					lSU2CalStart.Visible     = true;
					lSU2CalStartc.Visible    = true;
					lSU2CalStop.Visible      = true;
					lSU2CalStopc.Visible     = true;
				}

				// Missing marker data only blanks the texts; unlike the setup section, the labels
				// stay visible.
				if (dat.rl_marker == null){
					lM2BF.Text  = "";   
					lM2BRL.Text = "";   
					lM2BSWR.Text= "";   
					lM2WF.Text  = "";   
					lM2WRL.Text = "";   
					lM2WSWR.Text= "";   
				} else {
					// SWR values get no unit suffix; frequencies get " MHz" and return losses "
					// dB".
					lM2BF.Text  = ConversionFunctions.FloatToString(dat.rl_marker.BestFrequency) + " MHz";   
					lM2BRL.Text = ConversionFunctions.FloatToString(dat.rl_marker.BestReturnLoss) + " dB";
					lM2BSWR.Text= ConversionFunctions.FloatToString(dat.rl_marker.BestSWR);   
					lM2WF.Text  = ConversionFunctions.FloatToString(dat.rl_marker.WorstFrequency) + " MHz";   
					lM2WRL.Text = ConversionFunctions.FloatToString(dat.rl_marker.WorstReturnLoss) + " dB";
					lM2WSWR.Text= ConversionFunctions.FloatToString(dat.rl_marker.WorstSWR);  
				}
			} else {
				//display for dtf cal on
				if (dat.gps_data == null){
					lGPS1Alt.Text = "GPS Data Unavailable";
					lGPS1Lat.Text = "";
					lGPS1Lon.Text = "";
					lGPS1Sat.Text = "";
					lGPS1Time.Text = "";
				} else { 
					lGPS1Lat.Text = dat.gps_data.Latitude;
					lGPS1Lon.Text = dat.gps_data.Longitude;
					lGPS1Alt.Text = dat.gps_data.AltitudeM + " / " + dat.gps_data.AltitudeFt;
					lGPS1Time.Text = dat.gps_data.Time;
					lGPS1Sat.Text = dat.gps_data.NumSatellites + " satellites tracked.";
				}

				// The DTF setup section works like the RL one but also covers cable attenuation,
				// cable type and propagation velocity.
				if (dat.dtfsetup_data == null){
					lSU1NA.Visible           = true;
					lSU1StartDist.Visible    = false;
					lSU1StartDc.Visible      = false;
					lSU1StopDc.Visible       = false;
					lSU1StopDist.Visible     = false;
					lSU1CalStart.Visible     = false;
					lSU1CalStartc.Visible    = false;
					lSU1CalStop.Visible      = false;
					lSU1CalStopc.Visible     = false;
					lSU1CableAtten.Visible   = false;
					lSU1CableAttenc.Visible  = false;
					lSU1CableTc.Visible      = false;
					lSU1CableType.Visible    = false;
					lSU1PropVel.Visible      = false;
					lSU1PrVelc.Visible       = false;
				} else {
					lSU1StartDist.Text       = dat.dtfsetup_data.StartDistance;
					lSU1StopDist.Text        = dat.dtfsetup_data.StopDistance;
					lSU1CalStart.Text        = dat.dtfsetup_data.CalibrationStart;
					lSU1CalStop.Text         = dat.dtfsetup_data.CalibrationStop;
					lSU1CableAtten.Text      = dat.dtfsetup_data.CableAtten;
					lSU1CableType.Text       = dat.dtfsetup_data.CableType;
					lSU1PropVel.Text         = dat.dtfsetup_data.PropVel;
					lSU1NA.Visible           = false;
					lSU1StartDist.Visible    = true;
					lSU1StartDc.Visible      = true;
					lSU1StopDc.Visible       = true;
					lSU1StopDist.Visible     = true;
					lSU1CalStart.Visible     = true;
					lSU1CalStartc.Visible    = true;
					lSU1CalStop.Visible      = true;
					lSU1CalStopc.Visible     = true;
					lSU1CableAtten.Visible   = true;
					lSU1CableAttenc.Visible  = true;
					lSU1CableTc.Visible      = true;
					lSU1CableType.Visible    = true;
					lSU1PropVel.Visible      = true;
					lSU1PrVelc.Visible       = true;
				}

				if (dat.dtf_marker == null){
					lM1RL1.Text  = "";
					lM1D1.Text   = "";
					lM1RL2.Text  = "";
					lM1D2.Text   = "";
					lM1RL3.Text  = "";
					lM1D3.Text   = "";
					lM1RL4.Text  = "";
					lM1D4.Text   = "";
				} else {
					// Indexes 0 to 3 of ReturnLoss, DistanceM and DistanceFt are read, so each
					// array needs at least four elements or an IndexOutOfRangeException escapes.
					// Each distance label joins metres and feet, for example "3 m / 9.8 ft".
					lM1RL1.Text  = ConversionFunctions.FloatToString(dat.dtf_marker.ReturnLoss[0]) + " dB";
					lM1D1.Text   = ConversionFunctions.FloatToString(dat.dtf_marker.DistanceM[0])+" m / "
								 + ConversionFunctions.FloatToString(dat.dtf_marker.DistanceFt[0])+" ft";
					lM1RL2.Text  = ConversionFunctions.FloatToString(dat.dtf_marker.ReturnLoss[1]) + " dB";
					lM1D2.Text   = ConversionFunctions.FloatToString(dat.dtf_marker.DistanceM[1])+" m / "
						+ ConversionFunctions.FloatToString(dat.dtf_marker.DistanceFt[1])+" ft";
					lM1RL3.Text  = ConversionFunctions.FloatToString(dat.dtf_marker.ReturnLoss[2]) + " dB";
					lM1D3.Text   = ConversionFunctions.FloatToString(dat.dtf_marker.DistanceM[2])+" m / "
						+ ConversionFunctions.FloatToString(dat.dtf_marker.DistanceFt[2])+" ft";
					lM1RL4.Text  = ConversionFunctions.FloatToString(dat.dtf_marker.ReturnLoss[3]) + " dB";
					lM1D4.Text   = ConversionFunctions.FloatToString(dat.dtf_marker.DistanceM[3])+" m / "
						+ ConversionFunctions.FloatToString(dat.dtf_marker.DistanceFt[3])+" ft";
				}
			}
			// The working comment TComment is shown, not Comment; actionTabChanged compares the
			// two to decide whether a save is pending.
			tbComment.Text = dat.TComment;

			panAddInfo1.ResumeLayout();
			panAddInfo2.ResumeLayout();
			panComment.ResumeLayout();
		}

		/// <summary>
		/// Paint handler for the DTF details panel. Each divider's x is the midpoint of the gap
		/// between two neighbouring sub-panels: panGPS1.Right = 200 and panSetUp1.Left = 220 give
		/// x1 = 210. Lines start 5 px below the height of the lSU1c label and run down three
		/// quarters of the panel's height.
		/// </summary>
		private void drawSeparators1 (object sender, PaintEventArgs e){
			float x1 = panGPS1.Right + (panSetUp1.Left - panGPS1.Right)/2f;
			float top  = lSU1c.Height + 5;
			float bot  = top + panAddInfo1.Height*3f/4f;
			float x2 = panSetUp1.Right + (panMetrics1.Left - panSetUp1.Right)/2f;
			e.Graphics.DrawLine(SystemPens.ControlDark, x1, top, x1, bot);
			e.Graphics.DrawLine(SystemPens.ControlDark, x2, top, x2, bot);
		}

		/// <summary>
		/// Same divider drawing as drawSeparators1, applied to the RL details panel and its
		/// controls.
		/// </summary>
		private void drawSeparators2 (object sender, PaintEventArgs e){
			float x1 = panGPS2.Right + (panSetUp2.Left - panGPS2.Right)/2f;
			float top  = lSU2c.Height + 5;
			float bot  = top + panAddInfo2.Height*3f/4f;
			float x2 = panSetUp2.Right + (panMetrics1.Left - panSetUp2.Right)/2f;
			e.Graphics.DrawLine(SystemPens.ControlDark, x1, top, x1, bot);
			e.Graphics.DrawLine(SystemPens.ControlDark, x2, top, x2, bot);
		}

		/// <summary>
		/// Tab 0 is the base trace and tabs 1 to 4 are the overlays. Any other index, such as -1
		/// with no tab selected, returns without changing anything. The chosen trace must be
		/// non-null, since loadAddInfo and the comparison below dereference it.
		/// </summary>
		private void actionTabChanged(Object sender, EventArgs e){ 
			TraceData trace;
			switch(legTabs.SelectedIndex){
				case 0:trace = data;		break;
				case 1:trace = Overlay1;	break;
				case 2:trace = Overlay2;	break;
				case 3:trace = Overlay3;	break;
				case 4:trace = Overlay4;	break;
				default:return;
			}
			loadAddInfo(trace);
			// An edited comment sets requiresSave and enables both save controls. Otherwise only
			// the controls are disabled, and requiresSave keeps whatever value it had.
			if (!trace.Comment.Equals(trace.TComment)) { 
				requiresSave = true;
				menuSave.Enabled = true;
				tbSave.Enabled = true;
			} else { 
				menuSave.Enabled = false;
				tbSave.Enabled = false;
			}
		}
		/// <summary>
		/// Owner-draw handler for a combo box whose items are Color values. Each item is drawn as a
		/// swatch inset 5 px left and right and 2 px top and bottom, with a black border.
		/// </summary>
		private void drawColCombo(Object sender, DrawItemEventArgs e) {
	
			// Get the Graphics object.
			Graphics g = e.Graphics;
			// Draw the background of the item.
			bool isComboBoxEdit = ((e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit);
			bool isSelected = ((e.State & DrawItemState.Selected) == DrawItemState.Selected);
			
			Rectangle boundsSel = e.Bounds;
			// The selection highlight sits 1 px inside the item bounds. Unselected items and the
			// edit area get a white background over the full bounds.
			boundsSel.Inflate(-1,-1);
			if(isSelected && !isComboBoxEdit)
			{
				g.FillRectangle(SystemBrushes.Highlight, boundsSel);
				g.DrawRectangle(SystemPens.Highlight, boundsSel);
			}
			else
			{
				g.FillRectangle(Brushes.White, e.Bounds);
			}

			// A disabled item is covered entirely in the control colour, painting over the
			// background just drawn.
			if ((e.State & DrawItemState.Disabled) == DrawItemState.Disabled) {
				g.FillRectangle(SystemBrushes.Control, e.Bounds);
			} else {
				// Get the item from the collection.
				int sqWidth = e.Bounds.Width - 10;
				int sqHeight = e.Bounds.Height - 4;
				Rectangle r2 = new Rectangle(e.Bounds.Left + 5, e.Bounds.Top + 2, sqWidth, sqHeight);
				SolidBrush pPen=null;
				// If e.Index is -1 or the item is not a Color, the indexer or cast throws, and a
				// white swatch without a border is drawn instead.
				try {
					pPen = new SolidBrush((Color) ((ComboBox) sender).Items[e.Index]);
					g.FillRectangle(pPen, r2);
					g.DrawRectangle(Pens.Black, r2);
				} catch (Exception) {
					pPen = new SolidBrush(Color.White);
					g.FillRectangle(pPen, r2);
				}
				// The brush is released whichever path created it.
				if (pPen != null) pPen.Dispose();
			}
		}
		/// <summary>
		/// Owner-draw handler for a combo box whose items are XYTrace objects. Each item gets a 10
		/// px wide swatch in the trace's line colour, with the trace's DisplayName drawn 14 px from
		/// the left edge.
		/// </summary>
		private void drawTrCombo(Object sender, DrawItemEventArgs e) {
			// Get the Graphics object.
			Graphics g = e.Graphics;
			// Draw the background of the item.
			bool isComboBoxEdit = ((e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit);
			bool isSelected = ((e.State & DrawItemState.Selected) == DrawItemState.Selected);
			
			Rectangle boundsSel = e.Bounds;
			boundsSel.Inflate(-1,-1);
			if(isSelected && !isComboBoxEdit)
			{
				g.FillRectangle(SystemBrushes.Highlight, boundsSel);
				g.DrawRectangle(SystemPens.Highlight, boundsSel);
			}
			else
			{
				g.FillRectangle(Brushes.White, e.Bounds);
			}

			if ((e.State & DrawItemState.Disabled) == DrawItemState.Disabled) {
				g.FillRectangle(SystemBrushes.Control, e.Bounds);
			} else {
				// Get the item from the collection.
				int sqWidth = e.Bounds.Width - 10;
				int sqHeight = e.Bounds.Height - 4;
				SolidBrush pPen = null;
                try
                {
                    pPen = new SolidBrush(((XYTrace)((ComboBox)sender).Items[e.Index]).Line.Color);
                    
                    // The swatch height matches drawColCombo, but the swatch sits only 2 px from
                    // the left so the name fits beside it.
                    Rectangle r2 = new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 2, 10, sqHeight);
                    g.FillRectangle(pPen, r2);
                    g.DrawRectangle(Pens.Black, r2);
                    g.DrawString(((XYTrace)((ComboBox)sender).Items[e.Index]).DisplayName, 
                        e.Font, Brushes.Black, e.Bounds.Left + 14, e.Bounds.Top + 2);
                } catch (Exception) {
					pPen = new SolidBrush(Color.White);
					Rectangle r2 = new Rectangle(e.Bounds.Left + 5, e.Bounds.Top + 2, sqWidth, sqHeight);
					g.FillRectangle(pPen, r2);
				}
				if (pPen != null) pPen.Dispose();
			}
		}
		/// <summary>
		/// Marker items are labelled from their zero-based num plus one, so num 0 shows as "Marker
		/// 1". The font comes from lM1mark rather than e.Font. Index -1 gets only the background.
		/// </summary>
		private void drawMarkerList(Object sender, DrawItemEventArgs e) {
			// Get the Graphics object.
			Graphics g = e.Graphics;
			// Draw the background of the item.
			bool isComboBoxEdit = ((e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit);
			bool isSelected = ((e.State & DrawItemState.Selected) == DrawItemState.Selected);
			
			Rectangle boundsSel = e.Bounds;
			boundsSel.Inflate(-1,-1);
			if(isSelected && !isComboBoxEdit)
			{
				g.FillRectangle(SystemBrushes.Highlight, boundsSel);
				g.DrawRectangle(SystemPens.Highlight, boundsSel);
			}
			else
			{
				g.FillRectangle(Brushes.White, e.Bounds);
			}

			// Get the item from the collection.

			if ((e.State & DrawItemState.Disabled) == DrawItemState.Disabled) {
				g.FillRectangle(SystemBrushes.Control, e.Bounds);
			} else if (e.Index >=0){ 
				Font font = lM1mark.Font;
				string text ="Marker " + (((MarkerData) ((ComboBox) sender).Items[e.Index]).num + 1).ToString();
				int xpos = e.Bounds.X + 2;
				// Centres the text vertically: half the bounds height minus half the rounded text
				// height. For a height of 20 and a text height of 13.4, Floor(13.9) gives 13, and
				// 13/2 is 6 in integer division, so ypos = 10 − 6 = 4.
				int ypos = e.Bounds.Height/2 - (int)Math.Floor(g.MeasureString(text, font).Height + 0.5f)/2;
					// xpos already includes e.Bounds.X, and e.Bounds.Left is added again, so an
					// item at X = 0 starts 2 px in.
					g.DrawString(text, font, Brushes.Black, e.Bounds.Left+xpos, e.Bounds.Top+ypos);
			}
		}

		/// <summary>
		/// Formats the number through EngineeringFormatter with the "At4" format, then trims
		/// surrounding whitespace.
		/// </summary>
		private String displayDouble(double num) { 
			return String.Format( EngineeringFormatter.Default, "{0:At4}", new Object[1] {num}).Trim();
		}

		/// <summary>
		/// Shows or hides the zoom buttons and their separator. The menu tick is both the visible
		/// check mark and the state read on the next call. Toolbar layout is suspended so the four
		/// visibility changes lay out once.
		/// </summary>
		private void actionToggleTBZ(Object sender, EventArgs e){ 
			toolBar1.SuspendLayout();
			if (!menuVZoom.Checked){  
				menuVZoom.Checked = true;
				Sep4.Visible = true;
				tbZIn.Visible = true;
				tbZOut.Visible = true;
				tbAAZoom.Visible = true;
			} else { 
				menuVZoom.Checked = false;
				Sep4.Visible = false;
				tbZIn.Visible = false;
				tbZOut.Visible = false;
				tbAAZoom.Visible = false;
			}
			toolBar1.ResumeLayout();
		}

		/// <summary>
		/// Same pattern as the zoom toggle, applied to the overlay buttons and their separator.
		/// </summary>
		private void actionToggleTBO(Object sender, EventArgs e) {
			toolBar1.SuspendLayout();
			if (!menuVOverlay.Checked){ 
				menuVOverlay.Checked = true;
				Sep3.Visible = true;
				tbAddOver.Visible = true;
				tbRemOver.Visible = true;
				tbEdOver.Visible = true;
			} else { 
				menuVOverlay.Checked = false;
				Sep3.Visible = false;
				tbAddOver.Visible = false;
				tbRemOver.Visible = false;
				tbEdOver.Visible = false;
			}
			toolBar1.ResumeLayout();
		}

		/// <summary>
		/// Same pattern as the zoom toggle, applied to the marker buttons and their separator.
		/// </summary>
		private void actionToggleTBM(Object sender, EventArgs e) {
			toolBar1.SuspendLayout();
			if (!menuVMarker.Checked){ 
				menuVMarker.Checked = true;
				Sep2.Visible = true;
				tbAddMark.Visible = true;
				tbRemMark.Visible = true;
				tbEdMark.Visible = true;
			}
			else 
			{ 
				menuVMarker.Checked = false;
				Sep2.Visible = false;
				tbAddMark.Visible = false;
				tbRemMark.Visible = false;
				tbEdMark.Visible = false;
			}
			toolBar1.ResumeLayout();
		}

		/// <summary>
		/// Hiding the details panels gives 130 px of height to the marker info panel and the graph
		/// and moves the legend down by the same amount. Showing them takes the space back. The
		/// panel chosen depends on the base trace data's type, not on the selected tab's trace.
		/// </summary>
		private void actionToggleAI(Object sender, EventArgs e) { 
			int zHeight = 130;
			WorkSpace.SuspendLayout();
			panAddInfo1.SuspendLayout();
			panAddInfo2.SuspendLayout();
			panMarkInfo.SuspendLayout();
			panLegend.SuspendLayout();
			xyGraph1.SuspendLayout();
			if (menuAddDet.Checked == true){ 
				menuAddDet.Checked = false;
				panAddInfo2.Visible = false;
				panAddInfo1.Visible = false;
				panMarkInfo.Height = panMarkInfo.Height + zHeight;
				xyGraph1.Height = xyGraph1.Height + zHeight;
				panLegend.Top = panLegend.Top + zHeight;
			} else { 
				menuAddDet.Checked = true;
				if (data.TraceType.Equals("RL")){
					panAddInfo2.Visible = true;
					panAddInfo1.Visible = false;
				}
				else 
				{
					panAddInfo2.Visible = false;
					panAddInfo1.Visible = true;
				}
				panMarkInfo.Height = panMarkInfo.Height - zHeight;
				xyGraph1.Height = xyGraph1.Height - zHeight;
				panLegend.Top = panLegend.Top - zHeight;
			}
			WorkSpace.ResumeLayout();
			panAddInfo1.ResumeLayout();
			panAddInfo2.ResumeLayout();
			panMarkInfo.ResumeLayout();
			panLegend.ResumeLayout();
			xyGraph1.ResumeLayout();
		}

		/// <summary>
		/// Showing the legend takes 25 px of height from the graph, and hiding it gives the height
		/// back. The legend's position is not changed here.
		/// </summary>
		private void actionToggleLeg(Object sender, EventArgs e) {
			int legHeight = 25;
			WorkSpace.SuspendLayout();
			panLegend.SuspendLayout();
			xyGraph1.SuspendLayout();
			if (!menuLegend.Checked){ 
				menuLegend.Checked = true;
				panLegend.Visible = true;
				xyGraph1.Height = xyGraph1.Height - legHeight;
			} else { 
				menuLegend.Checked = false;
				panLegend.Visible = false;
				xyGraph1.Height = xyGraph1.Height + legHeight;
			}
			WorkSpace.ResumeLayout();
			panLegend.ResumeLayout();
			xyGraph1.ResumeLayout();
		}

		/// <summary>
		/// Showing marker info takes 138 px of width from both the graph and the legend, and hiding
		/// it returns the width. Sizes stay consistent across repeated toggles only because both
		/// branches use the same zWidth.
		/// </summary>
		private void actionToggleMI(Object sender, EventArgs e) {
			int zWidth = 138;
			WorkSpace.SuspendLayout();
			panLegend.SuspendLayout();
			xyGraph1.SuspendLayout();
			panMarkInfo.SuspendLayout();
			if (!menuMarkerInfo.Checked){ 
				menuMarkerInfo.Checked = true;
				panMarkInfo.Visible = true;
				xyGraph1.Width = xyGraph1.Width - zWidth;
				panLegend.Width = panLegend.Width - zWidth;
			} else { 
				menuMarkerInfo.Checked = false;
				panMarkInfo.Visible = false;
				xyGraph1.Width = xyGraph1.Width + zWidth;
				panLegend.Width = panLegend.Width + zWidth;
			}
			WorkSpace.ResumeLayout();
			panLegend.ResumeLayout();
			xyGraph1.ResumeLayout();
			panMarkInfo.ResumeLayout();
		}

        /// <summary>
        /// Switches the graticule between a full grid and none. Refresh repaints the graph at once
        /// so the new grid style shows.
        /// </summary>
        private void actionToggleGrid(Object sender, EventArgs e) {
            if (menuGrid.Checked == true)
            {
                menuGrid.Checked = false;
                xyGraph1.Graticule.GridStyle = GridStyle.None;
                xyGraph1.Refresh();
            } else { 
                menuGrid.Checked = true;
                xyGraph1.Graticule.GridStyle = GridStyle.Grid;
                xyGraph1.Refresh();
            }
        }
    }
}
