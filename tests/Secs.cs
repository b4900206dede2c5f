/*
 * Encodes SECS-II items as bytes and wraps record lists in the backup-file layout that the reader
 * tests use.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace CaltaRa.Tests
{
    /// <summary>
    /// Writes SECS-II items and backup files: 4 header bytes, then L,2 {A[16] save time, L,n {records}}.
    /// </summary>
    static class Secs
    {
        public const string SaveTime = "2026121812000000";

        /// <summary>
        /// The first header byte is the format code shifted left two bits, with the low bits
        /// holding how many length bytes follow. The count is then written most significant byte
        /// first: for a count of 300, n is 2 and the header is format&lt;&lt;2|2, 0x01, 0x2C.
        /// </summary>
        public static byte[] Item(int format, byte[] data, int count)
        {
            int n = count < 256 ? 1 : count < 65536 ? 2 : 3;
            byte[] head = new byte[1 + n];
            head[0] = (byte)(format << 2 | n);
            for (int i = 0; i < n; i++) { head[n - i] = (byte)(count >> (8 * i)); }
            return head.Concat(data).ToArray();
        }

        static byte[] Numbers<T>(int format, T[] values, Func<T, byte[]> bytes)
        {
            // BitConverter returns bytes in host order, so reversing each value gives big-endian
            // order on a little-endian machine. The count is the total number of bytes, so U4(1,
            // 2) gets a count of 8.
            byte[] data = values.SelectMany(v => bytes(v).Reverse()).ToArray();
            return Item(format, data, data.Length);
        }

        /// <summary>
        /// For a list, the count is the number of child items, not their byte length.
        /// </summary>
        public static byte[] L(params byte[][] items) { return Item(0, items.SelectMany(i => i).ToArray(), items.Length); }
        public static byte[] A(string s) { byte[] b = Encoding.ASCII.GetBytes(s); return Item(16, b, b.Length); }
        public static byte[] B(params byte[] v) { return Item(8, v, v.Length); }
        public static byte[] Bool(params byte[] v) { return Item(9, v, v.Length); }
        public static byte[] U1(params byte[] v) { return Item(41, v, v.Length); }
        public static byte[] U2(params ushort[] v) { return Numbers(42, v, BitConverter.GetBytes); }
        public static byte[] U4(params uint[] v) { return Numbers(44, v, BitConverter.GetBytes); }
        public static byte[] I2(params short[] v) { return Numbers(26, v, BitConverter.GetBytes); }
        public static byte[] I4(params int[] v) { return Numbers(28, v, BitConverter.GetBytes); }
        public static byte[] F4(params float[] v) { return Numbers(36, v, BitConverter.GetBytes); }

        public static byte[] Bytes(params byte[][] records)
        {
            // Four zero bytes come before the L,2 that holds the save time and the record list.
            return new byte[4].Concat(L(A(SaveTime), L(records))).ToArray();
        }

        public static string Write(string dir, string name, params byte[][] records)
        {
            string path = Path.Combine(dir, name);
            System.IO.File.WriteAllBytes(path, Bytes(records));
            return path;
        }
    }
}
