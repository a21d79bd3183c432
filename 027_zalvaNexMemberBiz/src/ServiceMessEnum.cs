namespace zalvaNex.Member.Biz
{
    /// <summary>
    /// Result codes of GroupDoc.Delete (0 = deleted).
    /// </summary>
    public enum ServiceMessEnum
    {
        GROUP_DELETE_OK = 0,
        GROUP_DELETE_HASUSED = 1
    }
}
