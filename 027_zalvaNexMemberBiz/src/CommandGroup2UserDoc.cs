using System;
using zalvaNex.Common.Biz;

namespace zalvaNex.User.Biz
{
    /// <summary>
    /// Members set as leaders of a command group (a group of Type "User").
    /// </summary>
    public class CommandGroup2UserDoc : Base
    {
        /// <summary>
        /// How many of the given members (comma-separated IDs) already belong to a command group.
        /// </summary>
        public int CountByDragMember(string memberIds)
        {
            string[] ids = memberIds.Split(',');
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "SELECT COUNT(DISTINCT M2G.MemberID) FROM Member2Group M2G " +
                                      "INNER JOIN Member_Group G ON G.ID = M2G.GroupID " +
                                      "WHERE M2G.Deleted = 0 AND G.Type = ? AND G.UniqueName = ? AND M2G.MemberID IN (" + string.Join(",", Array.ConvertAll(ids, x => "?")) + ")";
                Command.Parameters.AddWithValue("@Type", "User");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                foreach (string id in ids) Command.Parameters.AddWithValue("@MemberID", Convert.ToInt32(id));
                return Convert.ToInt32(ExecuteScalar());
            }
            finally
            {
                CloseDB();
            }
        }
    }
}
