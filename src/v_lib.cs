/*
 * Unpacks one variable definition from a received message into a PrilavelV: an id, a name, a
 * format and a value. These are followed by either a limit list or an id list, then an event list
 * and, in the longer forms, a timestamp list. The outer item must have 5, 6 or 7 elements; that
 * count decides whether the format is read as an item and whether timestamps follow. Before the
 * value is read, the format's name is sent as a WM_LOG message to the window in fm_h. The method
 * returns -1 on failure, after vclass.dispose and the limit-block frees below; on success it
 * returns 0, or the number of ids read in the format-0 branch.
 */
using System;
using System.Runtime.InteropServices;

namespace CaltaRa
{
    class v_lib
    {
        const int MAX_BUF = 4096;
        /// <summary>
        /// Window that receives the WM_LOG text; it is IntPtr.Zero unless assigned elsewhere.
        /// </summary>
        public static IntPtr fm_h = IntPtr.Zero;
        public static int get_a_v(ref DSHMSG smsg, PrilavelV vclass)
        {
            int ret;
            int i;
            int hret;
            uint id = 0;
            uint f_num = 0;

            int f_format = -1;
            int hmax,e;
            IntPtr work_p = Marshal.AllocCoTaskMem(MAX_BUF);

            ret = -1;
            hret = HSMS.D_GetItemExt(ref smsg, 0, IntPtr.Zero, 0);
            // e keeps the element count: 7 means a format item is present, and 5 means no
            // timestamp list follows.
            if (hret == 5 || hret == 6 || hret == 7)
            {
                e = hret;
                hret = HSMS.D_GetItem(ref smsg, 44, ref id, 1);
                if (hret != 1)
                    goto cleanup;
                vclass.id = id;

                hret = HSMS.D_GetItemExt(ref smsg, 16, work_p, 128);
                if (hret < 0)
                    goto cleanup;
                vclass.name = Marshal.PtrToStringAnsi(work_p);

                // Only the 7-element form carries an explicit format item; in the other forms the
                // format is taken from smsg.next as it stands after the name read.
                if (e == 7)
                    hret = HSMS.D_GetItem(ref smsg, 44, ref f_format, 1);
                else
                    f_format = smsg.next;
                string retStr = HSMS.get_ic_name(f_format);
                // The text is copied to unmanaged ANSI memory for use as wParam. SendMessage
                // returns only after the window has handled the message, so the block can be freed
                // right afterwards.
                IntPtr ptr_s = Marshal.StringToCoTaskMemAnsi(retStr);
                WinAPI.SendMessage(fm_h, wm_msg.WM_LOG, ptr_s, 0);
                Marshal.FreeCoTaskMem(ptr_s);

                vclass.format = f_format;

                // The position is captured before the value read, because BkupPtrToFormatData is
                // given this position and the read's result together with the bytes in work_p.
                int vflag_pos = smsg.next;
                hret = HSMS.D_GetItemExt(ref smsg, smsg.next, work_p, MAX_BUF);
                if (hret < 0)
                    goto cleanup;
                vclass.value = class_lib.BkupPtrToFormatData(work_p, vflag_pos, hret);
                if (vclass.format != 0)
                {
                    hret = HSMS.D_GetItemExt(ref smsg, 0, IntPtr.Zero, 0);
                    if (hret > 0)
                    {
                        // Each limit entry gets its own 64-byte upper and lower blocks. Each
                        // pointer is stored before its read result is checked, so a failed read
                        // still leaves the block where cleanup frees it.
                        vclass.limit = new PrilavelLimit();
                        vclass.limit.count = hret;
                        vclass.limit.id_list = new int[hret];
                        vclass.limit.upper_db = new IntPtr[hret];
                        vclass.limit.lower_db = new IntPtr[hret];

                        hmax = 0;
                        for (i = 0; i < hret; i++)
                        {
                            if (HSMS.D_GetItemExt(ref smsg, 0, IntPtr.Zero, 0) != 3)
                                break;
                            hmax = HSMS.D_GetItem(ref smsg, 8, ref vclass.limit.id_list[i], 1);
                            if (hmax < 0)
                                break;
                            IntPtr ptr = Marshal.AllocCoTaskMem(64);
                            hmax = HSMS.D_GetItemExt(ref smsg, smsg.next, ptr, 1);
                            vclass.limit.upper_db[i] = ptr;
                            if (hmax < 0)
                                break;
                            ptr = Marshal.AllocCoTaskMem(64);
                            hmax = HSMS.D_GetItemExt(ref smsg, smsg.next, ptr, 1);
                            vclass.limit.lower_db[i] = ptr;
                            if (hmax < 0)
                                break;
                        }
                        // A negative hmax means an id or bound read failed. Slots never filled are
                        // still IntPtr.Zero from array creation, so cleanup skips them.
                        if (hmax < 0)
                            goto cleanup;
                    }
                }
                else
                {
                    hret = HSMS.D_GetItemExt(ref smsg, 0, IntPtr.Zero, 0);
                    if (hret < 0)
                        goto cleanup;
                    if (hret == 0)
                    {
                        vclass.list_vcount = 0;
                    }
                    else
                    {
                        // In the format-0 branch the id count is kept in f_num and returned on
                        // success; for example, four ids give a return of 4 rather than 0.
                        vclass.list_vcount = hret;
                        vclass.list_vid_list = new uint[hret];
                        hmax = 0;
                        for (i = 0; i < hret; i++)
                        {
                            if(HSMS.D_GetItem(ref smsg,smsg.next,ref vclass.list_vid_list[i],1) < 0)
                            {
                                hret = -1;
                                break;
                            }
                        }
                        if(hret < 0)
                            goto cleanup;
                        f_num = (uint)hret;
                    }
                }

                // Event list: each entry must be a two-element list of a name followed by an id,
                // and any other shape sets hmax to -1 and fails the call.
                hret = HSMS.D_GetItemExt(ref smsg, 0, IntPtr.Zero, 0);
                if (hret < 0)
                    goto cleanup;
                if (hret > 0)
                {
                    vclass.ce_count = hret;
                    vclass.ceid_list = new uint[hret];
                    vclass.cename_list = new string[hret];
                    IntPtr ce_p;
                    // One 128-byte block is reused for every event name and freed before the
                    // failure check, so it is released whether or not the loop finished.
                    ce_p = Marshal.AllocCoTaskMem(128);
                    hmax = 0;

                    for (i = 0; i < hret; i++)
                    {
                        hmax = HSMS.D_GetItemExt(ref smsg, 0, IntPtr.Zero, 0);
                        if (hmax != 2)
                        {
                            hmax = -1;
                            break;
                        }
                        hmax = HSMS.D_GetItemExt(ref smsg, smsg.next, ce_p, 128);
                        if (hmax <= 0)
                            break;
                        vclass.cename_list[i] = Marshal.PtrToStringAnsi(ce_p);
                        hmax = HSMS.D_GetItem(ref smsg, smsg.next, ref vclass.ceid_list[i],1);
                        if (hmax <= 0)
                            break;
                    }
                    Marshal.FreeCoTaskMem(ce_p);
                    if (hmax < 0)
                        goto cleanup;
                }
                if (e != 5)
                {
                    // The 6- and 7-element forms end with a timestamp list that must be empty or
                    // hold exactly 8 items. Indexes 0 to 7 of vclass.tstamp are written, so that
                    // array must already hold at least eight elements.
                    hret = HSMS.D_GetItemExt(ref smsg, 0, IntPtr.Zero, 0);
                    if (hret != 8 && hret != 0)
                        goto cleanup;
                    for (i = 0; i < hret; i++)
                    {
                        hmax = HSMS.D_GetItem(ref smsg, 42, ref vclass.tstamp[i], 1);
                        if (hmax < 0)
                            goto cleanup;
                    }
                }
            ret = 0;

            }

        cleanup:
            if (ret < 0)
            {
                if (vclass.value != IntPtr.Zero)
                    vclass.dispose();
                if (vclass.limit != null)
                {
                    for (i = 0; i < vclass.limit.count; i++)
                    {
                        if (vclass.limit.upper_db[i] != IntPtr.Zero)
                            Marshal.FreeCoTaskMem(vclass.limit.upper_db[i]);
                        if (vclass.limit.lower_db[i] != IntPtr.Zero)
                            Marshal.FreeCoTaskMem(vclass.limit.lower_db[i]);
                    }
                }
            }
            Marshal.FreeCoTaskMem(work_p);
            // f_num is nonzero only after the format-0 branch has read at least one id, so every
            // other success returns 0.
            if (ret == 0 && f_num > 0)
                return (int)f_num;
            return ret;
        }
    }
}
