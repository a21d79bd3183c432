/*
 * Plain settings holder for a flood fill: a start point, a tolerance, a surface-fill flag and two
 * colors, with no logic of its own.
 */
using System.Drawing;

namespace zalvaNex.ImageEditor
{
	public class FloodFillParameters
	{
		/// <summary>
		/// Position, Tolerance and SurfaceFill keep their field defaults (origin, zero, false);
		/// only the two colors get explicit starting values here.
		/// </summary>
		public FloodFillParameters() 
		{
			color = Color.Red;
			fillColor = Color.Transparent;
		}

		private Point position;
		private int tolerance;
		private Color color;
		private bool surfaceFill;
		private Color fillColor;

		public Color Color 
		{
			get 
			{
				return color;
			}
			set 
			{
				color = value;
			}
		}

		public Point Position
		{
			get 
			{
				return position;
			}
			set 
			{
				position = value;
			}
		}


		public int Tolerance
		{
			get 
			{
				return tolerance;
			}
			set 
			{
				tolerance = value;
			}
		}

		public bool SurfaceFill
		{
			get 
			{
				return surfaceFill;
			}
			set 
			{
				surfaceFill = value;
			}
		}

		public Color FillColor
		{
			get 
			{
				return fillColor;
			}
			set 
			{
				fillColor = value;
			}
		}
	}
}
