/*
 * Unpacks one substrate record from a received message into a PrilavelSubst by reading the
 * message's items strictly in order through the HSMS item readers. The method stops at the first
 * item that fails or has the wrong shape. Text items pass through one unmanaged scratch buffer,
 * which is reused for every string and freed on every path. It returns 0 only when every field and
 * every history entry was read, and -1 otherwise; after a failure the object may already hold the
 * fields read before it.
 */
using System;
using System.Runtime.InteropServices;

namespace CaltaRa
{
    class subst_lib
    {
        /// <summary>
        /// Size of the scratch buffer; every text read below passes a limit of 1024, which is below
        /// this size.
        /// </summary>
        const int MAX_BUF = 4096;
        public static int get_a_subst(ref DSHMSG smsg, PrilavelSubst subst_class)
        {
            int ret;
            // j is the history loop's status: it stays 0 unless an entry fails, and only j >= 0
            // lets the method report success.
            int i,j;
            int hret;
            uint ivtype = 0;

            int hmax;
            int work = 0, state = 0;
            IntPtr work_p = Marshal.AllocCoTaskMem(MAX_BUF);

            ret = -1;

            j=0;	
            // The outer item must report 18 elements, which matches the reads below: two integers,
            // eight strings, seven integers and the history list.
            hret = HSMS.D_GetItem(ref smsg,0,IntPtr.Zero,0);
            if(hret != 18)
                goto cleanup;
            hret = HSMS.D_GetItem(ref smsg,44,ref ivtype,1);
            if(hret < 0)
                goto cleanup;
            hret = HSMS.D_GetItem(ref smsg, 44, ref state, 1);
            if (hret < 0)
                goto cleanup;
            subst_class.state = state;

            // Each code-16 read fills work_p, and PtrToStringAnsi copies it into a managed string
            // before the next read overwrites the buffer.
            hret = HSMS.D_GetItemExt(ref smsg,16,work_p,1024);
            if(hret < 0)
                goto cleanup;
            subst_class.substid = Marshal.PtrToStringAnsi(work_p);
            // name receives the same text as substid; no separate name item is read.
            subst_class.name = subst_class.substid;
            hret = HSMS.D_GetItemExt(ref smsg,16,work_p,1024);
            if(hret < 0)
                goto cleanup;
            subst_class.acquired_id = Marshal.PtrToStringAnsi(work_p);
            hret = HSMS.D_GetItemExt(ref smsg,16,work_p,1024);
            if(hret < 0)
                goto cleanup;
            subst_class.lot_id = Marshal.PtrToStringAnsi(work_p);
            hret = HSMS.D_GetItemExt(ref smsg,16,work_p,1024);
            if(hret < 0)
                goto cleanup;
            subst_class.location = Marshal.PtrToStringAnsi(work_p);
            hret = HSMS.D_GetItemExt(ref smsg,16,work_p,1024);
            if(hret < 0)
                goto cleanup;
            subst_class.source = Marshal.PtrToStringAnsi(work_p);
            hret = HSMS.D_GetItemExt(ref smsg,16,work_p,1024);
            if(hret < 0)
                goto cleanup;
            subst_class.destination = Marshal.PtrToStringAnsi(work_p);
            hret = HSMS.D_GetItemExt(ref smsg,16,work_p,1024);
            if(hret < 0)
                goto cleanup;
            subst_class.batch_location = Marshal.PtrToStringAnsi(work_p);
            hret = HSMS.D_GetItemExt(ref smsg,16,work_p,1024);
            if(hret < 0)
                goto cleanup;
            subst_class.pos_in_batch = Marshal.PtrToStringAnsi(work_p);

            hret = HSMS.D_GetItem(ref smsg,44,ref work,1);
            if(hret < 0)
                goto cleanup;
            subst_class.id_status = work;

            hret = HSMS.D_GetItem(ref smsg,44,ref work,1);
            if(hret < 0)
                goto cleanup;
            subst_class.material_status = work;

            hret = HSMS.D_GetItem(ref smsg,44,ref work,1);
            if(hret < 0)
                goto cleanup;
            subst_class.proc_state = work;

            hret = HSMS.D_GetItem(ref smsg,44,ref work,1);
            if(hret < 0)
                goto cleanup;

            hret = HSMS.D_GetItem(ref smsg,44,ref work,1);
            if(hret < 0)
                goto cleanup;
            subst_class.loc_state = work;

            hret = HSMS.D_GetItem(ref smsg,44,ref work,1);
            if(hret < 0)
                goto cleanup;
            subst_class.usage = work;
            hret = HSMS.D_GetItem(ref smsg,44,ref work,1);
            if(hret < 0)
                goto cleanup;
            subst_class.type = work;

            // The history list header's result is used as the entry count, so 0 gives hist_count 0
            // and leaves hist_list as it was.
            hret = HSMS.D_GetItem(ref smsg,0,IntPtr.Zero,0);
            if(hret < 0)
                goto cleanup;
            hmax = subst_class.hist_count = hret;
            if(hmax > 0)
                subst_class.hist_list = new PrilavelLocHist[hret];
            for(i=0;i<hmax;i++)
            {
                subst_class.hist_list[i] = new PrilavelLocHist();
                // Each history entry must be a three-element list of location, time in and time
                // out. Any other shape or a failed read sets j and stops the loop, leaving later
                // slots null.
                hret = HSMS.D_GetItem(ref smsg,0,IntPtr.Zero,0);
                if(hret != 3)
                {
                    j = -1;
                    break;
                }
                hret = HSMS.D_GetItemExt(ref smsg,16,work_p,1024);
                if(hret < 0)
                {
                    j = -1;
                    break;
                }
                subst_class.hist_list[i].location = Marshal.PtrToStringAnsi(work_p);
                hret = HSMS.D_GetItemExt(ref smsg,16,work_p,1024);
                if(hret < 0)
                {
                    j = -1;
                    break;
                }
                subst_class.hist_list[i].time_in = Marshal.PtrToStringAnsi(work_p);
                hret = HSMS.D_GetItemExt(ref smsg,16,work_p,1024);
                if(hret < 0)
                {
                    j = -1;
                    break;
                }
                subst_class.hist_list[i].time_out = Marshal.PtrToStringAnsi(work_p);
            }
            // ret stays at -1 unless all reads succeeded, because every failure either jumps to
            // cleanup or sets j to -1.
            if(j >= 0)
                ret = 0;
        
            // Every path, early failures included, reaches this label, so the scratch buffer is
            // released exactly once.
            cleanup:
            Marshal.FreeCoTaskMem(work_p);
            return ret;
        }
    }
}
