/*
 * Holds one record that ties a member number to an edu number, and passes it to and from stored
 * procedures through the connection and command helpers inherited from Base. Each database method
 * follows the same steps: OpenDB, InitProcCommand with a procedure name, add parameters taken from
 * the public fields, run the command, then CloseDB in a finally block. Callers set the fields a
 * method reads before calling it. Row2Doc works the other way, filling the same fields from a
 * result row.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace zalvaNex.VelveVia
{
    /// <summary>
    /// The public fields are both the inputs of the procedure calls and the output of Row2Doc. Each
    /// method sends only its own subset of them.
    /// </summary>
    public class Member2EduDoc : Base
    {
        /// <summary>
        /// FindByMemberID reads MemberID. Update, Delete and DoFinish send it together with EduID.
        /// </summary>
        public int MemberID;
        /// <summary>
        /// FindByEduID, FindByPhotoEduID and Create read EduID. Create sends this same value for
        /// every member it adds.
        /// </summary>
        public int EduID;

        /// <summary>
        /// None of the three dates is sent by any method here. Only Row2Doc sets them beyond the
        /// constructor default.
        /// </summary>
        public DateTime Includedt;
        public DateTime Createdt;
        public DateTime Updatedt;
        /// <summary>
        /// Only Update sends FolderDuty.
        /// </summary>
        public string FolderDuty;
        /// <summary>
        /// Only Create sends the Cr fields and UpWorkerMemberID. UpUserID is also sent by Update,
        /// Delete and DoFinish.
        /// </summary>
        public int CrWorkerMemberID;
        public string CrUserID;
        public int UpWorkerMemberID;
        public string UpUserID;
        /// <summary>
        /// Row2Doc fills Deleted, but no method here sends it.
        /// </summary>
        public bool Deleted;
        public bool IsFinished;
        /// <summary>
        /// Update sends RowIndex for one row. RowIndexUpdate sets order for a whole edu number from
        /// its own arguments.
        /// </summary>
        public int RowIndex;

        /// <summary>
        /// The defaults are zero, empty strings, false and the current local time. Row2Doc keeps
        /// them for any column that is missing or null.
        /// </summary>
        public Member2EduDoc()
        {
            this.MemberID = 0;
            this.EduID = 0;
            this.Includedt = System.DateTime.Now;
            this.Createdt = System.DateTime.Now;
            this.Updatedt = System.DateTime.Now;
            this.FolderDuty = "";
            this.CrWorkerMemberID = 0;
            this.CrUserID = "";
            this.UpWorkerMemberID = 0;
            this.UpUserID = "";
            this.Deleted = false;
            this.IsFinished = false;
            this.RowIndex = 0;
        }

        public DataSet FindByMemberID()
        {
            try
            {
                OpenDB();
                //set procCommand
                InitProcCommand("Member2EduDoc_MemberID");
                //set parameter
                SqlParameter prmMemberID = Command.Parameters.AddWithValue("@MemberID", MemberID);
                //send
                return ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // CloseDB runs whether the call returns or throws, so the connection opened by
                // OpenDB is released either way.
                CloseDB();
            }
        }

        public DataSet FindByEduID()
        {
            try
            {
                OpenDB();
                //set procCommand
                InitProcCommand("Member2EduDoc_EduID");
                //set parameter
                SqlParameter prmEduID = Command.Parameters.AddWithValue("@EduID", EduID);
                //send
                return ExecuteDataSet();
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

        public DataSet FindByPhotoEduID()
        {
            try
            {
                OpenDB();
                //set procCommand
                InitProcCommand("Member2EduDoc_PhotoEduID");
                //set parameter
                SqlParameter prmEduID = Command.Parameters.AddWithValue("@EduID", EduID);
                //send
                return ExecuteDataSet();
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
        /// Runs the create procedure once for each entry in memberIDs, all on one open connection.
        /// An empty array opens and closes the connection without any call. If one call throws, the
        /// calls already sent are not undone by this method.
        /// </summary>
        public void Create(int[] memberIDs)
        {
            try
            {
                OpenDB();
                //set procCommand
                InitProcCommand("Member2EduDoc_Create");
                // Each pass clears the parameters before adding them again, so the same names are
                // not added twice. For example, memberIDs {5, 9} with EduID 3 gives two calls:
                // @MemberID 5 then @MemberID 9, each with @EduID 3 and the same audit fields.
                for (int i = 0; i < memberIDs.Length; i++)
                {
                    //reset command
                    Command.Parameters.Clear();
                    //set parameter
                    SqlParameter prmMemberID = Command.Parameters.AddWithValue("@MemberID", memberIDs[i]);
                    SqlParameter prmEduID = Command.Parameters.AddWithValue("@EduID", EduID);
                    SqlParameter prmIsFinished = Command.Parameters.AddWithValue("@IsFinished", IsFinished);
                    SqlParameter prmCrWorkerMemberID = Command.Parameters.AddWithValue("@CrWorkerMemberID", CrWorkerMemberID);
                    SqlParameter prmCrUserID = Command.Parameters.AddWithValue("@CrUserID", CrUserID);
                    SqlParameter prmUpWorkerMemberID = Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                    SqlParameter prmUpUserID = Command.Parameters.AddWithValue("@UpUserID", UpUserID);
                    //send
                    ExecuteNonQuery();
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
        }

        /// <summary>
        /// Sends MemberID, EduID, FolderDuty, UpUserID and RowIndex. IsFinished and the Cr fields
        /// are not sent here.
        /// </summary>
        public void Update()
        {
            try
            {
                OpenDB();
                //set procCommand
                InitProcCommand("Member2EduDoc_Update");
                //set parameter
                SqlParameter prmMemberID = Command.Parameters.AddWithValue("@MemberID", MemberID);
                SqlParameter prmEduID = Command.Parameters.AddWithValue("@EduID", EduID);
                SqlParameter prmFolderDuty = Command.Parameters.AddWithValue("@FolderDuty", FolderDuty);
                SqlParameter prmUpUserID = Command.Parameters.AddWithValue("@UpUserID", UpUserID);
                SqlParameter prmRowIndex = Command.Parameters.AddWithValue("@RowIndex", RowIndex);
                //send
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
        /// Sends only MemberID, EduID and UpUserID. Whatever the procedure does with the row is
        /// decided on the database side.
        /// </summary>
        public void Delete()
        {
            try
            {
                OpenDB();
                //set procCommand
                InitProcCommand("Member2EduDoc_Delete");
                //set parameter
                SqlParameter prmMemberID = Command.Parameters.AddWithValue("@MemberID", MemberID);
                SqlParameter prmEduID = Command.Parameters.AddWithValue("@EduID", EduID);
                SqlParameter prmUpUserID = Command.Parameters.AddWithValue("@UpUserID", UpUserID);
                //send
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
        /// The current IsFinished value is sent as it is, so callers set it to the wanted state
        /// first. Setting it to false sends false.
        /// </summary>
        public void DoFinish()
        {
            try
            {
                OpenDB();
                //set procCommand
                InitProcCommand("Member2EduDoc_Finish");
                //set parameter
                SqlParameter prmMemberID = Command.Parameters.AddWithValue("@MemberID", MemberID);
                SqlParameter prmEduID = Command.Parameters.AddWithValue("@EduID", EduID);
                SqlParameter prmIsFinished = Command.Parameters.AddWithValue("@IsFinished", IsFinished);
                SqlParameter prmUpUserID = Command.Parameters.AddWithValue("@UpUserID", UpUserID);
                //send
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
        /// Unlike the other methods, it takes eduID and datas as arguments instead of reading
        /// fields. The datas string is passed through unchanged, and its layout is whatever the
        /// procedure expects.
        /// </summary>
        public void RowIndexUpdate(int eduID, string datas)
        {
            try
            {
                OpenDB();
                //set procCommand
                InitProcCommand("Member2EduDoc_RowIndexUpdate");
                //set parameter
                SqlParameter prmEduID = Command.Parameters.AddWithValue("@EduID", eduID);
                SqlParameter prmDatas = Command.Parameters.AddWithValue("@Datas", datas);
                //send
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
        /// Copies each column that exists in the row's table and is not DBNull into the matching
        /// field. Other fields keep their current values. For example, a row with EduID 3 and a
        /// null RowIndex sets EduID to 3 and leaves RowIndex unchanged.
        /// </summary>
        public Member2EduDoc Row2Doc(DataRow dr)
        {
            // The Contains check comes first because IsNull with a column name the table lacks
            // throws, and && skips IsNull when the column is missing.
            if ((dr.Table.Columns.Contains("EduID")) && (!dr.IsNull("EduID")))
                EduID = Convert.ToInt32(dr["EduID"]);
            if ((dr.Table.Columns.Contains("MemberID")) && (!dr.IsNull("MemberID")))
                MemberID = Convert.ToInt32(dr["MemberID"]);
            if ((dr.Table.Columns.Contains("Includedt")) && (!dr.IsNull("Includedt")))
                Includedt = Convert.ToDateTime(dr["Includedt"]);
            if ((dr.Table.Columns.Contains("FolderDuty")) && (!dr.IsNull("FolderDuty")))
                FolderDuty = dr["FolderDuty"].ToString();
            if ((dr.Table.Columns.Contains("Createdt")) && (!dr.IsNull("Createdt")))
                Createdt = Convert.ToDateTime(dr["Createdt"]);
            if ((dr.Table.Columns.Contains("Updatedt")) && (!dr.IsNull("Updatedt")))
                Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            if ((dr.Table.Columns.Contains("CrWorkerMemberID")) && (!dr.IsNull("CrWorkerMemberID")))
                CrWorkerMemberID = Convert.ToInt32(dr["CrWorkerMemberID"]);
            if ((dr.Table.Columns.Contains("CrUserID")) && (!dr.IsNull("CrUserID")))
                CrUserID = dr["CrUserID"].ToString();
            if ((dr.Table.Columns.Contains("UpWorkerMemberID")) && (!dr.IsNull("UpWorkerMemberID")))
                UpWorkerMemberID = Convert.ToInt32(dr["UpWorkerMemberID"]);
            if ((dr.Table.Columns.Contains("UpUserID")) && (!dr.IsNull("UpUserID")))
                UpUserID = dr["UpUserID"].ToString();
            if ((dr.Table.Columns.Contains("Deleted")) && (!dr.IsNull("Deleted")))
                Deleted = Convert.ToBoolean(dr["Deleted"]);
            if ((dr.Table.Columns.Contains("IsFinished")) && (!dr.IsNull("IsFinished")))
                IsFinished = Convert.ToBoolean(dr["IsFinished"]);
            if ((dr.Table.Columns.Contains("RowIndex")) && (!dr.IsNull("RowIndex")))
                RowIndex = Convert.ToInt32(dr["RowIndex"]);

            // Returns this same instance, so calling Row2Doc on one object for several rows
            // overwrites that object each time.
            return this;
        }
    }
}
