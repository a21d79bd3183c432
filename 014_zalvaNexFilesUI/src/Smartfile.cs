namespace zalvaNex.Files.UI
{
    /// <summary>
    /// "Smart file" (smartphone group of the ribbon): the church file storage in a window of its own,
    /// outside the main frame. Nothing more of it is left in the program.
    /// </summary>
    public class Smartfile : Explorer
    {
    }
}
