/*
 * Stores the vertex array for a polygon, on top of the solid-drawing settings it inherits.
 */
using System.Drawing;

namespace zalvaNex.ImageEditor
{
	public class PolygonParameters : DrawSolidParameters
	{
		public PolygonParameters() 
		{
			// The getter and setter pass the same array reference, so edits made through Points
			// change this object's vertices directly.
			this.m_points = new Point[4];
            Points[0] = new Point(10, 10);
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
