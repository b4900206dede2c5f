/*
 * Reads one recipe of rcp_bkup*.bkp, its fields in the order of TRCP_INFO and TRCP_ATTR; an
 * attribute's value is an item of any format:
 *   L,4 {U4 state, A rcpid, L,n {L,2 {A attrid, attrdata}}, A rcpbody}
 */
using System;
using System.Runtime.InteropServices;

namespace CaltaRa
{
    class rcp_lib
    {
        const int MAX_BUF = 4096;

        /// <summary>
        /// Fills rcpclass from an L,4 and returns 0, or -1 at the first item that fails. Fields
        /// read before a failure stay set.
        /// </summary>
        public static int get_a_rcp(ref DSHMSG smsg, PrilavelRecipe rcpclass)
        {
            int ret = -1;
            int data = 0;

            IntPtr buf = Marshal.AllocCoTaskMem(MAX_BUF);
            try
            {
                int r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_LIST, IntPtr.Zero, 0);
                // Exactly four elements are required: state, rcpid, the attribute list and
                // rcpbody.
                if (r != 4) { return ret; }
                r = HSMS.D_GetItem(ref smsg, (int)class_hsms.ITEM.ITEM_UINT4, ref data, 1);
                if (r != 1) { return ret; }
                rcpclass.state = data;

                r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_ASCII, buf, 1024);
                if (r < 0) { return ret; }
                rcpclass.rcpid = Marshal.PtrToStringAnsi(buf);

                r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_LIST, IntPtr.Zero, 0);
                if (r < 0) { return ret; }
                // Each attribute must be an L,2 of an ASCII name followed by one item of any
                // format.
                rcpclass.attr_list = new PrilavelObjPara[r];
                rcpclass.attr_count = r;
                for (int i = 0; i < rcpclass.attr_count; i++)
                {
                    PrilavelObjPara attr = rcpclass.attr_list[i] = new PrilavelObjPara();
                    r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_LIST, IntPtr.Zero, 0);
                    if (r != 2) { return ret; }
                    r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_ASCII, buf, 1024);
                    if (r < 0) { return ret; }
                    attr.name = Marshal.PtrToStringAnsi(buf);
                    // After the name is read, smsg.next is the value's format code. It is saved
                    // before the read because the read advances smsg.next to the following item.
                    attr.format = smsg.next;
                    r = HSMS.D_GetItemExt(ref smsg, smsg.next, buf, 1024);
                    if (r < 0) { return ret; }
                    attr.value = class_lib.BkupPtrToFormatData(buf, attr.format, r);
                    // r counts elements. For example, a U4 value holding two numbers gives size 2.
                    attr.size = r;
                }

                // Like the body of a process program, this allows 4095 characters so that the
                // trailing NUL stays inside the 4096-byte buffer.
                r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_ASCII, buf, MAX_BUF - 1);
                if (r < 0) { return ret; }
                rcpclass.rcpbody = Marshal.PtrToStringAnsi(buf);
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
