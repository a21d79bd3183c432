using System.Drawing;

namespace zalvaNex.ImageEditor
{
	/// <summary>
	/// Parameters of a shape drawn as an outline only (LinesParameters).
	/// </summary>
	public class DrawOutlineParameters
	{
		private Color outlineColor = Color.Black;
		private int outlineWidth = 1;

		public Color OutlineColor 
		{
			get 
			{
				return outlineColor;
			}
			set 
			{
				outlineColor = value;
			}
		}

		public int OutlineWidth 
		{
			get 
			{
				return outlineWidth;
			}
			set 
			{
				outlineWidth = value;
			}
		}
	}

	/// <summary>
	/// Parameters of a closed shape that is filled as well as outlined (ellipse, rectangle, polygon).
	/// </summary>
	public class DrawSolidParameters : DrawOutlineParameters
	{
		private FillMode fillMode = FillMode.Solid;
		private Color fillColor = Color.White;

		public FillMode FillMode 
		{
			get 
			{
				return fillMode;
			}
			set 
			{
				fillMode = value;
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
