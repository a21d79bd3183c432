/*
 * Loads, saves and searches member rows in the B003_Member table. Most methods follow the same
 * steps: OpenDB, InitSqlCommand, set Command.CommandText, bind values to the positional ?
 * placeholders, run the command, then CloseDB in a finally block. Lookups that fill the object
 * hand the first returned row to Row2Doc, which copies its columns onto the public fields. Create,
 * Delete, DeleteFamily, AddMemberFamily and the UpdateField methods write through those same
 * fields. Several of them then call ToSmart, which sends the queued rows from MemberForSmart to
 * dl.MemberSmart and empties that table once the registry flag and the internet check both pass.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Biz
{
    public partial class MemberDoc : Base
    {
        public int MemberID;
        /// <summary>
        /// Identifies the member's family group, and the group is keyed by a MemberID. RemoveMember
        /// sets it equal to the member's own MemberID, and FindBySearchEdu takes FamilyHolderName
        /// from the member whose MemberID equals this value.
        /// </summary>
        public int FamilyInfoID;
        public string MemberName;
        /// <summary>
        /// MemberNames, BirthDates, SpouseMemberNames, FamilyHolderName, Dutys and Shins are never
        /// written by Create. They are filled only when a loaded row happens to have a column of
        /// the same name.
        /// </summary>
        public string MemberNames;
        public string MemberNameDup;
        public string MemberNameReal;
        /// <summary>
        /// -1 in the constructor. FindDataSetBySpouseID and FindDataSetByIDWithSpouse do not read
        /// this field; they look up the stored SpouseMemberID of the row for MemberID inside the
        /// database.
        /// </summary>
        public int SpouseMemberID;
        public string SpouseMemberNames;
        public string Gender;
        public string FamilyRelation;
        public string FamilyHolderName;
        public string BirthDate;
        public string BirthDates;
        public string BirthLunar;
        public string MobilePhone;
        public string Marriage;
        public string WeddingDate;
        public string Manager;
        public string MemberNo;
        /// <summary>
        /// A DateTime, unlike BirthDate, WeddingDate, DutyDate and ShinDate, which are strings that
        /// Create and Row2Doc cut to their first 10 characters.
        /// </summary>
        public DateTime EntryDate;
        public string EntryKind;
        public string MemberKind;
        public string Duty;
        public string DutyDate;
        public string Shin;
        public string ShinDate;
        public string ShinComment;
        public string Job;
        public string Education;
        public string Car;
        public string Email;
        public string MemberComment;
        public string Guide1;
        public string Guide2;
        public string ResNo;
        /// <summary>
        /// Create does not insert these two values. The INSERT writes getdate() into both columns,
        /// so the stored times come from the database clock, and this object keeps its constructor
        /// value until a row is loaded.
        /// </summary>
        public DateTime Createdt;
        public DateTime Updatedt;
        /// <summary>
        /// Create, Delete, DeleteFamily, AddMemberFamily and the UpdateField methods bind
        /// UpWorkerMemberID from this object, so a caller must set it before any of those writes.
        /// </summary>
        public int CrWorkerMemberID;
        /// <summary>
        /// Create stores ClientUserDoc.UserID in both CrUserID and UpUserID and ignores these two
        /// fields. Delete, DeleteFamily and the UpdateField methods bind the UpUserID field as it
        /// stands.
        /// </summary>
        public string CrUserID;
        public int UpWorkerMemberID;
        public string UpUserID;
        /// <summary>
        /// Delete writes this flag unchanged. Calling Delete with it set to false therefore clears
        /// the flag in the row while still stamping DeletedDate.
        /// </summary>
        public bool Deleted;
        public string DeletedComment;
        public DateTime DeletedDate;
        /// <summary>
        /// Photo and SpousePhoto are reset to empty arrays, never left null, so callers can test
        /// Length. Create does not save Photo; a value here comes only from queries that left-join
        /// B009_Member_Photo.
        /// </summary>
        public byte[] Photo;
        /// <summary>
        /// Filled only from a row that has a RowIndex column; no query in this class selects one,
        /// so it stays -1 unless the caller passes such a row to Row2Doc.
        /// </summary>
        public int RowIndex;
        public string FaithStart;
        public string BasicEdu;
        /// <summary>
        /// Both start at DEFAULT_LAT and DEFAULT_LON. When ClientDBDoc.IsKorea is true, several
        /// queries pass the stored Lat and Lon to dbo.R040_getGyoDistrictName to build the
        /// GyoGuName column.
        /// </summary>
        public double Lat;
        public double Lon;
        public string Dutys;
        public string Shins;
        public byte[] SpousePhoto;
        public string SpouseMemberName;

        private MemberPhotoDoc lMemberPhotoDoc = new MemberPhotoDoc();

        /// <summary>
        /// Builds an unsaved member whose key fields are -1. Text fields start empty rather than
        /// null, so the Length checks and string concatenation elsewhere need no null handling.
        /// </summary>
        public MemberDoc()
        {
            MemberID = -1;
            FamilyInfoID = -1;
            // The static NewMemberName field is initialised before the first instance is built, so
            // these three fields receive its value and not null.
            MemberName = NewMemberName;
            MemberNames = NewMemberName;
            MemberNameDup = "";
            MemberNameReal = "";
            SpouseMemberID = -1;
            SpouseMemberNames = NewMemberName;
            Gender = "";
            FamilyRelation = "";
            FamilyHolderName = "";
            BirthDate = "";
            BirthDates = "";
            BirthLunar = "";
            MobilePhone = "";
            Marriage = "";
            WeddingDate = "";
            Manager = "";
            MemberNo = "";
            // EntryDate is the date with no time part, whereas Createdt, Updatedt and DeletedDate
            // take the full current time.
            EntryDate = DateTime.Today;
            EntryKind = "";
            MemberKind = "";
            Duty = "";
            DutyDate = "";
            Shin = "";
            ShinDate = "";
            ShinComment = "";
            Job = "";
            Education = "";
            Car = "";
            Email = "";
            MemberComment = "";
            Guide1 = "";
            Guide2 = "";
            ResNo = "";
            Createdt = DateTime.Now;
            Updatedt = DateTime.Now;
            CrWorkerMemberID = -1;
            CrUserID = "";
            UpWorkerMemberID = -1;
            UpUserID = "";
            Deleted = false;
            DeletedComment = "";
            DeletedDate = DateTime.Now;
            Photo = new System.Byte[]{};
            RowIndex = -1;
            FaithStart = "";
            BasicEdu = "";
            // Lat and Lon stay at these defaults until a loaded row has non-null Lat and Lon
            // columns. Create inserts whatever they hold.
            Lat = DEFAULT_LAT;
            Lon = DEFAULT_LON;
            Dutys = "";
            Shins = "";
            SpousePhoto = new System.Byte[] { };
            SpouseMemberName = "";
        }

        /// <summary>
        /// Public, static and writable, so an assignment changes the default name for members
        /// constructed after it.
        /// </summary>
        public static string NewMemberName = "신규등록";

        /// <summary>
        /// Joins the name returned by dbo.B060_getGyoguName for each B023_Member_Gyogu row of the
        /// member, separated by ", ". For example, two rows named A and B give "A, B". With no rows
        /// it returns "".
        /// </summary>
        public string FindByMyGyogu(int memberId)
        {
            string s = "";
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = @"SELECT dbo.B060_getGyoguName(mm.Gyogu) AS GYGName " +
                                        "FROM dbo.B023_Member_Gyogu AS mm " +
                                        "WHERE mm.ChurchSeq = ? AND mm.MemberID = ?";
                // ChurchSeq is bound to ClientDBDoc.ClientName here and in every other church
                // filter in this class. With OleDb the placeholders are positional, so the binding
                // order, not the @ names, must match the order of the ? marks.
                Command.Parameters.AddWithValue("@ChurchSeq", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@MemberID", memberId);
                DataSet ds = ExecuteDataSet();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // A separator is added only when s already holds text, so a single row
                    // produces no leading or trailing comma.
                    if (s.Equals("") == false)
                        s = s + ", ";
                    s = s + dr["GYGName"].ToString();
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
            return s;
        }


        /// <summary>
        /// Inserts this object as a new row, reads its generated key back into MemberID, and then
        /// calls FamilyInfoDoc.UpdateFamilyMembers for its family. Create does not call ToSmart.
        /// </summary>
        public void Create()
        {
            try
            {
                // Only the first 10 characters of each date string are kept. For example, a date
                // string followed by a time of day keeps just its 10-character date part, as
                // Row2Doc also does when loading.
                if (BirthDate.Length > 10)
                    BirthDate = BirthDate.Substring(0, 10);
                if (WeddingDate.Length > 10)
                    WeddingDate = WeddingDate.Substring(0, 10);
                if (DutyDate.Length > 10)
                    DutyDate = DutyDate.Substring(0, 10);
                if (ShinDate.Length > 10)
                    ShinDate = ShinDate.Substring(0, 10);

                OpenDB();
                InitSqlCommand();

                Command.CommandText = "SELECT MAX(MemberID)+1 FROM B003_Member WHERE " +
                             "ChurchSeq = ? " +
                              "AND " +
                             "FamilyInfoID = " + FamilyInfoID + "";

                Command.Parameters.AddWithValue("@ChurchSeq", ClientDBDoc.ClientName);
                int newMemberID = 1;
                object nextMID = ExecuteScalar();
                if (nextMID != null && nextMID != DBNull.Value)
                {
                    newMemberID = Convert.ToInt32(nextMID) + 1;
                }
                // Clears the ChurchSeq value bound for the previous query, so the INSERT below
                // starts binding from its first placeholder.
                Command.Parameters.Clear();
                // Of the 43 columns, Createdt and Updatedt take getdate(); the other 41 are ?
                // placeholders. MemberID is not listed, so the database assigns it.
                Command.CommandText = "INSERT INTO B003_Member " +
                         "(ChurchSeq, FamilyInfoID, " +
                         "MemberName, MemberNameDup, MemberNameReal, SpouseMemberID, Gender, FamilyRelation, BirthDate, " +
                         "BirthLunar, MobilePhone, Marriage, WeddingDate, Manager, MemberNo, EntryDate, EntryKind, " +
                         "MemberKind, Duty, DutyDate, Shin, ShinDate, ShinComment, Job, Education, Car, Email, MemberComment, Guide1, Guide2, ResNo, " +
                         "Createdt, Updatedt, CrWorkerMemberID, CrUserID, UpWorkerMemberID, UpUserID, Deleted, DeletedComment, FaithStart, BasicEdu, Lat, Lon) VALUES " +
                         "(?, ?, " +
                         "?, ?, ?, ?, ?, ?, ?, " +
                         "?, ?, ?, ?, ?, ?, ?, ?, " +
                         "?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?," +
                         "getdate(), getdate(), ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

                // These 41 AddWithValue calls must stay in the column order of the INSERT. Adding
                // or moving a column means moving its ? and its value together.
                Command.Parameters.AddWithValue("@ChurchSeq", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@FamilyInfoID", FamilyInfoID);
                Command.Parameters.AddWithValue("@MemberName", MemberName);
                Command.Parameters.AddWithValue("@MemberNameDup", MemberNameDup);
                Command.Parameters.AddWithValue("@MemberNameReal", MemberNameReal);
                Command.Parameters.AddWithValue("@SpouseMemberID", SpouseMemberID);
                Command.Parameters.AddWithValue("@Gender", Gender);
                Command.Parameters.AddWithValue("@FamilyRelation", FamilyRelation);
                Command.Parameters.AddWithValue("@BirthDate", BirthDate);
                Command.Parameters.AddWithValue("@BirthLunar", BirthLunar);
                Command.Parameters.AddWithValue("@MobilePhone", MobilePhone);
                Command.Parameters.AddWithValue("@Marriage", Marriage);
                Command.Parameters.AddWithValue("@WeddingDate", WeddingDate);
                Command.Parameters.AddWithValue("@Manager", Manager);
                Command.Parameters.AddWithValue("@MemberNo", MemberNo);
                Command.Parameters.AddWithValue("@EntryDate", EntryDate);
                Command.Parameters.AddWithValue("@EntryKind", EntryKind);
                Command.Parameters.AddWithValue("@MemberKind", MemberKind);
                Command.Parameters.AddWithValue("@Duty", Duty);
                Command.Parameters.AddWithValue("@DutyDate", DutyDate);
                Command.Parameters.AddWithValue("@Shin", Shin);
                Command.Parameters.AddWithValue("@ShinDate", ShinDate);
                Command.Parameters.AddWithValue("@ShinComment", ShinComment);
                Command.Parameters.AddWithValue("@Job", Job);
                Command.Parameters.AddWithValue("@Education", Education);
                Command.Parameters.AddWithValue("@Car", Car);
                Command.Parameters.AddWithValue("@Email", Email);
                Command.Parameters.AddWithValue("@MemberComment", MemberComment);
                Command.Parameters.AddWithValue("@Guide1", Guide1);
                Command.Parameters.AddWithValue("@Guide2", Guide2);
                Command.Parameters.AddWithValue("@ResNo", ResNo);
                Command.Parameters.AddWithValue("@CrWorkerMemberID", CrWorkerMemberID);
                // Both user ID columns come from ClientUserDoc.UserID, not from the CrUserID and
                // UpUserID fields.
                Command.Parameters.AddWithValue("@CrUserID", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@Deleted", Deleted);
                Command.Parameters.AddWithValue("@DeletedComment", DeletedComment);
                Command.Parameters.AddWithValue("@FaithStart", FaithStart);
                Command.Parameters.AddWithValue("@BasicEdu", BasicEdu);
                Command.Parameters.AddWithValue("@Lat", Lat);
                Command.Parameters.AddWithValue("@Lon", Lon);

                // ExecuteNonQuery runs the insert and @@IDENTITY is read on the same open
                // connection. CloseDB must not run between them, because @@IDENTITY reports the
                // last identity value generated in the current session.
                ExecuteNonQuery();



                Command.CommandText = "SELECT @@IDENTITY";
                object tMemberID = ExecuteScalar();
                // MemberID becomes -1 if no identity value comes back. The family update below
                // still runs with that value.
                if (tMemberID != null && tMemberID != DBNull.Value)
                    MemberID = Convert.ToInt32(tMemberID);
                else
                    MemberID = -1;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }

            try
            {
                // Runs after the connection has been closed in the finally block above. It
                // receives the new MemberID, so the family record is updated only once the member
                // row exists.
                FamilyInfoDoc fdoc = new FamilyInfoDoc();
                DataRow dr = fdoc.UpdateFamilyMembers(FamilyInfoID, MemberID);
            }
            catch (Exception e)
            {
                throw e;
            }



        }

        /// <summary>
        /// Writes the Deleted flag and DeletedComment onto the row for MemberID and stamps
        /// DeletedDate and Updatedt with getdate(). It then updates the family through
        /// FamilyInfoDoc and calls ToSmart. The row is never removed.
        /// </summary>
        public void Delete()
        {
            string deletedStr = "0";
            if (Deleted == true)
            {
                deletedStr = "1";
            }
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = @"UPDATE B003_Member SET " +
                                            "Deleted = ?, DeletedComment = ?, DeletedDate = getdate()" +
                                            ", Updatedt = getdate(), UpWorkerMemberID = ?, UpUserID = ? " +
                                        "WHERE MemberID = ?";
                Command.Parameters.AddWithValue("@Deleted", Deleted);
                Command.Parameters.AddWithValue("@DeletedComment", DeletedComment);
                Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);
                Command.Parameters.AddWithValue("@MemberID", MemberID);
                ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }


            // The family update and ToSmart each run only if the step before them did not throw.
            try
            {
                FamilyInfoDoc fdoc = new FamilyInfoDoc();
                DataRow dr = fdoc.UpdateFamilyMembers(FamilyInfoID, MemberID);
            }
            catch (Exception e)
            {
                throw e;
            }

            try {
                ToSmart();
            }catch (Exception e) {
                throw e;
            }
        }

        /// <summary>
        /// Sets the member's FamilyInfoID to its own MemberID, which detaches it into a family of
        /// one that it heads. No parameters are bound, no other column changes and ToSmart is not
        /// called.
        /// </summary>
        public void RemoveMember() {
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "UPDATE B003_Member SET FamilyInfoID = MemberID WHERE MemberID =" + MemberID + "";
                ExecuteNonQuery();

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Flags every row with the given FamilyInfoID as deleted and copies this object's
        /// DeletedComment, UpWorkerMemberID and UpUserID onto all of them. This statement does not
        /// set DeletedDate.
        /// </summary>
        public void DeleteFamily(int familyInfoID)
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "UPDATE B003_Member SET Deleted = 1 ," +
                                        "DeletedComment = ?, Updatedt = getdate(), UpWorkerMemberID =? ,UpUserID = ? " +
                                        "WHERE FamilyInfoID = " + familyInfoID + "";
                Command.Parameters.AddWithValue("@DeletedComment", DeletedComment);
                Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);
                ExecuteNonQuery();

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
            try
            {
                ToSmart();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Sets one column to a string value on every member in memberids, a comma-separated ID
        /// list such as "3,5,8" that is placed inside IN (...).
        /// </summary>
        public void UpdateFieldString(string field, string value, string memberids)
        {
            try
            {
                // When ContainsField rejects the column name, the method returns before OpenDB.
                // The return leaves the method, so ToSmart is skipped as well.
                if (ContainsField(field) == false) {
                    return;
                }
                OpenDB();
                InitSqlCommand();
                // The column name is pasted into the SQL text because a parameter cannot name a
                // column, which is why the ContainsField check must come first. The value itself
                // is bound to the first ?.
                Command.CommandText = @"UPDATE B003_Member SET " +
                                        field + " = ?" +
                                        ", Updatedt = getdate() " +
                                        ",UpWorkerMemberID =? " +
                                        ",UpUserID =? " +
                                        "WHERE MemberID in " +
                                        "(" + memberids + ")";
                Command.Parameters.AddWithValue("@Value", value);
                Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);
                ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
            // Runs only after the update has succeeded, so the queue is sent with this change
            // already in place.
            try
            {
                ToSmart();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Counts every row with the current ChurchSeq, including rows flagged as deleted.
        /// </summary>
        public int CountByAll() {

            int cnt = 0;
            try
            {
                OpenDB();
                InitSqlCommand();
                // Count(*) always returns one row, so ExecuteScalar yields a number even when the
                // church has no members.
                Command.CommandText = @"select Count(*) as CNT from dbo.B003_Member Where ChurchSeq = ?";
                Command.Parameters.AddWithValue("@ChurchSeq", ClientDBDoc.ClientName);
                cnt = Convert.ToInt32(ExecuteScalar());
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
            return cnt;
        }

        /// <summary>
        /// Inserts one new row into family familyInfoId for each member in memberids. Each new row
        /// copies the source's CHURCHSEQ and sets only FamilyInfoID, MemberID and the updater
        /// columns.
        /// </summary>
        public void AddMemberFamily(int familyInfoId, string memberids)
        {
            try
            {
                OpenDB();
                InitSqlCommand();

                Command.CommandText = "SELECT MAX(MemberID)+1 FROM B003_Member WHERE " +
                             "ChurchSeq = ? " +
                              "AND " +
                             "FamilyInfoID = " + familyInfoId + "";

                Command.Parameters.AddWithValue("@ChurchSeq", ClientDBDoc.ClientName);
                int newMemberID = 1;
                object nextMID = ExecuteScalar();
                // MAX over no rows is NULL and NULL+1 stays NULL, so an empty family leaves
                // newMemberID at 1. Otherwise newMemberID is the scalar plus one, which is MAX+2.
                if (nextMID != null && nextMID!= DBNull.Value )
                { 
                    newMemberID = Convert.ToInt32(nextMID) + 1;
                }

                Command.Parameters.Clear();
                // Each new MemberID is the source MemberID plus newMemberID. For example, if the
                // family's highest MemberID is 120, the scalar is 121 and newMemberID is 122, so
                // source members 5 and 7 yield rows with MemberID 127 and 129.
                Command.CommandText = @"INSERT INTO B003_Member (ChurchSeq, FamilyInfoID, MemberID, UpWorkerMemberID, UpUserID) " +
                                        "SELECT CHURCHSEQ, " + familyInfoId + ", B003.MemberID + " + newMemberID + ", ?, ? " +
                                        "FROM B003_Member B003 WHERE B003.MEMBERID IN" +
                                        "(" + memberids + ")";
                Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);
                ExecuteNonQuery();



            } catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
            try
            {
                ToSmart();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Works like UpdateFieldString, except that the integer is written into the SQL text as
        /// digits. Only the two updater values are bound.
        /// </summary>
        public void UpdateFieldInt(string field, int value, string memberids)
        {
            try
            {
                if (ContainsField(field) == false)
                {
                    return;
                }
                OpenDB();
                InitSqlCommand();
                Command.CommandText = @"UPDATE B003_Member SET " +
                                        field + " = " + value + " " +
                                        ", Updatedt = getdate() " +
                                        ",UpWorkerMemberID =? " +
                                        ",UpUserID =? " +
                                        "WHERE MemberID in " +
                                        "(" + memberids + ")";
                Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);
                ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
            try
            {
                ToSmart();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Works like UpdateFieldString, but binds a DateTime. The value is the first positional
        /// parameter, followed by UpWorkerMemberID and UpUserID.
        /// </summary>
        public void UpdateFieldDateTime(string field, DateTime value, string memberids)
        {
            try
            {
                if (ContainsField(field) == false)
                {
                    return;
                }
                OpenDB();
                InitSqlCommand();
                Command.CommandText = @"UPDATE B003_Member SET " +
                                        field + " = ?" +
                                        ", Updatedt = getdate() " +
                                        ",UpWorkerMemberID =? " +
                                        ",UpUserID =? " +
                                        "WHERE MemberID in " +
                                        "(" + memberids + ")";
                Command.Parameters.AddWithValue("@Value", value);
                Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);
                ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
            try
            {
                ToSmart();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns the first row from FindDataSetByID and loads it into this object through
        /// Row2Doc. It returns null and leaves the fields untouched when nothing matches.
        /// </summary>
        public DataRow FindByID(bool addPhoto)
        {
            DataRow dr = null;
            try
            {
                DataSet ds = FindDataSetByID(addPhoto);
                // Both checks are needed: a DataSet with no table, or a table with no rows, leaves
                // dr null.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    dr = ds.Tables[0].Rows[0];
                    Row2Doc(dr);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
            }
            return dr;
        }

        /// <summary>
        /// Selects all member columns for the current MemberID. The IsKorea and addPhoto switches
        /// give four query variants.
        /// </summary>
        public DataSet FindDataSetByID(bool addPhoto)
        {
            DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();
                // Only Korean clients get the computed GyoGuName column, so code that reads it
                // must check that the column exists, as Row2Doc does for every column.
                if (ClientDBDoc.IsKorea == true)
                {
                    // The LEFT OUTER JOIN keeps the member row when it has no photo. Photo is then
                    // DBNull, which Row2Doc turns into an empty array.
                    if (addPhoto == true)
                    {
                        Command.CommandText = "SELECT M.*, dbo.R040_getGyoDistrictName(M.Lat, M.Lon) As GyoGuName,P.Photo FROM B003_Member M LEFT OUTER JOIN B009_Member_Photo P ON " +
                                                "M.MemberID = P.MemberID WHERE M.MemberID = " + MemberID + "";
                    }
                    else
                    {
                        Command.CommandText = "SELECT M.*, dbo.R040_getGyoDistrictName(M.Lat, M.Lon) As GyoGuName FROM B003_Member M WHERE M.MemberID = " + MemberID + "";
                    }
                }
                else
                {
                    if (addPhoto == true)
                    {
                        Command.CommandText = "SELECT M.*, P.Photo FROM B003_Member M LEFT OUTER JOIN B009_Member_Photo P ON " +
                                                "M.MemberID = P.MemberID WHERE M.MemberID = " + MemberID + "";
                    }
                    else
                    {
                        Command.CommandText = "SELECT M.* FROM B003_Member M WHERE M.MemberID = " + MemberID + "";
                    }
                }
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
        /// Returns the member's row together with the row whose MemberID equals its stored
        /// SpouseMemberID. With no ORDER BY, the order of the two rows is not fixed, so callers
        /// must look at MemberID to tell them apart.
        /// </summary>
        public DataSet FindDataSetByIDWithSpouse(bool addPhoto)
        {
            DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();
                if (addPhoto == true)
                {
                    Command.CommandText = "SELECT M.*, P.Photo FROM B003_Member M LEFT OUTER JOIN B009_Member_Photo P ON " +
                                            "M.MemberID = P.MemberID WHERE M.MemberID = " + MemberID +
                                            " OR M.MemberID = (SELECT MM.SpouseMemberID FROM B003_Member MM WHERE MM.MemberID= " + MemberID + ")";
                }
                else
                {
                    Command.CommandText = "SELECT M.* FROM B003_Member M WHERE M.MemberID = " + MemberID +
                                            " OR M.MemberID = (SELECT MM.SpouseMemberID FROM B003_Member MM WHERE MM.MemberID= " + MemberID + ")";
                }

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
        /// Returns only the spouse's row, found through the stored SpouseMemberID of the current
        /// MemberID. The table is empty when that ID matches no member.
        /// </summary>
        public DataSet FindDataSetBySpouseID(bool addPhoto) {
            DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();

                if (ClientDBDoc.IsKorea == true)
                {
                    if (addPhoto == true)
                    {
                        Command.CommandText = "SELECT M.*, dbo.R040_getGyoDistrictName(M.Lat, M.Lon) As GyoGuName, P.Photo FROM B003_Member M LEFT OUTER JOIN B009_Member_Photo P ON " +
                                                "M.MemberID = P.MemberID WHERE M.MemberID in (SELECT SpouseMemberID FROM B003_Member Where MemberID = " + MemberID + ")";
                    }
                    else
                    {
                        Command.CommandText = "SELECT M.*, dbo.R040_getGyoDistrictName(M.Lat, M.Lon) As GyoGuName FROM B003_Member M WHERE M.MemberID in (SELECT SpouseMemberID FROM B003_Member Where MemberID = " + MemberID + ")";
                    }
                }
                else
                {
                    if (addPhoto == true)
                    {
                        Command.CommandText = "SELECT M.*, P.Photo FROM B003_Member M LEFT OUTER JOIN B009_Member_Photo P ON " +
                                                "M.MemberID = P.MemberID WHERE M.MemberID in (SELECT SpouseMemberID FROM B003_Member Where MemberID = " + MemberID + ")";
                    }
                    else
                    {
                        Command.CommandText = "SELECT M.* FROM B003_Member M WHERE M.MemberID in (SELECT SpouseMemberID FROM B003_Member Where MemberID = " + MemberID + ")";
                    }
                }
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
        /// memberids is a comma-separated ID list. TrimEnd removes trailing commas, so "3,5,8," and
        /// "3,5,8" produce the same IN list.
        /// </summary>
        public DataSet FindByMemberIDs(string memberids) {
            DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = @"SELECT * FROM B003_Member WHERE " +
                                        "MemberID in (" + memberids.TrimEnd(',') + ")";
                ExecuteNonQuery();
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
        /// Returns every member of the family in the FamilyInfoID field, including deleted ones,
        /// with the photo left-joined.
        /// </summary>
        public DataSet FindByFamiilyInfoIDWithPhoto()
        {
            DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();

                // Only the non-Korean branch has ORDER BY. The Korean branch adds GyoGuName and
                // leaves the row order to the database.
                if (ClientDBDoc.IsKorea == true)
                {
                    Command.CommandText = "SELECT M.*, dbo.R040_getGyoDistrictName(M.Lat, M.Lon) As GyoGuName, P.Photo FROM B003_Member M LEFT OUTER JOIN B009_Member_Photo P ON " +
                                            "M.MemberID = P.MemberID WHERE M.FamilyInfoID = ?";
                }
                else
                {
                    Command.CommandText = "SELECT M.*, P.Photo FROM B003_Member M LEFT OUTER JOIN B009_Member_Photo P ON " +
                                            "M.MemberID = P.MemberID WHERE M.FamilyInfoID = ? ORDER BY M.MemberName";
                }

                Command.Parameters.AddWithValue("@FamilyInfoID", FamilyInfoID);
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
        /// Unlike the WithPhoto variant, this one skips rows flagged as deleted and sorts by
        /// MemberName.
        /// </summary>
        public DataSet FindByFamiilyInfoIDNoPhoto()
        {
            DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "SELECT M.* FROM B003_Member M WHERE M.FamilyInfoID = ? AND M.Deleted = 0 ORDER BY M.MemberName";
                Command.Parameters.AddWithValue("@FamilyInfoID", FamilyInfoID);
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
        /// Returns every non-deleted member row, sorted by MemberName. Its WHERE clause has no
        /// ChurchSeq condition.
        /// </summary>
        public DataSet FindByAll()
        {
            DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "SELECT M.* FROM B003_Member M WHERE M.Deleted = 0 ORDER BY M.MemberName";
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
        /// Reads the pending entries from MemberForSmart. ToSmart sends them and then empties that
        /// table through ClearBySmart.
        /// </summary>
        public DataSet FindBySmart()
        {
            DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "SELECT s.Updatedt, s.ChurchSeq, s.Command, s.MemberID, s.WorkerMemberID  FROM dbo.MemberForSmart s";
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
        /// Deletes every row in MemberForSmart without a filter. ToSmart calls it right after
        /// sending, whether or not there were rows to send.
        /// </summary>
        public void ClearBySmart()
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "DELETE FROM dbo.MemberForSmart";
                ExecuteNonQuery();

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Uses the FamilyInfoID field and passes "FamilyInfo" to ExecuteDataSet. The overload
        /// below takes the family ID as an argument and adds GyoGuName for Korean clients.
        /// </summary>
        public DataSet FindByFamilyInfoID()
        {
            DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();

                Command.CommandText = "SELECT M.* FROM B003_Member M " + 
                                        "WHERE M.FamilyInfoID = ? ORDER BY M.MemberName";
                Command.Parameters.AddWithValue("@FamilyInfoID", FamilyInfoID);
                ds = ExecuteDataSet("FamilyInfo");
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
        public DataSet FindByFamilyInfoID(int familyInfoID)
        {
            DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();

                if (ClientDBDoc.IsKorea == true)
                {
                    Command.CommandText = "SELECT M.* , dbo.R040_getGyoDistrictName(M.Lat, M.Lon) As GyoGuName FROM B003_Member M " +
                                            "WHERE M.FamilyInfoID = ? ORDER BY M.MemberName";
                }
                else
                {
                    Command.CommandText = "SELECT M.* FROM B003_Member M WHERE M.FamilyInfoID = ? ORDER BY M.MemberName";
                }

                
                Command.Parameters.AddWithValue("@FamilyInfoID", familyInfoID);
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
        /// Searches the current church with LIKE, matching the text anywhere in the name. Results
        /// are sorted by name.
        /// </summary>
        public DataSet FindByMemberName(string memberName) {
            DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "SELECT M.* FROM B003_Member M WHERE M.MemberName LIKE ? " +
                                        "AND M.ChurchSeq = ? ORDER BY M.MemberName";
                // The % on both sides makes this a contains-match. An empty text becomes "%%",
                // which matches every non-null name.
                Command.Parameters.AddWithValue("@MemberName", "%" + MemberName + "%");
                Command.Parameters.AddWithValue("@ChurchSeq", ClientDBDoc.ClientName);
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
        /// Lists the rows of the current church that are flagged Deleted = 1, sorted by name.
        /// </summary>
        public DataSet FindByDeleted()
        {
            DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "SELECT M.* FROM B003_Member M WHERE M.Deleted = 1 " +
                                        "AND M.ChurchSeq = ? ORDER BY M.MemberName";
                Command.Parameters.AddWithValue("@ChurchSeq", ClientDBDoc.ClientName);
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
        /// Builds one of five SELECT batches from a caller-supplied SQL fragment in where, whose ?
        /// values come from WhereValues. childNodes and childEduNodes are comma-separated code
        /// lists pasted into IN (...). The flags choose between ungrouped members, members outside
        /// the chosen groups, or all members, optionally limited by a fixed FamilyRelation.
        /// </summary>
        public DataSet FindBySearchEdu(string where, string childNodes, string childEduNodes, bool noGroup, bool isFamily, bool isFamilyMembers, bool familyHolder)
        {

            DataSet ds = null;
            try
            {
                // isFamily appends a FamilyRelation condition with a fixed value to the caller's
                // fragment, so it also appears in both copies of the fragment when the nested
                // query is used.
                if (isFamily == true) {
                    where = where + " AND FamilyRelation = '배우자' ";
                }

                string leftJoinMemberEdu = "";
                string rightjoinMemberEdu = "";

                //선택한 교육과정에 참가자를 출력
                if (string.IsNullOrWhiteSpace(childEduNodes) == false)
                {
                    // The education joins are added only when course codes are given. Otherwise
                    // both fragments stay empty and the query never touches B031 or B030.
                    rightjoinMemberEdu = "RIGHT JOIN B031_Member_Edu ME ON M.MemberID = ME.MemberID ";

                    // With no group codes, the education-info join is a LEFT JOIN. With group
                    // codes it becomes an inner JOIN, which keeps only member-education rows that
                    // match one of the listed course codes.
                    if (string.IsNullOrWhiteSpace(childNodes) == true)
                    {
                        leftJoinMemberEdu = "LEFT JOIN dbo.B030_Member_Edu_EduInfo MEE ON ME.MemberEduID = MEE.MemberEduID" +
                                           " AND MEE.EduCourseCode in (" + childEduNodes + ") ";

                    } else
                    {
                        leftJoinMemberEdu = "JOIN dbo.B030_Member_Edu_EduInfo MEE ON ME.MemberEduID = MEE.MemberEduID" +
                                           " AND MEE.EduCourseCode in (" + childEduNodes + ") ";

                    }
                }


                string cmdtext = "";
                
                // noGroup true and childNodes empty selects members with no B022_Member_Group row:
                // the LEFT JOIN leaves MG1.GroupCode NULL for them.
                if (noGroup == true) 
                {
                    if (string.IsNullOrWhiteSpace(childNodes) == true)
                    {
                        // familyHolder true also requires FamilyRelation to equal the fixed value
                        // in the query, the same value FindByBirthDate uses for ungrouped members.
                        if (familyHolder == true)
                        {
                            cmdtext = @"SELECT M.* FROM dbo.B003_Member M " +
                           "LEFT JOIN dbo.B022_Member_Group MG1 ON MG1.MemberID = M.MemberID " + rightjoinMemberEdu + leftJoinMemberEdu +
                           "WHERE MG1.GroupCode IS NULL " +
                           "AND M.FamilyRelation = '세대주' " +
                           " AND M.ChurchSeq = ? AND " +  where +
                           "ORDER BY M.MemberName " +
                           "SELECT @@ROWCOUNT";
                        }
                        else
                        {
                            cmdtext = @"SELECT M.* FROM dbo.B003_Member M " +
                           "LEFT JOIN dbo.B022_Member_Group MG1 ON MG1.MemberID = M.MemberID " + rightjoinMemberEdu + leftJoinMemberEdu +
                           "WHERE MG1.GroupCode IS NULL " +
                           "AND M.ChurchSeq = ? AND " + where +
                           "ORDER BY M.MemberName " +
                           "SELECT @@ROWCOUNT";
                        }
                    } else
                    {
                        // With group codes, the filter runs in a derived table t. t is then
                        // left-joined to group rows whose codes are not in childNodes, and only
                        // rows where that second join found nothing are kept. The ChurchSeq ? and
                        // the where fragment each appear twice.
                        if (familyHolder == true)
                        {
                            // This variant lists the columns explicitly. FamilyHolderName is taken
                            // as the MemberName of the member whose MemberID equals
                            // t.FamilyInfoID.
                            cmdtext = @"SELECT t.MemberID,t.FamilyInfoID,t.MemberName,t.MemberNames,t.MemberNameDup,t.MemberNameReal,t.SpouseMemberID,t.SpouseMemberNames,
                                        t.Gender,t.FamilyRelation,(SELECT MemberName FROM B003_Member WHERE MemberID = t.FamilyInfoID) AS FamilyHolderName,t.BirthDate
                                        ,t.BirthLunar,t.MobilePhone,t.Marriage,t.WeddingDate,t.Manager,t.MemberNo,t.EntryDate,t.EntryKind,
                                        t.MemberKind,t.Duty,t.DutyDate,t.Shin,t.ShinDate,t.ShinComment,t.Job,t.Education,t.Car,t.Email,t.MemberComment,
                                        t.Guide1,t.Guide2,t.ResNo,t.Createdt,t.Updatedt,t.CrWorkerMemberID,t.CrUserID,t.UpWorkerMemberID,t.UpUserID
                                        ,t.Deleted,t.DeletedComment,t.DeletedDate,t.FaithStart,
                                        t.BasicEdu, t.Lat, t.Lon
                                        FROM (
                                        SELECT M.*, MG1.GroupCode FROM dbo.B003_Member M LEFT OUTER JOIN B022_Member_Group MG1 ON M.MemberID = MG1.MemberID " +
    rightjoinMemberEdu + leftJoinMemberEdu +
"WHERE " +
                          " M.ChurchSeq = ? AND MG1.GroupCode NOT IN " +
                          " (" + childNodes + ") AND " + where +
@")
 t LEFT OUTER JOIN B022_Member_Group MG ON t.MemberID = MG.MemberID AND MG.GroupCode NOT IN 
                                        (" + childNodes + ") " +
"WHERE MG.MemberID IS NULL AND t.FamilyRelation = '세대주' AND t.ChurchSeq = ? AND " + where +
"ORDER BY t.MemberName " +
"SELECT @@ROWCOUNT";
                        }
                        else
                        {
                            cmdtext = @"SELECT t.*
                                        FROM (
                                        SELECT M.*, MG1.GroupCode FROM dbo.B003_Member M LEFT OUTER JOIN B022_Member_Group MG1 ON M.MemberID = MG1.MemberID " + 
                                            rightjoinMemberEdu + leftJoinMemberEdu +
                                        "WHERE " +
                              " M.ChurchSeq = ? AND MG1.GroupCode NOT IN " +
                              " (" + childNodes + ") AND " + where +
@")
 t LEFT OUTER JOIN B022_Member_Group MG ON t.MemberID = MG.MemberID AND MG.GroupCode NOT IN 
                                        (" + childNodes + ") " +
                    "WHERE MG.MemberID IS NULL AND t.ChurchSeq = ? AND " + where +
                    "ORDER BY t.MemberName " +
                    "SELECT @@ROWCOUNT";
                        }
                    }
                } else
                {
                    // noGroup false applies only ChurchSeq and the caller's fragment. DISTINCT
                    // collapses the duplicate member rows produced by the group and education
                    // joins. Every variant ends with SELECT @@ROWCOUNT, so the batch also returns
                    // the row count of the first SELECT.
                    cmdtext = @"SELECT t.* FROM (
                                    SELECT DISTINCT M.* FROM dbo.B003_Member M LEFT OUTER JOIN B022_Member_Group MG1 ON M.MemberID = MG1.MemberID " +
                                rightjoinMemberEdu + leftJoinMemberEdu + "WHERE M.ChurchSeq = ?" +
                                "AND " + where +
                                ")t ORDER BY t.MemberName SELECT @@ROWCOUNT";
                }
                OpenDB();
                InitSqlCommand();
                Command.CommandText = cmdtext;

                // The binding order mirrors the placeholder order: ChurchSeq first, then each
                // WhereValues entry in sequence.
                Command.Parameters.AddWithValue("@ChurchSeq", ClientDBDoc.ClientName);
                foreach (object v in WhereValues) Command.Parameters.AddWithValue("@Where", v);
                // Only the nested noGroup query repeats ChurchSeq and the where fragment, so only
                // that query binds them a second time, in the same order.
                if (noGroup == true && string.IsNullOrWhiteSpace(childNodes) == false)
                {
                    Command.Parameters.AddWithValue("@ChurchSeq", ClientDBDoc.ClientName);
                    foreach (object v in WhereValues) Command.Parameters.AddWithValue("@Where", v);
                }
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
        /// Returns members of the current church whose BirthDate lies between the two dates,
        /// filtered by group membership. Rows are sorted by the computed YmdBirthDate column.
        /// </summary>
        public DataSet FindByBirthDate(DateTime startdate, DateTime enddate, string childNodes) {
            // One day is added so that BETWEEN covers the whole end day. For example, an end of
            // day D at 00:00 becomes D+1 at 00:00, and since BETWEEN is inclusive a value at
            // exactly D+1 00:00 also matches.
            enddate = enddate.AddDays(1);
            DataSet ds;
            string findCommand = "";
            // With group codes, a row qualifies if its group is in the list or if the member is an
            // ungrouped row of the current church whose FamilyRelation equals the fixed value.
            // That subquery carries its own ChurchSeq placeholder.
            if (string.IsNullOrWhiteSpace(childNodes) == false)
            {
                findCommand = findCommand + " AND (mg.Groupcode in (" + childNodes + ") " +
                    "OR m.MemberID in (SELECT M.MemberID FROM dbo.B003_Member M " +
                                   "LEFT JOIN dbo.B022_Member_Group MG1 ON M.MemberID = MG1.MemberID " +
                                   "WHERE MG1.GroupCode IS NULL " +
                                   "AND M.FamilyRelation = '세대주' " +
                                   " AND M.ChurchSeq = ?" +
                                   ")" +
                    ")";
            }
            else
            {
                // Without group codes, only members that have no group row are returned.
                findCommand = findCommand + " AND (mg.Groupcode is null) ";
            }
            
            
            try
            {
                OpenDB();
                InitSqlCommand();
                // ORDER BY 1 sorts by the first selected column, YmdBirthDate.
                Command.CommandText = "SELECT dbo.R035_YMD(M.BirthDate) AS YmdBirthDate, M.* FROM dbo.B003_Member M LEFT JOIN dbo.B022_Member_Group mg ON m.memberid = mg.memberid " +
                                        "WHERE m.ChurchSeq = ? " +
                                        "AND m.BirthDate BETWEEN ? AND ? " + findCommand + "ORDER BY 1";

                // The order must be ChurchSeq, start date, end date, and then the subquery's
                // ChurchSeq, which is added only when that subquery is part of findCommand.
                Command.Parameters.AddWithValue("@ChurchSeq", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@Date1", startdate);
                Command.Parameters.AddWithValue("@Date2", enddate.AddDays(0));

                if (string.IsNullOrWhiteSpace(childNodes) == false)
                {
                    Command.Parameters.AddWithValue("@ChurchSeq", ClientDBDoc.ClientName);
                }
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
        /// Returns one row with a COUNTS column, counting members whose Updatedt falls within the
        /// last 24 hours of the database clock. This query has no ChurchSeq filter.
        /// </summary>
        public DataSet FIndyByUpdateFields()
        {
            DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "SELECT Count(MemberID) AS COUNTS FROM B003_Member " +
                                        "WHERE UPDATEDT > DATEADD(day, -1, GETDATE())";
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
        /// Sends the queued MemberForSmart rows to dl.MemberSmart along with the client name and
        /// user ID, then empties the queue. Create, Delete, DeleteFamily, AddMemberFamily and the
        /// three UpdateField methods call it after their own writes.
        /// </summary>
        public void ToSmart()
        {

            try
            {
                zalvaNex.Common.Biz.RegistryDoc registry = new zalvaNex.Common.Biz.RegistryDoc();
                // The method continues only if this registry value is exactly "Y". Any other value
                // returns at once and leaves the queue in place.
                string keyvalue = registry.GetValue("SmartChurch한본교회");
                if (keyvalue.Equals("Y"))
                {
                } else
                {
                    return;
                }
                // Without a connection the method returns before reading the queue, so the entries
                // stay for a later call.
                if (zalvaNex.Common.Biz.Utils.IsInternetConnected() == false) {
                    return;
                }

                zalvaNex.Common.Biz.kr.co.ministry.ever.tpdmsdl dl = new zalvaNex.Common.Biz.kr.co.ministry.ever.tpdmsdl();

                // The queue is sent only when it has rows; the returned message is not checked.
                DataSet ds = FindBySmart();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    String resultMessage = dl.MemberSmart(ClientDBDoc.ClientName, ClientUserDoc.UserID, ds);
                }
                // Runs whenever the earlier checks passed, even if there was nothing to send. If
                // the send throws, this line is skipped and the queue is kept.
                ClearBySmart();
            }
            catch(Exception e)
            {
                throw e;
            } finally
            {

            }
        }


        /// <summary>
        /// Returns memberNameReal unchanged when it has text. Otherwise it returns the first
        /// keyword from a fixed list of nine found in duty, or the blank input when none is found.
        /// </summary>
        public string GetMemberNameReal(string duty, string memberNameReal) {
            string namereal = memberNameReal; 
            if (string.IsNullOrWhiteSpace(memberNameReal) == true)
            {
                // The keywords are tried in this order and the first one found wins. A duty text
                // containing several keywords therefore yields the one that comes earliest in this
                // chain. A null duty throws here.
                if (duty.IndexOf("목사") >= 0)
                    namereal = "목사";
                else if (duty.IndexOf("장로") >= 0)
                    namereal = "장로";
                else if (duty.IndexOf("전도사") >= 0)
                    namereal = "전도사";
                else if (duty.IndexOf("권사") >= 0)
                    namereal = "권사";
                else if (duty.IndexOf("집사") >= 0)
                    namereal = "집사";
                else if (duty.IndexOf("구역장") >= 0)
                    namereal = "구역장";
                else if (duty.IndexOf("속회장") >= 0)
                    namereal = "속회장";
                else if (duty.IndexOf("셀장") >= 0)
                    namereal = "셀장";
                else if (duty.IndexOf("교사") >= 0)
                    namereal = "교사";
            }
            return namereal;
        }
        
        /// <summary>
        /// Like FindByID, but matches the current church's rows by the integer BarCode. The first
        /// match is loaded through Row2Doc, and null is returned when nothing matches.
        /// </summary>
        public DataRow FindByBarCode(int barcode) { 
            DataRow dr=null;
            DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = @"SELECT * FROM B003_Member " +
                                        "WHERE ChurchSeq = ? AND BarCode=" + barcode + "";
                Command.Parameters.AddWithValue("@ChurchSeq", ClientDBDoc.ClientName);
                ds = ExecuteDataSet();
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    dr = ds.Tables[0].Rows[0];
                    Row2Doc(dr);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
            return dr;
        }

        /// <summary>
        /// Copies the row's columns onto the fields. Each column is copied only when it exists in
        /// the table and is not DBNull, so absent columns keep the values the fields already held.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr == null)
            {
                return;
            }
            // Row2DocMore runs first. Any field it sets that is also handled below is overwritten
            // by the assignments that follow.
            Row2DocMore(dr);
            if (dr.Table.Columns.Contains("MemberID") == true && dr.IsNull("MemberID") == false)
                MemberID = Convert.ToInt32(dr["MemberID"]);
            if (dr.Table.Columns.Contains("FamilyInfoID") == true && dr.IsNull("FamilyInfoID") == false)
                FamilyInfoID = Convert.ToInt32(dr["FamilyInfoID"]);
            if (dr.Table.Columns.Contains("MemberName") == true && dr.IsNull("MemberName") == false)
                MemberName = Convert.ToString(dr["MemberName"]);
            if (dr.Table.Columns.Contains("MemberNames") == true && dr.IsNull("MemberNames") == false)
                MemberNames = Convert.ToString(dr["MemberNames"]);
            if (dr.Table.Columns.Contains("MemberNameDup") == true && dr.IsNull("MemberNameDup") == false)
                MemberNameDup = Convert.ToString(dr["MemberNameDup"]);
            if (dr.Table.Columns.Contains("MemberNameReal") == true && dr.IsNull("MemberNameReal") == false)
                MemberNameReal = Convert.ToString(dr["MemberNameReal"]);
            if (dr.Table.Columns.Contains("SpouseMemberID") == true && dr.IsNull("SpouseMemberID") == false)
                SpouseMemberID = Convert.ToInt32(dr["SpouseMemberID"]);
            if (dr.Table.Columns.Contains("SpouseMemberNames") == true && dr.IsNull("SpouseMemberNames") == false)
                SpouseMemberNames = Convert.ToString(dr["SpouseMemberNames"]);
            if (dr.Table.Columns.Contains("Gender") == true && dr.IsNull("Gender") == false)
                Gender = Convert.ToString(dr["Gender"]);
            if (dr.Table.Columns.Contains("FamilyRelation") == true && dr.IsNull("FamilyRelation") == false)
                FamilyRelation = Convert.ToString(dr["FamilyRelation"]);
            if (dr.Table.Columns.Contains("FamilyHolderName") == true && dr.IsNull("FamilyHolderName") == false)
                FamilyHolderName = Convert.ToString(dr["FamilyHolderName"]);
            if (dr.Table.Columns.Contains("BirthDate") == true && dr.IsNull("BirthDate") == false)
                BirthDate = Convert.ToString(dr["BirthDate"]);
            if (dr.Table.Columns.Contains("BirthDates") == true && dr.IsNull("BirthDates") == false)
                BirthDates = Convert.ToString(dr["BirthDates"]);
            if (dr.Table.Columns.Contains("BirthLunar") == true && dr.IsNull("BirthLunar") == false)
                BirthLunar = Convert.ToString(dr["BirthLunar"]);
            if (dr.Table.Columns.Contains("MobilePhone") == true && dr.IsNull("MobilePhone") == false)
                MobilePhone = Convert.ToString(dr["MobilePhone"]);
            if (dr.Table.Columns.Contains("Marriage") == true && dr.IsNull("Marriage") == false)
                Marriage = Convert.ToString(dr["Marriage"]);
            if (dr.Table.Columns.Contains("WeddingDate") == true && dr.IsNull("WeddingDate") == false)
                WeddingDate = Convert.ToString(dr["WeddingDate"]);
            if (dr.Table.Columns.Contains("Manager") == true && dr.IsNull("Manager") == false)
                Manager = Convert.ToString(dr["Manager"]);
            if (dr.Table.Columns.Contains("MemberNo") == true && dr.IsNull("MemberNo") == false)
                MemberNo = Convert.ToString(dr["MemberNo"]);
            if (dr.Table.Columns.Contains("EntryDate") == true && dr.IsNull("EntryDate") == false)
                EntryDate = Convert.ToDateTime(dr["EntryDate"]);
            if (dr.Table.Columns.Contains("EntryKind") == true && dr.IsNull("EntryKind") == false)
                EntryKind = Convert.ToString(dr["EntryKind"]);
            if (dr.Table.Columns.Contains("MemberKind") == true && dr.IsNull("MemberKind") == false)
                MemberKind = Convert.ToString(dr["MemberKind"]);
            if (dr.Table.Columns.Contains("Duty") == true && dr.IsNull("Duty") == false)
                Duty = Convert.ToString(dr["Duty"]);
            if (dr.Table.Columns.Contains("DutyDate") == true && dr.IsNull("DutyDate") == false)
                DutyDate = Convert.ToString(dr["DutyDate"]);
            if (dr.Table.Columns.Contains("Shin") == true && dr.IsNull("Shin") == false)
                Shin = Convert.ToString(dr["Shin"]);
            if (dr.Table.Columns.Contains("ShinDate") == true && dr.IsNull("ShinDate") == false)
                ShinDate = Convert.ToString(dr["ShinDate"]);
            if (dr.Table.Columns.Contains("ShinComment") == true && dr.IsNull("ShinComment") == false)
                ShinComment = Convert.ToString(dr["ShinComment"]);
            if (dr.Table.Columns.Contains("Job") == true && dr.IsNull("Job") == false)
                Job = Convert.ToString(dr["Job"]);
            if (dr.Table.Columns.Contains("Education") == true && dr.IsNull("Education") == false)
                Education = Convert.ToString(dr["Education"]);
            if (dr.Table.Columns.Contains("Car") == true && dr.IsNull("Car") == false)
                Car = Convert.ToString(dr["Car"]);
            if (dr.Table.Columns.Contains("Email") == true && dr.IsNull("Email") == false)
                Email = Convert.ToString(dr["Email"]);
            if (dr.Table.Columns.Contains("MemberComment") == true && dr.IsNull("MemberComment") == false)
                MemberComment = Convert.ToString(dr["MemberComment"]);
            if (dr.Table.Columns.Contains("Guide1") == true && dr.IsNull("Guide1") == false)
                Guide1 = Convert.ToString(dr["Guide1"]);
            if (dr.Table.Columns.Contains("Guide2") == true && dr.IsNull("Guide2") == false)
                Guide2 = Convert.ToString(dr["Guide2"]);
            if (dr.Table.Columns.Contains("ResNo") == true && dr.IsNull("ResNo") == false)
                ResNo = Convert.ToString(dr["ResNo"]);
            if (dr.Table.Columns.Contains("Createdt") == true && dr.IsNull("Createdt") == false)
                Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") == true && dr.IsNull("Updatedt") == false)
                Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            if (dr.Table.Columns.Contains("CrWorkerMemberID") == true && dr.IsNull("CrWorkerMemberID") == false)
                CrWorkerMemberID = Convert.ToInt32(dr["CrWorkerMemberID"]);
            if (dr.Table.Columns.Contains("CrUserID") == true && dr.IsNull("CrUserID") == false)
                CrUserID = dr["CrUserID"].ToString();
            if (dr.Table.Columns.Contains("UpWorkerMemberID") == true && dr.IsNull("UpWorkerMemberID") == false)
                UpWorkerMemberID = Convert.ToInt32(dr["UpWorkerMemberID"]);
            if (dr.Table.Columns.Contains("UpUserID") == true && dr.IsNull("UpUserID") == false)
                UpUserID = dr["UpUserID"].ToString();
            if (dr.Table.Columns.Contains("Deleted") == true && dr.IsNull("Deleted") == false)
                Deleted = Convert.ToBoolean(dr["Deleted"]);
            // Unlike most fields, DeletedComment is overwritten when the column is missing or
            // null. It then receives the current date and time as text.
            if (dr.Table.Columns.Contains("DeletedComment") == true && dr.IsNull("DeletedComment") == false)
                DeletedComment = Convert.ToString(dr["DeletedComment"]);
            else
                DeletedComment = DateTime.Now.ToString();
            if (dr.Table.Columns.Contains("DeletedDate") == true && dr.IsNull("DeletedDate") == false)
                DeletedDate = Convert.ToDateTime(dr["DeletedDate"]);
            // Photo and SpousePhoto are also reset to empty arrays when missing or null, so an
            // earlier photo never stays on the object after loading another row.
            if (dr.Table.Columns.Contains("Photo") == true && dr.IsNull("Photo") == false)
                Photo = (System.Byte[])(dr["Photo"]);
            else
                Photo = new System.Byte[] { };
            if (dr.Table.Columns.Contains("RowIndex") == true && dr.IsNull("RowIndex") == false)
                RowIndex = Convert.ToInt32(dr["RowIndex"]);
            if (dr.Table.Columns.Contains("SpousePhoto") == true && dr.IsNull("SpousePhoto") == false)
                SpousePhoto = (System.Byte[])(dr["SpousePhoto"]);
            else
                SpousePhoto = new System.Byte[] { };
            if (dr.Table.Columns.Contains("SpouseMemberName") == true && dr.IsNull("SpouseMemberName") == false)
                SpouseMemberName = Convert.ToString(dr["SpouseMemberName"]);
            if (dr.Table.Columns.Contains("FaithStart") == true && dr.IsNull("FaithStart") == false)
                FaithStart = Convert.ToString(dr["FaithStart"]);
            if (dr.Table.Columns.Contains("BasicEdu") == true && dr.IsNull("BasicEdu") == false)
                BasicEdu = Convert.ToString(dr["BasicEdu"]);
            if (dr.Table.Columns.Contains("Dutys") == true && dr.IsNull("Dutys") == false)
                Dutys = Convert.ToString(dr["Dutys"]);
            if (dr.Table.Columns.Contains("Shins") == true && dr.IsNull("Shins") == false)
                Shins = Convert.ToString(dr["Shins"]);
            if (dr.Table.Columns.Contains("Lat") == true && dr.IsNull("Lat") == false)
                Lat = Convert.ToDouble(dr["Lat"]);
            if (dr.Table.Columns.Contains("Lon") == true && dr.IsNull("Lon") == false)
                Lon = Convert.ToDouble(dr["Lon"]);
            // The date strings are trimmed after all columns are copied, so a stored value with a
            // time part ends up as its first 10 characters, the same form Create writes.
            if (BirthDate.Length > 10)
                BirthDate = BirthDate.Substring(0, 10);
            if (WeddingDate.Length > 10)
                WeddingDate = WeddingDate.Substring(0, 10);
            if (DutyDate.Length > 10)
                DutyDate = DutyDate.Substring(0, 10);
            if (ShinDate.Length > 10)
                ShinDate = ShinDate.Substring(0, 10);
        }
    }
}
