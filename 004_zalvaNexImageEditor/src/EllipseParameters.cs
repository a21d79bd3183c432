/*
 * Stores an ellipse's bounding rectangle, which defaults to a 100 by 50 box at (10, 10).
 */
using System.Drawing;

namespace zalvaNex.ImageEditor
{
	public class EllipseParameters : DrawSolidParameters
	{
		public EllipseParameters() 
		{
		}

		private Rectangle rect = new Rectangle(10, 10, 100, 50);
		public Rectangle Rectangle 
		{
			get 
			{
				return rect;
			}
			set 
			{
				rect = value;
			}
		}
	}
}
