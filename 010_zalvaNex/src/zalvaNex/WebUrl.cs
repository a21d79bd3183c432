namespace zalvaNex
{
    /// <summary>
    /// Web addresses the main window opens in a browser.
    /// </summary>
    public static class WebUrl
    {
        /// <summary>
        /// The help wiki, served on this machine.
        /// </summary>
        public static string wiki = "http://127.0.0.1/wiki";
    }
}
