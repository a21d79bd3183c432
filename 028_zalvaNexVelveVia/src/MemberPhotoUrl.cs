/*
 * Maps a member ID and gender to a photo URL and a disk path, writes photo bytes to that path when
 * needed, and reads, updates or deletes the stored photo through stored procedures. MakePhoto sets
 * MemberID first, so PhotoUrl and PhotoPath point at the member's own ".jpg". With no usable bytes
 * it resets MemberID to 0, so both fall back to a gender-based default image.
 * MemberPhotoDoc.FindByID looks up by its own MemberID field, fills MemberID and Photo from the
 * first row, and returns that row or null. Each database method opens the connection, runs one
 * procedure and closes it in finally.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using System.IO;

namespace zalvaNex.VelveVia
{
    public class MemberPhotoUrl
    {
        /// <summary>
        /// Defaults to Man, so a zero MemberID with Gender never set resolves to child.jpg.
        /// </summary>
        private GENDER _Gender = GENDER.Man;

        public int MemberID = 0;
        public byte[] Photo = null;
        public MemberPhotoUrl()
        {

        }

        public string PhotoUrl
        {
            get
            {
                try
                {
                    // Zero means no member photo. Woman picks child_opposite.jpg, and every other
                    // value, NONE included, picks child.jpg. Otherwise, for MemberID 42 the
                    // trailing slashes of the base are trimmed and "/42.jpg" is appended.
                    if (MemberID == 0)
                    {
                        if (Gender == GENDER.Woman)
                        {
                            return Config.GetPhotoUrl().TrimEnd('/') + "/child_opposite.jpg";
                        }

                        return Config.GetPhotoUrl().TrimEnd('/') + "/child.jpg";
                    }

                    return string.Concat(Config.GetPhotoUrl().TrimEnd('/'),"/", MemberID, ".jpg");

                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

        }
        public GENDER Gender { get { return _Gender; } set { _Gender = value; } }

        public string PhotoPath
        {
            get
            {
                try
                {
                    if (MemberID == 0)
                    {
                        if (Gender == GENDER.Woman)
                        {
                            // Trailing backslashes are trimmed but the file name is joined with a
                            // forward slash, so a base of D:\pics\ becomes
                            // D:\pics/child_opposite.jpg.
                            return Config.GetPhotoPath().TrimEnd('\\') + "/child_opposite.jpg";
                        }

                        return Config.GetPhotoPath().TrimEnd('\\') + "/child.jpg";

                    }

                    return string.Concat(Config.GetPhotoPath().TrimEnd('\\'),"/", MemberID, ".jpg");

                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        public void MakePhoto(int memberID, object photo)
        {
            MemberID = memberID;
            // The photo arrives as an object, such as a data column value. Null, DBNull and an
            // empty array all count as no photo. A value of any other non-byte-array type throws
            // InvalidCastException at the cast.
            if (photo != null && photo != DBNull.Value && ((byte[])photo).Length > 0)
            {
                Photo = (byte[])photo;

                //  check if file exits
                if (File.Exists(this.PhotoPath))
                {
                    FileInfo info = new FileInfo(PhotoPath);
                    // An existing file is rewritten only when its size differs, so a same-size
                    // file with different bytes is kept as is.
                    if (info.Length != Photo.Length)
                    {

                        MakeFile(this.PhotoPath, Photo);
                    }
                }
                else
                {
                    MakeFile(this.PhotoPath, Photo);

                }
            }
            else
            {
                MemberID = 0;
            }
        }

        private void MakeFile(string path, byte[] photo)
        {
            try
            {
                // FileMode.Create truncates an existing file. The bytes are then written one at a
                // time, and Close closes the underlying stream as well.
                FileStream fs = new FileStream(path, FileMode.Create);
                BinaryWriter w = new BinaryWriter(fs);
                for (int i = 0; i < photo.Length; i = i + 1)
                {
                    w.Write(photo[i]);
                }
                w.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// MALE and FEMALE share the values of Man and Woman, so checks against Man or Woman treat
        /// them the same.
        /// </summary>
        public enum GENDER
        {
            Man = 1,
            Woman = 2,
            MALE = Man,
            FEMALE = Woman,
            NONE = 0
        }
    }

    public class MemberPhotoDoc : Base
    {
        public int MemberID = 0;
        public byte[] Photo = null;

        public MemberPhotoDoc() { }

        /// <summary>
        /// Uses its arguments rather than the MemberID and Photo fields, and leaves those fields
        /// unchanged.
        /// </summary>
        public void Update(int memberid, byte[] photo)
        {
            try
            {
                this.OpenDB();
                this.InitProcCommand("prcMemberPhoto_Update_0001");
                this.Command.Parameters.AddWithValue("@MemberID", memberid);
                this.Command.Parameters.AddWithValue("@Photo", photo);
                this.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }

        public void Delete(int memberid)
        {
            try
            {
                this.OpenDB();
                this.InitProcCommand("prcMemberPhoto_Delete_0001");
                this.Command.Parameters.AddWithValue("@MemberID", memberid);
                this.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }

        public DataRow FindByID()
        {
            DataRow dr = null;
            DataSet ds = null;

            try
            {
                OpenDB();
                this.InitProcCommand("prcMemberPhoto_FindByID_0001");
                Command.Parameters.AddWithValue("@MemberID", MemberID);
                ds = this.ExecuteDataSet();

                // When no row comes back, the fields keep their values and null is returned.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    dr = ds.Tables[0].Rows[0];
                    Row2Doc(dr);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }

            return dr;
        }

        /// <summary>
        /// A missing or null MemberID column keeps the current MemberID, but a missing or null
        /// Photo column sets Photo to null.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("MemberID") && dr.IsNull("MemberID") == false)
            {
                MemberID = Convert.ToInt32(dr["MemberID"]);
            }

            if (dr.Table.Columns.Contains("Photo") && dr.IsNull("Photo") == false)
            {
                Photo = (byte[])dr["Photo"];
            }
            else
            {
                Photo = null;
            }
        }
    }

}
