/*
 * Reads and writes TaxMember rows, which hold only the link to a member plus entry and leaving
 * dates, a resigned flag and a comment. Create and Update write only those columns, keyed by
 * TaxMemberId after insert; Create takes its new id from @@IDENTITY on the same open connection.
 * Reads go through SelectMembers, which left-joins the member and the family address, so a tax
 * member with no matching member still appears with empty name fields. FindByID loads its row into
 * the fields through Row2Doc, which converts nulls to defaults.
 */
using System;
using System.Data;
using System.Data.OleDb;
using zalvaNex.Common.Biz;

namespace zalvaNex.Tax.Biz
{
    /// <summary>
    /// A salaried member for the withholding receipts (TaxMember). Name, duty, phone, photo and
    /// address are read from the member record the row points at.
    /// </summary>
    public class TaxMemberDoc : Base
    {
        public int TaxMemberId;
        public int MemberId;
        public string MemberName = "";
        public string Duty = "";
        public string Gender = "";
        public string BirthDate = "";
        public string MobilePhone = "";
        public object Photo;
        public string Address1 = "";
        public string Address2 = "";
        public string InDate = "";
        public string OutDate = "";
        public bool IsResign;
        public string Comment = "";

        public int Create()
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                // IsResign is written as 1 or 0, and Row2Doc reads any non-zero value back as
                // true.
                Command.CommandText = "INSERT INTO TaxMember (ClientName, MemberId, InDate, OutDate, IsResign, Comment, CrUserID, UpUserID) VALUES (?,?,?,?,?,?,?,?)";
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("MemberId", MemberId);
                Command.Parameters.AddWithValue("InDate", InDate);
                Command.Parameters.AddWithValue("OutDate", OutDate);
                Command.Parameters.AddWithValue("IsResign", IsResign ? 1 : 0);
                Command.Parameters.AddWithValue("Comment", Comment);
                Command.Parameters.AddWithValue("CrUserID", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("UpUserID", ClientUserDoc.UserID);
                ExecuteNonQuery();
                Command.CommandText = "SELECT @@IDENTITY";
                Command.Parameters.Clear();
                TaxMemberId = Convert.ToInt32(ExecuteScalar());
            }
            finally
            {
                CloseDB();
            }
            return TaxMemberId;
        }

        public void Update()
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                // As in Create, the ? markers are positional, so the parameter order must follow
                // the SET list with TaxMemberId last.
                Command.CommandText = "UPDATE TaxMember SET MemberId=?, InDate=?, OutDate=?, IsResign=?, Comment=?, UpUserID=?, Updatedt=getdate() WHERE TaxMemberId=?";
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("MemberId", MemberId);
                Command.Parameters.AddWithValue("InDate", InDate);
                Command.Parameters.AddWithValue("OutDate", OutDate);
                Command.Parameters.AddWithValue("IsResign", IsResign ? 1 : 0);
                Command.Parameters.AddWithValue("Comment", Comment);
                Command.Parameters.AddWithValue("UpUserID", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("TaxMemberId", TaxMemberId);
                ExecuteNonQuery();
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Shared by FindByID and FindByAll. Address1 joins city, gu and dong with spaces; under
        /// SQL Server's usual null handling, a NULL part makes the whole text NULL, which Row2Doc
        /// turns into "".
        /// </summary>
        private const string SelectMembers =
            "SELECT T.TaxMemberId, T.MemberId, M.MemberName, M.Duty, M.Sex AS Gender, M.BirthDate, M.MobilePhone, M.PhotoData AS Photo,"
            + " F.AddrCity + ' ' + F.AddrGu + ' ' + F.AddrDong AS Address1, F.AddrBunji AS Address2,"
            + " T.InDate, T.OutDate, T.IsResign, T.Comment"
            + " FROM TaxMember T LEFT JOIN Member M ON M.MemberID = T.MemberId LEFT JOIN FamilyInfo F ON F.FamilyInfoID = M.FamilyInfoID";

        public DataRow FindByID()
        {
            DataRow dr = null;
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = SelectMembers + " WHERE T.TaxMemberId = ?";
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("TaxMemberId", TaxMemberId);
                DataSet ds = ExecuteDataSet();
                // With no row, null is returned and the fields are left as they were.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    dr = ds.Tables[0].Rows[0];
                    Row2Doc(dr);
                }
            }
            finally
            {
                CloseDB();
            }
            return dr;
        }

        /// <summary>The tax members of this client, resigned ones too (TaxMemberList).</summary>
        public DataSet FindByAll()
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                // Scoped to the current client and to rows not marked deleted, sorted by the
                // joined member name.
                Command.CommandText = SelectMembers + " WHERE T.ClientName = ? AND T.Deleted = 0 ORDER BY M.MemberName";
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("ClientName", ClientDBDoc.ClientName);
                return ExecuteDataSet();
            }
            finally
            {
                CloseDB();
            }
        }

        public void Row2Doc(DataRow dr)
        {
            // Null ids leave the previous values; for the text columns, ToString turns DBNull into
            // "".
            if (!dr.IsNull("TaxMemberId")) TaxMemberId = Convert.ToInt32(dr["TaxMemberId"]);
            if (!dr.IsNull("MemberId")) MemberId = Convert.ToInt32(dr["MemberId"]);
            MemberName = dr["MemberName"].ToString();
            Duty = dr["Duty"].ToString();
            Gender = dr["Gender"].ToString();
            BirthDate = dr["BirthDate"].ToString();
            MobilePhone = dr["MobilePhone"].ToString();
            // Photo is set to null rather than DBNull, so callers only need a null check.
            Photo = dr.IsNull("Photo") ? null : dr["Photo"];
            Address1 = dr["Address1"].ToString();
            Address2 = dr["Address2"].ToString();
            InDate = dr["InDate"].ToString();
            OutDate = dr["OutDate"].ToString();
            // True only when the value is present and non-zero.
            IsResign = !dr.IsNull("IsResign") && Convert.ToInt32(dr["IsResign"]) != 0;
            Comment = dr["Comment"].ToString();
        }
    }
}
