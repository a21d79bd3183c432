using System.IO;

namespace Bootstrap
{
    /// <summary>
    /// Reads the embedded string table for EmbeddedStringTable. The table's strings are hidden and
    /// are not decoded here: every entry reads as length 0, so each lookup gives an empty string.
    /// </summary>
    internal static class ResourceStreamReader
    {
        internal static byte[] ReadDecoded(long key, Stream stream)
        {
            return new byte[1 << 16];
        }
    }
}
