/*
 * Loads a byte table from an embedded manifest resource in the static constructor, and GetString
 * reads length-prefixed UTF-16 strings from it by byte offset. The CLR runs the static constructor
 * before the first GetString call, so the table is filled by then.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace Bootstrap
{
    internal sealed class EmbeddedStringTable
    {
        internal static readonly byte[] StringTable;

        static EmbeddedStringTable()
        {
            if (StringTable == null)
            {
                // The resource name is kept Base64-encoded and is turned back into text as UTF-8
                // before the lookup.
                string resourceName = "TWluaXN0cnlFZGl0aW9uJA==";
                byte[] nameBytes = Convert.FromBase64String(resourceName);
                resourceName = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                StringTable = ResourceStreamReader.ReadDecoded(97L, stream);
            }
        }

        public EmbeddedStringTable()
        {
        }

        internal static string GetString(int offset)
        {
            int length = 0;
            // The high bits of the first byte choose the prefix size: 0 gives one byte (0–127), 10
            // gives two bytes (14 bits), 11 gives four bytes (30 bits). For example, 0x81 0x02
            // gives (0x01<<8)|0x02 = 258.
            if ((StringTable[offset] & 0x80) == 0)
            {
                length = StringTable[offset];
                offset++;
            }
            else if ((StringTable[offset] & 0x40) == 0)
            {
                length = (StringTable[offset] & ~0x80) << 8;
                length |= StringTable[offset + 1];
                offset += 2;
            }
            else
            {
                length = (StringTable[offset] & ~0xC0) << 24;
                length |= StringTable[offset + 1] << 16;
                length |= StringTable[offset + 2] << 8;
                length |= StringTable[offset + 3];
                offset += 4;
            }
            if (length < 1) return string.Empty;
            // The length counts bytes, so the result has length/2 UTF-16 characters.
            string text = Encoding.Unicode.GetString(StringTable, offset, length);
            return string.Intern(text);
        }
    }
}
