namespace zalvaNex.ImageEditor
{
	/// <summary>
	/// Captions of the editor's undo steps. The resource table they come from is not in the
	/// checkout, so the key itself is the caption.
	/// </summary>
	internal static class SR
	{
		public static string GetString(string name)
		{
			return name;
		}
	}
}
