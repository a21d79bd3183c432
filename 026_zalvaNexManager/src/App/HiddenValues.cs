// The readers of the manager screens' hidden values: numbered constants and strings that the code
// reads from a resource which is not in the checkout. They stay hidden: no value is decoded or
// written in their place; each reader answers the empty value of its type (0, 0f, 0d, ""), as the
// other parts' readers do. Only a hidden single reads as the default font size, not 0f: the
// screens' and reports' designer code gives fonts their size with it, and a font of size 0 is
// refused, so a 0 would keep the screen or report from opening (the same value then stands in the
// positions and sizes read with it).
namespace zalvaNex.Manager
{
    internal static class IntConstants
    {
        internal static int Get(int id) => 0;
        internal static int GetInt(int id) => 0;
        internal static int GetValue(int id) => 0;
        internal static float GetFloat(int id) => System.Windows.Forms.Control.DefaultFont.Size;
        internal static float GetSingle(int id) => System.Windows.Forms.Control.DefaultFont.Size;
        internal static double GetDouble(int id) => 0d;
    }

    internal static class ConstantTable
    {
        internal static int GetInt(int id) => 0;
        internal static int GetInt32(int id) => 0;
        internal static float GetSingle(int id) => System.Windows.Forms.Control.DefaultFont.Size;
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

// Designer and code holders of the obfuscated payment history (as the other parts' holders).
namespace zalvaNex.Manager
{
    internal static class ContainerHolder
    {
        internal static System.ComponentModel.IContainer Container => null;
    }

    internal static class ImageCast
    {
        internal static System.Drawing.Image CastToImage(object value) => value as System.Drawing.Image;
    }

    internal static class TextFormatter
    {
        internal static string Concat(params string[] values) => string.Concat(values);
        internal static string Format(params string[] values) => string.Concat(values);
    }

    internal static class PathHelper
    {
        internal static string Combine(string a, string b) => System.IO.Path.Combine(a, b);
        internal static string Join(string separator, params string[] values) => string.Join(separator, values);
    }

    internal static class ResourceTypes2
    {
        internal static System.RuntimeTypeHandle GetTypeHandle() => typeof(ClientPaymentHistory).TypeHandle;
    }
}

namespace zalvaNex.Manager
{
    // The user screens' message and label texts: a resource not in the checkout (empty, as above).
    internal static class Messages
    {
        internal static string Label_Label_38 => "";
        internal static string Error_13 => "";
        internal static string Error_Password => "";
        internal static string Confirm_6 => "";
        internal static string Confirm_7 => "";
        internal static string Confirm_9 => "";
        internal static string Confirm_13 => "";
        internal static string Confirm_14 => "";
    }

    // The client wizard's message texts (the same).
    internal static class translate
    {
        internal static string messageDialog1 => "";
        internal static string messageDialog28 => "";
        internal static string messageDialog73 => "";
        internal static string messageDialog96 => "";
        internal static string messageDialog125 => "";
        internal static string messageDialog150 => "";
        internal static string messageDialog171 => "";
        internal static string messageDialog200 => "";
        internal static string messageDialog247 => "";
        internal static string messageDialog272 => "";
        internal static string messageDialog301 => "";
        internal static string messageDialog322 => "";
        internal static string messageDialog14441 => "";
        internal static string messageDialog14492 => "";
        internal static string messageDialog14495 => "";
        internal static string messageDialog14526 => "";
        internal static string messageDialog22351 => "";
    }

    internal static class Resource
    {
        internal static string ENG => "";
        internal static string _015_CLIENT_INFO_CHECKNAME_1 => "";
        internal static string _015_CLIENT_INFO_CHECKNAME_2 => "";
        internal static string _015_CLIENT_INFO_CHECKNAME_3 => "";
        internal static string _015_CLIENT_INFO_CHECKNAME_4 => "";
        internal static string _015_CLIENT_INFO_CHECKNAME_5 => "";
        internal static string _029_USER_INFO_WORNNING => "";
        internal static string _030_USER_INFO => "";
        internal static string _031_USER_INFO1 => "";
        internal static string _032_USER_INFO2 => "";
        internal static string _033_USER_INFO3 => "";
        internal static string _034_INPUT_VALID_ZIPCODE => "";
        internal static string _035_INPUT_VALID_ZIPCODE => "";
    }

    // The second payment form's texts (the same).
    internal static class AppResources
    {
        internal static string NeedInternet => "";
        internal static string CopyClipboardBankNumber => "";
    }

    internal static class ConstClass
    {
        internal static string BLANK => "";
        internal static string DONG_EMPTY_MSG => "";
        internal static string CODE_HAS_NO_ALPHA_DIGIT => "";
    }
}
