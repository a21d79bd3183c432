/*
 * Reads and writes rows of the FamilyGroup table, each linking two FamilyInfo ids with a relation
 * text and a comment, and loads a found row into this object's public fields. Every database
 * method opens the connection, prepares Command, runs one or more statements on it and closes the
 * connection in its finally block, so each call stands alone. Create and Update first look for a
 * live row with the same ordered id pair and return -202 instead of writing when one exists.
 * Delete only sets the Deleted flag, and FindByID, FindByFamilyInfoId and FindByRelation all
 * filter on Deleted=0, so removed links drop out of those lookups.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Biz {
    public class FamilyGroupDoc : Base {
        /// <summary>
        /// Filled only by Row2Doc; Create and Update write ClientDBDoc.ClientName to the table, not
        /// this field.
        /// </summary>
        public string ClientName;
        public int FamilyGroupId;
        public int FamilyInfoId1;
        public int FamilyInfoId2;
        public string FamilyRelation;
        public string Comment;
        /// <summary>
        /// Createdt and Updatedt are never sent by the write methods, so they only hold
        /// construction time or what Row2Doc loaded.
        /// </summary>
        public DateTime Createdt;
        public DateTime Updatedt;
        public string CreateUser;
        public string UpdateUser;
        public Boolean Deleted;

        public FamilyGroupDoc() {
            ClientName = "";
            FamilyGroupId = 0;
            FamilyInfoId1 = 0;
            FamilyInfoId2 = 0;
            FamilyRelation = "";
            Comment = "";
            Createdt = DateTime.Now;
            Updatedt = DateTime.Now;
            CreateUser = "";
            UpdateUser = "";
            Deleted = false;
        }

        /// <summary>
        /// Returns the new FamilyGroupId, -202 when a live row already has this
        /// FamilyInfoId1/FamilyInfoId2 pair, or 0 when the id query yields nothing. The pair is
        /// matched in stored order only: with ids 5 and 9, an existing row (9,5) does not block
        /// inserting (5,9).
        /// </summary>
        public int Create() {
            try {
                OpenDB();
                InitSqlCommand();
                Command.CommandText =
                    "SELECT FamilyGroupId " +
                    "FROM FamilyGroup " +
                    "WHERE Deleted=0 " +
                    "AND FamilyInfoId1=" + FamilyInfoId1 + " " +
                    "AND FamilyInfoId2=" + FamilyInfoId2 + " " +
                    "AND ((FamilyInfoId1=" + FamilyInfoId1 + " " +
                    "AND FamilyInfoId2=" + FamilyInfoId2 + "))";
                Object retVal = ExecuteScalar();
                // A null, DBNull or zero result all count as no duplicate, so the insert goes
                // ahead.
                if (retVal != null && retVal != DBNull.Value && Convert.ToInt32(retVal) > 0) {
                    return -202;    // 之前有出現過
                }

                // INSERT
                Command.CommandText =
                    "INSERT INTO FamilyGroup " +
                    "(" +
                    "FamilyInfoId1, " +
                    "FamilyInfoId2, " +
                    "FamilyRelation, " +
                    "Comment, " +
                    "ClientName, " +
                    "CreateUser " +
                    ")VALUES(" +
                    "?, ?, ?, ?, ?, ?" +
                    ")";
                // OLE DB binds ? markers by position, not name, so these Add calls must stay in
                // the column order of the INSERT list.
                Command.Parameters.AddWithValue("?", FamilyInfoId1);
                Command.Parameters.AddWithValue("?", FamilyInfoId2);
                Command.Parameters.AddWithValue("?", FamilyRelation);
                Command.Parameters.AddWithValue("?", Comment);
                // ClientName and CreateUser come from ClientDBDoc and ClientUserDoc rather than
                // from this object's fields.
                Command.Parameters.AddWithValue("?", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("?", ClientUserDoc.UserID);

                ExecuteNonQuery();

                // 取得剛儲存的 FamilyGroupId
                Command.CommandText =
                    "SELECT LAST_INSERT_ID() AS FGId ";
                // LAST_INSERT_ID() reports the id generated on the current connection, so it has
                // to run after the INSERT and before CloseDB; with a 0 fallback the caller sees 0
                // rather than an exception.
                Object newIdVal = ExecuteScalar();
                if (newIdVal != null && newIdVal != DBNull.Value) FamilyGroupId = Convert.ToInt32(newIdVal);
                else FamilyGroupId = 0;
            } catch (Exception ex) {
                throw ex;
            } finally {
                // Being in finally, CloseDB also runs on the early -202 return.
                CloseDB();
            }
            return FamilyGroupId;
        }

        /// <summary>
        /// Returns FamilyGroupId after writing, or -202 when a different live row has the same
        /// ordered id pair; excluding this row's own id lets it be saved with its pair unchanged.
        /// </summary>
        public int Update() {
            int retVal = 0;
            try {
                OpenDB();
                InitSqlCommand();
                Command.CommandText =
                    "SELECT FamilyGroupId " +
                    "FROM FamilyGroup " +
                    "WHERE Deleted=0 " +
                    "AND FamilyGroupId!=" + FamilyGroupId + " " +
                    "AND FamilyInfoId1=" + FamilyInfoId1 + " " +
                    "AND FamilyInfoId2=" + FamilyInfoId2 + " " +
                    "AND ((FamilyInfoId1=" + FamilyInfoId1 + " " +
                    "AND FamilyInfoId2=" + FamilyInfoId2 + "))";
                Object retVal1 = ExecuteScalar();
                if (retVal1 != null && retVal1 != DBNull.Value && Convert.ToInt32(retVal1) > 0) {
                    return -202;    // 之前有出現過
                }

                // Only a live row is changed; if FamilyGroupId names a deleted or absent row
                // nothing is written, yet the method still returns FamilyGroupId because the
                // affected count is not checked.
                Command.CommandText =
                    "UPDATE FamilyGroup " +
                    "SET FamilyInfoId1=?, " +
                    "FamilyInfoId2=?, " +
                    "FamilyRelation=?, " +
                    "Comment=?, " +
                    "ClientName=?, " +
                    "UpdateUser=? " +
                    "WHERE Deleted=0 " +
                    "AND FamilyGroupId=?";
                // Step03-06 新增參數
                Command.Parameters.AddWithValue("?", FamilyInfoId1);
                Command.Parameters.AddWithValue("?", FamilyInfoId2);
                Command.Parameters.AddWithValue("?", FamilyRelation);
                Command.Parameters.AddWithValue("?", Comment);
                Command.Parameters.AddWithValue("?", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("?", ClientUserDoc.UserID);
                // FamilyGroupId is added last because it fills the final ? in the WHERE clause.
                Command.Parameters.AddWithValue("?", FamilyGroupId);

                ExecuteNonQuery();
                retVal = FamilyGroupId;
            } catch (Exception ex) {
                throw ex;
            } finally {
                CloseDB();
            }
            return retVal;
        }

        /// <summary>
        /// Soft delete that sets Deleted=1 and records the user; the WHERE has no Deleted filter,
        /// so deleting an already deleted id just rewrites UpdateUser. Nothing is returned, so the
        /// caller cannot tell whether any row matched.
        /// </summary>
        public void Delete(int familyGroupId) {
            try {
                OpenDB();
                InitSqlCommand();

                Command.CommandText =
                    "UPDATE FamilyGroup " +
                    "SET Deleted=1, " +
                    "UpdateUser=? " +
                    "WHERE FamilyGroupId=?";
                Command.Parameters.AddWithValue("?", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("?", familyGroupId);

                ExecuteNonQuery();

            } catch (Exception ex) {
                throw ex;
            } finally {
                CloseDB();
            }
        }

        /// <summary>
        /// Returns the first live row with this id and copies it into the fields through Row2Doc,
        /// or returns null and leaves the fields untouched when none matches.
        /// </summary>
        public DataRow FindByID(int familyGroupId) {
            DataRow retVal = null;
            DataSet oDS = null;
            try {
                OpenDB();
                InitSqlCommand();
                Command.CommandText =
                    "SELECT * " +
                    "FROM FamilyGroup " +
                    "WHERE Deleted=0 " +
                    "AND FamilyGroupId=?";
                Command.Parameters.AddWithValue("?", familyGroupId);

                oDS = ExecuteDataSet();

                if (oDS.Tables.Count > 0 && oDS.Tables[0].Rows.Count > 0) {
                    retVal = oDS.Tables[0].Rows[0];
                    Row2Doc(retVal);
                }
            } catch (Exception ex) {
                throw ex;
            } finally {
                CloseDB();
            }
            return retVal;
        }
        /// <summary>
        /// familyType picks which side of the link the given id sits on: 1 (FamilyTypes.First)
        /// searches FamilyInfoId1, any other value searches FamilyInfoId2. Both branches return the
        /// same shape, renaming the searched side FamilyInfoId and the other side RelativeFamilyId,
        /// plus the relative's CName.
        /// </summary>
        public DataSet FindByFamilyInfoId(int familyInfoId, int familyType) {
            DataSet oDS;
            try {
                OpenDB();
                InitSqlCommand();
                if (familyType == 1) {
                    // The LEFT JOIN keeps each link even when the relative's FamilyInfo row is
                    // deleted or under another ClientName; CName is then null.
                    Command.CommandText =
                        "SELECT F.*, I.CName " +
                        "FROM " +
                        "(SELECT FamilyGroupId, FamilyInfoId1 AS FamilyInfoId, " +
                        "FamilyInfoId2 AS RelativeFamilyId, " +
                        "FamilyRelation, Comment " +
                        "FROM FamilyGroup " +
                        "WHERE FamilyInfoId1=" + familyInfoId + " " +
                        "AND Deleted=0 " +
                        "AND ClientName=? " +
                        ") AS F " +
                        "LEFT JOIN FamilyInfo AS I " +
                        "ON F.RelativeFamilyId = I.FamilyInfoId " +
                        "AND I.Deleted=0 " +
                        "AND I.ClientName=?";
                } else {
                    Command.CommandText =
                        "SELECT F.*, I.CName " +
                        "FROM " +
                        "(SELECT FamilyGroupId, FamilyInfoId2 AS FamilyInfoId, " +
                        "FamilyInfoId1 AS RelativeFamilyId, " +
                        "FamilyRelation, Comment " +
                        "FROM FamilyGroup " +
                        "WHERE FamilyInfoId2=" + familyInfoId + " " +
                        "AND Deleted=0 " +
                        "AND ClientName=? " +
                        ") AS F " +
                        "LEFT JOIN FamilyInfo AS I " +
                        "ON F.RelativeFamilyId = I.FamilyInfoId " +
                        "AND I.Deleted=0 " +
                        "AND I.ClientName=?";
                }
                // The inner ClientName filter and the join's ClientName each have a ? marker, so
                // the same value is added twice.
                Command.Parameters.AddWithValue("?", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("?", ClientDBDoc.ClientName);
                oDS = ExecuteDataSet();
            } catch (Exception ex) {
                throw ex;
            } finally {
                CloseDB();
            }
            return oDS;
        }
        /// <summary>
        /// Collects every live link touching familyInfoId from either side. The second part skips
        /// rows whose FamilyInfoId1 is also familyInfoId, since the first part already returns
        /// those: for id 7, a row (7,7) comes back once, from the first part.
        /// </summary>
        public DataSet FindByRelation(int familyInfoId, int familyType) {
            DataSet oDS;
            try {
                OpenDB();
                InitSqlCommand();
                Command.CommandText =
                    "SELECT FamilyGroupId, FamilyInfoId1, FamilyInfoId2, FamilyRelation " +
                    "FROM FamilyGroup " +
                    "WHERE FamilyInfoId1=" + familyInfoId + " " +
                    "AND Deleted=0 " +
                    "UNION " +
                    "SELECT FamilyGroupId, FamilyInfoId1, FamilyInfoId2, FamilyRelation " +
                    "FROM FamilyGroup " +
                    "WHERE FamilyInfoId2=" + familyInfoId + " " +
                    "AND FamilyInfoId1<>" + familyInfoId + " " +
                    "AND Deleted=0";
                oDS = ExecuteDataSet();
            } catch (Exception ex) {
                throw ex;
            } finally {
                CloseDB();
            }
            return oDS;
        }

        /// <summary>
        /// Works in two steps: the first query reads the link's FamilyRelation and Comment, the
        /// second returns one row for person familyInfoId from FamilyInfo with those texts and
        /// familyGroupId attached as constant columns. If the link is not found, the texts stay
        /// empty strings and the person row is still returned.
        /// </summary>
        public DataSet FindByDetail(int familyGroupId, int familyInfoId) {
            DataSet oDS;
            try {
                OpenDB();
                InitSqlCommand();

                String currentYear = Convert.ToString(DateTime.Today.Year + 1);
                String FamilyInfoId1_Name = "";
                String FamilyInfoId2_Name = "";

                Command.CommandText = SqlFormatter.GetDataCommand("SELECT " +
                	"F.FamilyInfoId1, D1.CName AS FamilyInfoId1Name, " +
                	"F.FamilyInfoId2, D2.CName AS FamilyInfoId2Name, " +
                	"F.FamilyRelation, F.Comment " +
                	"FROM FamilyGroup AS F " +
                	"LEFT JOIN FamilyInfo AS D1 " +
                	"ON F.FamilyInfoId1=D1.FamilyInfoId " +
                	"AND F.ClientName=D1.ClientName " +
                	"AND D1.Deleted=0 " +
                	"LEFT JOIN FamilyInfo AS D2 " +
                	"ON F.FamilyInfoId2=D2.FamilyInfoId " +
                	"AND F.ClientName=D2.ClientName " +
                	"AND D2.Deleted=0 " +
                	"WHERE F.FamilyGroupId=?", familyGroupId);


                oDS = ExecuteDataSet();

                // Only FamilyRelation and Comment are taken from this row: FamilyInfoId1_Name
                // receives FamilyRelation and FamilyInfoId2_Name receives Comment.
                if (oDS.Tables[0].Rows.Count > 0) {
                    FamilyInfoId1_Name = oDS.Tables[0].Rows[0]["FamilyRelation"].ToString();
                    FamilyInfoId2_Name = oDS.Tables[0].Rows[0]["Comment"].ToString();
                }

                Command.CommandText =
                    "SELECT * " +
                    "FROM " +
                    "(SELECT " +
                    familyGroupId + " AS FamilyGroupId, " +
                    "? AS FamilyRelation, " +
                    "? AS Comment, " +
                    "? AS FamilyInfoId2_Name1, " +
                    "D.FamilyInfoId, " +
                    "D.CName, " +
                    "D.Sex, " +
                    "D.Birthday " +
                    "FROM FamilyInfo AS D " +
                    "WHERE D.FamilyInfoId=" + familyInfoId + " " +
                    "AND D.Deleted=0" +
                    ") AS F";
                // Bound by position to the three ? markers: FamilyRelation fills both the
                // FamilyRelation column and FamilyInfoId2_Name1, while Comment fills Comment.
                Command.Parameters.AddWithValue("?", FamilyInfoId1_Name);
                Command.Parameters.AddWithValue("?", FamilyInfoId2_Name);
                Command.Parameters.AddWithValue("?", FamilyInfoId1_Name);
                oDS = ExecuteDataSet();
            } catch (Exception ex) {
                throw ex;
            } finally {
                CloseDB();
            }
            return oDS;
        }

        /// <summary>
        /// Copies each column that exists and is not null into its field, so it accepts partial
        /// rows such as the column subsets other queries select; fields for missing or null columns
        /// keep their previous values.
        /// </summary>
        public void Row2Doc(DataRow dr) {
            if (dr.Table.Columns.Contains("FamilyGroupId") && !dr.IsNull("FamilyGroupId"))
                FamilyGroupId = Convert.ToInt32(dr["FamilyGroupId"]);
            if (dr.Table.Columns.Contains("FamilyInfoId1") && !dr.IsNull("FamilyInfoId1"))
                FamilyInfoId1 = Convert.ToInt32(dr["FamilyInfoId1"]);
            if (dr.Table.Columns.Contains("FamilyInfoId2") && !dr.IsNull("FamilyInfoId2"))
                FamilyInfoId2 = Convert.ToInt32(dr["FamilyInfoId2"]);
            if (dr.Table.Columns.Contains("FamilyRelation") && !dr.IsNull("FamilyRelation"))
                FamilyRelation = Convert.ToString(dr["FamilyRelation"]);
            if (dr.Table.Columns.Contains("Comment") && !dr.IsNull("Comment"))
                Comment = dr["Comment"].ToString();
            if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt"))
                Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt"))
                Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            if (dr.Table.Columns.Contains("CreateUser") && !dr.IsNull("CreateUser"))
                CreateUser = Convert.ToString(dr["CreateUser"]);
            if (dr.Table.Columns.Contains("UpdateUser") && !dr.IsNull("UpdateUser"))
                UpdateUser = Convert.ToString(dr["UpdateUser"]);
            if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted"))
                Deleted = Convert.ToBoolean(dr["Deleted"]);
            if (dr.Table.Columns.Contains("ClientName") && !dr.IsNull("ClientName"))
                ClientName = Convert.ToString(dr["ClientName"]);
        }

        // 本類別用到的常數宣告
        public class FamilyTypes {
            /// <summary>
            /// Values for the familyType argument of FindByFamilyInfoId: First searches
            /// FamilyInfoId1, while Second, like any value other than 1, searches FamilyInfoId2.
            /// </summary>
            public const int First = 1;
            public const int Second = 2;
        }
    }
}
