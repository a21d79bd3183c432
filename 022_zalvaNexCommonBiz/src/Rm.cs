// zalvaNex.Common.Util.Rm: the reader of the named SQL texts and parameter names of ClientUserManagerDoc,
// kept in a resource file that is not in the checkout. The texts stay missing: each name reads as "".
namespace zalvaNex.Common.Util
{
    public static class Rm
    {
        public static string GetString(string name)
        {
            return "";
        }
    }
}
