// The readers of the manager screens' hidden values: numbered constants and strings that the code
// reads from a resource which is not in the checkout. They stay hidden: no value is decoded or
// written in their place; each reader answers the empty value of its type (0, 0f, 0d, ""), as the
// other parts' readers do.
namespace zalvaNex.Manager
{
    internal static class IntConstants
    {
        internal static int Get(int id) => 0;
        internal static int GetInt(int id) => 0;
        internal static int GetValue(int id) => 0;
        internal static float GetFloat(int id) => 0f;
        internal static float GetSingle(int id) => 0f;
        internal static double GetDouble(int id) => 0d;
    }

    internal static class ConstantTable
    {
        internal static int GetInt(int id) => 0;
        internal static int GetInt32(int id) => 0;
        internal static float GetSingle(int id) => 0f;
        internal static double GetDouble(int id) => 0d;
    }

    internal static class StringResources
    {
        internal static string Get(int id) => "";
        internal static string GetString(int id) => "";
    }

    internal static class StringLookups
    {
        internal static string GetString(int id) => "";
    }
}
