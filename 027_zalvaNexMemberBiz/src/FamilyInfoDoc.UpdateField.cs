/*
 * Updates one named column of this household's FamilyInfo row, first checking the name against the
 * table's real columns, because a column name cannot be passed as a parameter.
 */
using System;
using System.Data;

namespace zalvaNex.Member.Biz
{
    public partial class FamilyInfoDoc
    {
        /// <summary>Writes one field of this household when FamilyInfo has a column of that name.</summary>
        public void UpdateField(string field, string value)
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                // WHERE 1 = 0 returns no rows but still gives the table's columns.
                Command.CommandText = "SELECT * FROM FamilyInfo WHERE 1 = 0";
                DataSet ds = ExecuteDataSet();
                // An unknown field returns silently without writing. The SQL uses the schema's own
                // ColumnName, not the caller's text.
                if (!ds.Tables[0].Columns.Contains(field)) return;
                Command.CommandText = "UPDATE FamilyInfo SET " + ds.Tables[0].Columns[field].ColumnName + " = ?, Updatedt = getdate() WHERE FamilyInfoID = ?";
                Command.Parameters.AddWithValue("@Value", value);
                Command.Parameters.AddWithValue("@FamilyInfoID", FamilyInfoID);
                ExecuteNonQuery();
            }
            finally
            {
                CloseDB();
            }
        }
    }
}
