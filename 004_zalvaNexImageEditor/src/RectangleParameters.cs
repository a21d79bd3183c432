/*
 * Stores a rectangle's corner rounding size, which starts with zero width and height.
 */
using System.Drawing;

namespace zalvaNex.ImageEditor
{
	public class RectangleParameters : DrawSolidParameters
	{
		public RectangleParameters() 
		{
		}

		private Size rounding = new Size(0, 0);
		public Size Rounding 
		{
			get 
			{
				return rounding;
			}
			set 
			{
				rounding = value;
			}
		}
	}	
}
