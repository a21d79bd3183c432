/*
 * Reads a byte table once, in the static constructor, from an embedded resource whose name is
 * Base64-decoded and whose contents go through ResourceDecryptor.Decrypt. Get then returns the
 * interned UTF-16 string stored at a given offset.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace A
{
    internal sealed class StringTable
    {
        internal static readonly byte[] Data;
        static StringTable()
        {
            if (Data == null)
            {
                string resourceName = "TWluaXN0cnkuRmluYW5jZS5VSSQ=";
                byte[] nameBytes = Convert.FromBase64String(resourceName);
                resourceName = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                Data = ResourceDecryptor.Decrypt(97L, stream);
            }
        }

        public StringTable()
        {
        }

        internal static string Get(int offset)
        {
            int length = 0;
            // When the high bit is clear, this byte alone is the length, from 0 to 127.
            if ((Data[offset] & 128) == 0)
            {
                length = Data[offset];
                offset++;
            }
            else if ((Data[offset] & 64) == 0)
            {
                // Two-byte form: the mask clears bit 7, so the bytes 0x81 0x02 give a length of
                // 258.
                length = (Data[offset] & -129) << 8;
                length |= Data[offset + 1];
                offset += 2;
            }
            else
            {
                // Four-byte form: the mask clears both flag bits of the first byte.
                length = (Data[offset] & -193) << 24;
                length |= Data[offset + 1] << 16;
                length |= Data[offset + 2] << 8;
                length |= Data[offset + 3];
                offset += 4;
            }
            if (length < 1) return string.Empty;
            // The length counts bytes rather than characters, since UTF-16 uses two bytes per
            // character.
            string value = Encoding.Unicode.GetString(Data, offset, length);
            return string.Intern(value);
        }
    }
}
