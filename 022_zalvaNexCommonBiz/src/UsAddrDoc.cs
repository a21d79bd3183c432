using Newtonsoft.Json;

namespace zalvaNex.Common.Biz
{
    public class UsAddrDoc
    {
        /// <summary>
        /// Field initializers run on every construction, so each new entry rereads these resource
        /// defaults.
        /// </summary>
        public int ZipID = Codec.ResourceData.ReadInt(5128);
        public string ZipCode = "";
        public string City = "";
        public string Gu = "";
        public string Dong = "";
        public string Bunji = "";
        public string Address = "";
        public string AddrKey = "";
        public double Lat = Codec.ResourceData.ReadDouble(5132);
        public double Lon = Codec.ResourceData.ReadDouble(5140);
    }
}
