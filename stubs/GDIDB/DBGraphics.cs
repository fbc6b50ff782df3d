// Stand-in for the GDIDB double-buffer helper: an off-screen bitmap that g draws into and Render copies to the screen.
using System;
using System.Drawing;

namespace GDIDB
{
	public class DBGraphics
	{
		public Graphics g;
		private Bitmap buffer;

		public bool CreateDoubleBuffer(Graphics g, int width, int height)
		{
			if (this.g != null)
				this.g.Dispose();
			if (buffer != null)
				buffer.Dispose();
			this.g = null;
			buffer = null;
			if (width <= 0 || height <= 0)
				return false;
			buffer = new Bitmap(width, height, g);
			this.g = Graphics.FromImage(buffer);
			return true;
		}

		public bool CanDoubleBuffer()
		{
			return g != null;
		}

		public void Render(Graphics g)
		{
			g.DrawImageUnscaled(buffer, 0, 0);
		}
	}
}
