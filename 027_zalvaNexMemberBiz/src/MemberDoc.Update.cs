using System;
using System.Data;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Biz
{
    public partial class MemberDoc
    {
        /// <summary>Map position a new member starts with (Seoul city hall).</summary>
        public const double DEFAULT_LAT = 37.5662952;
        public const double DEFAULT_LON = 126.9779450;

        /// <summary>Column names of the member rows the screens read.</summary>
        public const string COL_MemberID = "MemberID";
        public const string FieldName_MemberID = "MemberID";
        public const string FieldName_MemberName = "MemberName";
        /// <summary>Search field of the mobile phone (SearchDoc.Search, member search by phone of the SMS window).</summary>
        public const string DF_MOBILE_PHONE = "MobilePhone";

        /// <summary>Shown in the Alimi app (column IsAlimi).</summary>
        public bool IsAlimi = false;
        /// <summary>Date of the first registration at any church (column FirstEntryDate).</summary>
        public string FirstEntryDate = "";
        /// <summary>Values of the ? placeholders in the condition given to FindBySearchEdu, in their order (the member search by group).</summary>
        public object[] WhereValues = new object[0];

        /// <summary>Age in years on today's date from BirthDate (yyyy-MM-dd); 0 when there is none.</summary>
        public int Age
        {
            get
            {
                DateTime birth;
                if (!DateTime.TryParse(BirthDate, out birth)) return 0;
                int age = DateTime.Today.Year - birth.Year;
                if (birth.Date > DateTime.Today.AddYears(-age)) age--;
                return age;
            }
        }

        /// <summary>The member's row (with photo) in a table named "Member", as the member reports read it.</summary>
        public DataSet FindDataSetByID(int memberID)
        {
            MemberID = memberID;
            DataSet ds = FindDataSetByID(true);
            if (ds.Tables.Count > 0) ds.Tables[0].TableName = "Member";
            return ds;
        }

        /// <summary>The spouse's row (with photo) in a table named "Member".</summary>
        public DataSet FindDataSetBySpouseID(int memberID)
        {
            MemberID = memberID;
            DataSet ds = FindDataSetBySpouseID(true);
            if (ds.Tables.Count > 0) ds.Tables[0].TableName = "Member";
            return ds;
        }

        /// <summary>Reads the member (with photo) into this document.</summary>
        public DataRow FindByID(int memberID)
        {
            MemberID = memberID;
            return FindByID(true);
        }

        /// <summary>
        /// Writes this member's fields over its row (the member record's 수정, the family order moves),
        /// then the household's member summary, as Create does.
        /// </summary>
        public void Update()
        {
            if (BirthDate.Length > 10) BirthDate = BirthDate.Substring(0, 10);
            if (WeddingDate.Length > 10) WeddingDate = WeddingDate.Substring(0, 10);
            if (DutyDate.Length > 10) DutyDate = DutyDate.Substring(0, 10);
            if (ShinDate.Length > 10) ShinDate = ShinDate.Substring(0, 10);
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "UPDATE B003_Member SET FamilyInfoID = ?, " +
                    "MemberName = ?, MemberNameDup = ?, MemberNameReal = ?, SpouseMemberID = ?, Gender = ?, FamilyRelation = ?, BirthDate = ?, " +
                    "BirthLunar = ?, MobilePhone = ?, Marriage = ?, WeddingDate = ?, Manager = ?, MemberNo = ?, EntryDate = ?, EntryKind = ?, " +
                    "MemberKind = ?, Duty = ?, DutyDate = ?, Shin = ?, ShinDate = ?, ShinComment = ?, Job = ?, Education = ?, Car = ?, Email = ?, " +
                    "MemberComment = ?, Guide1 = ?, Guide2 = ?, ResNo = ?, FaithStart = ?, BasicEdu = ?, Lat = ?, Lon = ?, RowIndex = ?, " +
                    "Updatedt = getdate(), UpWorkerMemberID = ?, UpUserID = ? WHERE MemberID = ?";
                object[] values = { FamilyInfoID, MemberName, MemberNameDup, MemberNameReal, SpouseMemberID, Gender, FamilyRelation, BirthDate,
                    BirthLunar, MobilePhone, Marriage, WeddingDate, Manager, MemberNo, EntryDate, EntryKind,
                    MemberKind, Duty, DutyDate, Shin, ShinDate, ShinComment, Job, Education, Car, Email,
                    MemberComment, Guide1, Guide2, ResNo, FaithStart, BasicEdu, Lat, Lon, RowIndex,
                    UpWorkerMemberID, ClientUserDoc.UserID, MemberID };
                for (int i = 0; i < values.Length; i++)
                    Command.Parameters.AddWithValue("@p" + i, values[i]);
                ExecuteNonQuery();
            }
            finally
            {
                CloseDB();
            }
            new FamilyInfoDoc().UpdateFamilyMembers(FamilyInfoID, MemberID);
            ToSmart();
        }

        /// <summary>Writes one field of this member (a column of B003_Member).</summary>
        public void UpdateField(string field, string value)
        {
            UpdateFieldString(field, value, MemberID.ToString());
        }

        /// <summary>Sets whether the given members (comma-separated IDs) are shown in the Alimi app; returns the first of them as stored.</summary>
        public DataRow UpdateByIsAlimi(string memberids, bool isAlimi)
        {
            string safeIds = string.Join(",", Array.ConvertAll(memberids.Split(','), x => Convert.ToInt32(x).ToString()));
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "UPDATE B003_Member SET IsAlimi = ?, Updatedt = getdate() WHERE MemberID IN (" + string.Join(",", Array.ConvertAll(safeIds.Split(','), x => "?")) + ")";
                Command.Parameters.AddWithValue("@IsAlimi", isAlimi);
                foreach (string id in safeIds.Split(',')) Command.Parameters.AddWithValue("@MemberID", Convert.ToInt32(id));
                ExecuteNonQuery();
            }
            finally
            {
                CloseDB();
            }
            DataSet ds = FindByMemberIDs(safeIds);
            return ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0] : null;
        }

        void Row2DocMore(DataRow dr)
        {
            if (dr.Table.Columns.Contains("IsAlimi") && !dr.IsNull("IsAlimi")) IsAlimi = Convert.ToBoolean(dr["IsAlimi"]);
            if (dr.Table.Columns.Contains("FirstEntryDate") && !dr.IsNull("FirstEntryDate")) FirstEntryDate = Convert.ToString(dr["FirstEntryDate"]);
        }

        /// <summary>
        /// True when B003_Member has a column of this name, so UpdateField* write only real columns.
        /// </summary>
        public bool ContainsField(string field)
        {
            if (string.IsNullOrEmpty(field))
                return false;
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "SELECT * FROM B003_Member WHERE 1 = 0";
                DataSet ds = ExecuteDataSet();
                return ds.Tables.Count > 0 && ds.Tables[0].Columns.Contains(field);
            }
            finally
            {
                CloseDB();
            }
        }
    }
}
