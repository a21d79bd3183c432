// The readers of the program's hidden values: numbered constants and strings that the code reads from a
// resource which is not in the checkout. They stay hidden: no value is decoded or written in their place,
// each reader answers the empty value of its type (0, 0f, 0d, ""), as the other parts' readers do. Only a
// hidden single reads as the default font size, not 0f: the screens' designer code gives fonts their size
// with it, and a font of size 0 is refused, so a 0 would keep the screen from opening.
namespace App
{
    internal static class IntConstants
    {
        internal static int GetInt(int id) => 0;
        internal static int GetInt32(int id) => 0;
        internal static float GetSingle(int id) => zalvaNex.Member.HiddenSize.Font;
    }

    internal static class StringLookup
    {
        internal static string GetString(int id) => "";
    }
}

namespace AppConfig
{
    internal static class SettingsStore
    {
        internal static int GetInt(int id) => 0;
        internal static float GetSingle(int id) => zalvaNex.Member.HiddenSize.Font;
        internal static double GetDouble(int id) => 0d;
    }

    internal static class StringTable
    {
        internal static string Get(int id) => "";
    }
}

namespace Support
{
    internal static class ResourceAccessor
    {
        internal static int ReadInt32(int id) => 0;
        internal static float ReadSingle(int id) => zalvaNex.Member.HiddenSize.Font;
    }

    internal static class StringPool
    {
        internal static string DecodeString(int id) => "";
    }
}
