namespace Bootstrap
{
    /// <summary>
    /// The shared ItemClickEventArgs that the main window's EventArgs adapters hand on to item
    /// handlers; it stays null until some caller assigns it.
    /// </summary>
    internal sealed class ItemClickArgsHolder
    {
        internal static DevExpress.XtraBars.ItemClickEventArgs ItemClickArgs = null;
    }
}
