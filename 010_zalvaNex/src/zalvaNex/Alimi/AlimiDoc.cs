/*
 * Stores Alimi postings in the Alimi table, scoped in every statement to the current church
 * through ClientDBDoc.ClientName. Callers set the public fields and then call Create or Delete,
 * while FindByKind takes its kind as an argument. Each method opens the connection and calls
 * InitSqlCommand before binding parameters and running one statement. The connection is closed in
 * finally, even when the statement fails.
 */
using System;
using System.Data;
using zalvaNex.Common.Biz;

namespace zalvaNex.Alimi.Biz
{
    /// <summary>
    /// Alimi (mobile notice app) content of the church: notices, sermons, weekly bulletins and
    /// contacts, one row a posting, told apart by Kind.
    /// </summary>
    public class AlimiDoc : Base
    {
        public const string KindMsg = "Msg";
        public const string KindPreach = "Preach";
        public const string KindWeekly = "Weekly";
        public const string KindContact = "Contact";

        /// <summary>
        /// Read only by Delete; Create neither reads it nor writes a new ID back into it.
        /// </summary>
        public int AlimiID = 0;
        public string Kind = "";
        public string Title = "";
        public string Contents = "";

        public void Create()
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                // AlimiID is not in the column list; CrUserID records the logged-in user from
                // ClientUserDoc.
                Command.CommandText = "INSERT INTO Alimi (ClientName, Kind, Title, Contents, CrUserID) VALUES (@ClientName, @Kind, @Title, @Contents, @CrUserID)";
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@Kind", Kind);
                Command.Parameters.AddWithValue("@Title", Title);
                Command.Parameters.AddWithValue("@Contents", Contents);
                Command.Parameters.AddWithValue("@CrUserID", ClientUserDoc.UserID);
                ExecuteNonQuery();
            }
            finally
            {
                CloseDB();
            }
        }

        public void Delete()
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                // Because ClientName must match too, an AlimiID that belongs to another church
                // deletes nothing.
                Command.CommandText = "DELETE FROM Alimi WHERE AlimiID = @AlimiID AND ClientName = @ClientName";
                Command.Parameters.AddWithValue("@AlimiID", AlimiID);
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                ExecuteNonQuery();
            }
            finally
            {
                CloseDB();
            }
        }

        public DataSet FindByKind(string kind)
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "SELECT AlimiID, Title, Contents, Createdt, CrUserID FROM Alimi WHERE ClientName = @ClientName AND Kind = @Kind ORDER BY AlimiID DESC";
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@Kind", kind);
                // The finally block still closes the connection before the DataSet reaches the
                // caller.
                return ExecuteDataSet();
            }
            finally
            {
                CloseDB();
            }
        }
    }
}
