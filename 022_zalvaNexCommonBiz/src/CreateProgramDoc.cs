/*
 * Adds a user row to tblUserList through the database helpers inherited from Base. CreateUser
 * opens the connection, counts rows with the given UserID, and inserts only when none exist. It
 * closes the connection in a finally block, whether or not a query fails. The count query and the
 * insert reuse one Command, and BeginDate is stamped with today's date from
 * Utils.ShortDateTime2String.
 */
using System;
using System.Data.OleDb;

namespace zalvaNex.Common.Biz
{
	#region "CreateProgramDoc"
    public class CreateProgramDoc : Base
    {
        #region Constructor

        /// <summary>  
		/// CreateProgramDoc Constructor.     
		/// </summary>
		public CreateProgramDoc() {}

        #endregion

        public bool CreateProgram(string clientName) 
        {
            bool result = false;

            try
            {
               
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                CloseDB();
            }


            return result;

        }

        /// <summary>
        /// Returns true only when no row had this UserID and the insert affected at least one row.
        /// An existing UserID gives false and nothing is written. Errors are rethrown after CloseDB
        /// has run.
        /// </summary>
        public bool CreateUser(int clientUserID, string userID, string userName)
        {
            bool ret = false;

            try
            {
                OpenDB();

                InitSqlCommand();

                Command.CommandText = "select count(1) from tblUserList where UserID=@UserID";
                Command.Parameters.AddWithValue("@UserID", userID);

                int i = Convert.ToInt32(ExecuteScalar());


                if (i == 0)
                {
                    Command.CommandText = "INSERT INTO tblUserList(ID,UserID,UserName,UserReg,UserLk,UserDel,UserSearch,UserRead,UserWriteNew,UserWriteModify,Password,BeginDate) ";
                    Command.CommandText += "VALUES(@ID,@UserID,@UserName,1,1,1,1,1,1,1,'60-D4-F4-38-08-88-F1-B9-32-36-65-D8-2A-D8-A1-E8','" + zalvaNex.Common.Biz.Utils.ShortDateTime2String(DateTime.Now) + "')";

                    // Removes the @UserID added for the count query, so the insert's three
                    // parameters are each added once to the shared Command.
                    Command.Parameters.Clear();

                    Command.Parameters.AddWithValue("@ID", clientUserID);
                    Command.Parameters.AddWithValue("@UserID", userID);
                    Command.Parameters.AddWithValue("@UserName", userName);

                    int j=this.ExecuteNonQuery();
                    ret = j > 0;

                }

            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                CloseDB();
            }

            return ret;
        }



    }
    #endregion
}
