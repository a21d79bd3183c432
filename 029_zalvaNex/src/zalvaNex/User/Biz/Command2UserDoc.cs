using zalvaNex.Common.Biz;

namespace zalvaNex.User.Biz
{
    /// <summary>
    /// A user's rights on one command (read, create, update, delete).
    /// </summary>
    public class Command2UserDoc : Base
    {
        /// <summary>
        /// Values of a right cell: 0 not allowed, 1 allowed, Ignore = the command does not have this
        /// right at all (the cell is left alone).
        /// </summary>
        public static class CheckValue
        {
            public const int Deny = 0;
            public const int Allow = 1;
            public const int Ignore = 2;
        }
    }
}
