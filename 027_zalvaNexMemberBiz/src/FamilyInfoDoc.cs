/*
 * Keeps one household address record in the FamilyInfo table in step with the public fields of
 * this class, and after each write tries to hand the whole table to tpdmsdl.FamilyInfoSmart.
 * Create, Update and Delete write the fields, FindByID reads a row of Family_Info back into them
 * through Row2Doc, and UpdateFamilyMembers stores five comma-joined summaries that the Get helpers
 * build from the Family table. Each method that queries runs OpenDB, InitSqlCommand, fills the
 * shared Command, executes, and calls CloseDB in a finally block, so the methods call one
 * another's database work only while no connection is open. Every write ends, after its connection
 * is closed, with ToSmart, which sends the rows from FindBySmart and then clears Modify on all
 * rows through ClearBySmart.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace zalvaNex.Member.Biz
{
    using Common = zalvaNex.Common;
    public partial class FamilyInfoDoc : Common.Biz.Base
    {
        public int FamilyInfoID;
        /// <summary>
        /// Worker id of the household head; FindByID's subquery matches it against
        /// Worker.WorkerMemberID to produce FamilyHolderName.
        /// </summary>
        public int FamilyHolderID;
        public string FamilyPhone;
        public string Country;
        public string AddrZip;
        public string AddrCity;
        public string AddrGu;
        public string AddrDong;
        public string AddrBunji;
        public string FamilyComment;
        /// <summary>
        /// Create and Update stamp Createdt and Updatedt with the database's Now() rather than
        /// binding these fields, so they hold stored values only after FindByID or Row2Doc; until
        /// then they keep the constructor's local time.
        /// </summary>
        public DateTime Createdt;
        public DateTime Updatedt;
        public int CrWorkerMemberID;
        /// <summary>
        /// Create and Update bind Common.Biz.ClientUserDoc.UserID for both user columns, so
        /// CrUserID and UpUserID are filled only by Row2Doc.
        /// </summary>
        public string CrUserID;
        public int UpWorkerMemberID;
        public string UpUserID;
        /// <summary>
        /// Delete stores -1 in this column; Row2Doc turns it into a bool with Convert.ToBoolean,
        /// where any nonzero number reads as true.
        /// </summary>
        public bool Deleted;
        /// <summary>
        /// Not written by Create or Update: only FindByID's subquery supplies it, from Worker.Name.
        /// </summary>
        public string FamilyHolderName;
        public double Lat;
        public double Lon;
        /// <summary>
        /// This field and the four after it hold comma-joined summaries of the household's Family
        /// rows, computed and stored by UpdateFamilyMembers and left here afterwards.
        /// </summary>
        public string FamilyMembersAge;
        public string FamilyChildAge;
        public string FamilyMembers;
        public string FamilyChild;
        public string FamilyMembersMy;
        /// <summary>
        /// ClearBySmart resets this column to an empty string on every row after ToSmart has sent
        /// the table.
        /// </summary>
        public string Modify;

        /// <summary>
        /// Starts strings at empty, numbers at zero and both timestamps at local current time, so a
        /// fresh instance binds no null string values in Create and Row2Doc only has to overwrite
        /// the columns it finds.
        /// </summary>
        public FamilyInfoDoc(){
            FamilyInfoID = 0;
            FamilyHolderID = 0; 
            FamilyPhone = "";
            Country = "";
            AddrZip = "";
            AddrCity = "";
            AddrGu = "";
            AddrDong = "";
            AddrBunji = "";
            FamilyComment = "";
            Createdt = System.DateTime.Now;
            Updatedt = System.DateTime.Now;
            CrWorkerMemberID = 0;
            CrUserID = "";
            UpWorkerMemberID = 0;
            UpUserID = "";
            Deleted = false;
            FamilyHolderName = "";
            Lat = 0;
            Lon = 0;
            FamilyMembersAge = "";
            FamilyChildAge = "";
            FamilyMembers = "";
            FamilyChild = "";
            FamilyMembersMy = "";
            Modify = "";
        }

        /// <summary>
        /// FamilyInfo Doc Create Insert
        /// </summary>
        public void Create(){
            // Inserts a new row from the fields and reads its identity into FamilyInfoID, then
            // closes the connection; an exception here is rethrown after CloseDB, so ToSmart below
            // runs only when the insert succeeded.
            try
            {
                OpenDB();

                InitSqlCommand();

                // Createdt and Updatedt come from the database's Now(), and ClientName is the
                // current client from ClientDBDoc rather than a field of this class.
                Command.CommandText = "INSERT INTO FamilyInfo(ClientName, FamilyHolderID, FamilyPhone, Country, AddrZip, AddrCity, AddrGu, AddrDong, AddrBunji, FamilyComment, Lat, Lon, Createdt, Updatedt, CrWorkerMemberID, CrUserID, UpWorkerMemberID, UpUserID) ";
                Command.CommandText += "VALUES ( ";
                Command.CommandText += "@ClientName, @FamilyHolderID, @FamilyPhone, @Country, @AddrZip, @AddrCity, @AddrGu, @AddrDong, @AddrBunji, @FamilyComment, @Lat, @Lon, Now(), Now(), @CrWorkerMemberID, @CrUserID, @UpWorkerMemberID, @UpUserID ";
                Command.CommandText += ")";

                // Parameters are added in exactly the order their placeholders appear in the SQL
                // above; keep both lists aligned when adding a column, since providers that bind
                // by position, as OleDb does, ignore the names.
                Command.Parameters.AddWithValue("@ClientName", Common.Biz.ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@FamilyHolderID", FamilyHolderID);
                Command.Parameters.AddWithValue("@FamilyPhone", FamilyPhone);
                Command.Parameters.AddWithValue("@Country", Country);
                Command.Parameters.AddWithValue("@AddrZip", AddrZip);
                Command.Parameters.AddWithValue("@AddrCity", AddrCity);
                Command.Parameters.AddWithValue("@AddrGu", AddrGu);
                Command.Parameters.AddWithValue("@AddrDong", AddrDong);
                Command.Parameters.AddWithValue("@AddrBunji", AddrBunji);
                Command.Parameters.AddWithValue("@FamilyComment", FamilyComment);
                Command.Parameters.AddWithValue("@Lat", Lat);
                Command.Parameters.AddWithValue("@Lon", Lon);
                Command.Parameters.AddWithValue("@CrWorkerMemberID", CrWorkerMemberID);
                // Both user columns take the signed-in user's id from ClientUserDoc, not the
                // CrUserID and UpUserID fields.
                Command.Parameters.AddWithValue("@CrUserID", Common.Biz.ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                Command.Parameters.AddWithValue("@UpUserID", Common.Biz.ClientUserDoc.UserID);

                ExecuteNonQuery();

                // Runs on the same still-open connection, because @@identity reports the last
                // identity generated on that connection; it must come before CloseDB.
                Command.CommandText = "SELECT @@identity";

                object ScopeIdentity = ExecuteScalar(); 
                // With no identity value returned, FamilyInfoID falls back to 0 instead of
                // attempting the conversion.
                if (ScopeIdentity != null && ScopeIdentity != DBNull.Value)
                {
                    FamilyInfoID = Convert.ToInt32(ScopeIdentity);
                }
                else
                {
                    FamilyInfoID = 0;
                }
            }
            catch (Exception e)
            {
                //예외를 호출한쪽으로 전달
                throw e;
            }
            finally
            {
                //DataBase Close
                CloseDB();
            }

            // Runs after CloseDB because ToSmart's FindBySmart and ClearBySmart each open and
            // close the connection themselves.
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
        /// FamilyInfo Doc Update
        /// </summary>
        public void Update(){
            // Saves the row's current Updatedt, overwrites the editable columns from the fields,
            // then may stamp Updatedt a second time; ToSmart follows only after the connection is
            // closed and only if no step threw.
            try
            {
                OpenDB();

                InitSqlCommand();

                // Read before the UPDATE below replaces Updatedt with Now(); FamilyInfoID is an
                // int, so it enters the SQL as plain digits. No row or a null leaves PrevUpdatedt
                // empty.
                Command.CommandText = String.Format("SELECT Updatedt FROM FamilyInfo WHERE FamilyInfoID = {0}", FamilyInfoID);

                string PrevUpdatedt = "";
                object RetObj2 = ExecuteScalar();
                if (RetObj2 != null && RetObj2 != DBNull.Value)
                {
                    PrevUpdatedt = Convert.ToString(RetObj2);
                }

                // ClientName, CrWorkerMemberID, CrUserID and Createdt are not in the SET list, so
                // the values Create wrote for them stay unchanged.
                Command.CommandText = "UPDATE FamilyInfo SET ";
                Command.CommandText += "FamilyHolderID = @FamilyHolderID, ";
                Command.CommandText += "FamilyPhone = @FamilyPhone, ";
                Command.CommandText += "Country = @Country, ";
                Command.CommandText += "AddrZip = @AddrZip, ";
                Command.CommandText += "AddrCity = @AddrCity, ";
                Command.CommandText += "AddrGu = @AddrGu, ";
                Command.CommandText += "AddrDong = @AddrDong, ";
                Command.CommandText += "AddrBunji = @AddrBunji, ";
                Command.CommandText += "FamilyComment = @FamilyComment, ";
                Command.CommandText += "Lat = @Lat, ";
                Command.CommandText += "Lon = @Lon, ";
                Command.CommandText += "Updatedt = Now(), ";
                Command.CommandText += "UpWorkerMemberID = @UpWorkerMemberID, ";
                Command.CommandText += "UpUserID = @UpUserID ";
                Command.CommandText += "WHERE FamilyInfoID = @FamilyInfoID";

                // Added in placeholder order, with @FamilyInfoID last to match the WHERE clause.
                Command.Parameters.AddWithValue("@FamilyHolderID", FamilyHolderID);
                Command.Parameters.AddWithValue("@FamilyPhone", FamilyPhone);
                Command.Parameters.AddWithValue("@Country", Country);
                Command.Parameters.AddWithValue("@AddrZip", AddrZip);
                Command.Parameters.AddWithValue("@AddrCity", AddrCity);
                Command.Parameters.AddWithValue("@AddrGu", AddrGu);
                Command.Parameters.AddWithValue("@AddrDong", AddrDong);
                Command.Parameters.AddWithValue("@AddrBunji", AddrBunji);
                Command.Parameters.AddWithValue("@FamilyComment", FamilyComment);
                Command.Parameters.AddWithValue("@Lat", Lat);
                Command.Parameters.AddWithValue("@Lon", Lon);
                Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                // UpWorkerMemberID comes from the field, but UpUserID from the signed-in user.
                Command.Parameters.AddWithValue("@UpUserID", Common.Biz.ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@FamilyInfoID", FamilyInfoID);

                ExecuteNonQuery();

                // Strips every "00:00:00" from the old timestamp text and compares it with the
                // four address parts joined by "00:00:00" and stripped again, which leaves their
                // plain concatenation: AddrCity "A", AddrGu "B", AddrDong "C", AddrBunji "D"
                // become "A00:00:00B00:00:00C00:00:00D" and then "ABCD". With no earlier row and
                // all four parts empty, both sides are empty and the match succeeds.
                String PrevUpdatedtOnlyDate = PrevUpdatedt.Replace("00:00:00", "");
                String CurrUpdatedt = String.Concat(AddrCity, "00:00:00", AddrGu, "00:00:00", AddrDong, "00:00:00", AddrBunji);
                if (PrevUpdatedtOnlyDate.Equals(CurrUpdatedt.Replace("00:00:00", "")))
                {
                    // Only on a match: sets Updatedt to Now() once more for the same row, still on
                    // the connection opened above.
                    Command.CommandText = String.Format("UPDATE FamilyInfo SET Updatedt = Now() WHERE FamilyInfoID = {0}", FamilyInfoID);
                    ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                //예외를 호출한쪽으로 전달
                throw e;
            }
            finally
            {
                //DataBase Close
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
        /// FamilyInfo Doc Delete
        /// </summary>
        public void Delete(){
            // Soft delete: the row stays in the table with Deleted set to -1 and the updater
            // recorded, and FindByID, which has no Deleted filter, still returns it. ToSmart
            // follows only if the update succeeded.
            try
            {
                OpenDB();

                InitSqlCommand();

                Command.CommandText = "UPDATE FamilyInfo SET Deleted = -1, UpWorkerMemberID = @UpWorkerMemberID, UpUserID = @UpUserID WHERE FamilyInfoID = @FamilyInfoID";
                Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                Command.Parameters.AddWithValue("@UpUserID", Common.Biz.ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@FamilyInfoID", FamilyInfoID);
                ExecuteNonQuery();
            }
            catch (Exception e)
            {
                //예외를 호출한쪽으로 전달
                throw e;
            }
            finally
            {
                //DataBase Close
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
        /// FamilyInfo Doc FindByID
        /// </summary>
        public DataRow FindByID(){
            // Returns the first matching row, or null when none matches; on a match it also copies
            // the row into this instance through Row2Doc, and with no match the fields are left as
            // they were.
            DataRow dr = null;
            DataSet ds = null;
            try
            {
                OpenDB();

                InitSqlCommand();

                // The subquery adds FamilyHolderName from the Worker row whose WorkerMemberID
                // equals FamilyHolderID; with no such worker it is null, and Row2Doc then skips
                // it.
                Command.CommandText = "SELECT *, (SELECT Name FROM Worker WHERE Worker.WorkerMemberID = Family_Info.FamilyHolderID) As FamilyHolderName  FROM Family_Info";
                Command.CommandText += " WHERE FamilyInfoID = @FamilyInfoID ";

                Command.Parameters.AddWithValue("@FamilyInfoID", FamilyInfoID);  

                ds = ExecuteDataSet();

                if( ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 )
                {   
                    dr = ds.Tables[0].Rows[0];
                    Row2Doc(dr);
                }
            }
            catch (Exception e)
            {
                //예외를 호출한쪽으로 전달
                throw e;
            }
            finally
            {
                //DataBase Close
                CloseDB();
            }
            return dr;
        }

        /// <summary>
        /// FamilyInfo Doc UpdateFamilyMembers
        /// </summary>
        public DataRow UpdateFamilyMembers(int familyInfoId, int memberId){
            // Recomputes the five household summaries for familyInfoId and writes them to that
            // row, in three phases that each open and close the connection: read the two Client
            // year values, run the Get helpers, then the UPDATE, followed by ToSmart.
            DataRow dr = null;
            DataSet ds = null;

            // Stay 0 when the Client query finds no row; C_Year1 is passed to the helpers as the
            // household head id and as myMemberId, and C_Year2 as the spouse id.
            int ClientYear1 = 0;
            int ClientYear2 = 0;

            try
            {
                OpenDB();

                InitSqlCommand();

                Command.CommandText = "SELECT C_Year1, C_Year2 FROM Client WHERE FamilyInfoID = @FamilyInfoID";
                Command.Parameters.AddWithValue("@FamilyInfoID", familyInfoId);  

                ds = ExecuteDataSet();

                // Only the first matching Client row is used; a null in either column makes
                // Convert.ToInt32 throw, which reaches the caller after CloseDB.
                if( ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 )
                {   
                    ClientYear1 = Convert.ToInt32(ds.Tables[0].Rows[0]["C_Year1"]);
                    ClientYear2 = Convert.ToInt32(ds.Tables[0].Rows[0]["C_Year2"]);
                }
            }
            catch (Exception e)
            {
                //예외를 호출한쪽으로 전달
                throw e;
            }
            finally
            {
                //DataBase Close
                CloseDB();
            }

            // Called after CloseDB because each helper runs its own OpenDB and CloseDB pair.
            try
            {
                FamilyMembersAge = GetFamilyMembersAge(familyInfoId);
                FamilyChildAge = GetFamilyChildAge(familyInfoId, ClientYear1, ClientYear2);
                FamilyMembers = GetFamilyMembers(familyInfoId);
                FamilyChild = GetFamilyChild(familyInfoId, ClientYear1, ClientYear2);
                FamilyMembersMy = GetFamilyMembersMy(familyInfoId, ClientYear1);
            }
            catch (Exception e)
            {
                //예외를 호출한쪽으로 전달
                throw e;
            }

            try
            {
                OpenDB();

                InitSqlCommand();

                Command.CommandText = "UPDATE FamilyInfo SET ";
                Command.CommandText += "FamilyMembersAge = @FamilyMembersAge, ";
                Command.CommandText += "FamilyChildAge = @FamilyChildAge, ";
                Command.CommandText += "FamilyMembers = @FamilyMembers, ";
                Command.CommandText += "FamilyChild = @FamilyChild, ";
                Command.CommandText += "FamilyMembersMy = @FamilyMembersMy ";
                // Unlike Update and Delete, this update also requires the row's ClientName to
                // equal the current client, so a row stored under another client is left
                // unchanged.
                Command.CommandText += "WHERE (ClientName = @ClientName) AND (FamilyInfoID = @FamilyInfoID) ";

                Command.Parameters.AddWithValue("@FamilyMembersAge", FamilyMembersAge);
                Command.Parameters.AddWithValue("@FamilyChildAge", FamilyChildAge);
                Command.Parameters.AddWithValue("@FamilyMembers", FamilyMembers);
                Command.Parameters.AddWithValue("@FamilyChild", FamilyChild);
                Command.Parameters.AddWithValue("@FamilyMembersMy", FamilyMembersMy);
                Command.Parameters.AddWithValue("@ClientName", Common.Biz.ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@FamilyInfoID", familyInfoId);

                ExecuteNonQuery();
            }
            catch (Exception e)
            {
                //예외를 호출한쪽으로 전달
                throw e;
            }
            finally
            {
                //DataBase Close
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
            return dr;
        }

        /// <summary>
        /// Comma-joins the ConcurrentAge of every household row with FamilyGodChechk 'N' in the
        /// order the database returns them: ages 45, 43 and 12 give "45,43,12", and no rows give an
        /// empty string.
        /// </summary>
        public string GetFamilyMembersAge(int familyInfoId)
        {
            string str = "";

            try
            {
                OpenDB();

                InitSqlCommand();
                Command.CommandText = "SELECT ConcurrentAge FROM Family WHERE FamilyInfoID = @FamilyInfoID AND FamilyGodChechk = 'N'";
                Command.Parameters.AddWithValue("@FamilyInfoID", familyInfoId);

                DataSet ds = ExecuteDataSet();

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // The separator depends on whether str is still empty, so an empty leading
                    // value adds no comma: values "" and "12" give "12". The other helpers join
                    // the same way.
                    if (!str.Equals(""))
                    {
                        str += ",";
                    }
                    str += dr[0].ToString();
                }
            }
            catch (Exception e)
            {
                //예외를 호출한쪽으로 전달
                throw e;
            }
            finally
            {
                //DataBase Close
                CloseDB();
            }
            return str;
        }

        /// <summary>
        /// Comma-joins ConcurrentAge for household rows that are the given head or spouse, or that
        /// pass the GraduationYear test against a threshold year, all limited to FamilyGodChechk
        /// 'N'; GetFamilyChild runs the same filter for names, so change both together.
        /// </summary>
        public string GetFamilyChildAge(int familyInfoId, int familyHolderId, int spouseMemberId)
        {
            string str = "";
            try
            {
                OpenDB();

                InitSqlCommand();

                Command.CommandText = "SELECT M_StartBirthYear FROM Church C ";
                Command.CommandText += "INNER JOIN ClientUsers CU ON (C.ClientName = CU.ClientName) ";
                Command.CommandText += "INNER JOIN Worker W ON (CU.ClientName = W.ClientName) AND (CU.UserPID = W.WorkerMemberID) ";
                Command.CommandText += "WHERE C.ClientName = @ClientName ";
                Command.CommandText += "AND W.WorkerMemberID = @WorkerMemberID ";
                Command.Parameters.AddWithValue("@ClientName", Common.Biz.ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@WorkerMemberID", familyHolderId);

                // The threshold is M_StartBirthYear plus 4 for the worker matching familyHolderId
                // under the current client, so a stored 10 gives 14; with no row or a null it
                // stays 0.
                int year1 = 0;
                object retObj1 = ExecuteScalar();
                if (retObj1 != null)
                {
                    if (retObj1 != DBNull.Value)
                    {
                        year1 = Convert.ToInt32(retObj1) + 4;
                    }
                }

                // InitSqlCommand is not called again, so the @ClientName and @WorkerMemberID
                // values must be cleared or they would stay bound ahead of the next query's
                // parameters.
                Command.Parameters.Clear();

                Command.CommandText = "SELECT ConcurrentAge FROM Family ";
                Command.CommandText += "WHERE FamilyInfoID = @FamilyInfoID ";
                Command.CommandText += "AND (FamilyGodChechk = 'N') ";
                Command.CommandText += "AND (((RelationShipId = @FamilyHolderId) OR (RelationShipId = @SpouseMemberId)) ";
                // The outer parentheses make the GraduationYear, Concurrent and Life conditions an
                // alternative to the relationship match rather than an extra requirement;
                // FamilyInfoID and FamilyGodChechk apply to both branches.
                Command.CommandText += "OR ((GraduationYear(IDATE(SOCNO)) >= @Year1) AND (Concurrent = 'Y') AND (Life = 'Y'))) ";

                Command.Parameters.AddWithValue("@FamilyInfoID", familyInfoId);								// 가족
                Command.Parameters.AddWithValue("@FamilyHolderId", familyHolderId);							// 세대주
                Command.Parameters.AddWithValue("@SpouseMemberId", spouseMemberId);							// 배우자
                Command.Parameters.AddWithValue("@Year1", year1);

                DataSet ds = ExecuteDataSet();

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (!str.Equals(""))
                    {
                        str += ",";
                    }
                    str += dr[0].ToString();
                }
            }
            catch (Exception e)
            {
                //예외를 호출한쪽으로 전달
                throw e;
            }
            finally
            {
                //DataBase Close
                CloseDB();
            }
            return str;
        }

        /// <summary>
        /// Comma-joined names of every row of the household with FamilyGodChechk 'N', the rows
        /// whose ages GetFamilyMembersAge joins.
        /// </summary>
        public string GetFamilyMembers(int familyInfoId)
        {
            string str = "";

            try
            {
                OpenDB();

                InitSqlCommand();

                Command.CommandText = "SELECT Name FROM Family ";
                Command.CommandText += "WHERE FamilyInfoID = @FamilyInfoID AND (FamilyGodChechk = 'N') ";
                Command.Parameters.AddWithValue("@FamilyInfoID", familyInfoId);

                DataSet ds = ExecuteDataSet();

                // No matching rows leave the result as an empty string.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (!str.Equals(""))
                    {
                        str += ",";
                    }
                    str += dr[0].ToString();
                }
            }
            catch (Exception e)
            {
                //예외를 호출한쪽으로 전달
                throw e;
            }
            finally
            {
                //DataBase Close
                CloseDB();
            }
            return str;
        }

        /// <summary>
        /// Runs the same two queries and filter as GetFamilyChildAge, but returns the Name column,
        /// comma-joined.
        /// </summary>
        public string GetFamilyChild(int familyInfoId, int familyHolderId, int spouseMemberId)
        {
            string str = "";
            try
            {
                OpenDB();

                InitSqlCommand();

                Command.CommandText = "SELECT M_StartBirthYear FROM Church C ";
                Command.CommandText += "INNER JOIN ClientUsers CU ON (C.ClientName = CU.ClientName) ";
                Command.CommandText += "INNER JOIN Worker W ON (CU.ClientName = W.ClientName) AND (CU.UserPID = W.WorkerMemberID) ";
                Command.CommandText += "WHERE C.ClientName = @ClientName ";
                Command.CommandText += "AND W.WorkerMemberID = @WorkerMemberID ";
                Command.Parameters.AddWithValue("@ClientName", Common.Biz.ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@WorkerMemberID", familyHolderId);

                int year1 = 0;
                object retObj1 = ExecuteScalar();
                if (retObj1 != null)
                {
                    if (retObj1 != DBNull.Value)
                    {
                        year1 = Convert.ToInt32(retObj1) + 4;
                    }
                }

                // Cleared for the same reason as in GetFamilyChildAge: the command is reused
                // without InitSqlCommand.
                Command.Parameters.Clear();

                Command.CommandText = "SELECT Name FROM Family ";
                Command.CommandText += "WHERE FamilyInfoID = @FamilyInfoID ";
                Command.CommandText += "AND (FamilyGodChechk = 'N') ";
                Command.CommandText += "AND (((RelationShipId = @FamilyHolderId) OR (RelationShipId = @SpouseMemberId)) ";
                Command.CommandText += "OR ((GraduationYear(IDATE(SOCNO)) >= @Year1) AND (Concurrent = 'Y') AND (Life = 'Y'))) ";

                Command.Parameters.AddWithValue("@FamilyInfoID", familyInfoId);								// 가족
                Command.Parameters.AddWithValue("@FamilyHolderId", familyHolderId);							// 세대주
                Command.Parameters.AddWithValue("@SpouseMemberId", spouseMemberId);							// 배우자
                Command.Parameters.AddWithValue("@Year1", year1);

                DataSet ds = ExecuteDataSet();

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (!str.Equals(""))
                    {
                        str += ",";
                    }
                    str += dr[0].ToString();
                }
            }
            catch (Exception e)
            {
                //예외를 호출한쪽으로 전달
                throw e;
            }
            finally
            {
                //DataBase Close
                CloseDB();
            }
            return str;
        }

        /// <summary>
        /// Comma-joins the names of household rows whose RelationShipId equals myMemberId; unlike
        /// the other helpers it applies no FamilyGodChechk filter.
        /// </summary>
        public string GetFamilyMembersMy(int familyInfoId, int myMemberId)
        {
            string str = "";

            try
            {
                OpenDB();

                InitSqlCommand();

                Command.CommandText = "SELECT Name FROM Family WHERE FamilyInfoID = @FamilyInfoID AND RelationShipId = @MyMemberId";
                Command.Parameters.AddWithValue("@FamilyInfoID", familyInfoId);
                Command.Parameters.AddWithValue("@MyMemberId", myMemberId);

                DataSet ds = ExecuteDataSet();

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (!str.Equals(""))
                    {
                        str += ",";
                    }
                    str += dr[0].ToString();
                }
            }
            catch (Exception e)
            {
                //예외를 호출한쪽으로 전달
                throw e;
            }
            finally
            {
                //DataBase Close
                CloseDB();
            }
            return str;
        }

        /// <summary>
        /// FamilyInfo Doc FindBy Smart
        /// </summary>
        public DataSet FindBySmart()
        {
            // Returns every row of Family_Info, with no filter on Deleted or Modify, for ToSmart
            // to send; FamilyComment appears as FamilyCom, so Row2Doc would not fill FamilyComment
            // from these rows.
            DataSet ds = null;
            try
            {
                OpenDB();

                InitSqlCommand();

                Command.CommandText = "SELECT FamilyInfoID, ClientName, Country, AddrZip, AddrCity, AddrGu, AddrDong, AddrBunji, FamilyComment AS FamilyCom, Createdt, Updatedt FROM Family_Info ";

                ds = ExecuteDataSet();
            }
            catch (Exception e)
            {
                //예외를 호출한쪽으로 전달
                throw e;
            }
            finally
            {
                //DataBase Close
                CloseDB();
            }

            return ds;
        }

        /// <summary>
        /// Resets Modify on every FamilyInfo row, since the statement has no WHERE clause; ToSmart
        /// calls it after the send.
        /// </summary>
        public void ClearBySmart()
        {
            try
            {
                OpenDB();

                InitSqlCommand();

                Command.CommandText = "UPDATE FamilyInfo SET Modify = '' ";

                ExecuteNonQuery();
            }
            catch (Exception e)
            {
                //예외를 호출한쪽으로 전달
                throw e;
            }
            finally
            {
                //DataBase Close
                CloseDB();
            }
        }

        /// <summary>
        /// Sends the table and then clears Modify, unless the SmartSyncType registry value is "2"
        /// or IsInternetConnected returns false, in which case nothing is sent or cleared; an
        /// exception from the send skips ClearBySmart and reaches the caller.
        /// </summary>
        public void ToSmart()
        {
            try
            {
                zalvaNex.Common.Biz.RegistryDoc reg = new Common.Biz.RegistryDoc();
                if (reg.GetValue("SmartSyncType").Equals("2"))
                {
                    return;
                }

                if (Common.Biz.Utils.IsInternetConnected() == false)
                {
                    return;
                }

                Common.Biz.kr.co.ministry.ever.tpdmsdl tpdmsdl = new Common.Biz.kr.co.ministry.ever.tpdmsdl();
                // FindBySmart opens and closes its own connection, so no connection needs to be
                // open here.
                DataSet ds = FindBySmart();
                // An empty table skips the send, but ClearBySmart below still runs.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    string result = tpdmsdl.FamilyInfoSmart(Common.Biz.ClientDBDoc.ClientName,
                                                            Common.Biz.ClientUserDoc.UserID,
                                                            ds);
                }

                ClearBySmart();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Copies each column that exists in the row's table and is not null into the matching
        /// field; a missing or null column keeps the field's current value, so the same method
        /// serves full rows and partial result sets.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("FamilyInfoID") && !dr.IsNull("FamilyInfoID")) FamilyInfoID = Convert.ToInt32(dr["FamilyInfoID"]);
            if (dr.Table.Columns.Contains("FamilyHolderID") && !dr.IsNull("FamilyHolderID")) FamilyHolderID = Convert.ToInt32(dr["FamilyHolderID"]);
            if (dr.Table.Columns.Contains("FamilyPhone") && !dr.IsNull("FamilyPhone")) FamilyPhone = Convert.ToString(dr["FamilyPhone"]);
            if (dr.Table.Columns.Contains("Country") && !dr.IsNull("Country")) Country = Convert.ToString(dr["Country"]);
            if (dr.Table.Columns.Contains("AddrZip") && !dr.IsNull("AddrZip")) AddrZip = Convert.ToString(dr["AddrZip"]);
            if (dr.Table.Columns.Contains("AddrCity") && !dr.IsNull("AddrCity")) AddrCity = Convert.ToString(dr["AddrCity"]);
            if (dr.Table.Columns.Contains("AddrGu") && !dr.IsNull("AddrGu")) AddrGu = Convert.ToString(dr["AddrGu"]);
            if (dr.Table.Columns.Contains("AddrDong") && !dr.IsNull("AddrDong")) AddrDong = Convert.ToString(dr["AddrDong"]);
            if (dr.Table.Columns.Contains("AddrBunji") && !dr.IsNull("AddrBunji")) AddrBunji = Convert.ToString(dr["AddrBunji"]);
            if (dr.Table.Columns.Contains("FamilyComment") && !dr.IsNull("FamilyComment")) FamilyComment = Convert.ToString(dr["FamilyComment"]);
            if (dr.Table.Columns.Contains("FamilyHolderName") && !dr.IsNull("FamilyHolderName")) FamilyHolderName = Convert.ToString(dr["FamilyHolderName"]);
            if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt")) Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt")) Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            if (dr.Table.Columns.Contains("CrWorkerMemberID") && !dr.IsNull("CrWorkerMemberID")) CrWorkerMemberID = Convert.ToInt32(dr["CrWorkerMemberID"]);
            if (dr.Table.Columns.Contains("CrUserID") && !dr.IsNull("CrUserID")) CrUserID = dr["CrUserID"].ToString();
            if (dr.Table.Columns.Contains("UpWorkerMemberID") && !dr.IsNull("UpWorkerMemberID")) UpWorkerMemberID = Convert.ToInt32(dr["UpWorkerMemberID"]);
            if (dr.Table.Columns.Contains("UpUserID") && !dr.IsNull("UpUserID")) UpUserID = dr["UpUserID"].ToString();
            if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted")) Deleted = Convert.ToBoolean(dr["Deleted"]);
            if (dr.Table.Columns.Contains("Lat") && !dr.IsNull("Lat")) Lat = Convert.ToDouble(dr["Lat"]);
            if (dr.Table.Columns.Contains("Lon") && !dr.IsNull("Lon")) Lon = Convert.ToDouble(dr["Lon"]);
            if (dr.Table.Columns.Contains("FamilyMembersAge") && !dr.IsNull("FamilyMembersAge")) FamilyMembersAge = Convert.ToString(dr["FamilyMembersAge"]);
            if (dr.Table.Columns.Contains("FamilyChildAge") && !dr.IsNull("FamilyChildAge")) FamilyChildAge = Convert.ToString(dr["FamilyChildAge"]);
            if (dr.Table.Columns.Contains("FamilyMembers") && !dr.IsNull("FamilyMembers")) FamilyMembers = Convert.ToString(dr["FamilyMembers"]);
            if (dr.Table.Columns.Contains("FamilyChild") && !dr.IsNull("FamilyChild")) FamilyChild = Convert.ToString(dr["FamilyChild"]);
            if (dr.Table.Columns.Contains("FamilyMembersMy") && !dr.IsNull("FamilyMembersMy")) FamilyMembersMy = Convert.ToString(dr["FamilyMembersMy"]);
            if (dr.Table.Columns.Contains("Modify") && !dr.IsNull("Modify")) Modify = Convert.ToString(dr["Modify"]);
        }
    }
}
