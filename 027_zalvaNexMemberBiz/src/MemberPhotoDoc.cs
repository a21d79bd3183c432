/*
 * Stores, reads and removes one member's photo in a local database through OleDb, then pushes
 * pending changes to a remote web service. Update and Delete each open the connection, run their
 * statements on the shared Command, close it in finally, and only then call ToSmart. ToSmart reads
 * the rows queued for sync and the rows marked deleted, sends each non-empty set to the service,
 * then clears the sync queue. FindByID reads the member selected by the MemberID field and copies
 * the row into the public fields through Row2Doc.
 */
using System;
using System.Data;
using System.Data.OleDb;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Biz
{
    public class MemberPhotoDoc : Base
    {
        public Int32 MemberID = 0;
        public byte[] Photo = null;
        public string Modify = "";

        public MemberPhotoDoc()
        {
	  
        }

        /// <summary>
        /// Inserts or replaces the photo for one member, then triggers a sync; a member id of 0 is
        /// ignored with no database work.
        /// </summary>
        public void Update(Int32 memberid, byte[] photo)
        {
            if (memberid == 0)
            {
                return;
            }
            
            try
            {
                OpenDB();
                InitSqlCommand();

                // The member id is formatted into this query, and its scalar result decides
                // between update and insert: a null, DBNull or 0 result means no row exists yet.
                Command.CommandText = string.Format(
                    Sql.MemberPhoto_Select_MemberPhoto_By_MemberId, memberid
                );
                Int32 iMax = 0;
                Object objMax = ExecuteScalar();
                if(objMax != null && objMax != DBNull.Value)
                    iMax = Convert.ToInt32(objMax);

                if(iMax > 0)
                {
                    // OleDb binds parameters by position, not by name, so photo is added before
                    // member id to match this statement's placeholder order; the insert branch
                    // adds them the other way round for its own order.
                    Command.CommandText = Sql.MemberPhoto_Update;

                    OleDbParameter pPhoto = Command.Parameters.AddWithValue
                    (
                        Sql.MemberPhoto.Photo, photo
                    );
                    OleDbParameter pMemberId = Command.Parameters.AddWithValue
                    (
                        Sql.MemberPhoto.MemberID, memberid
                    );
                }
                else
                {
                    Command.CommandText = Sql.MemberPhoto_Insert;

                    OleDbParameter pMemberId = Command.Parameters.AddWithValue
                    (
                        Sql.MemberPhoto.MemberID, memberid
                    );
                    OleDbParameter pPhoto = Command.Parameters.AddWithValue
                    (
                        Sql.MemberPhoto.Photo, photo
                    );
                }
                ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            try
            {
                // Runs only after CloseDB, so a sync failure is raised after the photo statement
                // has already executed.
                ToSmart();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes the member's photo row, then runs a second statement formatted with the member
        /// id and the photo table name, then syncs.
        /// </summary>
        public void Delete(Int32 memberid)
        {
            try
            {
                OpenDB();
                InitSqlCommand();

                Command.CommandText = Sql.MemberPhoto_Delete_MemberPhoto;
                Command.Parameters.AddWithValue(Sql.MemberPhoto.MemberID, memberid);
                ExecuteNonQuery();

                Command.CommandText = string.Format(
                    Sql.MemberPhoto_Delete_InsertMemberPhoto_Deleted,
                    memberid, Sql.MemberPhoto.TableName
                );
                ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            try
            {
                ToSmart();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Takes the member id from the MemberID field, not an argument, so set it first; returns
        /// the first matching row or null, and fills the fields only when a row is found.
        /// </summary>
        public DataRow FindByID()
        {
            DataRow DR = null;
            DataSet DS = null;
            try
            {
                OpenDB();
                InitSqlCommand();

                Command.CommandText = Sql.MemberPhoto_Select_MemberPhoto_By_MemberId_ServerDesc;
                Command.Parameters.AddWithValue(Sql.MemberPhoto.MemberID, MemberID);
                DS = ExecuteDataSet();
                if (DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
                {
                    DR = DS.Tables[0].Rows[0];
                    Row2Doc(DR);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            
            return DR;
        }

        /// <summary>
        /// Reads the rows waiting to be sent to the web service; ToSmart expects at least one table
        /// in the result.
        /// </summary>
        public DataSet FindBySmart()
        {
            DataSet DS;
            try
            {
                OpenDB();
                InitSqlCommand();

                Command.CommandText = Sql.SmartUtils_Select_SmartTime;
                DS = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return DS;
        }

        /// <summary>
        /// Empties the sync queue; ToSmart calls it after both uploads so the same rows are not
        /// sent again.
        /// </summary>
        public void ClearBySmart()
        {
            try
            {
                OpenDB();
                InitSqlCommand();

                Command.CommandText = Sql.SmartUtils_Delete_SmartModify_TableName_NotFlag;
                ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Reads the deletion records that ToSmart sends as a separate upload.
        /// </summary>
        public DataSet DeleteBySmart()
        {
            DataSet DS;
            try
            {
                OpenDB();
                InitSqlCommand();

                Command.CommandText = Sql.SmartUtils_Select_SmartModify_Deleted;
                DS = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return DS;
        }

        public void ClearDeletedBySmart()
        {
            try
            {
                OpenDB();
                InitSqlCommand();

                Command.CommandText = Sql.SmartUtils_Delete_SmartModify_Deleted;
                ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Exits quietly when the registry setting is "N" or no internet connection is found;
        /// otherwise uploads changed rows, then deleted rows, each only when its set has rows,
        /// tagged with the client name and user id.
        /// </summary>
        public void ToSmart()
        {
            try
            {
                RegistryDoc regDoc = new RegistryDoc();
                if (regDoc.GetValue("SmartWhoUpload").Equals("N"))
                {
                    return;
                }

                if (!Utils.IsInternetConnected())
                {
                    return;
                }
                
                zalvaNex.Common.Biz.kr.co.ministry.ever.tpdmsdl ws = new zalvaNex.Common.Biz.kr.co.ministry.ever.tpdmsdl();
                DataSet dsOut = FindBySmart();
                if (dsOut.Tables[0].Rows.Count > 0)
                {
                    string strSaveCheck = ws.MemberPhotoSmart(
                        ClientDBDoc.ClientName, ClientUserDoc.UserID, dsOut
                    );
                }

                DataSet dsDeleted = DeleteBySmart();
                if (dsDeleted.Tables[0].Rows.Count > 0)
                {
                    string strDeletedCheck = ws.MemberPhotoDeleteSmart(
                        ClientDBDoc.ClientName, ClientUserDoc.UserID, dsDeleted
                    );
                }

                ClearBySmart();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Each column is read only if present and not null; MemberID and Photo keep their old
        /// values otherwise, while Modify is reset to an empty string.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if(dr.Table.Columns.Contains(Sql.MemberPhoto.MemberID))
                if(!dr.IsNull(Sql.MemberPhoto.MemberID))
                    MemberID = Convert.ToInt32(dr[Sql.MemberPhoto.MemberID]);
            if (dr.Table.Columns.Contains(Sql.MemberPhoto.Photo))
                if (!dr.IsNull(Sql.MemberPhoto.Photo))
                    Photo = (byte[])dr[Sql.MemberPhoto.Photo];
            if (dr.Table.Columns.Contains(Sql.TableT_USER.Modify) && !dr.IsNull(Sql.TableT_USER.Modify))
                Modify = Convert.ToString(dr[Sql.TableT_USER.Modify]);
            else
                Modify = "";
        }
    }
}
