/*
 * Maps one row of the BankTrans table to public fields and provides insert, update, soft delete
 * and lookup queries over it, using the connection and Command object inherited from the base
 * class. Each method opens the connection, builds SQL text and parameters, runs the query, and
 * calls CloseDB in a finally block even when the query throws. Create stores the new identity in
 * BankTransId, and Update and Delete then use that key to address the row. FindById loads the
 * fields through Row2Doc, so a later Update writes back what was read plus any edits.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;

namespace zalvaNex.Finance.Biz
{
    public class BankTransDoc : zalvaNex.Common.Biz.Base
    {
        /// <summary>
        /// Zero until Create or Row2Doc sets it. Update and Delete target the row whose key equals
        /// this value, so it must be set first.
        /// </summary>
        public int BankTransId;
        public int BankBookId;//銀行戶頭
        /// <summary>
        /// Deposits and withdrawals are stored as given. Nothing here checks their sign or that
        /// only one of the two is set.
        /// </summary>
        public decimal InAmount;
        public decimal OutAmount;
        /// <summary>
        /// Kept as text and sent to the database as a string parameter. No date parsing happens
        /// here, and Row2Doc reads it back with Convert.ToString.
        /// </summary>
        public string Transdt;
        public string Comment;
        /// <summary>
        /// Set to local time at construction only. Create and Update stamp the columns with the
        /// database's own Now, so these fields differ from the stored values until Row2Doc reloads
        /// them.
        /// </summary>
        public DateTime Createdt;
        public DateTime Updatedt;
        public string CreateUser;
        public string UpdateUser;
        /// <summary>
        /// Delete sets the column in the table, but this field changes only when Row2Doc reads a
        /// row.
        /// </summary>
        public bool Deleted;
        public BankTransDoc()
        {
            BankTransId = 0;
            BankBookId = 0;
            InAmount = 0;
            OutAmount = 0;
            Transdt = "";
            Comment = "";
            Createdt = DateTime.Now;
            Updatedt = DateTime.Now;

            // Read from the static current user when the object is built. Create binds the static
            // value again rather than this field.
            CreateUser = zalvaNex.Common.Biz.ClientUserDoc.UserID;
            UpdateUser = zalvaNex.Common.Biz.ClientUserDoc.UserID;
            Deleted = false;
        }


        /// <summary>
        /// 寫入SQL
        /// </summary>
        public int Create()
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "";

                // OleDb binds parameters by position, not by name, so the AddWithValue calls below
                // must follow the placeholder order of this column list.
                Command.CommandText += "Insert Into BankTrans (BankBookId, InAmount, OutAmount, Transdt, Comment, ";
                Command.CommandText += "  ClientName, CreateUser, Createdt, Updatedt ) ";
                Command.CommandText += "Values ( ";
                Command.CommandText += "@BankBookId,  @InAmount,  @OutAmount,  @Transdt,  @Comment,  ";
                // Createdt and Updatedt come from the database clock, not from the fields of the
                // same name.
                Command.CommandText += "  @ClientName,  @CreateUser, Now, Now ) ";

                Command.Parameters.AddWithValue("@BankBookId", BankBookId);
                Command.Parameters.AddWithValue("@InAmount", InAmount);
                Command.Parameters.AddWithValue("@OutAmount", OutAmount);
                Command.Parameters.AddWithValue("@Transdt", Transdt);
                Command.Parameters.AddWithValue("@Comment", Comment);
                // ClientName comes from the static current client, which tags the row so that
                // FindByAll returns it for that client.
                Command.Parameters.AddWithValue("@ClientName", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@CreateUser", zalvaNex.Common.Biz.ClientUserDoc.UserID);

                ExecuteNonQuery();

                // This runs on the same open connection right after the insert, which @@IDENTITY
                // needs to return the key just generated. It must therefore happen before CloseDB
                // runs in the finally block.
                Command.CommandText = "Select @@IDENTITY";
                BankTransId = Convert.ToInt32(ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            // Returns the new key and leaves it in BankTransId. For example, if the insert
            // produced identity 42, both the return value and the field are 42.
            return BankTransId;
        }

        /// <summary>
        /// 更新SQL
        /// </summary>
        public int Update()
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "";

                Command.CommandText += "Update BankTrans ";
                Command.CommandText += "SET BankBookId=@BankBookId, InAmount=@InAmount, OutAmount=@OutAmount, Transdt=@Transdt, Comment=@Comment, ";
                Command.CommandText += "  ClientName=@ClientName, UpdateUser=@UpdateUser, Updatedt=Now() ";
                // Every updatable column is overwritten from the fields. A doc not first loaded by
                // FindById writes its constructor defaults, such as zero amounts and an empty
                // Comment.
                Command.CommandText += "Where BankTransId=@BankTransId ";

                Command.Parameters.AddWithValue("@BankBookId", BankBookId);
                Command.Parameters.AddWithValue("@InAmount", InAmount);
                Command.Parameters.AddWithValue("@OutAmount", OutAmount);
                Command.Parameters.AddWithValue("@Transdt", Transdt);
                Command.Parameters.AddWithValue("@Comment", Comment);
                Command.Parameters.AddWithValue("@ClientName", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@CreateUser", zalvaNex.Common.Biz.ClientUserDoc.UserID);

                // Added last because @BankTransId is the final placeholder in the text.
                Command.Parameters.AddWithValue("@BankTransId", BankTransId);

                ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            // Returns the id unchanged. The result gives no sign of whether any row matched.
            return BankTransId;
        }


        /// <summary>
        /// 刪除 SQL
        /// </summary>
        public int Delete()
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "";

                // A soft delete: the row stays in the table with Deleted set to True and the
                // update stamp refreshed.
                Command.CommandText += "Update BankTrans ";
                Command.CommandText += "SET Deleted=True,   UpdateUser=@UpdateUser, Updatedt=Now() ";
                Command.CommandText += "Where BankTransId=@BankTransId ";

                Command.Parameters.AddWithValue("@CreateUser", zalvaNex.Common.Biz.ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@BankTransId", BankTransId);
                ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return BankTransId;
        }

        /// <summary>
        /// 搜尋 SQL
        /// </summary>
        public DataSet FindByAll()
        {
            DataSet result;
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "";

                // Returns every row for the current client, including rows Delete has marked,
                // because Deleted is not part of the filter.
                Command.CommandText += " Select * From BankTrans ";
                Command.CommandText += "Where ClientName=@ClientName ";

                Command.Parameters.AddWithValue("@ClientName", zalvaNex.Common.Biz.ClientDBDoc.ClientName);

                result = ExecuteDataSet();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return result;
        }


        /// <summary>
        /// 搜尋 SQL
        /// </summary>
        /// <param name="bankBookId"></param>
        public DataSet FindByBankBookId(int bankBookId)
        {
            DataSet result;
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "";

                Command.CommandText += " Select * From BankTrans ";
                // Filters by bank book only, without the ClientName or Deleted conditions used
                // elsewhere.
                Command.CommandText += "Where BankBookId=@BankBookId ";

                Command.Parameters.AddWithValue("@BankBookId", bankBookId);

                result = ExecuteDataSet();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return result;
        }


        /// <summary>
        /// 搜尋 SQL
        /// </summary>
        /// <param name="id"></param>
        public DataRow FindById(int id)
        {
            DataRow dr = null;
            DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "";

                Command.CommandText += " Select * From BankTrans ";
                Command.CommandText += "Where BankTransId=@BankTransId ";

                Command.Parameters.AddWithValue("@BankTransId", id);

                ds = ExecuteDataSet();

                // When no row matches, dr stays null, the caller receives null, and the fields
                // keep their current values.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    dr = ds.Tables[0].Rows[0];
                    // Copies the found row into this object's fields, so FindById followed by
                    // edits and Update rewrites the same row.
                    Row2Doc(dr);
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
            return dr;
        }



        /// <summary>
        /// Copies each column that is present and non-null into the matching field. Missing or null
        /// columns leave the field as it was, so a row from a narrower query does not reset the
        /// other fields.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("BankTransId") && !dr.IsNull("BankTransId"))
                BankTransId = Convert.ToInt32(dr["BankTransId"]);

            if (dr.Table.Columns.Contains("BankTransId") && !dr.IsNull("BankTransId"))
                BankTransId = Convert.ToInt32(dr["BankTransId"]);

            if (dr.Table.Columns.Contains("BankBookId") && !dr.IsNull("BankBookId"))
                BankBookId = Convert.ToInt32(dr["BankBookId"]);
             
            if (dr.Table.Columns.Contains("InAmount") && !dr.IsNull("InAmount"))
                InAmount = Convert.ToDecimal(dr["InAmount"]);

            if (dr.Table.Columns.Contains("OutAmount") && !dr.IsNull("OutAmount"))
                OutAmount = Convert.ToDecimal(dr["OutAmount"]);

            if (dr.Table.Columns.Contains("Transdt") && !dr.IsNull("Transdt"))
                Transdt = Convert.ToString(dr["Transdt"]);

            if (dr.Table.Columns.Contains("Comment") && !dr.IsNull("Comment"))
                Comment = Convert.ToString(dr["Comment"]);

            if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt"))
                Createdt = Convert.ToDateTime(dr["Createdt"]);

            if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt"))
                Updatedt = Convert.ToDateTime(dr["Updatedt"]);

            // No null check here: a DBNull value becomes an empty string through ToString instead
            // of leaving the old value in place.
            if (dr.Table.Columns.Contains("CreateUser"))
                CreateUser = dr["CreateUser"].ToString();

            if (dr.Table.Columns.Contains("UpdateUser"))
                UpdateUser = dr["UpdateUser"].ToString();

            if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted"))
                Deleted = Convert.ToBoolean(dr["Deleted"]);

        }
    }
}
