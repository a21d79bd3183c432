using System;
using System.Data;
using System.Data.OleDb;

namespace zalvaNex.Common.Biz
{
    /// <summary>
    /// Rights of the signed-in user on a program command: one row a user and command in
    /// Command2User, with a Use_Cr/Use_Up/Use_De/Use_Re column a right (1 = allowed). A manager
    /// holds every right.
    /// </summary>
    public class AuthorityCommandDoc : Base
    {
        public enum CommandKey { Member_MemberInfo, Member_Search, Finance_In, Finance_Out, Finance_Result, Finance_Budget, Chaple }

        public enum Commands { Create, Update, Delete, Read }

        /// <summary>
        /// The right to open the command's screen: its Read right.
        /// </summary>
        public static bool Authority(CommandKey commandKey)
        {
            return Authority(commandKey, Commands.Read);
        }

        public static bool Authority(CommandKey commandKey, Commands command)
        {
            if (ClientUserDoc.IsManager == true)
            {
                return true;
            }

            AuthorityCommandDoc doc = new AuthorityCommandDoc();
            try
            {
                doc.OpenDB();
                doc.InitSqlCommand();

                string column = command == Commands.Create ? "Use_Cr" : command == Commands.Update ? "Use_Up" : command == Commands.Delete ? "Use_De" : "Use_Re";
                doc.Command.CommandText = "select " + column + " from Command2User where UserID=@UserID and CommandKey=@CommandKey";
                doc.Command.Parameters.AddWithValue("@UserID", ClientUserDoc.UserID);
                doc.Command.Parameters.AddWithValue("@CommandKey", commandKey.ToString());

                return Convert.ToInt32(doc.ExecuteScalar()) == 1;
            }
            finally
            {
                doc.CloseDB();
            }
        }
    }
}
