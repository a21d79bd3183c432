/*
 * Holds one address record as public fields: text parts, a numeric identifier and a
 * latitude/longitude pair, each with a default set at construction.
 */
using System;
namespace zalvaNex.Common.Biz {
    public partial class UsAddrDoc {
        public int ZipID = CompletedEventHolders.ConstantTable.IntValue(5032);
        /// <summary>
        /// Text fields start as empty strings, so they are non-null until code assigns null.
        /// </summary>
        public String ZipCode = "";
        public String City = "";
        public String Gu = "";
        public String Dong = "";
        public String Bunji = "";
        public String Address = "";
        public String AddrKey = "";
        public double Lat = CompletedEventHolders.ConstantTable.WeightValue(5036);
        public double Lon = CompletedEventHolders.ConstantTable.WeightValue(5044);
    }
}
