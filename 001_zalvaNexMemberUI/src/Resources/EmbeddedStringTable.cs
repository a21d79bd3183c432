/*
 * Loads a byte blob from an embedded manifest resource once, in the static constructor, and
 * returns length-prefixed UTF-16 strings from it by offset. ReadString calls ReadLength, which
 * moves the offset past the prefix, then decodes and interns the bytes that follow.
 */
namespace Resources {
    using System;
    using System.Reflection;

    internal sealed class EmbeddedStringTable {
        internal static readonly byte[] StringData;
        static EmbeddedStringTable() {
            if (StringData == null) {
                const string r = "TWluaXN0cnkuTWVtYmVyLlVJJA==";
                byte[] d = System.Convert.FromBase64String(r);
                string o = System.Text.Encoding.UTF8.GetString(d, 0, d.Length);
                System.IO.Stream m = Assembly.GetExecutingAssembly().GetManifestResourceStream(o);
                StringData = BlobLoader.Load(97L, m);
            }
        }

        internal static string ReadString(int p) {
            // An offset at or past the end of the blob, or a length below one, yields an empty
            // string.
            if (p >= StringData.Length) return string.Empty;
            var len = ReadLength(ref p);
            if (len < 1) return string.Empty;
            var value = System.Text.Encoding.Unicode.GetString(StringData, p, len);
        
            return string.Intern(value);
        }

        private static int ReadLength(ref int p) {
            int len;
            // A clear top bit means a one-byte length. Top bits 10 mean a two-byte length and 11 a
            // four-byte length, so 0x81 0x02 gives 258.
            if ((StringData[p] & 128) == 0) {
                len = StringData[p];
                p++;
            } else if ((StringData[p] & 64) == 0) {
                len = (StringData[p] & -129) << 8;
                len |= StringData[p + 1];
                p += 2;
            } else {
                // Masking with -193 clears both flag bits before the shift.
                len = (StringData[p] & -193) << 24;
                len |= StringData[p + 1] << 16;
                len |= StringData[p + 2] << 8;
                len |= StringData[p + 3];
                p += 4;
            }
            return len;
        }
    }
}
