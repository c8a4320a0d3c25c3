using System.Drawing.Drawing2D;

namespace CSharpFilters
{
	////////////////////////////////////////////////////////////////////
	/// ConvMatrix - Class to pass the convolution kernel as a parameter
	public class ConvMatrix
	{
		public int TopLeft = 0, TopMid = 0, TopRight = 0;
		public int MidLeft = 0, Pixel = 1, MidRight = 0;
		public int BottomLeft = 0, BottomMid = 0, BottomRight = 0;
		public int Factor = 1;
		public int Offset = 0;
		/// <summary>
		/// Fills all nine kernel cells with nVal, Pixel included; Factor and Offset keep their
		/// current values.
		/// </summary>
		public void SetAll(int nVal)
		{
			TopLeft = TopMid = TopRight = MidLeft = Pixel = MidRight = BottomLeft = BottomMid = BottomRight = nVal;
		}
	}
}
