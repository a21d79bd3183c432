using System;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Biz
{
    public partial class SettingDoc
    {
        /// <summary>
        /// Reloads every setting row of the current client into the shared dsSetting cache that
        /// SettingValues reads.
        /// </summary>
        public System.Data.DataSet FindByClientName()
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "Select * From ClientSetting Where ClientName = ? Order By SettingName, RowIndex";
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                dsSetting = ExecuteDataSet();
            }
            finally
            {
                CloseDB();
            }
            return dsSetting;
        }
    }
}
