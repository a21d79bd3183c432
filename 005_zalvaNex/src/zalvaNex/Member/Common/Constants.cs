namespace zalvaNex.Member.Common
{
    /// <summary>Member-part constants.</summary>
    public static class Constants
    {
        /// <summary>ID of the root department: a member record opened from it starts as a new member.</summary>
        public const int ID_ROOT_DEPT_GUID = 0;
    }
}
