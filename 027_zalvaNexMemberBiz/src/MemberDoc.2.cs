using System;
using System.Data;

namespace zalvaNex.Member.Biz
{
    public partial class MemberDoc
    {
        /// <summary>Map position a new member starts with (Seoul city hall).</summary>
        public const double DEFAULT_LAT = 37.5662952;
        public const double DEFAULT_LON = 126.9779450;

        /// <summary>
        /// True when B003_Member has a column of this name, so UpdateField* write only real columns.
        /// </summary>
        public bool ContainsField(string field)
        {
            if (string.IsNullOrEmpty(field))
                return false;
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "SELECT * FROM B003_Member WHERE 1 = 0";
                DataSet ds = ExecuteDataSet();
                return ds.Tables.Count > 0 && ds.Tables[0].Columns.Contains(field);
            }
            finally
            {
                CloseDB();
            }
        }
    }
}
