/*
 * Decodes one car record from an HSMS message into a PrilavelCar through successive HSMS.D_GetItem
 * and D_GetItemExt calls on the same smsg. It reads header values, then a slot list whose entries
 * may carry an extra location. Values are taken in call order, so the call sequence decides which
 * field gets which item. It returns 0 when everything decodes and -1 at the first failed or
 * mismatched read, leaving fields already set on car_class in place.
 */
using System;
using System.Runtime.InteropServices;

namespace CaltaRa
{
    class car_lib
    {
        /// <summary>
        /// Size in bytes of the unmanaged buffer; every ASCII read here passes 1024 as its length.
        /// </summary>
        const int MAX_BUF = 4096;

        public static int get_a_car(ref DSHMSG smsg, PrilavelCar car_class)
        {
            int ret = -1;
            int r;
            uint data = 0;
            int idata = 0;
            byte bdata = 0;

            IntPtr buf = Marshal.AllocCoTaskMem(MAX_BUF);
            try
            {
                r = HSMS.D_GetItem(ref smsg, 0, IntPtr.Zero, 0);
                // The first call must report 10; any other value returns -1 before any field is
                // written.
                if (r != 10) { return ret; }
                r = HSMS.D_GetItem(ref smsg, (int)class_hsms.ITEM.ITEM_UINT4, ref data, 1);
                if (r < 0) { return ret; }

                r = HSMS.D_GetItem(ref smsg, (int)class_hsms.ITEM.ITEM_UINT4, ref idata, 1);
                if (r < 0) { return ret; }
                car_class.state = idata;

                r = HSMS.D_GetItem(ref smsg, (int)class_hsms.ITEM.ITEM_UINT4, ref car_class.capacity, 1);
                if (r < 0) { return ret; }

                // The one buf is reused for every string, so each value is converted with
                // PtrToStringAnsi before the next read overwrites it.
                r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_ASCII, buf, 1024);
                if (r < 0) { return ret; }
                car_class.usage = Marshal.PtrToStringAnsi(buf);

                r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_ASCII, buf, 1024);
                if (r < 0) { return ret; }
                car_class.carid = Marshal.PtrToStringAnsi(buf);
                // name is not read separately; it copies carid.
                car_class.name = car_class.carid;

                r = HSMS.D_GetItem(ref smsg, (int)class_hsms.ITEM.ITEM_UINT4, ref car_class.map_status, 1);
                if (r < 0) { return ret; }
                r = HSMS.D_GetItem(ref smsg, (int)class_hsms.ITEM.ITEM_UINT4, ref car_class.id_status, 1);
                if (r < 0) { return ret; }
                r = HSMS.D_GetItem(ref smsg, (int)class_hsms.ITEM.ITEM_UINT4, ref car_class.acc_status, 1);
                if (r < 0) { return ret; }

                r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_ASCII, buf, 1024);
                if (r < 0) { return ret; }
                car_class.location = Marshal.PtrToStringAnsi(buf);

                r = HSMS.D_GetItem(ref smsg, (int)class_hsms.ITEM.ITEM_LIST, IntPtr.Zero, 0);
                if (r < 0) { return ret;}
                // The list count sets slot_count and sizes slot_list; with a count of 0 no array
                // is allocated and the loop below does not run.
                int count = r;
                car_class.slot_count = r;
                if(count>0){
                    car_class.slot_list = new PrilavelCarSlot[r];
                }

                int rt = 0;
                for (int i = 0; i < count; i++) {
                    car_class.slot_list[i] = new PrilavelCarSlot();

                    r = HSMS.D_GetItem(ref smsg, (int)class_hsms.ITEM.ITEM_LIST, IntPtr.Zero, 0);
                    // Each slot must be a list of 4 or 5 items; only a 5-item slot has the
                    // trailing location string, so n == 4 leaves location unset.
                    if (r != 4 && r != 5) { rt = -1; break; }
                    int n = r;

                    r = HSMS.D_GetItem(ref smsg, (int)class_hsms.ITEM.ITEM_UINT4, ref data, 1);
                    if (r < 0) { rt = -1; break; }
                    car_class.slot_list[i].state = (int)data;
                    r = HSMS.D_GetItem(ref smsg, (int)class_hsms.ITEM.ITEM_UINT1, ref bdata, 1);
                    if (r < 0) { rt = -1; break; }
                    car_class.slot_list[i].id = bdata;

                    r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_ASCII, buf, 1024);
                    if (r < 0) { rt = -1; break; }
                    car_class.slot_list[i].mid = Marshal.PtrToStringAnsi(buf);

                    r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_ASCII, buf, 1024);
                    if (r < 0) { rt = -1; break; }
                    car_class.slot_list[i].substid = Marshal.PtrToStringAnsi(buf);

                    if (n == 5)
                    {
                        r = HSMS.D_GetItemExt(ref smsg, (int)class_hsms.ITEM.ITEM_ASCII, buf, 1024);
                        if (r < 0) { rt = -1; break; }
                        car_class.slot_list[i].location = Marshal.PtrToStringAnsi(buf);
                    }
                }

                // rt stays 0 only if the loop finished without a break, so only then does ret
                // become 0; slots filled before a failure stay in slot_list.
                if (rt >= 0) { ret = 0; }
            }
            finally
            {
                // Runs on every early return as well, so buf is always released.
                Marshal.FreeCoTaskMem(buf);
            }
            return ret;
        }

    }
}
