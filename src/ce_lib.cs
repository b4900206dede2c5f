/*
 * Decodes one CE entry from an HSMS message into a PrilavelCE: an id, a name that is also sent as
 * WM_LOG to the window in fm_h, an enabled flag and an optional list of name/id pairs. It returns
 * 0 on success and -1 at the first read that fails or has an unexpected count.
 */
using System;
using System.Runtime.InteropServices;

namespace CaltaRa
{
    class ce_lib
    {
        const int MAX_BUF = 4096;
        /// <summary>
        /// Window that receives WM_LOG with each decoded name; this class never assigns it.
        /// </summary>
        static public IntPtr fm_h = IntPtr.Zero;

        public static int get_a_ce(ref DSHMSG smsg, PrilavelCE ceclass)
        {
            int ret = -1;
            uint data = 0;

            IntPtr buf = Marshal.AllocCoTaskMem(MAX_BUF);
            try
            {
                int r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_LIST, IntPtr.Zero, 0);
                if (r != 4) { return ret; }
                r = HSMS.D_GetItem(ref smsg, (int)class_hsms.ITEM.ITEM_UINT4, ref data, 1);
                if (r != 1) { return ret; }
                ceclass.ceid = data;


                r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_ASCII, buf, 128);
                if (r < 0) { return ret; }
                ceclass.name = Marshal.PtrToStringAnsi(buf);
                // The name is copied into its own ANSI string for SendMessage and freed right
                // after, so the pointer is valid only during that call.
                IntPtr buf2 = Marshal.StringToCoTaskMemAnsi(ceclass.name);
                WinAPI.SendMessage(fm_h, wm_msg.WM_LOG, buf2, 0);
                Marshal.FreeCoTaskMem(buf2);

                r = HSMS.D_GetItem(ref smsg, (int)class_hsms.ITEM.ITEM_UINT4, ref data, 1);
                if (r != 1) { return ret; }

                // Any nonzero value enables the CE; only 0 disables it.
                if(data == 0){ ceclass.enabled = false;}
                else{ceclass.enabled = true;}

                r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_LIST, IntPtr.Zero, 0);
                if (r < 0) { return ret; }
                if (r > 0)
                {
                    int ri = 0;
                    // rp_count and both arrays are set before the loop, so a failed entry returns
                    // -1 with them partly filled; a count of 0 leaves them untouched.
                    ceclass.rp_count = r;
                    ceclass.rpid_list = new uint[r];
                    ceclass.rpname_list = new string[r];
                    for (int i = 0; i < ceclass.rp_count; i++)
                    {
                        // Each entry must be a 2-item list holding the name string, then a UINT4
                        // id.
                        r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_LIST, IntPtr.Zero, 0);
                        if (r != 2) { ri = -1; break; }
                        r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_ASCII, buf, 128);
                        if (r < 0) { ri = -1; break; }
                        ceclass.rpname_list[i] = Marshal.PtrToStringAnsi(buf);

                        r = HSMS.D_GetItem(ref smsg, (int)class_hsms.ITEM.ITEM_UINT4, ref data, 1);
                        if (r != 1) { ri = -1; break; }
                        ceclass.rpid_list[i] = data;
                    }
                    if (ri < 0) { return ret; }
                }
                ret = 0;
            }
            finally
            {
                Marshal.FreeCoTaskMem(buf);
            }
            return ret;
        }


    }
}
