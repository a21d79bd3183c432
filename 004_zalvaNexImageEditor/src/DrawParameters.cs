namespace zalvaNex.ImageEditor
{
	/// <summary>
	/// Base of the parameters of a shape drawn as an outline only (LinesParameters). Nothing in the
	/// editor reads a member of it, so it declares none.
	/// </summary>
	public class DrawOutlineParameters
	{
	}

	/// <summary>
	/// Base of the parameters of a closed, filled shape (ellipse, rectangle, polygon). Nothing in the
	/// editor reads a member of it, so it declares none.
	/// </summary>
	public class DrawSolidParameters : DrawOutlineParameters
	{
	}
}
