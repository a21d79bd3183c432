namespace zalvaNex.Member.Biz
{
    /// <summary>The state a member record opens in (MemberForm.LoadData).</summary>
    public enum MemberState
    {
        EarlyMember
    }

    /// <summary>Values of GroupDoc.Type.</summary>
    public static class GroupTypes
    {
        public const string Folder = "Folder";
        public const string User = "User";
    }

    /// <summary>Column names of the group-member rows (Member2Group) the main window reorders.</summary>
    public static class M2G
    {
        public const string ColSortIndex = "RowIndex";
    }

    /// <summary>Column names of the course tree rows.</summary>
    public static class Edu
    {
        public const string ColisLeaf = "isLeaf";
    }

    /// <summary>The permission (DenyUsers area, as 교인 권한 saves it) that guards the member views.</summary>
    public static class MemberDocTableNames
    {
        public const string TableName = "HR";
    }

    /// <summary>The permission (DenyUsers area) that guards the finance views the start menu opens.</summary>
    public static class Member2EduDocTableNames
    {
        public const string TableName = "Finance";
    }
}
