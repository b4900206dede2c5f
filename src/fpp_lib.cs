/*
 * Reads one formatted process program of fpp_bkup*.bkp, its fields in the order of TFPP_INFO,
 * TFPP_CCODE and TFPP_PARA; a command code and a parameter are items of any format:
 *   L,5 {U4 state, A fppid, A mdln, A softrev,
 *        L,n {L,2 {ccode, L,m {ppara}}}}
 */
using System;
using System.Runtime.InteropServices;

namespace CaltaRa
{
    /// <summary>
    /// Parses one formatted process program from the message's read position into a caller-supplied
    /// object. get_a_fpp writes each field as soon as it is read, so a -1 return leaves the fields
    /// read before the failure set.
    /// </summary>
    class fpp_lib
    {
        /// <summary>
        /// Size in bytes of the scratch buffer reused for every text and any-format item. Reads
        /// pass 1024 as the element limit, so the NUL written after a text lands at offset 1024 at
        /// most.
        /// </summary>
        const int MAX_BUF = 4096;

        /// <summary>
        /// Returns 0 once the whole structure is read, or -1 at the first item that is missing or
        /// has another format or count. Each read advances smsg, so the call must begin at the
        /// outer list.
        /// </summary>
        public static int get_a_fpp(ref DSHMSG smsg, PrilavelFPP fppclass)
        {
            int ret = -1;
            int data = 0;

            IntPtr buf = Marshal.AllocCoTaskMem(MAX_BUF);
            try
            {
                int r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_LIST, IntPtr.Zero, 0);
                // The outer list must hold exactly five elements: state, fppid, mdln, softrev and
                // the command code list.
                if (r != 5) { return ret; }
                r = HSMS.D_GetItem(ref smsg, (int)class_hsms.ITEM.ITEM_UINT4, ref data, 1);
                // D_GetItem returns the U4's element count, so only a U4 holding exactly one value
                // passes. An empty U4 leaves data unchanged.
                if (r != 1) { return ret; }
                fppclass.state = data;

                r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_ASCII, buf, 1024);
                if (r < 0) { return ret; }
                fppclass.fppid = Marshal.PtrToStringAnsi(buf);
                r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_ASCII, buf, 1024);
                if (r < 0) { return ret; }
                fppclass.mdln = Marshal.PtrToStringAnsi(buf);
                r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_ASCII, buf, 1024);
                if (r < 0) { return ret; }
                fppclass.softrev = Marshal.PtrToStringAnsi(buf);

                r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_LIST, IntPtr.Zero, 0);
                if (r < 0) { return ret; }
                // The list length sizes the array. An empty list (r == 0) gives an empty array,
                // and the loop body never runs.
                fppclass.ccode_list = new PrilavelFPPCcode[r];
                fppclass.ccode_count = r;
                for (int i = 0; i < fppclass.ccode_count; i++)
                {
                    PrilavelFPPCcode cc = fppclass.ccode_list[i] = new PrilavelFPPCcode();
                    r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_LIST, IntPtr.Zero, 0);
                    if (r != 2) { return ret; }
                    // After the L,2 header, smsg.next is the format code of the command code item.
                    // It is saved before the read because the read moves smsg.next on to the
                    // following item.
                    cc.ccode_format = smsg.next;
                    r = HSMS.D_GetItemExt(ref smsg, smsg.next, buf, 1024);
                    if (r < 0) { return ret; }
                    cc.ccode = class_lib.BkupPtrToFormatData(buf, cc.ccode_format, r);
                    // r is an element count, not a byte count. For example, a U2 item with 6 data
                    // bytes gives r = 3.
                    cc.ccode_size = r;

                    // Only a negative count is rejected here, so a command code may have zero
                    // parameters.
                    r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_LIST, IntPtr.Zero, 0);
                    if (r < 0) { return ret; }
                    cc.para_list = new PrilavelObjPara[r];
                    cc.para_count = r;
                    for (int j = 0; j < cc.para_count; j++)
                    {
                        PrilavelObjPara para = cc.para_list[j] = new PrilavelObjPara();
                        // Each parameter is taken in whatever format it has, like the command
                        // code, and its format is saved before the read moves smsg.next.
                        para.format = smsg.next;
                        r = HSMS.D_GetItemExt(ref smsg, smsg.next, buf, 1024);
                        if (r < 0) { return ret; }
                        para.value = class_lib.BkupPtrToFormatData(buf, para.format, r);
                        para.size = r;
                    }
                }
                ret = 0;
            }
            finally
            {
                // Runs on every path, including the early returns inside the try, so the buffer is
                // freed once per call.
                Marshal.FreeCoTaskMem(buf);
            }
            return ret;
        }
    }
}
