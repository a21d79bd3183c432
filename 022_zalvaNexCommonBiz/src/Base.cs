/*
 * Saves and loads one row of eight stamp strings in a Stamp table, keyed by client name and report
 * name, and collects the values of DevExpress tree-list nodes into one string. StampDoc takes the
 * report name when it is built and takes the client name and operator ID from ClientDBDoc and
 * ClientUserDoc. Each of its database methods calls OpenDB, then InitSqlCommand, runs its query on
 * Command, rethrows any exception and calls CloseDB in a finally block. Save counts the matching
 * rows to choose between update and insert, and FindByClientName copies the first matching row
 * into the fields through Row2Doc. TreeManager walks a node's subtree depth-first and passes each
 * TabData_Value to StringPlus.CutStringPlus, keeping the running result in one field that its two
 * descendant methods share.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace zalvaNex.Common.Biz
{
    public class StampDoc : Base
    {
        /// <summary>
        /// Set only by the constructor; together with ClientDBDoc.ClientName it forms the key that
        /// every query matches on.
        /// </summary>
        public string ReportName = "";
        /// <summary>
        /// The eight stamp fields start as empty strings, so a field that is never assigned is
        /// saved as an empty string; Row2Doc overwrites them only from non-null columns.
        /// </summary>
        public string Stamp1 = "";
        public string Stamp2 = "";
        public string Stamp3 = "";
        public string Stamp4 = "";
        public string Stamp5 = "";
        public string Stamp6 = "";
        public string Stamp7 = "";
        public string Stamp8 = "";
        /// <summary>
        /// The clientName argument is not stored; the queries take the client name from ClientDBDoc
        /// instead.
        /// </summary>
        public StampDoc(string clientName, string reportName)
        {
            ReportName = reportName;
        }
        

        /// <summary>
        /// 保存Stamp数据，已存在则更新，否则新增
        /// </summary>
        public void Save()
        {
            // The count decides the branch: any count above zero updates every matching row, and
            // zero inserts a new row, so a key that already has two rows keeps both and both get
            // the new values.
            try
            {
                OpenDB();
                InitSqlCommand();

                Command.CommandText = @"select count(*) from Stamp where upper(ClientName)=@ClientName and upper(ReportName)=@ReportName";
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@ReportName", ReportName);
                int nCount = System.Convert.ToInt32(ExecuteScalar());
                
                if (nCount > 0)
                {
                    Command.CommandText = @"update Stamp set Stamp1=@Stamp1,stamp2=@stamp2,Stamp3=@Stamp3,Stamp4=@Stamp4,Stamp5=@Stamp5,Stamp6=@Stamp6,Stamp7=@Stamp7,Stamp8=@Stamp8,UpdateOperatorID=@UpdateOperatorID where upper(ClientName)=@ClientName and upper(ReportName)=@ReportName";
                    // The count query left @ClientName and @ReportName in the collection; clearing
                    // it avoids duplicates. The new parameters are added in the order their
                    // placeholders appear in the SQL, which matters if the provider binds by
                    // position.
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@Stamp1", Stamp1);
                    Command.Parameters.AddWithValue("@Stamp2", Stamp2);
                    Command.Parameters.AddWithValue("@Stamp3", Stamp3);
                    Command.Parameters.AddWithValue("@Stamp4", Stamp4);
                    Command.Parameters.AddWithValue("@Stamp5", Stamp5);
                    Command.Parameters.AddWithValue("@Stamp6", Stamp6);
                    Command.Parameters.AddWithValue("@Stamp7", Stamp7);
                    Command.Parameters.AddWithValue("@Stamp8", Stamp8);
                    // On update only UpdateOperatorID is written, so the CreateOperatorID stored
                    // at insert time is kept.
                    Command.Parameters.AddWithValue("@UpdateOperatorID", ClientUserDoc.ClientUserID);
                    Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("@ReportName", ReportName);
                }
                else
                {
                    Command.CommandText = @"insert into Stamp( ClientName,ReportName,Stamp1,Stamp2,Stamp3,Stamp4,Stamp5,Stamp6,Stamp7,Stamp8,CreateOperatorID,UpdateOperatorID) values (@ClientName,@ReportName,@Stamp1,@Stamp2,@Stamp3,@Stamp4,@Stamp5,@Stamp6,@Stamp7,@Stamp8,@CreateOperatorID,@UpdateOperatorID)";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("@ReportName", ReportName);
                    Command.Parameters.AddWithValue("@Stamp1", Stamp1);
                    Command.Parameters.AddWithValue("@Stamp2", Stamp2);
                    Command.Parameters.AddWithValue("@Stamp3", Stamp3);
                    Command.Parameters.AddWithValue("@Stamp4", Stamp4);
                    Command.Parameters.AddWithValue("@Stamp5", Stamp5);
                    Command.Parameters.AddWithValue("@Stamp6", Stamp6);
                    Command.Parameters.AddWithValue("@Stamp7", Stamp7);
                    Command.Parameters.AddWithValue("@Stamp8", Stamp8);
                    // A new row gets the current user ID as both its creator and its updater.
                    Command.Parameters.AddWithValue("@CreateOperatorID", ClientUserDoc.ClientUserID);
                    Command.Parameters.AddWithValue("@UpdateOperatorID", ClientUserDoc.ClientUserID);
                }

                // Runs whichever statement the chosen branch left in Command.
                ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // CloseDB runs whether the query succeeded or threw.
                CloseDB();
            }
        }

        /// <summary>
        /// 根据客户名和报表名获取Stamp记录，并将获取信息写回本对象
        /// </summary>
        public void FindByClientName()
        {
            OpenDB();
            InitSqlCommand();
            try
            {
                InitSqlCommand();
                // Every column is selected, but Row2Doc reads only Stamp1 to Stamp8; ReportName
                // and any other columns are ignored.
                Command.CommandText = @"select * from Stamp where upper(ClientName)=@ClientName and upper(ReportName)=@ReportName";
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@ReportName", ReportName);
                DataSet ds = ExecuteDataSet();
                // With no match the fields keep the values they held before the call; with several
                // matches only the first row returned is used.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    Row2Doc(ds.Tables[0].Rows[0]);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// 按客户名和报表名查找Stamp记录数
        /// </summary>
        /// <returns>查找到得数量（一般为1）</returns>
        public int CountByClientName()
        {
            // Returned only when the query succeeds; if it throws, the exception propagates and no
            // count is returned.
            int count = 0;
            OpenDB();
            InitSqlCommand();
            try
            {
                InitSqlCommand();
                Command.CommandText = @"select count(*) from Stamp where upper(ClientName)=@ClientName and upper(ReportName)=@ReportName ";
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName );
                Command.Parameters.AddWithValue("@ReportName", ReportName);
                count = System.Convert.ToInt32(ExecuteScalar());

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return count;
        }

        /// <summary>
        /// 将指定DataRow的字段值赋给本对象
        /// </summary>
        /// <param name="dr">DataRow对象</param>
        public void Row2Doc(DataRow dr)
        {
            // A null row leaves the object unchanged.
            if (null == dr)
                return;


            // Each stamp is copied only if the row's table has that column and its value is not
            // DBNull, so a partial select or a null column leaves the current field value in
            // place.
            if (dr.Table.Columns.Contains("Stamp1") && !dr.IsNull("Stamp1"))
               Stamp1 = System.Convert.ToString(dr["Stamp1"]);

            if (dr.Table.Columns.Contains("Stamp2") && !dr.IsNull("Stamp2"))
               Stamp2 = System.Convert.ToString(dr["Stamp2"]);

            if (dr.Table.Columns.Contains("Stamp3") && !dr.IsNull("Stamp3"))
               Stamp3 = System.Convert.ToString(dr["Stamp3"]);

            if (dr.Table.Columns.Contains("Stamp4") && !dr.IsNull("Stamp4"))
                Stamp4 = System.Convert.ToString(dr["Stamp4"]);

            if (dr.Table.Columns.Contains("Stamp5") && !dr.IsNull("Stamp5"))
                Stamp5 = System.Convert.ToString(dr["Stamp5"]);

            if (dr.Table.Columns.Contains("Stamp6") && !dr.IsNull("Stamp6"))
                Stamp6 = System.Convert.ToString(dr["Stamp6"]);

            if (dr.Table.Columns.Contains("Stamp7") && !dr.IsNull("Stamp7"))
                Stamp7 = System.Convert.ToString(dr["Stamp7"]);
            if (dr.Table.Columns.Contains("Stamp8") && !dr.IsNull("Stamp8"))
                Stamp8 = System.Convert.ToString(dr["Stamp8"]);
        }



    }


    /// <summary>
    /// Gathers TabData_Value strings from DevExpress TreeListNode children, either for the whole
    /// subtree or for one level only.
    /// </summary>
    public class TreeManager
    {
        /// <summary>
        /// Accumulator for getDescendantCore. It holds a correct result only after getDescendant
        /// has reset it, because the recursion builds on whatever the field already holds.
        /// </summary>
        string strChilds = "";

        #region 构造函数
        /// <summary>
        /// 构造方法
        /// </summary>
        public TreeManager()
        {
        }
        #endregion

        #region 方法
        /// <summary>
        /// 该方法可以获取指定结点下的所有子结点的Value字段的值，各个Value字段的值之间用某个分割符号分割
        /// 该方法使用递归
        /// </summary>
        /// <param name="node">指定结点</param>
        private void getDescendantCore(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            try
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode child;
                // Pre-order, depth-first walk: each child's value goes to CutStringPlus before
                // that child's own children are visited. For a node A with children B (which has
                // child D) and C, the values after A come in the order B, D, C.
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode tempChild in node.Nodes)
                {
                    child = tempChild;
                    strChilds = StringPlus.CutStringPlus(strChilds, child.GetValue(B_Tab_Fld.TabData_Value).ToString(), ",");

                    // The recursion descends only into nodes that have children; a leaf just
                    // contributes its own value.
                    if (child.Nodes.Count > 0)
                    {
                        getDescendantCore(child);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取指定结点下的所有子结点
        /// </summary>
        /// <param name="node">指定的结点</param>
        /// <returns>子结点的值</returns>
        public string getDescendant(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            try
            {
                // Seeds the string with the given node's own value, replacing any result left from
                // an earlier call, so the node itself comes first in the output.
                strChilds = StringPlus.CutStringPlus(node.GetValue(B_Tab_Fld.TabData_Value).ToString(), ",");

                getDescendantCore(node);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return strChilds;
        }

        /// <summary>
        /// 返回指定节点子节点Tab_data_value字段值
        /// </summary>
        public string getChilds(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            string strTempChilds = "";
            try
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode child;
                // Unlike getDescendant, this reads only the direct children into a local string,
                // so strChilds is not touched and grandchildren are left out; a node with no
                // children returns an empty string.
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode tempChild in node.Nodes)
                {
                    child = tempChild;
                    strTempChilds = StringPlus.CutStringPlus(strTempChilds, child.GetValue(B_Tab_Fld.TabData_Value).ToString(), ",");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return strTempChilds;
        }
        #endregion
    }

}
