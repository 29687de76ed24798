/*
 * Builds minimal PDF files in memory and writes each one under a unique name. Build numbers its
 * objects in a fixed order: the catalog is 1, the page tree is 2, and page i gets 3 + 2i for its
 * page dictionary and 4 + 2i for its content stream. When a password is given, the encryption
 * dictionary comes last. Each object's byte offset is recorded as it is written, so the
 * cross-reference table and trailer can follow. The RC4 and MD5 helpers derive one file key from
 * the passwords and the file ID, and a separate key for each content stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ceTe.BelleTor.Rasterizer.Tests
{
    /// <summary>
    /// Writes small PDF files for the tests; with a user password the document is encrypted with the
    /// standard security handler (revision 2, 40-bit RC4).
    /// </summary>
    internal static class TestPdf
    {
        // 200 x 100 pt: left half black, right half white
        internal const string HalfBlack = "0 g 0 0 100 100 re f";
        // 100 x 200 pt: top half red
        internal const string TopRed = "1 0 0 rg 0 100 100 100 re f";
        // 200 x 100 pt: a black triangle with a slanted edge
        internal const string Triangle = "0 g 0 0 m 200 0 l 0 100 l f";

        /// <summary>
        /// Pad fills the unused tail of a password from the start of this table, and the /U entry
        /// is this table encrypted with the file key.
        /// </summary>
        private static readonly byte[] Padding =
        {
            0x28, 0xBF, 0x4E, 0x5E, 0x4E, 0x75, 0x8A, 0x41, 0x64, 0x00, 0x4E, 0x56, 0xFF, 0xFA, 0x01, 0x08,
            0x2E, 0x2E, 0x00, 0xB6, 0xD0, 0x68, 0x3E, 0x80, 0x2F, 0x0C, 0xA9, 0xFE, 0x64, 0x53, 0x69, 0x7A
        };

        internal static string Write(string folder, string userPassword, params (int Width, int Height, string Content)[] pages)
        {
            string path = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".pdf");
            File.WriteAllBytes(path, Build(userPassword, pages));
            return path;
        }

        internal static byte[] Build(string userPassword, (int Width, int Height, string Content)[] pages)
        {
            var objects = new List<byte[]>();
            string kids = "";
            // Page dictionaries take the odd numbers from 3 upward, so two pages give "3 0 R 5 0 R
            // ".
            for (int i = 0; i < pages.Length; i++)
                kids += (3 + 2 * i) + " 0 R ";
            objects.Add(Ascii("<< /Type /Catalog /Pages 2 0 R >>"));
            objects.Add(Ascii("<< /Type /Pages /Kids [" + kids + "] /Count " + pages.Length + " >>"));

            // The 16-byte file ID is written twice into the trailer and also goes into the key
            // derivation, so both must use this same value.
            byte[] id = MD5.Create().ComputeHash(Guid.NewGuid().ToByteArray());
            byte[] key = null;
            byte[] owner = null;
            string encrypt = "";
            if (userPassword != null)
            {
                // The owner password is fixed. The first 5 bytes of the MD5 of its padded form are
                // the RC4 key used to encrypt the padded user password into /O.
                owner = Rc4(Prefix(Md5(Pad("owner")), 5), Pad(userPassword));
                // The file key is the first 5 bytes (40 bits) of MD5 over the padded user
                // password, /O, the permissions value -4 as 4 bytes, and the ID. -4 must match /P
                // in the dictionary, or a reader would derive a different key.
                key = Prefix(Md5(Concat(Pad(userPassword), owner, BitConverter.GetBytes(-4), id)), 5);
                // The encryption dictionary takes the next free number; with two pages that is 7.
                encrypt = " /Encrypt " + (3 + 2 * pages.Length) + " 0 R";
            }

            for (int i = 0; i < pages.Length; i++)
            {
                int contentNumber = 4 + 2 * i;
                objects.Add(Ascii("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + pages[i].Width + " " + pages[i].Height + "] /Contents " + contentNumber + " 0 R >>"));
                byte[] data = Ascii(pages[i].Content);
                if (key != null)
                    data = Rc4(Prefix(Md5(Concat(key, new byte[] { (byte)contentNumber, (byte)(contentNumber >> 8), (byte)(contentNumber >> 16), 0, 0 })), 10), data);
                // RC4 keeps the length unchanged, so /Length is correct for the encrypted bytes as
                // well as the plain ones.
                objects.Add(Concat(Ascii("<< /Length " + data.Length + " >>\nstream\n"), data, Ascii("\nendstream")));
            }
            if (key != null)
            {
                objects.Add(Ascii("<< /Filter /Standard /V 1 /R 2 /O <" + Hex(owner) + "> /U <" + Hex(Rc4(key, Padding)) + "> /P -4 >>"));
            }

            var output = new MemoryStream();
            Append(output, "%PDF-1.4\n");
            var offsets = new List<long>();
            for (int i = 0; i < objects.Count; i++)
            {
                // Object numbers are list index + 1, so offsets[i] is the offset of object i + 1's
                // "obj" line.
                offsets.Add(output.Position);
                Append(output, (i + 1) + " 0 obj\n");
                output.Write(objects[i], 0, objects[i].Length);
                Append(output, "\nendobj\n");
            }
            long xref = output.Position;
            // Entry 0 is the head of the free list, with generation 65535. Each entry is exactly
            // 20 bytes: a 10-digit offset, a space, a 5-digit generation, a space, the letter, a
            // space and a newline.
            Append(output, "xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long offset in offsets)
                Append(output, offset.ToString("D10") + " 00000 n \n");
            // /Size counts object 0 as well, so it is one more than the number of objects written.
            Append(output, "trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R" + encrypt + " /ID [<" + Hex(id) + "> <" + Hex(id) + ">] >>\nstartxref\n" + xref + "\n%%EOF\n");
            return output.ToArray();
        }

        /// <summary>
        /// Returns exactly 32 bytes: an empty password is all padding, and a password longer than
        /// 32 bytes is cut to its first 32.
        /// </summary>
        private static byte[] Pad(string password)
        {
            byte[] padded = new byte[32];
            byte[] bytes = Encoding.ASCII.GetBytes(password);
            int length = Math.Min(bytes.Length, 32);
            Array.Copy(bytes, padded, length);
            Array.Copy(Padding, 0, padded, length, 32 - length);
            return padded;
        }

        /// <summary>
        /// Key scheduling permutes s from the key, and then each data byte is XORed with the next
        /// keystream byte. The output has the same length as the input, and applying the function
        /// again with the same key restores the data.
        /// </summary>
        private static byte[] Rc4(byte[] key, byte[] data)
        {
            byte[] s = new byte[256];
            for (int i = 0; i < 256; i++)
                s[i] = (byte)i;
            for (int i = 0, j = 0; i < 256; i++)
            {
                j = (j + s[i] + key[i % key.Length]) & 255;
                byte swap = s[i]; s[i] = s[j]; s[j] = swap;
            }
            byte[] result = new byte[data.Length];
            for (int n = 0, i = 0, j = 0; n < data.Length; n++)
            {
                i = (i + 1) & 255;
                j = (j + s[i]) & 255;
                byte swap = s[i]; s[i] = s[j]; s[j] = swap;
                result[n] = (byte)(data[n] ^ s[(s[i] + s[j]) & 255]);
            }
            return result;
        }

        private static byte[] Md5(byte[] data) => MD5.Create().ComputeHash(data);

        /// <summary>
        /// Copies the first length bytes; the callers pass 16-byte MD5 output with a length of 5 or
        /// 10.
        /// </summary>
        private static byte[] Prefix(byte[] data, int length)
        {
            byte[] result = new byte[length];
            Array.Copy(data, result, length);
            return result;
        }

        private static byte[] Concat(params byte[][] parts)
        {
            var stream = new MemoryStream();
            foreach (byte[] part in parts)
                stream.Write(part, 0, part.Length);
            return stream.ToArray();
        }

        private static byte[] Ascii(string text) => Encoding.ASCII.GetBytes(text);

        private static void Append(Stream stream, string text)
        {
            byte[] bytes = Ascii(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Uppercase hex with no separators, so { 0x0A, 0xFF } becomes "0AFF".
        /// </summary>
        private static string Hex(byte[] data) => BitConverter.ToString(data).Replace("-", "");
    }
}
