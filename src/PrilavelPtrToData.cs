/*
 * Decodes one value from unmanaged memory into typed fields, choosing the read width and
 * signedness from an integer format code. Construct an instance with a pointer and a format, or
 * call ptr_to_value again on an existing instance, since every call first resets all fields. Each
 * format fills only one or two fields and leaves the rest at zero or at the empty string. Callers
 * must therefore read the field that matches the format they passed. A null pointer, an unlisted
 * format, or a format that has no case of its own gives an all-zero result.
 */
using System;
using System.Runtime.InteropServices;

namespace CaltaRa
{
    public class PrilavelPtrToData
    {
        public sbyte int_8;
        public byte uint_8;
        public short int_16;
        public ushort uint_16;
        public int int_32;
        public uint uint_32;
        public long int_64;
        public ulong uint_64;
        public float f_32;
        public double f_64;
        public bool b_bool;
        public string s_str;

        public PrilavelPtrToData()
        {
        }

        public PrilavelPtrToData(IntPtr ptr, int fmt)
        {
            // All the work is done by ptr_to_value, so a constructed instance already holds the
            // decoded value.
            this.ptr_to_value(ptr, fmt);
        }

        public void ptr_to_value(IntPtr ptr, int fmt)
        {
            // Fields are cleared first so that a reused instance keeps nothing from an earlier
            // format. For example, decoding format 32 after format 24 leaves int_64 at 0.
            this.int_8 = 0;
            this.uint_8 = 0;
            this.b_bool = false;
            this.int_16 = 0;
            this.uint_16 = 0;
            this.int_32 = 0;
            this.uint_32 = 0;
            this.int_64 = 0L;
            this.uint_64 = 0UL;
            this.f_32 = 0.0f;
            this.f_64 = 0.0;
            this.s_str = "";
            // A null pointer skips decoding entirely, and every field stays at the default set
            // above.
            if (ptr != IntPtr.Zero)
            {
                // Marshal.Copy needs managed arrays to copy into, so one-element buffers of each
                // width are used.
                byte[] bytes = new byte[1];
                int[] ints = new int[1];
                switch (fmt)
                {
                    // Reads four bytes as a signed int in native byte order.
                    case 0:
                        Marshal.Copy(ptr, ints, 0, 1);
                        this.int_32 = ints[0];
                        break;

                    // Both codes read four bytes. 28 stores them signed and 44 reinterprets the
                    // same bits as unsigned, so memory holding -1 gives uint_32 = 4294967295.
                    case 28:
                    case 44:
                        Marshal.Copy(ptr, ints, 0, 1);
                        if (fmt == 28)
                        {
                            this.int_32 = ints[0];
                        }
                        else
                        {
                            this.uint_32 = (uint)ints[0];
                        }
                        break;

                    // One byte fills both 8-bit fields: a byte of 0xFF gives uint_8 = 255 and
                    // int_8 = -1.
                    case 8:
                        Marshal.Copy(ptr, bytes, 0, 1);
                        this.uint_8 = bytes[0];
                        this.int_8 = (sbyte)this.uint_8;
                        break;

                    // Any nonzero byte counts as true, and only a zero byte leaves b_bool false.
                    case 9:
                        Marshal.Copy(ptr, bytes, 0, 1);
                        if (bytes[0] != 0)
                        {
                            this.b_bool = true;
                        }
                        break;

                    // Reads a null-terminated ANSI string, so size information is not used and the
                    // text stops at the first zero byte.
                    case 16:
                    case 17:
                        this.s_str = Marshal.PtrToStringAnsi(ptr);
                        break;

                    // Reads eight bytes. 24 stores the value signed and 40 stores the same bits
                    // unsigned.
                    case 24:
                    case 40:
                    {
                        long[] longs = new long[1];
                        Marshal.Copy(ptr, longs, 0, 1);
                        if (fmt == 24)
                        {
                            this.int_64 = longs[0];
                        }
                        else
                        {
                            this.uint_64 = (ulong)longs[0];
                        }
                        break;
                    }
                    // Both codes set int_8, but only 41 also sets uint_8. A byte of 0xFF therefore
                    // gives int_8 = -1 for both, while uint_8 is 255 for 41 and stays 0 for 25.
                    case 25:
                    case 41:
                        Marshal.Copy(ptr, bytes, 0, 1);
                        if (fmt == 41)
                        {
                            this.uint_8 = bytes[0];
                        }
                        this.int_8 = (sbyte)bytes[0];
                        break;

                    // Reads two bytes. 26 keeps the value signed and 42 reinterprets it as
                    // unsigned, so a 16-bit -1 becomes 65535.
                    case 26:
                    case 42:
                    {
                        short[] shorts = new short[1];
                        Marshal.Copy(ptr, shorts, 0, 1);
                        if (fmt == 26)
                        {
                            this.int_16 = shorts[0];
                        }
                        else
                        {
                            this.uint_16 = (ushort)shorts[0];
                        }
                        break;
                    }
                    // These codes are recognised but not decoded, so the result stays all zero,
                    // exactly as for an unknown code.
                    case 27:
                    case 29:
                    case 30:
                    case 31:
                    case 37:
                    case 38:
                    case 39:
                    case 43:
                        break;

                    // Reads eight bytes as a double.
                    case 32:
                    {
                        double[] doubles = new double[1];
                        Marshal.Copy(ptr, doubles, 0, 1);
                        this.f_64 = doubles[0];
                        break;
                    }
                    // Reads four bytes as a float.
                    case 36:
                    {
                        float[] floats = new float[1];
                        Marshal.Copy(ptr, floats, 0, 1);
                        this.f_32 = floats[0];
                        break;
                    }
                    default:
                        break;
                }
            }
        }
    }
}
