/*
 * Holds one variable entry whose value lives in native memory, with its limits, a uint id list
 * counted by list_vcount, event ids with names counted by ce_count, and an eight-part time stamp.
 */
using System;
using System.Runtime.InteropServices;

namespace CaltaRa
{
    /// <summary>
    /// One EC, SV or DV entry of a backup file, as v_lib reads it.
    /// </summary>
    public class PrilavelV
    {
        public uint id;
        public string name = "";
        public int format;
        public IntPtr value = IntPtr.Zero;
        public PrilavelLimit limit;
        public int list_vcount;
        public uint[] list_vid_list;
        public int ce_count;
        public uint[] ceid_list;
        public string[] cename_list;
        /// <summary>
        /// Always allocated with eight elements, so readers can index 0 to 7 without a null check.
        /// </summary>
        public int[] tstamp = new int[8];

        /// <summary>
        /// Frees the value and zeroes the pointer, so a second call does nothing.
        /// </summary>
        public void dispose()
        {
            if (value != IntPtr.Zero)
            {
                Marshal.FreeCoTaskMem(value);
                value = IntPtr.Zero;
            }
        }
    }

    public class PrilavelLimit
    {
        public int count;
        public int[] id_list;
        public IntPtr[] upper_db;
        public IntPtr[] lower_db;
    }
}
