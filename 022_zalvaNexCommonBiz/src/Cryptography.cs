namespace zalvaNex.Common.Biz
{
    /// <summary>Byte helpers ClientDBManagerDoc uses for the stamp images.</summary>
    public static class Cryptography
    {
        /// <summary>The empty stamp a record starts with before a row is loaded.</summary>
        public static byte[] SHA256_default { get { return new byte[] { }; } }

        public static byte[] DeepCopy(byte[] source)
        {
            return source == null ? null : (byte[])source.Clone();
        }
    }
}
