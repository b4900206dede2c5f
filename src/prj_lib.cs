/*
 * Reads one process job of prj_bkup*.bkp, its fields in the order of TPRJ_INFO:
 *   L,7 {A prjobid, U4 mf, L,n {A carid}, U4 prrecipemethod, A rcpid, U4 prprocessstart,
 *        L,m {U4 pause ceid}}
 */
using System;
using System.Runtime.InteropServices;

namespace CaltaRa
{
    class prj_lib
    {
        const int MAX_BUF = 4096;

        /// <summary>
        /// Returns 0 after all seven fields are read in order, or -1 at the first failing item.
        /// This list opens with the ASCII job ID, not a U4 state.
        /// </summary>
        public static int get_a_prj(ref DSHMSG smsg, PrilavelPrj prjclass)
        {
            int ret = -1;
            int data = 0;

            IntPtr buf = Marshal.AllocCoTaskMem(MAX_BUF);
            try
            {
                int r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_LIST, IntPtr.Zero, 0);
                // Exactly seven elements are required. Any other count fails before any field is
                // written.
                if (r != 7) { return ret; }
                r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_ASCII, buf, 1024);
                if (r < 0) { return ret; }
                prjclass.prjid = Marshal.PtrToStringAnsi(buf);
                r = HSMS.D_GetItem(ref smsg, (int)class_hsms.ITEM.ITEM_UINT4, ref data, 1);
                if (r != 1) { return ret; }
                prjclass.mf = data;

                // Any non-negative count is accepted. A count of 0 gives an empty carrier array.
                r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_LIST, IntPtr.Zero, 0);
                if (r < 0) { return ret; }
                prjclass.carid_list = new string[r];
                prjclass.carid_count = r;
                for (int i = 0; i < prjclass.carid_count; i++)
                {
                    r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_ASCII, buf, 1024);
                    if (r < 0) { return ret; }
                    // buf is reused, but each ASCII read ends its text with a NUL, so the string
                    // holds only this item's characters.
                    prjclass.carid_list[i] = Marshal.PtrToStringAnsi(buf);
                }

                // data still holds mf. Because r != 1 is rejected, a U4 that yields no new value
                // is never stored as prrecipemethod.
                r = HSMS.D_GetItem(ref smsg, (int)class_hsms.ITEM.ITEM_UINT4, ref data, 1);
                if (r != 1) { return ret; }
                prjclass.prrecipemethod = data;
                r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_ASCII, buf, 1024);
                if (r < 0) { return ret; }
                prjclass.rcpid = Marshal.PtrToStringAnsi(buf);
                r = HSMS.D_GetItem(ref smsg, (int)class_hsms.ITEM.ITEM_UINT4, ref data, 1);
                if (r != 1) { return ret; }
                prjclass.prprocessstart = data;

                // Pause event list. Its count sizes pause_ceid_list and ceid_count together.
                r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_LIST, IntPtr.Zero, 0);
                if (r < 0) { return ret; }
                prjclass.pause_ceid_list = new uint[r];
                prjclass.ceid_count = r;
                for (int i = 0; i < prjclass.ceid_count; i++)
                {
                    // The uint overload writes straight into the array element. Each entry must be
                    // a U4 holding exactly one value.
                    r = HSMS.D_GetItem(ref smsg, (int)class_hsms.ITEM.ITEM_UINT4, ref prjclass.pause_ceid_list[i], 1);
                    if (r != 1) { return ret; }
                }
                ret = 0;
            }
            finally
            {
                // Freed on every return path.
                Marshal.FreeCoTaskMem(buf);
            }
            return ret;
        }
    }
}
