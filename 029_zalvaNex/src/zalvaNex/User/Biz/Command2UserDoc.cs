using System;
using System.Data;
using zalvaNex.Common.Biz;

namespace zalvaNex.User.Biz
{
    /// <summary>
    /// A user's rights on one command (table Command2User: create, update, delete, read; 1 = allowed),
    /// the rows AuthorityCommandDoc checks.
    /// </summary>
    public class Command2UserDoc : Base
    {
        /// <summary>
        /// Values of a right cell: 0 not allowed, 1 allowed, Ignore = the command does not have this
        /// right at all (the cell is left alone).
        /// </summary>
        public static class CheckValue
        {
            public const int Deny = 0;
            public const int Allow = 1;
            public const int Ignore = 2;
        }

        public string UserID = "";
        public string CommandKey = "";
        public int UserCr = 0;
        public int UserUp = 0;
        public int UserDe = 0;
        public int UserRe = 0;

        /// <summary>
        /// The user's rights on the given commands, a row a command (Form = the command's name);
        /// a command without a stored row has no right.
        /// </summary>
        public DataTable FindByUserID(string userId, string[] commandKeys)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "SELECT CommandKey, Use_Cr, Use_Up, Use_De, Use_Re FROM Command2User WHERE UserID = ?";
                Command.Parameters.AddWithValue("@UserID", userId);
                ds = ExecuteDataSet("Command2User");
            }
            finally
            {
                CloseDB();
            }
            DataTable dt = new DataTable("Command2User");
            dt.Columns.Add("UserID", typeof(string));
            dt.Columns.Add("CommandKey", typeof(string));
            dt.Columns.Add("Form", typeof(string));
            foreach (string c in new[] { "Use_Cr", "Use_Up", "Use_De", "Use_Re" })
                dt.Columns.Add(c, typeof(int));
            foreach (string key in commandKeys)
            {
                DataRow[] found = ds.Tables[0].Select("CommandKey = '" + key.Replace("'", "''") + "'");
                DataRow dr = dt.NewRow();
                dr["UserID"] = userId;
                dr["CommandKey"] = key;
                dr["Form"] = key;
                foreach (string c in new[] { "Use_Cr", "Use_Up", "Use_De", "Use_Re" })
                    dr[c] = found.Length > 0 && found[0][c] != DBNull.Value ? Convert.ToInt32(found[0][c]) : 0;
                dt.Rows.Add(dr);
            }
            return dt;
        }

        public void Row2Doc(DataRow dr)
        {
            UserID = Convert.ToString(dr["UserID"]);
            CommandKey = Convert.ToString(dr["CommandKey"]);
            UserCr = Convert.ToInt32(dr["Use_Cr"]);
            UserUp = Convert.ToInt32(dr["Use_Up"]);
            UserDe = Convert.ToInt32(dr["Use_De"]);
            UserRe = Convert.ToInt32(dr["Use_Re"]);
        }

        /// <summary>Stores the user's rights on the command (adds the row the first time).</summary>
        public void Update()
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "UPDATE Command2User SET Use_Cr = ?, Use_Up = ?, Use_De = ?, Use_Re = ? WHERE UserID = ? AND CommandKey = ?";
                Command.Parameters.AddWithValue("@Use_Cr", UserCr);
                Command.Parameters.AddWithValue("@Use_Up", UserUp);
                Command.Parameters.AddWithValue("@Use_De", UserDe);
                Command.Parameters.AddWithValue("@Use_Re", UserRe);
                Command.Parameters.AddWithValue("@UserID", UserID);
                Command.Parameters.AddWithValue("@CommandKey", CommandKey);
                if (ExecuteNonQuery() > 0) return;
                Command.CommandText = "INSERT INTO Command2User (Use_Cr, Use_Up, Use_De, Use_Re, UserID, CommandKey) VALUES (?,?,?,?,?,?)";
                ExecuteNonQuery();
            }
            finally
            {
                CloseDB();
            }
        }
    }
}
