/*
 * Holds a line's color, dash style, thickness and tab number, and setThickness keeps the thickness
 * between 1 and 100.
 */
using System.Drawing.Drawing2D;

namespace Felix
{
	public class LineData
	{
		public System.Drawing.Color col;
		public DashStyle style;
		public float thickness;
		public int tabnum;

		public virtual void setThickness(float thickness)
		{
			// Out-of-range values are clamped, not rejected: 0.5 becomes 1 and 250 becomes 100.
			if (thickness < 1)
			{
				thickness = 1f;
			}
			else if (thickness > 100)
			{
				thickness = 100f;
			}
			this.thickness = thickness;
		}

		public virtual float getThickness()
		{
			return thickness;
		}
		public LineData()
		{
		}
	} //end of class LineData
} //end of namespace Felix
