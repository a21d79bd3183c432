/*
 * Runs two setup commands for a new client program through Base's database helpers, each opening a
 * connection, preparing Command from a NameManager entry, executing it without reading rows and
 * closing the connection in a finally block.
 */
using System;
using System.Data.SqlClient;


namespace zalvaNex.Common.Biz
{
    public class CreateProgramDoc : Base
    {
        public CreateProgramDoc()
        {
            //Constructor
        }
        public Boolean CreateProgram(String clientName)
        {
            Boolean ret = false;

            try
            {
                OpenDB();
                InitProcCommand(NameManager.SpPaymentCreateProgram);
                SqlParameter pClientName                           = Command.Parameters.AddWithValue("@ClientName",            clientName)                     ;

                Int32 result = this.ExecuteNonQuery();
                // ret becomes true as soon as ExecuteNonQuery returns, whatever the row count;
                // failures surface only as exceptions, so the method never returns false.
                ret = true;

                return ret;
            }
            catch (Exception z) { throw z; }
            finally
            {
                CloseDB();
            }

        }

        //생성할 Clent 프로그램에 최초 관리자로 등록되는 User생성
        public Boolean CreateUser(Int32 clientUserID, String userID, String userName)
        {
            Boolean ret = false;

            try
            {
                OpenDB();
                InitProcCommand(NameManager.SpPaymentCreateUser);

                // clientUserID goes in as an Int32 while userID and userName are strings; success
                // is again reported whenever no exception occurs.
                SqlParameter pClientUserID                    = Command.Parameters.AddWithValue("@ClientUserID",          clientUserID)                   ;
                SqlParameter pUserID                          = Command.Parameters.AddWithValue("@UserID",                userID)                         ;
                SqlParameter pUserName                        = Command.Parameters.AddWithValue("@UserName",              userName)                       ;

                Int32 result = this.ExecuteNonQuery();
                ret = true;

                return ret;
            }
            catch (Exception z) { throw z; }
            finally
            {
                CloseDB();
            }

        }
    }
}
