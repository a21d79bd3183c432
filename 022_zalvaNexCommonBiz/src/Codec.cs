// Codec and CompletedEventHolders: the readers of the hidden numbered values (ResourceData, StringPool,
// ConstantTable, StringLiterals) that the Common.Biz screens read from
// a resource which is not in the checkout. They stay hidden: each reader answers the empty value of its
// type. ByteConverter turns a stored image column into its bytes.
namespace Codec
{
    public static class ResourceData
    {
        public static int ReadInt(int id) { return 0; }
        public static float ReadFloat(int id) { return 0f; }
        public static double ReadDouble(int id) { return 0d; }
    }

    public static class StringPool
    {
        public static string GetString(int id) { return ""; }
    }

    public static class ByteConverter
    {
        public static byte[] ToBytes(object value)
        {
            if (value is byte[]) return (byte[])value;
            if (value == null || value is System.DBNull) return new byte[] { };
            return System.Convert.FromBase64String(value.ToString());
        }
    }
}

namespace CompletedEventHolders
{
    public static class ConstantTable
    {
        public static int IntValue(int id) { return 0; }
        public static float FloatValue(int id) { return 0f; }
        public static double WeightValue(int id) { return 0d; }
    }

    public static class StringLiterals
    {
        public static string StringValue(int id) { return ""; }
    }
}
