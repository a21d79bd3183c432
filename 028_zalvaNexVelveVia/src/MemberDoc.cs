/*
 * Loads member records through stored procedures and copies a result row's columns into the public
 * fields of this object. FindByID sends MemberID and a photo flag, then passes the first returned
 * row to Row2Doc. The family lookups return the raw DataSet and leave the fields untouched. Each
 * query opens the connection through the base class, builds a stored-procedure command, executes
 * it, and closes the connection in a finally block, so it is closed whether the call returns or
 * throws. Row2Doc also builds PhotoUrl from Gender and any photo bytes.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace zalvaNex.VelveVia
{
    /// <summary>
    /// The field defaults mark values not yet loaded: -1 for ids, an empty string for text, and
    /// NewMemberName for names. Row2Doc only replaces a default when the row supplies a non-null
    /// column, so a default that survives a load means the column was absent or null.
    /// </summary>
    public class MemberDoc : Base
    {
        public int MemberID = -1;
        public int FamilyInfoID = -1;
        /// <summary>
        /// 성명
        /// </summary>
        public string MemberName = NewMemberName;
        public string MemberNames = NewMemberName;
        public string MemberNameDup = "";
        public string MemberNameReal = "";
        public int SpouseMemberID = -1;
        public string SpouseMemberNames = NewMemberName;
        public string Gender = "";
        public string FamilyRelation = "";
        public string FamilyHolderName = "";
        public string BirthDate = "";
        public string BirthDates = "";
        public string BirthLunar = "";
        public string MobilePhone = "";
        public string Marriage = "";
        public string WeddingDate = "";
        public string Manager = "";
        public string MemberNo = "";
        public string EntryDate = "";
        public string EntryKind = "";
        public string MemberKind = "";
        public string Duty = "";
        public string DutyDate = "";
        public string Shin = "";
        public string ShinDate = "";
        public string ShinComment = "";
        public string Job = "";
        public string Education = "";
        public string Car = "";
        public string Email = "";
        public string MemberComment = "";
        public string Guide1 = "";
        public string Guide2 = "";
        public string ResNo = "";
        /// <summary>
        /// Both timestamps start at construction time and keep that value unless the loaded row
        /// carries Createdt or Updatedt.
        /// </summary>
        public DateTime Createdt = DateTime.Now;
        public DateTime Updatedt = DateTime.Now;
        public int CrWorkerMemberID = -1;
        public string CrUserID = "";
        public int UpWorkerMemberID = -1;
        public string UpUserID = "";
        /// <summary>
        /// The expression evaluates to false, so a new object starts as not deleted.
        /// </summary>
        public bool Deleted = 0 != 0;
        public string DeletedComment = "";
        public string DeletedDate = "";
        /// <summary>
        /// Holds the bytes from the Photo column, converted by Format.DStreamToArr. It stays null
        /// when FindByID runs with addPhoto false and the procedure returns no photo.
        /// </summary>
        public byte[] Photo = null;
        /// <summary>
        /// Stays -1 unless the row has a RowIndex column.
        /// </summary>
        public Int32 RowIndex = -1;
        public string FaithStart = "";
        public byte[] SpousePhoto = null;
        public string SpouseMemberName = "";

        /// <summary>
        /// 사진경로
        /// </summary>
        public String PhotoUrl = "";

        /// <summary>
        /// A single helper instance is reused across Row2Doc calls. Row2Doc sets its Gender on
        /// every call before reading PhotoUrl.
        /// </summary>
        MemberPhotoUrl memberPhotoUrl = new MemberPhotoUrl();

        /// <summary>
        /// A static field rather than a const, so it can be reassigned. The name fields copy its
        /// value when each new object is constructed.
        /// </summary>
        public static string NewMemberName = "New Member";
        /// <summary>The member id of a record not saved yet; its photo link is the default picture.</summary>
        public const int NEWMEMBERID = 0;


        public DataRow FindByID(bool addPhoto) {
            DataRow dr = null;
            DataSet ds = null;
            try {
                OpenDB();
                InitProcCommand("[dbo].[usp_sk_Member_FindByID]");
                SqlParameter prMemberID = Command.Parameters.AddWithValue("@MemberID", MemberID);
                SqlParameter prPhoto = Command.Parameters.AddWithValue("@Photo", addPhoto);
                ds = ExecuteDataSet();
                // Both counts are checked because an empty result may have no table at all.
                // Indexing Tables[0] or Rows[0] without these checks would throw.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                    dr = ds.Tables[0].Rows[0];
                    Row2Doc(dr);
                }
            } catch (Exception e) {
                throw e;
            } finally {
                // Runs after ExecuteDataSet has built the DataSet, so the returned row stays
                // readable after the connection closes.
                CloseDB();
            }
            return dr;
        }

        /// <summary>
        /// 가족구성원목록을 사진을 포함해서 가져옴
        /// </summary>
        /// <returns>가족구성원목록</returns>
        public DataSet FindByFamiilyInfoIDWithPhoto() {
            // Returns whatever ExecuteDataSet produced for the current FamilyInfoID field; no row
            // is copied into this object.
            DataSet ds = null;
            try {
                OpenDB();
                InitProcCommand("[dbo].[usp_my_Member_FindByFamilyInfoIDWithPhoto]");
                SqlParameter prFamilyId = Command.Parameters.AddWithValue("@FamilyInfoID", FamilyInfoID);
                ds = ExecuteDataSet();
            } catch (Exception e) {
                throw e;
            } finally {
                CloseDB();
            }
            return ds;
        }

        /// <summary>
        /// 같은 가족 구성원을 조회
        /// </summary>
        public DataSet FindByFamilyInfoID() {
            // Reads the FamilyInfoID field, so a caller who has not set or loaded it sends -1.
            DataSet ds = null;
            try {
                OpenDB();
                InitProcCommand("[dbo].[usp_my_Member_FindByFamilyInfoID]");
                SqlParameter prFamilyId = Command.Parameters.AddWithValue("@FamilyInfoID", FamilyInfoID);
                ds = ExecuteDataSet();
            } catch (Exception e) {
                throw e;
            } finally {
                CloseDB();
            }
            return ds;
        }

        /// <summary>
        /// 같은 가족 구성원을 조회
        /// </summary>
        /// <param name="familyInfoID">조회할 구성원의 Physical 인덱스</param>
        public DataSet FindByFamilyInfoID(int familyInfoID)
        {
            DataSet ds = null;
            try
            {
                OpenDB();
                InitProcCommand("[dbo].[usp_my_Member_FindByFamilyInfoID]");
                // Uses the argument rather than the field, so FamilyInfoID on this object is
                // neither read nor changed.
                SqlParameter prFamilyId = Command.Parameters.AddWithValue("@FamilyInfoID", familyInfoID);
                ds = ExecuteDataSet();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }

        /// <summary>
        /// Every column is optional: a field is overwritten only when its column exists in the row
        /// and is not null, so one method serves result sets of different shapes. For example, a
        /// row with only MemberID and MemberName leaves Gender, Photo and the dates as they were
        /// before the call.
        /// </summary>
        public void Row2Doc(DataRow dr) {
            if (dr.Table.Columns.Contains("ClientName") && !dr.IsNull("ClientName")) ClientName = Convert.ToString(dr["ClientName"]);
            if (dr.Table.Columns.Contains("MemberID") && !dr.IsNull("MemberID")) MemberID = Convert.ToInt32(dr["MemberID"]);
            if (dr.Table.Columns.Contains("FamilyInfoID") && !dr.IsNull("FamilyInfoID")) FamilyInfoID = Convert.ToInt32(dr["FamilyInfoID"]);
            if (dr.Table.Columns.Contains("MemberName") && !dr.IsNull("MemberName")) MemberName = Convert.ToString(dr["MemberName"]);
            if (dr.Table.Columns.Contains("MemberNames") && !dr.IsNull("MemberNames")) MemberNames = Convert.ToString(dr["MemberNames"]);
            if (dr.Table.Columns.Contains("MemberNameDup") && !dr.IsNull("MemberNameDup")) MemberNameDup = Convert.ToString(dr["MemberNameDup"]);
            if (dr.Table.Columns.Contains("MemberNameReal") && !dr.IsNull("MemberNameReal")) MemberNameReal = Convert.ToString(dr["MemberNameReal"]);
            if (dr.Table.Columns.Contains("SpouseMemberID") && !dr.IsNull("SpouseMemberID")) SpouseMemberID = Convert.ToInt32(dr["SpouseMemberID"]);
            if (dr.Table.Columns.Contains("SpouseMemberNames") && !dr.IsNull("SpouseMemberNames")) SpouseMemberNames = Convert.ToString(dr["SpouseMemberNames"]);
            if (dr.Table.Columns.Contains("Gender") && !dr.IsNull("Gender")) Gender = Convert.ToString(dr["Gender"]);
            if (dr.Table.Columns.Contains("FamilyRelation") && !dr.IsNull("FamilyRelation")) FamilyRelation = Convert.ToString(dr["FamilyRelation"]);
            if (dr.Table.Columns.Contains("FamilyHolderName") && !dr.IsNull("FamilyHolderName")) FamilyHolderName = Convert.ToString(dr["FamilyHolderName"]);
            if (dr.Table.Columns.Contains("BirthDate") && !dr.IsNull("BirthDate")) BirthDate = Convert.ToString(dr["BirthDate"]);
            if (dr.Table.Columns.Contains("BirthDates") && !dr.IsNull("BirthDates")) BirthDates = Convert.ToString(dr["BirthDates"]);
            if (dr.Table.Columns.Contains("BirthLunar") && !dr.IsNull("BirthLunar")) BirthLunar = Convert.ToString(dr["BirthLunar"]);
            if (dr.Table.Columns.Contains("MobilePhone") && !dr.IsNull("MobilePhone")) MobilePhone = Convert.ToString(dr["MobilePhone"]);
            if (dr.Table.Columns.Contains("Marriage") && !dr.IsNull("Marriage")) Marriage = Convert.ToString(dr["Marriage"]);
            if (dr.Table.Columns.Contains("WeddingDate") && !dr.IsNull("WeddingDate")) WeddingDate = Convert.ToString(dr["WeddingDate"]);
            if (dr.Table.Columns.Contains("Manager") && !dr.IsNull("Manager")) Manager = Convert.ToString(dr["Manager"]);
            if (dr.Table.Columns.Contains("MemberNo") && !dr.IsNull("MemberNo")) MemberNo = Convert.ToString(dr["MemberNo"]);
            if (dr.Table.Columns.Contains("EntryDate") && !dr.IsNull("EntryDate")) EntryDate = Convert.ToString(dr["EntryDate"]);
            if (dr.Table.Columns.Contains("EntryKind") && !dr.IsNull("EntryKind")) EntryKind = Convert.ToString(dr["EntryKind"]);
            if (dr.Table.Columns.Contains("MemberKind") && !dr.IsNull("MemberKind")) MemberKind = Convert.ToString(dr["MemberKind"]);
            if (dr.Table.Columns.Contains("Duty") && !dr.IsNull("Duty")) Duty = Convert.ToString(dr["Duty"]);
            if (dr.Table.Columns.Contains("DutyDate") && !dr.IsNull("DutyDate")) DutyDate = Convert.ToString(dr["DutyDate"]);
            if (dr.Table.Columns.Contains("Shin") && !dr.IsNull("Shin")) Shin = Convert.ToString(dr["Shin"]);
            if (dr.Table.Columns.Contains("ShinDate") && !dr.IsNull("ShinDate")) ShinDate = Convert.ToString(dr["ShinDate"]);
            if (dr.Table.Columns.Contains("ShinComment") && !dr.IsNull("ShinComment")) ShinComment = Convert.ToString(dr["ShinComment"]);
            if (dr.Table.Columns.Contains("Job") && !dr.IsNull("Job")) Job = Convert.ToString(dr["Job"]);
            if (dr.Table.Columns.Contains("Education") && !dr.IsNull("Education")) Education = Convert.ToString(dr["Education"]);
            if (dr.Table.Columns.Contains("Car") && !dr.IsNull("Car")) Car = Convert.ToString(dr["Car"]);
            if (dr.Table.Columns.Contains("Email") && !dr.IsNull("Email")) Email = Convert.ToString(dr["Email"]);
            if (dr.Table.Columns.Contains("MemberComment") && !dr.IsNull("MemberComment")) MemberComment = Convert.ToString(dr["MemberComment"]);
            if (dr.Table.Columns.Contains("Guide1") && !dr.IsNull("Guide1")) Guide1 = Convert.ToString(dr["Guide1"]);
            if (dr.Table.Columns.Contains("Guide2") && !dr.IsNull("Guide2")) Guide2 = Convert.ToString(dr["Guide2"]);
            if (dr.Table.Columns.Contains("ResNo") && !dr.IsNull("ResNo")) ResNo = Convert.ToString(dr["ResNo"]);
            if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt")) Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt")) Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            if (dr.Table.Columns.Contains("CrWorkerMemberID") && !dr.IsNull("CrWorkerMemberID")) CrWorkerMemberID = Convert.ToInt32(dr["CrWorkerMemberID"]);
            if (dr.Table.Columns.Contains("CrUserID") && !dr.IsNull("CrUserID")) CrUserID = dr["CrUserID"].ToString();
            if (dr.Table.Columns.Contains("UpWorkerMemberID") && !dr.IsNull("UpWorkerMemberID")) UpWorkerMemberID = Convert.ToInt32(dr["UpWorkerMemberID"]);
            if (dr.Table.Columns.Contains("UpUserID") && !dr.IsNull("UpUserID")) UpUserID = dr["UpUserID"].ToString();
            if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted")) Deleted = Convert.ToBoolean(dr["Deleted"]);
            // Unlike most fields, DeletedComment is cleared when the column is missing or null.
            // Reusing this object for another row therefore never carries an old comment forward.
            if (dr.Table.Columns.Contains("DeletedComment") && !dr.IsNull("DeletedComment")) 
                DeletedComment = Convert.ToString(dr["DeletedComment"]);
            else
                DeletedComment = "";
            if (dr.Table.Columns.Contains("DeletedDate") && !dr.IsNull("DeletedDate")) DeletedDate = Convert.ToString(dr["DeletedDate"]);
            // This block must run after Gender has been copied above, because the photo gender is
            // chosen from it. With a photo, a Gender beginning with "남" gives MALE and anything
            // else gives FEMALE. Without a photo, the same test gives MALE or NONE.
            if (dr.Table.Columns.Contains("Photo") && !dr.IsNull("Photo")) {
                Photo = Format.DStreamToArr( dr["Photo"] );
                memberPhotoUrl.Gender = MemberPhotoUrl.GENDER.FEMALE;
                if ( Gender.StartsWith( "남" ) ) {
                    memberPhotoUrl.Gender = MemberPhotoUrl.GENDER.MALE;
                }
                // MemberID here is the value copied from the row earlier in this method, or the
                // object's prior value when the row has no MemberID column.
                memberPhotoUrl.MakePhoto( MemberID, Photo );
                PhotoUrl = memberPhotoUrl.PhotoUrl;
            } else {
                memberPhotoUrl.Gender = MemberPhotoUrl.GENDER.NONE;
                if ( Gender.StartsWith( "남" ) ) {
                    memberPhotoUrl.Gender = MemberPhotoUrl.GENDER.MALE;
                }
                // With no photo bytes, the helper gets the unsaved-member id, so PhotoUrl resolves
                // to the default picture for the chosen gender rather than a link for this member.
                memberPhotoUrl.MemberID = MemberDoc.NEWMEMBERID;
                PhotoUrl = memberPhotoUrl.PhotoUrl;
            }
            if (dr.Table.Columns.Contains("RowIndex") && !dr.IsNull("RowIndex")) RowIndex = Convert.ToInt32(dr["RowIndex"]);
            // SpousePhoto is reset to null when the column is absent or null, so an earlier
            // spouse's picture does not linger on a reused object.
            if (dr.Table.Columns.Contains("SpousePhoto") && !dr.IsNull("SpousePhoto")) SpousePhoto =  Format.DStreamToArr(dr["SpousePhoto"]);else SpousePhoto =null;
            if (dr.Table.Columns.Contains("SpouseMemberName") && !dr.IsNull("SpouseMemberName")) SpouseMemberName = Convert.ToString(dr["SpouseMemberName"]);
            if (dr.Table.Columns.Contains("FaithStart") && !dr.IsNull("FaithStart")) FaithStart = Convert.ToString(dr["FaithStart"]);
            // Runs after every copy, so values kept from a previous load are trimmed too. A value
            // longer than 10 characters, such as a date followed by a time part, keeps only its
            // first 10 characters. BirthDates is not trimmed.
            if (BirthDate.Length>10) BirthDate = BirthDate.Substring(0, 10);
            if (WeddingDate.Length>10) WeddingDate = WeddingDate.Substring(0, 10);
            if (EntryDate.Length>10) EntryDate = EntryDate.Substring(0, 10);
            if (DutyDate.Length>10) DutyDate = DutyDate.Substring(0, 10);
            if (ShinDate.Length>10) ShinDate = ShinDate.Substring(0, 10);
        }
    }
}
