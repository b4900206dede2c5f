/*
 * Reads one report of rp_bkup*.bkp, its fields in the order of TRP_INFO:
 *   L,3 {U4 rpid, A name, L,n {L,2 {A vname, U4 vid}}}
 */
using System;
using System.Runtime.InteropServices;

namespace CaltaRa
{
    class rp_lib
    {
        const int MAX_BUF = 4096;

        /// <summary>
        /// Fills rpclass from an L,3 and returns 0, or -1 at the first item that fails. Fields read
        /// before a failure stay set.
        /// </summary>
        public static int get_a_rp(ref DSHMSG smsg, PrilavelReport rpclass)
        {
            int ret = -1;
            // data is a uint so that the uint overload of D_GetItem is chosen, and rpid and vid
            // keep the full unsigned U4 range.
            uint data = 0;

            IntPtr buf = Marshal.AllocCoTaskMem(MAX_BUF);
            try
            {
                int r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_LIST, IntPtr.Zero, 0);
                if (r != 3) { return ret; }
                r = HSMS.D_GetItem(ref smsg, (int)class_hsms.ITEM.ITEM_UINT4, ref data, 1);
                if (r != 1) { return ret; }
                rpclass.rpid = data;

                r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_ASCII, buf, 1024);
                if (r < 0) { return ret; }
                rpclass.name = Marshal.PtrToStringAnsi(buf);

                r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_LIST, IntPtr.Zero, 0);
                if (r < 0) { return ret; }
                // One count sizes both parallel arrays, so vname_list[i] and vid_list[i] describe
                // the same variable.
                rpclass.v_count = r;
                rpclass.vid_list = new uint[r];
                rpclass.vname_list = new string[r];
                for (int i = 0; i < rpclass.v_count; i++)
                {
                    r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_LIST, IntPtr.Zero, 0);
                    // Each entry must be an L,2 holding the ASCII name first and then the U4 ID.
                    if (r != 2) { return ret; }
                    r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_ASCII, buf, 1024);
                    if (r < 0) { return ret; }
                    rpclass.vname_list[i] = Marshal.PtrToStringAnsi(buf);
                    // The ID must be a U4 holding exactly one value. Otherwise data could still
                    // hold the previous ID.
                    r = HSMS.D_GetItem(ref smsg, (int)class_hsms.ITEM.ITEM_UINT4, ref data, 1);
                    if (r != 1) { return ret; }
                    rpclass.vid_list[i] = data;
                }
                ret = 0;
            }
            finally
            {
                // Runs on every path, including the early returns.
                Marshal.FreeCoTaskMem(buf);
            }
            return ret;
        }
    }
}
