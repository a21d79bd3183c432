/*
 * Brings an existing OleDb database up to date by adding a column when it is missing. CheckDb
 * opens the connection and prepares the shared command from Base, asks ExistField whether
 * table_help already has BZ1, and runs ALTER TABLE only if it does not. The connection is closed
 * in finally whether or not a step fails.
 */
using System;
using System.Data;
using System.Data.OleDb;
using zalvaNex.Common.Biz;

namespace zalvaNex
{
    public class DbUpgrade : Base
    {
        public DbUpgrade()
            : base()
        { }

        /// <summary>
        /// 判断要升级的数据库结构变动
        /// </summary>
        public void CheckDb()
        {
            try
            {
                OpenDB();
                // The connection must be open first, because the schema queries below and
                // base.Command both use it.
                base.InitSqlCommand();

                String sTableName = "";
                String sFileName = "";

                /****************表的处理业务开始***********************/
                //获取数据表所拥有的字段

                sTableName = "table_help";
                sFileName = "BZ1";
                // If BZ1 already exists nothing runs, so CheckDb can be called again without
                // error.
                if ((ExistField(sTableName, sFileName) == false))
                {
                    // This builds, for example, "alter table table_help add BZ1 varchar(2000)".
                    base.Command.CommandText = "alter table " + sTableName + " add " + sFileName + " varchar(2000)";
                    Int32 i = base.ExecuteNonQuery();
                }

                /**********字段判断或表的处理业务End*****************/
            }
            catch (Exception ex)
            { throw ex; }
            finally
            {
                // This runs even when an exception is rethrown, so the connection does not stay
                // open.
                CloseDB();
            }
        }


        /// <summary>
        /// 判断是否存在某个表名
        /// </summary>
        /// <param name="tableName">表名称</param>
        /// <returns></returns>
        private bool ExistTable(string tableName)
        {
            bool result = false;
            // The restrictions are catalog, schema, table name and table type, so only rows of
            // type "table" come back, and item 2 of each row is the table name.
            DataTable schemaTable = this.DbConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "table" });

            for (int index = 0; index < schemaTable.Rows.Count; index += 1)
            {
                string strTableName = schemaTable.Rows[index].ItemArray[2].ToString();
                // String.Equals is case-sensitive, so "Table_Help" would not match "table_help".
                if (strTableName.Equals(tableName))
                {
                    result = true;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// 判断是否存在某表的某个字段
        /// </summary>
        /// <param name="tableName">表名称</param>
        /// <param name="columnName">列名称</param>
        /// <returns>是否存在</returns>
        private bool ExistField(string tableName, string columnName)
        {
            bool result = false;
            //判断是否存在该字段
            DataTable schemaTable = this.DbConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, tableName, null });

            DataView dataView = new DataView(schemaTable);
            dataView.Sort = "Column_Name";

            for (int index = 0; index < dataView.Count; index += 1)
            {
                DataRowView drView = dataView[index];
                // The comparison is case-sensitive, so "bz1" is not treated as "BZ1".
                if (drView.Row.ItemArray[3].ToString().Equals(columnName))
                {
                    result = true;
                    break;
                }
            }

            return result;
        }

    }
}
