/*
 * Holds one postal address and reads the ZipCode table through the connection helpers of Base.
 * FindByDong calls OpenDB, InitSqlCommand, sets Command, runs ExecuteDataSet and calls CloseDB, in
 * that order. Row2Doc copies a result row into the fields.
 */
using System;
using System.Data;
using zalvaNex.Common.Biz;

namespace zalvaNex.Zip
{
    /// <summary>
    /// One postal address (table ZipCode) as FindZip hands it back: zip code, city, district (Gu),
    /// neighbourhood (Dong), street number (Bunji) and map position.
    /// </summary>
    public class ZipDoc : Base
    {
        public static string _zip_code_동칸_입력 = "동 이름을 입력하세요.";
        public static string _zip_code_동입력오류 = "입력한 동을 찾을 수 없습니다.";
        public static string _zip_code_와_경기도혼합_공백 = " ";

        /// <summary>
        /// These fields start empty (Lat and Lon at 0) until Row2Doc or a caller sets them.
        /// </summary>
        public string ZipCode = "";
        public string City = "";
        public string Gu = "";
        public string Dong = "";
        public string Bunji = "";
        public double Lat = 0;
        public double Lon = 0;

        /// <summary>Addresses whose neighbourhood (or whole address) holds the given text.</summary>
        public DataSet FindByDong(string dong)
        {
            // The finally closes the connection even when the query throws. The DataSet is
            // produced before the close runs.
            try
            {
                OpenDB();
                InitSqlCommand();
                // The placeholders are positional, so the two parameters below must stay in this
                // order.
                Command.CommandText = "SELECT ZipCode, City, Gu, Dong, Bunji, Lat, Lon FROM ZipCode " +
                                      "WHERE Dong LIKE ? OR (City + ' ' + Gu + ' ' + Dong) LIKE ? ORDER BY City, Gu, Dong, ZipCode";
                // dong must not be null, since Trim is called on it. For " Yeoksam ", both
                // patterns become "%Yeoksam%", so a row matches on its Dong or on the joined "City
                // Gu Dong" text. That also lets "Gangnam-gu Yeoksam" find it.
                Command.Parameters.AddWithValue("@Dong", "%" + dong.Trim() + "%");
                Command.Parameters.AddWithValue("@Address", "%" + dong.Trim() + "%");
                return ExecuteDataSet();
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Only columns present in the row are copied, so a narrower row leaves the other fields as
        /// they were. A null row changes nothing.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr == null) return;
            if (dr.Table.Columns.Contains("ZipCode")) ZipCode = Convert.ToString(dr["ZipCode"]);
            if (dr.Table.Columns.Contains("City")) City = Convert.ToString(dr["City"]);
            if (dr.Table.Columns.Contains("Gu")) Gu = Convert.ToString(dr["Gu"]);
            if (dr.Table.Columns.Contains("Dong")) Dong = Convert.ToString(dr["Dong"]);
            if (dr.Table.Columns.Contains("Bunji")) Bunji = Convert.ToString(dr["Bunji"]);
            if (dr.Table.Columns.Contains("Lat") && dr["Lat"] != DBNull.Value) Lat = Convert.ToDouble(dr["Lat"]);
            if (dr.Table.Columns.Contains("Lon") && dr["Lon"] != DBNull.Value) Lon = Convert.ToDouble(dr["Lon"]);
        }
    }
}
