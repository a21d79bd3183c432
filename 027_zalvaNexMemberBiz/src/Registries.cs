namespace zalvaNex.Member.Biz
{
    /// <summary>
    /// Registry value names (under RegistryDoc.Key_Ministry) and values the member part reads.
    /// </summary>
    public static class Registries
    {
        public static string Member_IsUseSmart = "Member_IsUseSmart";
        public static string Y = "Y";
    }
}
