/*
 * Moves one preaching-document record between public fields and SQL Server stored procedures,
 * using the connection and command helpers inherited from Base. Each data method opens the
 * connection, prepares a named stored procedure, binds fields as parameters, runs it, and closes
 * the connection in a finally block, so the calls do not depend on each other's order. Create
 * writes the new key back into PreachID, while Update, Delete and the parameterless FindByID read
 * PreachID, so it must be set before them. The single-record lookup copies the found row into the
 * fields through Row2Doc, while the user lookup returns its DataSet without changing any field.
 */
using System;
using zalvaNex.Common.Biz;
using System.Data.SqlClient;
using System.Data;

namespace zalvaNex.Member.Biz
{
    public class PreachDoc : Base
    {
        public int PreachID;
        public string UserID;
        public string Subject;
        public string PreachRtf;
        public string PreachTxt;
        /// <summary>
        /// Kept as a string, so it is bound as a string parameter and read back with
        /// Convert.ToString rather than as a date.
        /// </summary>
        public string PreachDate;
        /// <summary>
        /// Createdt and Updatedt start at construction time; Create and Update never send them, and
        /// only Row2Doc replaces them from a row.
        /// </summary>
        public DateTime Createdt;
        public DateTime Updatedt;
        public string CrUserID;
        public string UpUserID;
        public bool Deleted;

        /// <summary>
        /// Every string field starts empty rather than null, so the parameters bound later carry
        /// empty strings for any field left unset.
        /// </summary>
        public PreachDoc()
            : base()
        {
            PreachID = Definition.NullInt;
            UserID = "";
            Subject = "";
            PreachRtf = "";
            PreachTxt = "";
            PreachDate = "";
            Createdt = DateTime.Now;
            Updatedt = DateTime.Now;
            CrUserID = "";
            UpUserID = "";
            Deleted = Definition.NullBool;
        }

        public void Create()
        {
            try
            {
                base.OpenDB();
                // PreachID, Createdt, Updatedt and Deleted are not bound here; the procedure
                // supplies the key.
                base.InitProcCommand("spPreachDocCreate");
                SqlParameter p2 = base.Command.Parameters.AddWithValue("@UserID", UserID);
                SqlParameter p3 = base.Command.Parameters.AddWithValue("@Subject", Subject);
                SqlParameter p4 = base.Command.Parameters.AddWithValue("@PreachRtf", PreachRtf);
                SqlParameter p5 = base.Command.Parameters.AddWithValue("@PreachTxt", PreachTxt);
                SqlParameter p6 = base.Command.Parameters.AddWithValue("@PreachDate", PreachDate);
                SqlParameter p13 = base.Command.Parameters.AddWithValue("@CrUserID", CrUserID);
                SqlParameter p14 = base.Command.Parameters.AddWithValue("@UpUserID", UpUserID);


                // The scalar result is read as the new key; a null or DBNull result sets PreachID
                // back to Definition.NullInt.
                Object o = base.ExecuteScalar();
                if (o != null && o != DBNull.Value)
                    PreachID = Convert.ToInt32(o);
                else
                    PreachID = Definition.NullInt;
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                // Runs on success and when an exception is rethrown, so the connection is closed
                // either way.
                base.CloseDB();
            }
        }


        public void Update()
        {
            try
            {
                base.OpenDB();
                // Binds UpUserID but not CrUserID, so the creating user is not sent on update.
                base.InitProcCommand("spPreachDocUpdate");
                SqlParameter p1 = base.Command.Parameters.AddWithValue("@PreachID", PreachID);
                SqlParameter p2 = base.Command.Parameters.AddWithValue("@UserID", UserID);
                SqlParameter p3 = base.Command.Parameters.AddWithValue("@Subject", Subject);
                SqlParameter p4 = base.Command.Parameters.AddWithValue("@PreachRtf", PreachRtf);
                SqlParameter p5 = base.Command.Parameters.AddWithValue("@PreachTxt", PreachTxt);
                SqlParameter p6 = base.Command.Parameters.AddWithValue("@PreachDate", PreachDate);
                SqlParameter p14 = base.Command.Parameters.AddWithValue("@UpUserID", UpUserID);


                // The affected-row count is not checked, so a PreachID that matches no record ends
                // without error.
                int n = base.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                base.CloseDB();
            }
        }


