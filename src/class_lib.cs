namespace CaltaRa
{
    using System;
    using System.Runtime.InteropServices;

    internal class class_lib
    {
        /// <summary>
        /// Puts the index before the extension: (0, "ce_bkup") gives "ce_bkup0", (1, "ce_bkup.bkp")
        /// gives "ce_bkup1.bkp".
        /// </summary>
        public static string make_bkup_file_name(int index, string name)
        {
            int dot = name.LastIndexOf('.');
            if (dot < 0)
            {
                return name + index.ToString();
            }
            return name.Substring(0, dot) + index.ToString() + name.Substring(dot);
        }

        /// <summary>
        /// Bytes per element of a SECS-II format; 0 for a list.
        /// </summary>
        public static int format_size(int format)
        {
            switch (format)
            {
                case 0: return 0;
                case 24: case 32: case 40: return 8;
                case 26: case 42: return 2;
                case 28: case 36: case 44: return 4;
                default: return 1;
            }
        }

        /// <summary>
        /// A copy of the count elements just read, which the record keeps; a zeroed tail ends a text
        /// and leaves room for one value of an empty item.
        /// </summary>
        public static IntPtr BkupPtrToFormatData(IntPtr data, int format, int count)
        {
            int size = format_size(format) * count;
            byte[] b = new byte[size + 8];
            if (size > 0)
            {
                Marshal.Copy(data, b, 0, size);
            }
            IntPtr p = Marshal.AllocCoTaskMem(b.Length);
            Marshal.Copy(b, 0, p, b.Length);
            return p;
        }

        /// <summary>
        /// 1 is the information beep.
        /// </summary>
        public static void DoBeep(int type)
        {
            if (type == 1)
            {
                System.Media.SystemSounds.Asterisk.Play();
            }
            else
            {
                System.Media.SystemSounds.Beep.Play();
            }
        }
    }
}
