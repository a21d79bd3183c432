/*
 * Holds one question-and-answer post as public fields and moves it to and from the database
 * through the connection and command members it inherits from BaseMinistry. Every database method
 * follows the same order: OpenDB, InitProcCommand with a name from Consts, add parameters to
 * Command, execute, then CloseDB in a finally block so the connection is closed even when the call
 * throws. Create and Update send the instance's fields, but take the client name from
 * ClientDBDoc.ClientName and the acting user from ClientUserDoc.UserID rather than from the
 * instance. FindByID reads one row and copies it into the fields through Row2Doc, so an instance
 * can be loaded, edited and passed to Update.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Biz
{
    /// <summary>
    /// One instance carries one post's fields; the query methods FindByClientName and FindByAll
    /// return DataSets and do not change the instance.
    /// </summary>
    public class ClientQnaDoc : BaseMinistry
    {
        #region Properties
        /// <summary>
        /// Create overwrites this with the value the command returns, and Update and FindByID use
        /// it to pick the row.
        /// </summary>
        public int ID; 														// 0이면 신규작성, else 상세보기
        /// <summary>
        /// Sent unchanged by Create and Update; it defaults to 0 and is never checked here.
        /// </summary>
        public int ParentID;
        public string UserId;                                               // 글작성자 ID
        public string UserName;                                             // 글작성자 이름
        public string Phone;                                                // 글작성자 전화번호
        public string Email;                                                // 글작성자 이메일
        public string ReplyClientName;                                      // 질답사용 지역교회
        /// <summary>
        /// Read with Convert.ToBoolean in Row2Doc, so a numeric column works too: 0 gives false and
        /// any other number gives true.
        /// </summary>
        public Boolean IsCheck;
        public String Subject;                                              // 제목
        public string Comment;                                              // 내용
        public string Image1Path;                                           // 사진 URL
        public string Image2Path;                                           // 사진 URL
        public string Attach1Path;                                          // 파일 URL
        public string Attach2Path;                                          // 파일 URL
        public string Image1Url;                                            // 사진경로
        public string Image2Url;                                            // 사진경로
        public string Attach1Url;                                           // 파일경로
        public string Attach2Url;                                           // 파일경로
        public string Image1Name;                                           // 파일이름
        public string Image2Name;                                           // 파일이름
        public string Attach1Name;                                          // 파일이름
        public string Attach2Name;                                          // 파일이름
        /// <summary>
        /// The constructor sets this to the current time, but Create and Update never send it, so
        /// only a value read by Row2Doc reaches these two dates.
        /// </summary>
        public DateTime Createdt;                                           // 작성일자
        public DateTime Updatedt;                                           // 갱신일자        
        public string CreateUser;                                           // 생성자
        public string UpdateUser;                                           // 수정자
        public bool Deleted; 												// 블라인드 여부
        #endregion
        /// <summary>
        /// Starts every string as "" rather than null, so each AddWithValue call in Create and
        /// Update has a value even for fields the caller never set.
        /// </summary>
        public ClientQnaDoc()
        {
            this.ID = 0;
            this.ParentID = 0;
            this.UserId = "";
            this.UserName = "";
            this.Phone = "";
            this.Email = "";
            this.ReplyClientName = "";
            this.IsCheck = false;
            this.Subject = "";
            this.Comment = "";
            this.Image1Path = "";
            this.Image2Path = "";
            this.Attach1Path = "";
            this.Attach2Path = "";
            this.Image1Url = "";
            this.Image2Url = "";
            this.Attach1Url = "";
            this.Attach2Url = "";
            this.Image1Name = "";
            this.Image2Name = "";
            this.Attach1Name = "";
            this.Attach2Name = "";
            this.Createdt = DateTime.Now;
            this.Updatedt = DateTime.Now;
            this.CreateUser = "";
            this.UpdateUser = "";
            this.Deleted = false;
        }
        #region procedures
        /// <summary>
        /// Inserts the post from the current fields and stores the returned key in ID; the
        /// instance's own Createdt, Updatedt, CreateUser and UpdateUser are not sent.
        /// </summary>
        public void Create()
        {
            try
            {
                OpenDB();
                InitProcCommand(Consts.csp_ClientQnaCreate);
                Command.Parameters.AddWithValue(Consts.FLD_ParentID, this.ParentID);
                // The client name comes from ClientDBDoc, not from a field of this instance, so it
                // is whatever ClientDBDoc holds at the time of the call.
                Command.Parameters.AddWithValue(Consts.FLD_ClientName, ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue(Consts.FLD_UserId, this.UserId);
                Command.Parameters.AddWithValue(Consts.FLD_UserName, this.UserName);
                Command.Parameters.AddWithValue(Consts.FLD_Phone, this.Phone);
                Command.Parameters.AddWithValue(Consts.FLD_Email, this.Email);
                Command.Parameters.AddWithValue(Consts.FLD_ReplyClientName, this.ReplyClientName);
                Command.Parameters.AddWithValue(Consts.FLD_IsCheck, this.IsCheck);
                Command.Parameters.AddWithValue(Consts.FLD_Subject, this.Subject);
                Command.Parameters.AddWithValue(Consts.FLD_Comment, this.Comment);
                Command.Parameters.AddWithValue(Consts.FLD_Image1Path, this.Image1Path);
                Command.Parameters.AddWithValue(Consts.FLD_Image2Path, this.Image2Path);
                Command.Parameters.AddWithValue(Consts.FLD_Attach1Path, this.Attach1Path);
                Command.Parameters.AddWithValue(Consts.FLD_Attach2Path, this.Attach2Path);
                Command.Parameters.AddWithValue(Consts.FLD_Image1Url, this.Image1Url);
                Command.Parameters.AddWithValue(Consts.FLD_Image2Url, this.Image2Url);
                Command.Parameters.AddWithValue(Consts.FLD_Attach1Url, this.Attach1Url);
                Command.Parameters.AddWithValue(Consts.FLD_Attach2Url, this.Attach2Url);
                Command.Parameters.AddWithValue(Consts.FLD_Image1Name, this.Image1Name);
                Command.Parameters.AddWithValue(Consts.FLD_Image2Name, this.Image2Name);
                Command.Parameters.AddWithValue(Consts.FLD_Attach1Name, this.Attach1Name);
                Command.Parameters.AddWithValue(Consts.FLD_Attach2Name, this.Attach2Name);
                // The acting user comes from ClientUserDoc.UserID; the UserId field above is sent
                // separately as the post's writer.
                Command.Parameters.AddWithValue(Consts.FLD_User, ClientUserDoc.UserID);

                // The first column of the first row returned is taken as the new key.
                Object idObj = ExecuteScalar();
                // If no value or a database null comes back, ID is reset to 0, so after Create a
                // caller can test ID == 0 to see that no key was returned.
                if (idObj != null && idObj != DBNull.Value)
                    this.ID = Convert.ToInt32(idObj);
                else
                    this.ID = 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs whether the call succeeds or throws, so each call opens and closes its own
                // connection.
                CloseDB();
            }
        }
        /// <summary>
        /// Sends every field again, so fields that were never loaded or set go out as the
        /// constructor's "" and false values; call FindByID first when only some fields are being
        /// changed.
        /// </summary>
        public void Update()
        {
            try
            {
                OpenDB();
                InitProcCommand(Consts.csp_ClientQnaUpdate);
                // ID picks the row to change; with the default 0 it refers to no post that Create
                // has keyed.
                Command.Parameters.AddWithValue(Consts.FLD_ID, this.ID);
                Command.Parameters.AddWithValue(Consts.FLD_ParentID, this.ParentID);
                Command.Parameters.AddWithValue(Consts.FLD_ClientName, ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue(Consts.FLD_UserId, this.UserId);
                Command.Parameters.AddWithValue(Consts.FLD_UserName, this.UserName);
                Command.Parameters.AddWithValue(Consts.FLD_Phone, this.Phone);
                Command.Parameters.AddWithValue(Consts.FLD_Email, this.Email);
                Command.Parameters.AddWithValue(Consts.FLD_ReplyClientName, this.ReplyClientName);
                Command.Parameters.AddWithValue(Consts.FLD_IsCheck, this.IsCheck);
                Command.Parameters.AddWithValue(Consts.FLD_Subject, this.Subject);
                Command.Parameters.AddWithValue(Consts.FLD_Comment, this.Comment);
                Command.Parameters.AddWithValue(Consts.FLD_Image1Path, this.Image1Path);
                Command.Parameters.AddWithValue(Consts.FLD_Image2Path, this.Image2Path);
                Command.Parameters.AddWithValue(Consts.FLD_Attach1Path, this.Attach1Path);
                Command.Parameters.AddWithValue(Consts.FLD_Attach2Path, this.Attach2Path);
                Command.Parameters.AddWithValue(Consts.FLD_Image1Url, this.Image1Url);
                Command.Parameters.AddWithValue(Consts.FLD_Image2Url, this.Image2Url);
                Command.Parameters.AddWithValue(Consts.FLD_Attach1Url, this.Attach1Url);
                Command.Parameters.AddWithValue(Consts.FLD_Attach2Url, this.Attach2Url);
                Command.Parameters.AddWithValue(Consts.FLD_Image1Name, this.Image1Name);
                Command.Parameters.AddWithValue(Consts.FLD_Image2Name, this.Image2Name);
                Command.Parameters.AddWithValue(Consts.FLD_Attach1Name, this.Attach1Name);
                Command.Parameters.AddWithValue(Consts.FLD_Attach2Name, this.Attach2Name);
                Command.Parameters.AddWithValue(Consts.FLD_User, ClientUserDoc.UserID);

                // Nothing from the result is read, so the caller cannot tell from this method
                // whether a row was changed.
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
        /// Takes the key as an argument instead of using the ID field, so any post can be deleted
        /// without loading it first.
        /// </summary>
        public int Delete(int id)
        {
            int rtn = 0;
            try
            {
                OpenDB();
                InitProcCommand(Consts.csp_ClientQnaDelete);
                Command.Parameters.AddWithValue(Consts.FLD_ID, id);
                Command.Parameters.AddWithValue(Consts.FLD_User, ClientUserDoc.UserID);

                // Convert.ToInt32 turns a null result into 0, but a database null throws
                // InvalidCastException. For example, a command that returns no rows gives 0 here.
                rtn = Convert.ToInt32(ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return rtn;
        }
        /// <summary>
        /// Lists posts for the client held in ClientDBDoc.ClientName; the instance's fields are
        /// neither read nor changed.
        /// </summary>
        public DataSet FindByClientName()
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand(Consts.csp_ClientQnaFindByClientName);
                // This is the only parameter, so the result depends only on ClientDBDoc at the
                // time of the call.
                Command.Parameters.AddWithValue(Consts.FLD_ClientName, ClientDBDoc.ClientName);
                ds = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }
        /// <summary>
        /// Adds no parameters, so the result does not depend on the instance or on ClientDBDoc.
        /// </summary>
        public DataSet FindByAll()
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand(Consts.csp_ClientQnaFindByAll);
                ds = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }
        #endregion

        /// <summary>
        /// Loads one post into this instance and also returns its row; when nothing is found it
        /// returns null and leaves every field as it was.
        /// </summary>
        public DataRow FindByID(int id)
        {
            DataRow dr = null;
            DataSet ds = null;
            try
            {
                OpenDB();
                InitProcCommand(Consts.csp_ClientQnaFindByID);
                Command.Parameters.AddWithValue(Consts.FLD_ID, id);
                ds = ExecuteDataSet();
                // Checks both counts so that a result with no table, or a table with no rows,
                // gives null instead of an index error.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    dr = ds.Tables[0].Rows[0];
                    // Copies the row into the fields before the finally block closes the
                    // connection; any further rows in the table are ignored.
                    Row2Doc(dr);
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

            // The returned row belongs to a DataSet that is local to this call, so changing it
            // does not change the fields or the database.
            return dr;
        }

        /// <summary>
        /// Copies columns into the fields one by one, skipping any column that is missing from the
        /// row's table or holds a database null. A skipped field keeps its previous value, so
        /// loading a second row into the same instance can leave values from the first.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            // Convert.ToInt32 accepts any numeric column type, so a long or decimal key column
            // still loads, as long as its value fits in an int.
            if (dr.Table.Columns.Contains(Consts.FLD_ID) && !dr.IsNull(Consts.FLD_ID)) ID = Convert.ToInt32(dr[Consts.FLD_ID]);
            if (dr.Table.Columns.Contains(Consts.FLD_ParentID) && !dr.IsNull(Consts.FLD_ParentID)) ParentID = Convert.ToInt32(dr[Consts.FLD_ParentID]);
            // ClientName is not declared in this class, yet it is set here; Create and Update
            // still send ClientDBDoc.ClientName, so the value loaded here does not reach them.
            if (dr.Table.Columns.Contains(Consts.FLD_ClientName) && !dr.IsNull(Consts.FLD_ClientName)) ClientName = dr[Consts.FLD_ClientName].ToString();
            if (dr.Table.Columns.Contains(Consts.FLD_ReplyClientName) && !dr.IsNull(Consts.FLD_ReplyClientName)) ReplyClientName = dr[Consts.FLD_ReplyClientName].ToString();
            if (dr.Table.Columns.Contains(Consts.FLD_UserId) && !dr.IsNull(Consts.FLD_UserId)) UserId = dr[Consts.FLD_UserId].ToString();
            if (dr.Table.Columns.Contains(Consts.FLD_UserName) && !dr.IsNull(Consts.FLD_UserName)) UserName = dr[Consts.FLD_UserName].ToString();
            if (dr.Table.Columns.Contains(Consts.FLD_Phone) && !dr.IsNull(Consts.FLD_Phone)) Phone = dr[Consts.FLD_Phone].ToString();
            if (dr.Table.Columns.Contains(Consts.FLD_Email) && !dr.IsNull(Consts.FLD_Email)) Email = dr[Consts.FLD_Email].ToString();
            if (dr.Table.Columns.Contains(Consts.FLD_IsCheck) && !dr.IsNull(Consts.FLD_IsCheck)) IsCheck = Convert.ToBoolean(dr[Consts.FLD_IsCheck]);
            if (dr.Table.Columns.Contains(Consts.FLD_Subject) && !dr.IsNull(Consts.FLD_Subject)) Subject = dr[Consts.FLD_Subject].ToString();
            if (dr.Table.Columns.Contains(Consts.FLD_Comment) && !dr.IsNull(Consts.FLD_Comment)) Comment = dr[Consts.FLD_Comment].ToString();
            if (dr.Table.Columns.Contains(Consts.FLD_Image1Path) && !dr.IsNull(Consts.FLD_Image1Path)) Image1Path = dr[Consts.FLD_Image1Path].ToString();
            // Image and attachment fields are read by the same name test as the others, so a query
            // that returns only some of them fills only those and leaves the rest at "".
            if (dr.Table.Columns.Contains(Consts.FLD_Image2Path) && !dr.IsNull(Consts.FLD_Image2Path)) Image2Path = dr[Consts.FLD_Image2Path].ToString();            
            if (dr.Table.Columns.Contains(Consts.FLD_Attach1Path) && !dr.IsNull(Consts.FLD_Attach1Path)) Attach1Path = dr[Consts.FLD_Attach1Path].ToString();
            if (dr.Table.Columns.Contains(Consts.FLD_Attach2Path) && !dr.IsNull(Consts.FLD_Attach2Path)) Attach2Path = dr[Consts.FLD_Attach2Path].ToString();
            if (dr.Table.Columns.Contains(Consts.FLD_Image1Url) && !dr.IsNull(Consts.FLD_Image1Url)) Image1Url = dr[Consts.FLD_Image1Url].ToString();
            if (dr.Table.Columns.Contains(Consts.FLD_Image2Url) && !dr.IsNull(Consts.FLD_Image2Url)) Image2Url = dr[Consts.FLD_Image2Url].ToString();
            if (dr.Table.Columns.Contains(Consts.FLD_Attach1Url) && !dr.IsNull(Consts.FLD_Attach1Url)) Attach1Url = dr[Consts.FLD_Attach1Url].ToString();
            if (dr.Table.Columns.Contains(Consts.FLD_Attach2Url) && !dr.IsNull(Consts.FLD_Attach2Url)) Attach2Url = dr[Consts.FLD_Attach2Url].ToString();
            if (dr.Table.Columns.Contains(Consts.FLD_Image1Name) && !dr.IsNull(Consts.FLD_Image1Name)) Image1Name = dr[Consts.FLD_Image1Name].ToString();
            if (dr.Table.Columns.Contains(Consts.FLD_Image2Name) && !dr.IsNull(Consts.FLD_Image2Name)) Image2Name = dr[Consts.FLD_Image2Name].ToString();
            if (dr.Table.Columns.Contains(Consts.FLD_Attach1Name) && !dr.IsNull(Consts.FLD_Attach1Name)) Attach1Name = dr[Consts.FLD_Attach1Name].ToString();
            if (dr.Table.Columns.Contains(Consts.FLD_Attach2Name) && !dr.IsNull(Consts.FLD_Attach2Name)) Attach2Name = dr[Consts.FLD_Attach2Name].ToString();
            // Convert.ToDateTime also parses a text column, so a date stored as a string loads; a
            // string that does not parse throws and stops the copy, leaving the later fields
            // unchanged.
            if (dr.Table.Columns.Contains(Consts.FLD_Createdt) && !dr.IsNull(Consts.FLD_Createdt)) Createdt = Convert.ToDateTime(dr[Consts.FLD_Createdt]);
            if (dr.Table.Columns.Contains(Consts.FLD_Updatedt) && !dr.IsNull(Consts.FLD_Updatedt)) Updatedt = Convert.ToDateTime(dr[Consts.FLD_Updatedt]);
            if (dr.Table.Columns.Contains(Consts.FLD_CreateUser) && !dr.IsNull(Consts.FLD_CreateUser)) CreateUser = dr[Consts.FLD_CreateUser].ToString();
            if (dr.Table.Columns.Contains(Consts.FLD_UpdateUser) && !dr.IsNull(Consts.FLD_UpdateUser)) UpdateUser = dr[Consts.FLD_UpdateUser].ToString();
            // This is the only place Deleted is set; none of the write methods send it.
            if (dr.Table.Columns.Contains(Consts.FLD_Deleted) && !dr.IsNull(Consts.FLD_Deleted)) Deleted = Convert.ToBoolean(dr[Consts.FLD_Deleted]);
        }
    }
}
