/*
 * Stores the point array for a line drawing, on top of the outline settings it inherits.
 */
using System.Drawing;

namespace zalvaNex.ImageEditor
{	
	public class LinesParameters : DrawOutlineParameters
	{
		public LinesParameters() 
		{
            // The array has to exist before Points is indexed; the four defaults are corners of
            // the box from (20,10) to (80,50).
            this.m_points = new Point[4];
            Points[0] = new Point(20, 10);
            Points[1] = new Point(20, 50);
            Points[2] = new Point(80, 50);
            Points[3] = new Point(80, 10);
		}

		private Point[] m_points;
		public Point[] Points 
		{
			get 
			{
				return m_points;
			}
			set 
			{
				m_points = value;
			}
		}
	}
}
