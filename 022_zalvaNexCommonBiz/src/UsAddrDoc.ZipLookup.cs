using System;
using System.Data;

namespace zalvaNex.Common.Biz
{
    public partial class UsAddrDoc
    {
        /// <summary>Loads the address of a zip code from UsAddr; with no match ZipCode stays empty.</summary>
        public void FindByZipCode(string zipCode)
        {
            Base db = new Base();
            try
            {
                db.OpenDB();
                db.InitSqlCommand();
                db.Command.CommandText = "select top 1 * from UsAddr where ZipCode=@ZipCode";
                db.Command.Parameters.AddWithValue("@ZipCode", zipCode);
                DataSet ds = db.ExecuteDataSet();
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    ZipID = Convert.ToInt32(dr["ZipID"]);
                    ZipCode = Convert.ToString(dr["ZipCode"]);
                    City = Convert.ToString(dr["City"]);
                    Gu = Convert.ToString(dr["Gu"]);
                    Dong = Convert.ToString(dr["Dong"]);
                    Bunji = Convert.ToString(dr["Bunji"]);
                    Address = Convert.ToString(dr["Address"]);
                    AddrKey = Convert.ToString(dr["AddrKey"]);
                    if (!dr.IsNull("Lat")) Lat = Convert.ToDouble(dr["Lat"]);
                    if (!dr.IsNull("Lon")) Lon = Convert.ToDouble(dr["Lon"]);
                }
            }
            finally
            {
                db.CloseDB();
            }
        }
    }
}
