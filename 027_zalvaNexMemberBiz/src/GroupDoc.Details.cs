/*
 * Adds group detail fields to GroupDoc, with one method that writes them and one that reads them.
 * UpdateDetails runs on a Command and connection that its caller has already opened, so it neither
 * opens nor closes the database. Row2Details fills the fields from a row, column by column. Both
 * methods handle the same eleven columns, and the order of the parameters follows the ? marks in
 * the UPDATE.
 */
using System;
using System.Data;

namespace zalvaNex.Member.Biz
{
    /// <summary>
    /// The group details the group property screens edit: the care manager and leader of a
    /// folder (Evrirel), their phone list, and what the Alimi app shows of the group.
    /// </summary>
    public partial class GroupDoc
    {
        /// <summary>
        /// These defaults stay in place whenever a row lacks the column or holds null.
        /// </summary>
        public int ManagerID1 = 0;
        public string ManagerName1 = "";
        public int JangroID1 = 0;
        public string JangroName1 = "";
        public string EvrirelPhones = "";
        public bool AlimiShow = false;
        public bool AlimiFamilyHolder = false;
        public bool AlimiSpouse = false;
        public bool AlimiChildren = false;
        public bool AlimiGroups = false;
        public bool AlimiAddress = false;

        /// <summary>Writes the details on the open command (called by Update).</summary>
        void UpdateDetails()
        {
            // Parameters left over from the caller's earlier statement are cleared, because the ?
            // placeholders are positional and any extra ones would shift every value.
            Command.Parameters.Clear();
            Command.CommandText = "UPDATE Member_Group SET ManagerID1 = ?, ManagerName1 = ?, JangroID1 = ?, JangroName1 = ?, EvrirelPhones = ?, " +
                                  "AlimiShow = ?, AlimiFamilyHolder = ?, AlimiSpouse = ?, AlimiChildren = ?, AlimiGroups = ?, AlimiAddress = ? WHERE ID = ?";
            Command.Parameters.AddWithValue("@ManagerID1", ManagerID1);
            // A null string is bound as empty text, so the column never receives a null from here.
            Command.Parameters.AddWithValue("@ManagerName1", ManagerName1 ?? "");
            Command.Parameters.AddWithValue("@JangroID1", JangroID1);
            Command.Parameters.AddWithValue("@JangroName1", JangroName1 ?? "");
            Command.Parameters.AddWithValue("@EvrirelPhones", EvrirelPhones ?? "");
            Command.Parameters.AddWithValue("@AlimiShow", AlimiShow);
            Command.Parameters.AddWithValue("@AlimiFamilyHolder", AlimiFamilyHolder);
            Command.Parameters.AddWithValue("@AlimiSpouse", AlimiSpouse);
            Command.Parameters.AddWithValue("@AlimiChildren", AlimiChildren);
            Command.Parameters.AddWithValue("@AlimiGroups", AlimiGroups);
            Command.Parameters.AddWithValue("@AlimiAddress", AlimiAddress);
            // ID comes last because WHERE ID = ? is the last placeholder.
            Command.Parameters.AddWithValue("@ID", ID);
            ExecuteNonQuery();
            // The parameters are cleared again, so the caller's next statement on the shared
            // Command starts with none.
            Command.Parameters.Clear();
        }

        /// <summary>
        /// A column that is missing or null leaves its field unchanged. Convert.ToBoolean accepts
        /// both bit values and numbers, where any non-zero number reads as true.
        /// </summary>
        void Row2Details(DataRow dr)
        {
            if (dr.Table.Columns.Contains("ManagerID1") && dr["ManagerID1"] != DBNull.Value) ManagerID1 = Convert.ToInt32(dr["ManagerID1"]);
            if (dr.Table.Columns.Contains("ManagerName1") && dr["ManagerName1"] != DBNull.Value) ManagerName1 = dr["ManagerName1"].ToString();
            if (dr.Table.Columns.Contains("JangroID1") && dr["JangroID1"] != DBNull.Value) JangroID1 = Convert.ToInt32(dr["JangroID1"]);
            if (dr.Table.Columns.Contains("JangroName1") && dr["JangroName1"] != DBNull.Value) JangroName1 = dr["JangroName1"].ToString();
            if (dr.Table.Columns.Contains("EvrirelPhones") && dr["EvrirelPhones"] != DBNull.Value) EvrirelPhones = dr["EvrirelPhones"].ToString();
            if (dr.Table.Columns.Contains("AlimiShow") && dr["AlimiShow"] != DBNull.Value) AlimiShow = Convert.ToBoolean(dr["AlimiShow"]);
            if (dr.Table.Columns.Contains("AlimiFamilyHolder") && dr["AlimiFamilyHolder"] != DBNull.Value) AlimiFamilyHolder = Convert.ToBoolean(dr["AlimiFamilyHolder"]);
            if (dr.Table.Columns.Contains("AlimiSpouse") && dr["AlimiSpouse"] != DBNull.Value) AlimiSpouse = Convert.ToBoolean(dr["AlimiSpouse"]);
            if (dr.Table.Columns.Contains("AlimiChildren") && dr["AlimiChildren"] != DBNull.Value) AlimiChildren = Convert.ToBoolean(dr["AlimiChildren"]);
            if (dr.Table.Columns.Contains("AlimiGroups") && dr["AlimiGroups"] != DBNull.Value) AlimiGroups = Convert.ToBoolean(dr["AlimiGroups"]);
            if (dr.Table.Columns.Contains("AlimiAddress") && dr["AlimiAddress"] != DBNull.Value) AlimiAddress = Convert.ToBoolean(dr["AlimiAddress"]);
        }
    }
}
