/*
 * Reads saved message files and pulls a header out of them. init_class_bk_file sets the static
 * folder that every later call uses. get_bkup_data loads "<dir>\<name>.bkp", drops its first four
 * bytes and puts the rest into the caller's DSHMSG, then calls HSMS.D_InitItemGet on it.
 * get_id_count then reads items from that same message through HSMS.D_GetItemExt. It returns a
 * count and a formatted timestamp.
 */
namespace CaltaRa
{
    using System;
    using System.Runtime.InteropServices;

    internal class class_bk_file
    {
        /// <summary>
        /// Static and shared by all callers. Until init_class_bk_file sets it, the value is null
        /// and paths start with a bare backslash.
        /// </summary>
        private static string bkup_dir;

        /// <summary>
        /// Returns -1 when the file is missing, -2 when it is empty or shorter than four bytes, and
        /// otherwise the total number of bytes read, including the four skipped bytes.
        /// </summary>
        public static int get_bkup_data(string fname, ref DSHMSG smsg)
        {
            string path = bkup_dir + @"\" + fname + ".bkp";
            if (!exists_bkup_file(path))
            {
                return -1;
            }
            System.IO.FileStream stream = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            int length = (int) stream.Length;
            if (length <= 0)
            {
                stream.Close();
                return -2;
            }
            byte[] buffer = new byte[length];
            int read_length = stream.Read(buffer, 0, length);
            stream.Close();
            if (read_length < 4)
            {
                return -2;
            }
            // The unmanaged buffer is handed to smsg and is not freed here, so releasing it is
            // left to whoever owns smsg.
            IntPtr ptr = Marshal.AllocCoTaskMem(read_length);
            // The first four bytes of the file are skipped. A 10-byte file therefore gives
            // smsg.length = 6 and a return value of 10.
            Marshal.Copy(buffer, 4, ptr, read_length - 4);
            smsg.buffer = ptr;
            smsg.length = read_length - 4;
            HSMS.D_InitItemGet(ref smsg);
            return read_length;
        }

        public static void init_class_bk_file(string dir)
        {
            bkup_dir = dir;
        }

        public static bool exists_bkup_file(string fname) => 
            System.IO.File.Exists(fname);

        public static string get_bkup_dir() => 
            bkup_dir;

        /// <summary>
        /// Returns -1 and leaves date_time unchanged unless the first item call returns 2 and the
        /// second returns 0x10. If both succeed, the third call's non-negative result becomes the
        /// count.
        /// </summary>
        public static int get_id_count(ref DSHMSG smsg, ref string date_time)
        {
            int count = -1;
            IntPtr ptr = Marshal.AllocCoTaskMem(0x1000);
            int retval = HSMS.D_GetItemExt(ref smsg, 0, IntPtr.Zero, 0);
            if (retval >= 0 && retval == 2)
            {
                retval = HSMS.D_GetItemExt(ref smsg, 0x10, ptr, 0x1006);
                if (retval >= 0 && retval == 0x10)
                {
                    // Reads the first 14 characters as four digits for the year and then two each
                    // for month, day, hour, minute and second. They are rejoined as "YYYY/MM/DD
                    // hh:mm:ss", and a shorter string makes Substring throw.
                    string str = Marshal.PtrToStringAnsi(ptr);
                    string year = str.Substring(0, 4);
                    string month = str.Substring(4, 2);
                    string day = str.Substring(6, 2);
                    string hour = str.Substring(8, 2);
                    string minute = str.Substring(10, 2);
                    string second = str.Substring(12, 2);
                    date_time = year + "/" + month + "/" + day + " " + hour + ":" + minute + ":" + second;
                    retval = HSMS.D_GetItemExt(ref smsg, 0, IntPtr.Zero, 0);
                    if (retval >= 0)
                    {
                        count = retval;
                    }
                }
            }
            // The scratch buffer is freed on every path, so the string must be copied out with
            // PtrToStringAnsi before this point.
            Marshal.FreeCoTaskMem(ptr);
            return count;
        }
    }
}
