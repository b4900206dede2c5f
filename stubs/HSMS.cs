/*
 * Stand-in for HSMS, the SECS-II item reader of the equipment engine's message library, which is
 * not part of this program. Only the members that the program calls are here.
 * An item is a format byte (format code << 2 | number of length bytes), 1 to 3 length bytes
 * (big-endian) and the data (big-endian numbers); a list's length counts its elements, which
 * follow it. Items are read one after another: reading a list returns its element count and the
 * next read takes its first element. smsg.work1 holds the offset of the next item in
 * smsg.buffer and smsg.next its format code (-1 at the end of the buffer).
 */
using System;
using System.Runtime.InteropServices;

namespace CaltaRa
{
    public class HSMS
    {
        static T_ICODE_NAME[] icode_name;

        public static void init_icode_name()
        {
            int[] code = { 0, 8, 9, 16, 17, 24, 25, 26, 28, 32, 36, 40, 41, 42, 44 };
            string[] name = { "L", "B", "BOOLEAN", "A", "J", "I8", "I1", "I2", "I4", "F8", "F4", "U8", "U1", "U2", "U4" };
            icode_name = new T_ICODE_NAME[code.Length];
            for (int i = 0; i < code.Length; i++)
            {
                icode_name[i].icode = code[i];
                icode_name[i].iname = name[i];
            }
        }

        public static string get_ic_name(int icode)
        {
            foreach (T_ICODE_NAME n in icode_name)
            {
                if (n.icode == icode) { return n.iname; }
            }
            return "";
        }

        public static void D_InitItemGet(ref DSHMSG smsg)
        {
            smsg.work1 = 0;
            smsg.next = peek_format(ref smsg, 0);
        }

        static int peek_format(ref DSHMSG smsg, int pos)
        {
            if (pos >= smsg.length) { return -1; }
            return Marshal.ReadByte(smsg.buffer, pos) >> 2;
        }

        /// <summary>
        /// Reads the item at smsg.work1 if it has the asked format and moves on. Returns its element
        /// count (a negative value when the buffer ends or the format differs) and the offset of its
        /// data.
        /// </summary>
        static int get_item(ref DSHMSG smsg, int format, out int data)
        {
            data = 0;
            int pos = smsg.work1;
            if (pos >= smsg.length) { return -1; }
            int head = Marshal.ReadByte(smsg.buffer, pos);
            int n_len = head & 3;
            if (head >> 2 != format) { return -2; }
            if (n_len == 0 || pos + 1 + n_len > smsg.length) { return -1; }
            int len = 0;
            for (int i = 0; i < n_len; i++)
            {
                len = (len << 8) | Marshal.ReadByte(smsg.buffer, pos + 1 + i);
            }
            data = pos + 1 + n_len;
            int size = class_lib.format_size(format);
            if (size == 0)
            {
                smsg.work1 = data;
            }
            else
            {
                if (data + len > smsg.length) { return -1; }
                smsg.work1 = data + len;
                len /= size;
            }
            smsg.next = peek_format(ref smsg, smsg.work1);
            return len;
        }

        /// <summary>
        /// Copies at most max elements into buffer in the machine's byte order; an ASCII or JIS-8
        /// item is followed by a NUL, and a refused one leaves an empty text.
        /// </summary>
        public static int D_GetItemExt(ref DSHMSG smsg, int format, IntPtr buffer, int max)
        {
            int data;
            int count = get_item(ref smsg, format, out data);
            if (count < 0 && buffer != IntPtr.Zero && (format == 16 || format == 17)) { Marshal.WriteByte(buffer, 0, 0); }
            if (count < 0 || buffer == IntPtr.Zero || format == 0) { return count; }
            int size = class_lib.format_size(format);
            int n = Math.Min(count, max);
            for (int i = 0; i < n * size; i++)
            {
                int k = BitConverter.IsLittleEndian ? (i / size) * size + size - 1 - i % size : i;
                Marshal.WriteByte(buffer, k, Marshal.ReadByte(smsg.buffer, data + i));
            }
            if (format == 16 || format == 17) { Marshal.WriteByte(buffer, n, 0); }
            return count;
        }

        public static int D_GetItem(ref DSHMSG smsg, int format, IntPtr buffer, int max)
        {
            return D_GetItemExt(ref smsg, format, buffer, max);
        }

        /// <summary>
        /// Reads an item and gives its first element as a number, sign-extended for the signed
        /// formats; the variable is left as it is when the item is empty or not read.
        /// </summary>
        static int get_number(ref DSHMSG smsg, int format, ref long value)
        {
            int data;
            int count = get_item(ref smsg, format, out data);
            int size = class_lib.format_size(format);
            if (count > 0 && size > 0)
            {
                long v = 0;
                for (int i = 0; i < size; i++)
                {
                    v = (v << 8) | Marshal.ReadByte(smsg.buffer, data + i);
                }
                if ((format == 25 || format == 26 || format == 28) && size < 8)
                {
                    int shift = 64 - size * 8;
                    v = (v << shift) >> shift;
                }
                value = v;
            }
            return count;
        }

        public static int D_GetItem(ref DSHMSG smsg, int format, ref int data, int max)
        {
            long v = data;
            int r = get_number(ref smsg, format, ref v);
            data = (int)v;
            return r;
        }

        public static int D_GetItem(ref DSHMSG smsg, int format, ref uint data, int max)
        {
            long v = data;
            int r = get_number(ref smsg, format, ref v);
            data = (uint)v;
            return r;
        }

        public static int D_GetItem(ref DSHMSG smsg, int format, ref byte data, int max)
        {
            long v = data;
            int r = get_number(ref smsg, format, ref v);
            data = (byte)v;
            return r;
        }
    }
}
