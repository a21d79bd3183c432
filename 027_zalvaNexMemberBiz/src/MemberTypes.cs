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

    /// <summary>The member table's name, also the permission (DenyUsers command) that guards member views.</summary>
    public static class MemberDocTableNames
    {
        public const string TableName = "B003_Member";
    }

    /// <summary>The course-member table's name, also the permission that guards course-member views.</summary>
    public static class Member2EduDocTableNames
    {
        public const string TableName = "전도인Table";
    }
}
