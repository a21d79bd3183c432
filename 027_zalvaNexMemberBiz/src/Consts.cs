/*
 * Holds only compile-time string constants, and each value is the same text as the identifier
 * after its prefix. Because they are const, their values are copied into every assembly that uses
 * them when that assembly is built, so changing a value here takes effect there only after it is
 * rebuilt.
 */
namespace zalvaNex.Member.Biz
{
    /// <summary>
    /// Procedure and field names of the Q&amp;A board with the maker (ClientQnaDoc): the procedures run
    /// on the maker's service, the field names are both their parameters and the columns they return.
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// The procedure names come as one set: create, update and delete, then three finds (by
        /// client name, all, and by ID). Renaming a constant without changing its value still calls
        /// the same procedure.
        /// </summary>
        public const string csp_ClientQnaCreate = "csp_ClientQnaCreate";
        public const string csp_ClientQnaUpdate = "csp_ClientQnaUpdate";
        public const string csp_ClientQnaDelete = "csp_ClientQnaDelete";
        public const string csp_ClientQnaFindByClientName = "csp_ClientQnaFindByClientName";
        public const string csp_ClientQnaFindByAll = "csp_ClientQnaFindByAll";
        public const string csp_ClientQnaFindByID = "csp_ClientQnaFindByID";

        /// <summary>
        /// The field values carry no parameter prefix such as @.
        /// </summary>
        public const string FLD_ID = "ID";
        public const string FLD_ParentID = "ParentID";
        public const string FLD_ClientName = "ClientName";
        public const string FLD_ReplyClientName = "ReplyClientName";
        /// <summary>
        /// The value keeps the lowercase final d of its name.
        /// </summary>
        public const string FLD_UserId = "UserId";
        public const string FLD_UserName = "UserName";
        public const string FLD_Phone = "Phone";
        public const string FLD_Email = "Email";
        public const string FLD_IsCheck = "IsCheck";
        public const string FLD_Subject = "Subject";
        public const string FLD_Comment = "Comment";
        /// <summary>
        /// Images and attachments come in two slots each. Each slot has a Path, a Url and a Name
        /// field, and the names differ only in the slot number.
        /// </summary>
        public const string FLD_Image1Path = "Image1Path";
        public const string FLD_Image2Path = "Image2Path";
        public const string FLD_Attach1Path = "Attach1Path";
        public const string FLD_Attach2Path = "Attach2Path";
        public const string FLD_Image1Url = "Image1Url";
        public const string FLD_Image2Url = "Image2Url";
        public const string FLD_Attach1Url = "Attach1Url";
        public const string FLD_Attach2Url = "Attach2Url";
        public const string FLD_Image1Name = "Image1Name";
        public const string FLD_Image2Name = "Image2Name";
        public const string FLD_Attach1Name = "Attach1Name";
        public const string FLD_Attach2Name = "Attach2Name";
        /// <summary>
        /// These are the audit fields, and they follow the content fields.
        /// </summary>
        public const string FLD_Createdt = "Createdt";
        public const string FLD_Updatedt = "Updatedt";
        public const string FLD_CreateUser = "CreateUser";
        public const string FLD_UpdateUser = "UpdateUser";
        public const string FLD_Deleted = "Deleted";
        public const string FLD_User = "User";
    }
}
