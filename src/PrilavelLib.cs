/*
 * Turns a raw value in native memory into display text, reading it element by element with the
 * width class_lib.format_size gives for its format.
 */
namespace CaltaRa
{
    using System;
    using System.Runtime.InteropServices;

    internal class PrilavelLib
    {
        /// <summary>
        /// A value kept by the readers as text: a string as it is, count numbers one after another,
        /// separated by spaces; a list gives "".
        /// </summary>
        public static string PrilavelPtrToFmtDataString(IntPtr value, int format, int count)
        {
            if (value == IntPtr.Zero)
            {
                return "";
            }
            // Formats 16 and 17 are read as one zero-terminated ANSI string; count is ignored, so
            // the text ends at the first zero byte.
            if (format == 16 || format == 17)
            {
                return Marshal.PtrToStringAnsi(value);
            }
            int size = class_lib.format_size(format);
            string str = "";
            // A size of 0 (format 0) skips the loop and gives "".
            for (int i = 0; size > 0 && i < count; i++)
            {
                // Element i starts i × size bytes in: for format 26 (2 bytes) and count 3,
                // elements are read at offsets 0, 2 and 4, giving text such as "1 -2 3".
                PrilavelPtrToData d = new PrilavelPtrToData(value + i * size, format);
                string s;
                switch (format)
                {
                    // Binary is shown as two hex digits, so a byte of 10 gives 0x0A.
                    case 8: s = "0x" + d.uint_8.ToString("X2"); break;
                    case 9: s = d.b_bool ? "true" : "false"; break;
                    case 24: s = d.int_64.ToString(); break;
                    case 25: s = d.int_8.ToString(); break;
                    case 26: s = d.int_16.ToString(); break;
                    case 28: s = d.int_32.ToString(); break;
                    case 32: s = d.f_64.ToString(); break;
                    case 36: s = d.f_32.ToString(); break;
                    case 40: s = d.uint_64.ToString(); break;
                    case 41: s = d.uint_8.ToString(); break;
                    case 42: s = d.uint_16.ToString(); break;
                    case 44: s = d.uint_32.ToString(); break;
                    // An unlisted format still keeps its separator: with size 1 and count 3 the
                    // result is two spaces.
                    default: s = ""; break;
                }
                str += (i > 0 ? " " : "") + s;
            }
            return str;
        }
    }
}
