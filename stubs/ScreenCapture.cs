// Stand-in for Agilent's Agilent.Felix.Drawing.ScreenCapture, which no package registry serves:
// a picture of a window as it shows on the screen.
namespace Agilent.Felix.Drawing
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public class ScreenCapture
	{
		// Copies the screen rectangle of the window with this handle into a new image.
		public Image CaptureWindow(IntPtr handle)
		{
			Control window = Control.FromHandle(handle);
			Rectangle bounds = window.Parent == null ? window.Bounds : window.RectangleToScreen(window.ClientRectangle);
			Bitmap image = new Bitmap(bounds.Width, bounds.Height);
			using (Graphics g = Graphics.FromImage(image))
				g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
			return image;
		}
	}
}
