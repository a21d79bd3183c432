/*
 * Stores education certificate records in the dfemutual_educert table, each keyed by an id and
 * scoped to the current client through ClientDBDoc.ClientName, which every statement on that table
 * either filters on or writes. The public fields hold one record in memory: callers set
 * Certinfoid, Certname and Certfile, then call Create, Update, UpdateByCertName or
 * UpdateByCertFile, while FindByInfoID fills the fields back through Row2Doc. Each database method
 * opens the connection, builds its command through InitSqlCommand and closes the connection in a
 * finally block, so an early return still closes it. GetCertFilePath writes certificate text to a
 * temporary file for callers that need a path.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace zalvaNex.Member.Biz
{
    public class EduCertDoc : zalvaNex.Common.Biz.Base
    {
        /// <summary>
        /// Record id. Create sets it from the new row, and Update, UpdateByCertName and
        /// UpdateByCertFile use it to pick the row to change, so it must be set before those calls.
        /// </summary>
        public int Certinfoid = 0;
        /// <summary>
        /// Certificate content held as a string and stored in edufilecontent. GetCertFilePath
        /// writes a string of this kind out as UTF-8 text.
        /// </summary>
        public string Certfile = "";
        public string Certname = "";
        /// <summary>
        /// UpUserID and CrUserID are filled only by Row2Doc. The insert and the updates take the
        /// user from ClientUserDoc.UserID rather than from these fields.
        /// </summary>
        public string UpUserID = "";
        public string CrUserID = "";
        
        public EduCertDoc()
        {

        }

        /// <summary>
        /// Returns -1 without inserting when this client already has a certificate named Certname.
        /// Otherwise it returns 0, because i still holds the duplicate count, which was zero. The
        /// new id goes into Certinfoid, not into the return value.
        /// </summary>
        public int Create() 
        {
            int i = 0;
            base.OpenDB();
            try
            {
                base.InitSqlCommand();
                // The name check counts only this client's rows, so two clients can each hold a
                // certificate with the same name.
                base.Command.CommandText = 
                    "select count(1) from dfemutual_educert where mutualrecordcode=@mutualrecordcode and edudfename=@dfename";
                base.Command.Parameters.AddWithValue("@mutualrecordcode",zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                base.Command.Parameters.AddWithValue("@dfename", Certname);
                i = Convert.ToInt32(base.ExecuteScalar());
                if (i > 0)
                {
                    return -1;
                }
                
                base.Command.CommandText =
                    "insert into dfemutual_educert(mutualrecordcode,edufilecontent,edudfename,edupdd,edudfd,edudfedby,edudfeud)" + 
                        "values(@mutualrecordcode,@edufilecontent,@edudfename,now(),now(),@edudfedby,@edudfeud)";
                // Clears the check's parameters so they do not stay on the command alongside the
                // insert's parameters.
                base.Command.Parameters.Clear();
                base.Command.Parameters.AddWithValue("@mutualrecordcode", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                base.Command.Parameters.AddWithValue("@edufilecontent", Certfile);
                base.Command.Parameters.AddWithValue("@edudfename", Certname);
                base.Command.Parameters.AddWithValue("@edudfedby", zalvaNex.Common.Biz.ClientUserDoc.UserID);
                base.Command.Parameters.AddWithValue("@edudfeud", zalvaNex.Common.Biz.ClientUserDoc.UserID);
                int j=  base.ExecuteNonQuery();
                // Reads the id the insert just generated. The reused command still carries the
                // insert's parameters, which this statement does not reference.
                base.Command.CommandText = "select last_insert_id()";

                object o = base.ExecuteScalar();
                // A null or DBNull result leaves Certinfoid at 0, the same value an unsaved record
                // has.
                if ((o!=null) &&(o!=DBNull.Value))
                    this.Certinfoid = Convert.ToInt32(o);
                else
                    this.Certinfoid = 0;

                
                
              }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }
            return i;
        }

        /// <summary>
        /// Returns -1 and changes nothing when the row with this Certinfoid already has the name
        /// Certname. Otherwise it overwrites the content, name, change time and updater, and
        /// returns Certinfoid even when no row matched and nothing changed.
        /// </summary>
        public int Update()
        {
            base.OpenDB();
            try
            {
                base.InitSqlCommand();
                base.Command.CommandText =
                    "select count(1) from dfemutual_educert where mutualrecordcode=@mutualrecordcode and edudfeid=@certinfoid and edudfename=@dfename";
                base.Command.Parameters.AddWithValue("@mutualrecordcode", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                base.Command.Parameters.AddWithValue("@certinfoid", this.Certinfoid);
                base.Command.Parameters.AddWithValue("@dfename", Certname);
                int i = Convert.ToInt32(base.ExecuteScalar());
                if (i > 0)
                {
                    return -1;
                }

                base.Command.CommandText =
                    "update dfemutual_educert set edufilecontent=@edufilecontent,edudfename=@dfename,edudfd=now(),edudfeud=@edudfeud " + 
                        "where mutualrecordcode=@mutualrecordcode and edudfeid=@certinfoid";
                base.Command.Parameters.Clear();
                base.Command.Parameters.AddWithValue("@edufilecontent", Certfile);
                base.Command.Parameters.AddWithValue("@dfename", Certname);
                base.Command.Parameters.AddWithValue("@edudfeud", zalvaNex.Common.Biz.ClientUserDoc.UserID);
                base.Command.Parameters.AddWithValue("@mutualrecordcode", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                base.Command.Parameters.AddWithValue("@certinfoid", this.Certinfoid);
                int ucount = base.ExecuteNonQuery();



            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }
            return Certinfoid;

        }

        /// <summary>
        /// Renames the row with Certinfoid unless another row of the same client already uses
        /// Certname. In that case it returns silently, so callers cannot tell a skipped rename from
        /// a completed one.
        /// </summary>
        public void UpdateByCertName()
        {
            base.OpenDB();
            try
            {
                base.InitSqlCommand();
                base.Command.CommandText =
                    "select count(1) from dfemutual_educert where mutualrecordcode=@mutualrecordcode and edudfeid<>@certinfoid and edudfename=@dfename";
                base.Command.Parameters.AddWithValue("@mutualrecordcode", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                base.Command.Parameters.AddWithValue("@certinfoid", this.Certinfoid);
                base.Command.Parameters.AddWithValue("@dfename", Certname);
                int i = Convert.ToInt32(base.ExecuteScalar());
                if (i > 0)
                {
                    return;
                }

                base.Command.CommandText =
                    "update dfemutual_educert set edudfename=@dfename,edudfd=now(),edudfeud=@edudfeud " +
                        "where mutualrecordcode=@mutualrecordcode and edudfeid=@certinfoid";
                base.Command.Parameters.Clear();
                base.Command.Parameters.AddWithValue("@dfename", Certname);
                base.Command.Parameters.AddWithValue("@edudfeud", zalvaNex.Common.Biz.ClientUserDoc.UserID);
                base.Command.Parameters.AddWithValue("@mutualrecordcode", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                base.Command.Parameters.AddWithValue("@certinfoid", this.Certinfoid);
                int ucount = base.ExecuteNonQuery();



            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }


        }


        /// <summary>
        /// Replaces only the content and makes no duplicate check. If no row of this client has
        /// this Certinfoid, nothing is updated and no error is raised.
        /// </summary>
        public void UpdateByCertFile()
        {
            base.OpenDB();
            try
            {
                base.InitSqlCommand();
                base.Command.CommandText =
                    "update dfemutual_educert set edufilecontent=@edufilecontent,edudfd=now(),edudfeud=@edudfeud " +
                        "where mutualrecordcode=@mutualrecordcode and edudfeid=@certinfoid";
                base.Command.Parameters.AddWithValue("@edufilecontent", Certfile);
                base.Command.Parameters.AddWithValue("@edudfeud", zalvaNex.Common.Biz.ClientUserDoc.UserID);
                base.Command.Parameters.AddWithValue("@mutualrecordcode", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                base.Command.Parameters.AddWithValue("@certinfoid", this.Certinfoid);
                int ucount = base.ExecuteNonQuery();



            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }


        }

        /// <summary>
        /// Deletes by the id passed in rather than by the Certinfoid field, still limited to the
        /// current client's rows. This object's fields keep their values.
        /// </summary>
        public void Delete(int certinfoid)
        {
            base.OpenDB();
            try
            {
                base.InitSqlCommand();
                base.Command.CommandText =
                    "delete from dfemutual_educert where edudfeid=@certinfoid and mutualrecordcode=@mutualrecordcode";
                base.Command.Parameters.AddWithValue("@certinfoid", certinfoid);
                base.Command.Parameters.AddWithValue("@mutualrecordcode", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                int ucount = base.ExecuteNonQuery();



            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }
        }

        /// <summary>
        /// Lists every certificate of the current client. The select does not return the creator or
        /// updater columns.
        /// </summary>
        public DataSet FindByAll()
        {
            DataSet ds = new DataSet();
            base.OpenDB();
            try
            {
                base.InitSqlCommand();

                base.Command.CommandText = "select edudfeid,edufilecontent,edudfename,edupdd,edudfd from dfemutual_educert where " + 
                                            "mutualrecordcode=@mutualrecordcode";
                base.Command.Parameters.AddWithValue("@mutualrecordcode", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                ds = base.ExecuteDataSet();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }
            return ds;
        }

        /// <summary>
        /// Loads the first matching row into the fields through Row2Doc. If nothing matches, the
        /// fields keep their previous values and no error is raised.
        /// </summary>
        public void FindByInfoID(int certinfoid)
        {
            base.OpenDB();
            try
            {
                base.InitSqlCommand();

                base.Command.CommandText = "select edudfeid,edufilecontent,edudfename,edupdd,edudfd from dfemutual_educert where " + 
                                            "edudfeid=@certinfoid and mutualrecordcode=@mutualrecordcode";
                base.Command.Parameters.AddWithValue("@certinfoid", certinfoid);
                base.Command.Parameters.AddWithValue("@mutualrecordcode", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                DataSet ds = base.ExecuteDataSet();
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        
                        Row2Doc(ds.Tables[0].Rows[0]);
                    }
                }


            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }

        }

        /// <summary>
        /// Writes certfiledata as UTF-8 text and returns the file's path. GetTempFileName creates
        /// an empty .tmp file, and Replace turns that name into a .doc path; for example, a name
        /// ending in abc.tmp becomes abc.doc. FileMode.Create then creates that file, or overwrites
        /// it if it already exists.
        /// </summary>
        public string GetCertFilePath(string  certfiledata)
        {
            string filename = Path.GetTempFileName().Replace(".tmp",".doc");
            try
            {
                FileStream fs = new FileStream(filename, System.IO.FileMode.Create);
                StreamWriter w = new StreamWriter(fs, System.Text.Encoding.UTF8);
                // The stream is new and empty, so seeking to its start leaves the position at 0.
                long startPosition = w.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);
                w.Write(certfiledata);
                w.Flush();
                // Closing the writer also closes the underlying FileStream, which releases the
                // file before its path is returned.
                w.Close();

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return filename;
        }

        /// <summary>
        /// Copies each known column into its field only when the row's table has that column and
        /// the value is not null. A missing or null column leaves its field unchanged. The selects
        /// in FindByAll and FindByInfoID return no user columns, so CrUserID and UpUserID keep
        /// their previous values when rows come from those queries.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("edudfeid") && !dr.IsNull("edudfeid") )
                Certinfoid = Convert.ToInt32(dr["edudfeid"]);

            if (dr.Table.Columns.Contains("edufilecontent") && !dr.IsNull("edufilecontent") )
                Certfile= Convert.ToString(dr["edufilecontent"]);
            
            if (dr.Table.Columns.Contains("edudfename") && !dr.IsNull("edudfename") )
                Certname = Convert.ToString(dr["edudfename"]);

            if (dr.Table.Columns.Contains("edudfeby") && !dr.IsNull("edudfeby"))
                CrUserID = Convert.ToString(dr["edudfeby"]);

            if (dr.Table.Columns.Contains("edudfeud") && !dr.IsNull("edudfeud"))
                UpUserID = Convert.ToString(dr["edudfeud"]);



        }





    }

}
