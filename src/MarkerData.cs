/*
 * Bundles a chart marker with its position, units, cursor flags, delta marker, trace, shape style,
 * color and image.
 */
using System;
using System.Drawing;

namespace Felix
{
	public class MarkerData
	{
		public int num;
		public Agilent.TMFramework.DataVisualization.Marker Mark;
		public double XPos;
		public String XUnit;
		public double YPos;
		public String YUnit;
		public bool HCur;
		public bool VCur;
		public int DeltaMark;
		public Agilent.TMFramework.DataVisualization.XYTrace Trace;
		public Agilent.TMFramework.DataVisualization.ShapeStyle Style;
		public Color Color;
		public Image Img;
		public MarkerData()
		{
			// Each new instance gets a blank 40 by 15 pixel bitmap, so Img is not null right after
			// construction.
			this.Img = new System.Drawing.Bitmap(40, 15);
		}
	} //end of class MarkerData
} //end of namespace Felix
