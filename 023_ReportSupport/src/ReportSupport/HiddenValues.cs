// The readers of the finance part's hidden values: numbered constants and strings that the screens
// and report layouts read from a resource which is not in the checkout. They stay hidden: no value
// is decoded or written in their place; each reader answers the empty value of its type (0, 0f, 0d,
// "", an empty container), as the other parts' readers do. Only a hidden single reads as the default
// font size, not 0f: the screens' and reports' designer code gives fonts their size with it, and a
// font of size 0 is refused, so a 0 would keep the screen or report from opening (the same value
// then stands in the positions and sizes read with it).
namespace ReportSupport
{
    internal static class NumberLookup
    {
        internal static int Get(int id) { return 0; }
        internal static int GetInt(int id) { return 0; }
        internal static int GetInt32(int id) { return 0; }
        internal static float GetFloat(int id) { return zalvaNex.Member.HiddenSize.Font; }
        internal static float GetSingle(int id) { return zalvaNex.Member.HiddenSize.Font; }
        internal static double GetDouble(int id) { return 0d; }
        internal static int c949ad090472c16680f37882dc04669e2(int id) { return 0; }
        internal static float c9aa8638a703c6cfb3b8a7095e8a3cf0b(int id) { return zalvaNex.Member.HiddenSize.Font; }
        internal static float c35486d1a8c19ee436312ddd21afe0842(int id) { return zalvaNex.Member.HiddenSize.Font; }
    }

    internal static class IntLookup
    {
        internal static int Get(int id) { return 0; }
        internal static float GetSingle(int id) { return zalvaNex.Member.HiddenSize.Font; }
    }

    internal static class StringLookup
    {
        internal static string Get(int id) { return ""; }
        internal static string GetString(int id) { return ""; }
        internal static string c8a78b4cee5327690c8f9d4317e4f0e5b(int id) { return ""; }
    }

    internal static class ConstantLookup
    {
        internal static class IntConstants
        {
            internal static int GetInt(int id) { return 0; }
            internal static float GetFloat(int id) { return zalvaNex.Member.HiddenSize.Font; }
        }

        internal static class StringConstants
        {
            internal static string GetString(int id) { return ""; }
        }

        internal static class ContainerInterfaceHolder
        {
            internal static System.ComponentModel.IContainer Components { get { return new System.ComponentModel.Container(); } }
        }
    }
}

namespace ChurchFinance
{
    internal static class IntLookup
    {
        internal static int Get(int id) { return 0; }
        internal static float GetSingle(int id) { return zalvaNex.Member.HiddenSize.Font; }
    }

    internal static class StringLookup
    {
        internal static string Get(int id) { return ""; }
    }

    internal static class IntArrays
    {
        /// <summary>The four 32-bit parts of a hidden decimal constant (all zero: the value 0).</summary>
        internal static int[] CreateArray(int id) { return new int[4]; }
    }
}
