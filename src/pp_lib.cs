/*
 * Reads one process program of pp_bkup*.bkp, its fields in the order of TPP_INFO:
 *   L,3 {U4 state, A ppid, A ppbody}
 */
using System;
using System.Runtime.InteropServices;

namespace CaltaRa
{
    class pp_lib
    {
        const int MAX_BUF = 4096;

        /// <summary>
        /// Fills ppclass from an L,3 and returns 0, or -1 at the first item that fails. Fields read
        /// before a failure stay set.
        /// </summary>
        public static int get_a_pp(ref DSHMSG smsg, PrilavelPP ppclass)
        {
            int ret = -1;
            int data = 0;

            IntPtr buf = Marshal.AllocCoTaskMem(MAX_BUF);
            try
            {
                int r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_LIST, IntPtr.Zero, 0);
                // The list must hold exactly three elements: state, ppid and ppbody.
                if (r != 3) { return ret; }
                r = HSMS.D_GetItem(ref smsg, (int)class_hsms.ITEM.ITEM_UINT4, ref data, 1);
                if (r != 1) { return ret; }
                ppclass.state = data;

                r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_ASCII, buf, 1024);
                if (r < 0) { return ret; }
                ppclass.ppid = Marshal.PtrToStringAnsi(buf);

                // The body allows up to MAX_BUF - 1 = 4095 characters, so the NUL written after
                // them still fits in the 4096-byte buffer. A longer body is cut to 4095
                // characters.
                r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_ASCII, buf, MAX_BUF - 1);
                if (r < 0) { return ret; }
                ppclass.ppbody = Marshal.PtrToStringAnsi(buf);
                ret = 0;
            }
            finally
            {
                // Also runs on each early return.
                Marshal.FreeCoTaskMem(buf);
            }
            return ret;
        }
    }
}