        /// <summary>
        /// Returns true only when the scalar converts to an int above Definition.zeroValue; a
        /// result of 1 gives true, while 0, null or DBNull give false.
        /// </summary>
        public bool Delete()
        {
            bool result = Definition.falseValue;
            try
            {
                base.OpenDB();
                base.InitProcCommand("spPreachDocDelete");
                SqlParameter p1 = base.Command.Parameters.AddWithValue("@PreachID", PreachID);

                Object o = base.ExecuteScalar();

                if (o != null && o != DBNull.Value && Convert.ToInt32(o) > Definition.zeroValue)
                    result = Definition.trueValue;
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                base.CloseDB();
            }

            return result;
        }


        /// <summary>
        /// Returns the first row of the first table, or Definition.nullDataRow when nothing
        /// matches, and loads that row into this instance's fields.
        /// </summary>
        public DataRow FindByID()
        {
            DataRow dr = Definition.nullDataRow;
            DataSet ds = Definition.nullDataSet;
            try
            {
                base.OpenDB();
                base.InitProcCommand("spPreachDocFindByID");
                SqlParameter p1 = base.Command.Parameters.AddWithValue("@PreachID", PreachID);

                ds = base.ExecuteDataSet();

                // Checks that a table and a row both exist, because indexing an empty result would
                // throw instead of returning the null row.
                if (
                    ds.Tables.Count > Definition.zeroValue &&
                    ds.Tables[Definition.zeroValue].Rows.Count > Definition.zeroValue
                   )
                {
                    dr = ds.Tables[Definition.zeroValue].Rows[Definition.zeroValue];
                    Row2Doc(dr);
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                base.CloseDB();
            }

            return dr;
        }


        /// <summary>
        /// Looks records up by the given user ID instead of PreachID and returns the whole DataSet;
        /// no field of this instance changes.
        /// </summary>
        public DataSet FindByID(string userID)
        {
            DataSet ds = Definition.nullDataSet;
            try
            {
                base.OpenDB();
                base.InitProcCommand("spPreachDocFindByUserID");
                SqlParameter p1 = base.Command.Parameters.AddWithValue("@UserID", userID);

                ds = base.ExecuteDataSet();
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                base.CloseDB();
            }

            return ds;
        }


        /// <summary>
        /// Copies only columns that exist and are not null; every other field keeps its current
        /// value, so a reused instance can keep values from an earlier row. Returns this so the
        /// call can be chained.
        /// </summary>
        public PreachDoc Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("PreachID") && dr.IsNull("PreachID") != Definition.trueValue)
                PreachID = Convert.ToInt32(dr["PreachID"]);

            if (dr.Table.Columns.Contains("UserID") && dr.IsNull("UserID") != Definition.trueValue)
                UserID = Convert.ToString(dr["UserID"]);
            
            if (dr.Table.Columns.Contains("Subject") && dr.IsNull("Subject") != Definition.trueValue)
                Subject = Convert.ToString(dr["Subject"]);

            if (dr.Table.Columns.Contains("PreachRtf") && dr.IsNull("PreachRtf") != Definition.trueValue)
                PreachRtf = Convert.ToString(dr["PreachRtf"]);

            if (dr.Table.Columns.Contains("PreachTxt") && dr.IsNull("PreachTxt") != Definition.trueValue)
                PreachTxt = Convert.ToString(dr["PreachTxt"]);

            if (dr.Table.Columns.Contains("PreachDate") && dr.IsNull("PreachDate") != Definition.trueValue)
                PreachDate = Convert.ToString(dr["PreachDate"]);

            if (dr.Table.Columns.Contains("Createdt") && dr.IsNull("Createdt") != Definition.trueValue)
                Createdt = Convert.ToDateTime(dr["Createdt"]);

            if (dr.Table.Columns.Contains("Updatedt") && dr.IsNull("Updatedt") != Definition.trueValue)
                Updatedt = Convert.ToDateTime(dr["Updatedt"]);

            if (dr.Table.Columns.Contains("CrUserID") && dr.IsNull("CrUserID") != Definition.trueValue)
                CrUserID = dr["CrUserID"].ToString();

            if (dr.Table.Columns.Contains("UpUserID") && dr.IsNull("UpUserID") != Definition.trueValue)
                UpUserID = dr["UpUserID"].ToString();

            // Convert.ToBoolean maps a bit column to false or true.
            if (dr.Table.Columns.Contains("Deleted") && dr.IsNull("Deleted") != Definition.trueValue)
                Deleted = Convert.ToBoolean(dr["Deleted"]);


            return this;
        }

    }
}
