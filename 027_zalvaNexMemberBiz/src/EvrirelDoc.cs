/*
 * Runs read-only stored-procedure queries and returns their results as a string, a DataSet or a
 * list of EvrirelDoc objects. Each public query method follows the same sequence on state
 * inherited from Base: OpenDB, InitProcCommand, parameters added to Command with @ClientName
 * first, execute, then CloseDB in a finally block. Every call sends ClientDBDoc.ClientName, and
 * some also send a member ID or an end-of-month date. The list methods turn each row into a new
 * EvrirelDoc through Row2Doc, which fills only MemberID and MemberName.
 */
using System;
using System.Data;
using SqlParameter = System.Data.OleDb.OleDbParameter;

using System.Collections.Generic;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Biz
{
    /// <summary>
    /// EvrirelDoc에 대한 요약 설명입니다.
    /// </summary>
    public class EvrirelDoc : Base
    {
        /// <summary>
        /// Remains 0 when Row2Doc gets a row that has no memberID column or a null value.
        /// </summary>
        public Int32 MemberID = 0;
        /// <summary>
        /// Remains empty when the row has no memberName column or a null value.
        /// </summary>
        public string MemberName = "";
        
        public EvrirelDoc() : base()
        {
        }

        /// <summary>
        /// Returns the scalar result of the same procedure that MyManager uses, converted to text,
        /// or an empty string when there is no value.
        /// </summary>
        public string MyEvrirelPhones(int memberID)
        {
            // This is the result when the scalar is missing.
            string sResult = "";
            try
            {
                OpenDB();

                InitProcCommand("Proc_Man_Evrirel_List_ByPastor");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@memberID", memberID);

                object o = ExecuteScalar();
                // Both checks are needed: a null result and a DBNull result each leave sResult
                // empty, instead of failing or producing the text form of DBNull.
                if (o != null && o != DBNull.Value)
                    sResult = o.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // This runs after success and after the rethrow alike, so the connection is closed
                // on both paths before the method exits.
                CloseDB();
            }
            return sResult;
        }

        /// <summary>
        /// Uses the ByMemberID procedure, while MyEvrirelPhones and MyManager use ByPastor, for the
        /// same member ID.
        /// </summary>
        public DataSet MyJangro(int memberID)
        {
            DataSet ds;

            try
            {
                OpenDB();

                InitProcCommand("Proc_Man_Evrirel_List_ByMemberID");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@memberID", memberID);

                ds = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }

        public DataSet MyManager(int memberID)
        {
            DataSet ds;

            try
            {
                OpenDB();

                // This uses the same procedure as MyEvrirelPhones, but returns the whole result
                // set instead of a single scalar.
                InitProcCommand("Proc_Man_Evrirel_List_ByPastor");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@memberID", memberID);

                ds = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }


        /// <summary>
        /// The date is passed through unchanged. Any week boundaries are worked out by the
        /// procedure, not in this method.
        /// </summary>
        public DataSet StatByWeek(DateTime enddayofmonth)
        {
            DataSet ds;

            try
            {
                OpenDB();

                InitProcCommand("Proc_Man_Evrirel_Stat_ByWeek");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@enddayofmonth", enddayofmonth);


                ds = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }

        /// <summary>
        /// Takes the same parameters as StatByWeek but calls the Stat2 procedure.
        /// </summary>
        public DataSet StatByJangro(DateTime enddayofmonth)
        {
            DataSet ds;

            try
            {
                OpenDB();

                InitProcCommand("Proc_Man_Evrirel_Stat2_ByWeek");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@enddayofmonth", enddayofmonth);


                ds = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }
        public DataSet TreeByMemberID(int memberID)
        {
            DataSet ds;

            try
            {
                OpenDB();

                InitProcCommand("Proc_Man_Evrirel_TreeByMemberID");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@MemberID", memberID);

                ds = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }

        /// <summary>
        /// Builds one EvrirelDoc per row of the manager procedure's result.
        /// </summary>
        public List<EvrirelDoc> FindByManager()
        {
            List<EvrirelDoc> list = new List<EvrirelDoc>();
            try
            {
                OpenDB();

                InitProcCommand("Proc_Man_Evrirel_Manager_Find");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);

                DataSet ds = ExecuteDataSet();
                // Only the first table is read, with one new EvrirelDoc per row. An empty table
                // yields an empty list, never null.
                for (int i = 0; i < ds.Tables[0].Rows.Count; ++i)
                {
                    // A fresh instance for each row keeps the list entries from sharing field
                    // values.
                    EvrirelDoc evrirel = new EvrirelDoc();
                    evrirel.Row2Doc(ds.Tables[0].Rows[i]);
                    list.Add(evrirel);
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
            return list;
        }

        /// <summary>
        /// Same mapping as FindByManager, but it uses the Leader procedure.
        /// </summary>
        public List<EvrirelDoc> FindByJangro()
        {
            List<EvrirelDoc> list = new List<EvrirelDoc>();
            try
            {
                OpenDB();

                InitProcCommand("Proc_Man_Evrirel_Leader_Find");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);

                DataSet ds = ExecuteDataSet();
                // Only the first table is read. If that table has no rows, the method returns an
                // empty list.
                for (int i = 0; i < ds.Tables[0].Rows.Count; ++i)
                {
                    EvrirelDoc evrirel = new EvrirelDoc();
                    evrirel.Row2Doc(ds.Tables[0].Rows[i]);
                    list.Add(evrirel);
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
            return list;
        }
        /// <summary>
        /// Returns the raw DataSet without mapping. The null initial value is returned only if
        /// ExecuteDataSet itself returns null.
        /// </summary>
        public DataSet FindByAll()
        {
            DataSet ds = null;
            try
            {
                OpenDB();

                InitProcCommand("Proc_Man_Evrirel_All_Find");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);

                ds = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }
       
        
        
        /// <summary>
        /// A column that is missing or null leaves the field at its current value. For example, a
        /// row with memberID 15 and a null memberName gives MemberID 15 and MemberName "" on a new
        /// instance.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            // Contains is checked first because IsNull on a column that does not exist would
            // throw, and procedures without that column would then fail.
            if (dr.Table.Columns.Contains("memberID") && dr.IsNull("memberID") == false)
                this.MemberID = Convert.ToInt32(dr["memberID"]);
            if (dr.Table.Columns.Contains("memberName") && dr.IsNull("memberName") == false)
                this.MemberName = dr["memberName"].ToString();
        }
    }
}
