// File Name: cj_lib.cs
using System;
using System.IO;
using System.Runtime.InteropServices;   /* for DLL */

namespace CaltaRa
{
    /// <summary>
    /// Decodes a control job message into a PrilavelCj by taking items off smsg one at a time with
    /// HSMS.D_GetItem and D_GetItemExt. Each call moves further through smsg, so the reads must
    /// follow the message's nesting exactly. Any failed read ends decoding with -1.
    /// </summary>
    class cj_lib
    {
        /// <summary>
        /// get_attr_index returns a position in this list, and decode_obj compares that position
        /// with the class_const.CJ_* constants, so the order here must agree with those constants.
        /// The trailing empty string ends the search, so an empty attribute name is never matched.
        /// </summary>
        private static string[] attr_id_list = {
            "ObjID",
            "CarrierInputSpec",
            "CurrentPRJob",
            "DataCollectionPlan",
            "MtrlOutByStatus",
            "MtrlOutSpec",
            "PauseEvent",
            "ProcessingCtrlSpec",
            "ProcessOrderMgmt",
            "PRJobStatusList",
            "StartMethod",
            "State",
            ""
        };

        /// <summary>
        /// Size of each unmanaged buffer allocated here. String reads pass a limit of 1024 bytes.
        /// </summary>
        private const int MAX_BUF = 4096;

        /// <summary>
        /// Returns 0 when the header and every attribute decode, otherwise -1. Fields of cj_class
        /// set before a failure keep their values.
        /// </summary>
        public static int get_a_cj(ref DSHMSG smsg, PrilavelCj cj_class)
        {
            int st;
            int result = -1;
            uint id = 0;
            int n = 0;
            // Failures only skip the remaining nested reads and never return early, so this buffer
            // is always freed at the end.
            IntPtr ptr = Marshal.AllocCoTaskMem(MAX_BUF);

            // A D_GetItem call with code 0 and no buffer has its result treated as the element
            // count of the list it enters, which must be 8 here. Any other count leaves result at
            // -1.
            st = HSMS.D_GetItem(ref smsg, 0, IntPtr.Zero, 0);
            if (st == 8) {
                st = HSMS.D_GetItem(ref smsg, 44, ref id, 1);
                if (st >= 0) {
                    // The next two integer items become state and objspec_flag, and both reuse n.
                    st = HSMS.D_GetItem(ref smsg, 44, ref n, 1);
                    if (st >= 0) {
                        cj_class.state = n;

                        st = HSMS.D_GetItem(ref smsg, 44, ref n, 1);
                        if (st >= 0) {
                            cj_class.objspec_flag = n;
                            // Strings are read into ptr with a 1024 byte limit and copied out with
                            // PtrToStringAnsi before the next read reuses the buffer.
                            st = HSMS.D_GetItemExt(ref smsg, 16, ptr, 1024);
                            if (st >= 0) {
                                cj_class.objspec = Marshal.PtrToStringAnsi(ptr);
                                st = HSMS.D_GetItem(ref smsg, 44, ref n, 1);
                                if (st >= 0) {
                                    cj_class.objtype_flag = n;
                                    st = HSMS.D_GetItemExt(ref smsg, 16, ptr, 1024);
                                    if (st >= 0) {
                                        cj_class.objtype = Marshal.PtrToStringAnsi(ptr);

                                        st = HSMS.D_GetItemExt(ref smsg, 16, ptr, 1024);
                                        if (st >= 0) {
                                            cj_class.cjid = Marshal.PtrToStringAnsi(ptr);
                                            // The last element is the attribute list. Its count
                                            // sizes attr_list, and an empty list succeeds without
                                            // allocating attr_list here.
                                            st = HSMS.D_GetItem(ref smsg, 0, IntPtr.Zero, 0);
                                            if (st >= 0) {
                                                // attr_count mirrors the list count and is the bound
                                                // that decode_obj loops to.
                                                cj_class.attr_count = st;
                                                if (st == 0) {
                                                    result = 0;
                                                }
                                                else {
                                                    cj_class.attr_list = new PrilavelCjAttr[st];
                                                    result = decode_obj(ref smsg, cj_class);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            Marshal.FreeCoTaskMem(ptr);

            return (result);
        }

        /// <summary>
        /// Each attribute is a two-element list: a name string, then a value whose shape depends on
        /// the name. The name is matched through get_attr_index, and the switch hands the value to
        /// the matching reader.
        /// </summary>
        private static int decode_obj(ref DSHMSG smsg, PrilavelCj cj_class)
        {
            int st;
            int ret = 0;
            int n = 0;
            string val;
            int val_index;
            IntPtr dat_buf = Marshal.AllocCoTaskMem(MAX_BUF);

            for (int k = 0; k < cj_class.attr_count; k++) {
                // The entry is created before any read. After a failure, attr_list holds the
                // entries decoded so far plus one partly filled entry, and later slots stay null.
                cj_class.attr_list[k] = new PrilavelCjAttr();

                // Each attribute must be a list of exactly two elements.
                st = HSMS.D_GetItem(ref smsg, 0, IntPtr.Zero, 0);
                if (st != 2) {                          // NG
                    ret = -1;
                    break;
                }

                // The name is stored as attrid even when it turns out to be unknown.
                st = HSMS.D_GetItemExt(ref smsg, 16, dat_buf, 1024);
                if (st < 0) {
                    ret = -1;
                    break;
                }
                val = cj_class.attr_list[k].attrid = Marshal.PtrToStringAnsi(dat_buf);

                // A name not found in attr_id_list ends decoding with -1.
                val_index = get_attr_index(val);
                if (val_index < 0) {
                    ret = -1;
                    break;
                }
                cj_class.attr_list[k].attr_index = val_index;

                // A break inside a case only leaves the switch, and the ret check after it is what
                // ends the attribute loop. Helper results are assigned straight to ret, so each
                // helper decides success for its own attribute.
                switch(val_index) {
                    // ObjID and DataCollectionPlan values are single strings kept in str_data.
                    case class_const.CJ_OBJID:
                        st = HSMS.D_GetItemExt(ref smsg, 16, dat_buf, 1024);
                        if (st < 0) {
                            ret = -1;
                            break;
                        }
                        cj_class.attr_list[k].str_data = Marshal.PtrToStringAnsi(dat_buf);
                        break;

                    // CarrierInputSpec and CurrentPRJob share the string-list reader.
                    case class_const.CJ_CARRIERINPUTSPEC:
                        ret = decode_text_attr(ref smsg, cj_class, k);
                        break;

                    case class_const.CJ_CURRENTPRJOB:
                        ret = decode_text_attr(ref smsg, cj_class, k);
                        break;

                    case class_const.CJ_DATACOLLECTIONPLAN:
                        st = HSMS.D_GetItemExt(ref smsg, 16, dat_buf, 1024);
                        if (st < 0) {       // NG
                            ret = -1;
                            break;
                        }
                        cj_class.attr_list[k].str_data = Marshal.PtrToStringAnsi(dat_buf);
                        break;

                    case class_const.CJ_MTRLOUTBYSTATUS:
                        ret = decode_MOstatus_attr(ref smsg, cj_class, k);
                        break;

                    case class_const.CJ_MTRLOUTSPEC:
                        ret = decode_MOspec_attr(ref smsg, cj_class, k);
                        break;

                    case class_const.CJ_PAUSEEVENT:
                        st = HSMS.D_GetItem(ref smsg, 0, IntPtr.Zero, 0);
                        if (st < 0) {   // NG
                            ret = -1;
                            break;
                        }
                        // pause_event exists with count set whenever the list count was read,
                        // including an empty list.
                        cj_class.attr_list[k].pause_event = new PrilavelPauseEvent();
                        cj_class.attr_list[k].pause_event.count = st;
                        if(st <= 0) {   // <0 : error
                            break;      // = 0 : no CEID
                        }
                        cj_class.attr_list[k].pause_event.ceid_list =
                                                    new uint[st];
                        // Each CEID is read straight into its array slot by reference. A failed
                        // read breaks this loop and then the case, with ret at -1.
                        for (n = 0;
                             n<cj_class.attr_list[k].pause_event.count; n++) {
                            st = HSMS.D_GetItem(ref smsg, 44,
                                             ref cj_class.attr_list[k].pause_event.ceid_list[n],
                                                 1);
                            if (st < 0) {
                                ret = -1;
                                break;
                            }
                        }
                        break;

                    case class_const.CJ_PROCESSINGCTRLSPEC:
                        ret = decode_P_CTRL_spec_attr(ref smsg, cj_class, k);
                        break;

                    // ProcessOrderMgmt, StartMethod and State each read one number into n and keep
                    // it in num_data. They differ only in the item code they pass.
                    case class_const.CJ_PROCESSORDERMGMT:
                        st = HSMS.D_GetItem(ref smsg, 41, ref n, 1);
                        if (st < 0) {
                            ret = -1;
                            break;
                        }
                        cj_class.attr_list[k].num_data = n;
                        break;

                    case class_const.CJ_PRJOBSTATUSLIST:
                        ret = decode_PRJobStatusList(ref smsg, cj_class, k);
                        break;

                    case class_const.CJ_STARTMETHOD:
                        st = HSMS.D_GetItem(ref smsg, 9, ref n, 1);
                        if (st < 0) {
                            ret = -1;
                            break;
                        }
                        cj_class.attr_list[k].num_data = n;
                        break;

                    case class_const.CJ_STATE:
                        st = HSMS.D_GetItem(ref smsg, 41, ref n, 1);
                        if (st < 0) {
                            ret = -1;
                            break;
                        }
                        cj_class.attr_list[k].num_data = n;
                        break;

                    // Names with no case keep only attrid and attr_index.
                    default:
                        break;
                }
                if (ret < 0) {                          // NG
                    break;
                }
            }

            // ret is 0 only if every attribute's reader succeeded.
            Marshal.FreeCoTaskMem(dat_buf);

            return (ret);
        }

        /// <summary>
        /// Reads a list of strings into text_list: the count first, then one string per element.
        /// Returns 0 or -1.
        /// </summary>
        private static int decode_text_attr(ref DSHMSG smsg,
                                            PrilavelCj cj_class, int k)
        {
            int        st;
            IntPtr     dat_buf = Marshal.AllocCoTaskMem(MAX_BUF);

            st = HSMS.D_GetItem(ref smsg, 0, IntPtr.Zero, 0);
            if (st < 0) {
                Marshal.FreeCoTaskMem(dat_buf);
                return (-1);
            }
            // text_list exists with its count whenever the count read succeeds. For an empty list,
            // text_list.text_list stays null.
            cj_class.attr_list[k].text_list = new PrilavelTextList();
            cj_class.attr_list[k].text_list.count = st;
            if (st == 0) {
                Marshal.FreeCoTaskMem(dat_buf);
                return (0);
            }

            cj_class.attr_list[k].text_list.text_list = new string[st];

            // On a failed read the loop stops with st below zero, and the check after the buffer
            // is freed turns that into -1. Strings read before the failure stay in the array.
            for (int n = 0; n < cj_class.attr_list[k].text_list.count; n++) {
                st = HSMS.D_GetItemExt(ref smsg, 16, dat_buf, 1024);
                if (st < 0) {       //  NG
                    break;
                }
                cj_class.attr_list[k].text_list.text_list[n] =
                    Marshal.PtrToStringAnsi(dat_buf);
            }
            Marshal.FreeCoTaskMem(dat_buf);

            if (st < 0) {
                return(-1);
            }

            return (0);
        }

        /// <summary>
        /// Reads the MtrlOutByStatus value, a list of entries. Each entry is a two-element list of
        /// a status number and a carrier list, which holds a carrier id string and a list of slot
        /// numbers. Returns 0 or -1.
        /// </summary>
        private static int decode_MOstatus_attr(ref DSHMSG smsg,
                                        PrilavelCj cj_class, int k)
        {
            int st, id;
            int result = 0;
            IntPtr dat_buf = Marshal.AllocCoTaskMem(MAX_BUF);

            st = HSMS.D_GetItem(ref smsg, 0, IntPtr.Zero, 0);
            if (st < 0) {
                Marshal.FreeCoTaskMem(dat_buf);
                return (-1);
            }
            // status_count is stored before the entries are read, so after a failure it can exceed
            // the number of fully decoded entries.
            cj_class.attr_list[k].status_count = st;
            if (st == 0) {
                Marshal.FreeCoTaskMem(dat_buf);
                return (0);
            }

            cj_class.attr_list[k].mtrl_out_status =
                new PrilavelMaterialOutStatus[st];

            for (int j = 0; j < cj_class.attr_list[k].status_count; j++) {
                // Both objects are created before reading, so car_slot is never null for any entry
                // the loop reached.
                cj_class.attr_list[k].mtrl_out_status[j] =
                    new PrilavelMaterialOutStatus();
                cj_class.attr_list[k].mtrl_out_status[j].car_slot =
                    new PrilavelCjCarSlotList();

                // Each entry must be a two-element list, and its status number is read straight
                // into the entry by reference.
                st = HSMS.D_GetItem(ref smsg, 0, IntPtr.Zero, 0);
                if (st != 2) {   // NG
                    result = -1;
                    break;
                }

                // STATUS
                st = HSMS.D_GetItem(ref smsg, 41,
                     ref cj_class.attr_list[k].mtrl_out_status[j].status, 1);
                if (st < 0) {
                    result = -1;
                    break;
                }

                // The carrier part must itself be a two-element list of an id and slots.
                st = HSMS.D_GetItem(ref smsg, 0, IntPtr.Zero, 0);
                if (st != 2) {   // NG
                    result = -1;
                    break;
                }

                st = HSMS.D_GetItemExt(ref smsg, 16, dat_buf, 1024);
                if (st < 0) {
                    result = -1;
                    break;
                }
                cj_class.attr_list[k].mtrl_out_status[j].car_slot.carid
                    = Marshal.PtrToStringAnsi(dat_buf);

                // The slot list count becomes slot_count. With zero slots slotid_list stays null,
                // and cj_MtrlOutByStatus then gives that entry one row without reading the array.
                st = HSMS.D_GetItem(ref smsg, 0, IntPtr.Zero, 0);
                if (st < 0) {
                    result = -1;
                    break;
                }

                cj_class.attr_list[k].mtrl_out_status[j].
                                        car_slot.slot_count = st;

                if (st != 0) {
                    cj_class.attr_list[k].mtrl_out_status[j].
                                    car_slot.slotid_list = new Int32[st];
                    id = 0;
                    // Each slot number is read into id and then copied into the array. A failure
                    // sets result, so the outer loop stops as well.
                    for (int i = 0;
                         i < cj_class.attr_list[k].mtrl_out_status[j].
                                                         car_slot.slot_count;
                         i++) {
                        st = HSMS.D_GetItem(ref smsg, 41, ref id, 1);
                        if (st < 0) {
                            result = -1;
                            break;
                        }
                        cj_class.attr_list[k].mtrl_out_status[j].
                                car_slot.slotid_list[i] = id;
                    }
                    if (result < 0) {
                        break;
                    }
                }
            }
            Marshal.FreeCoTaskMem(dat_buf);

            if (result < 0) {
                return (result);
            }

            return (0);
        }

        /// <summary>
        /// Reads the MtrlOutSpec value, a list of entries. Each entry is a two-element list of a
        /// source and a destination carrier list, both laid out as a carrier id string plus a list
        /// of slot numbers. Returns 0 or -1.
        /// </summary>
        private static int decode_MOspec_attr(ref DSHMSG smsg,
                                PrilavelCj cj_class, int k)
        {
            int st, id = 0;
            int result = 0;
            IntPtr dat_buf = Marshal.AllocCoTaskMem(MAX_BUF);

            st = HSMS.D_GetItem(ref smsg, 0, IntPtr.Zero, 0);
            if (st < 0) {   // NG
                Marshal.FreeCoTaskMem(dat_buf);
                return (-1);
            }
            // spec_count is stored before the entries are read, so after a failure the later
            // entries of mtrl_out_spec stay null.
            cj_class.attr_list[k].spec_count = st;
            if (st == 0) {
                Marshal.FreeCoTaskMem(dat_buf);
                return (0);
            }

            cj_class.attr_list[k].mtrl_out_spec =
                new PrilavelMaterialOutSpec[st];

            for (int j = 0; j < cj_class.attr_list[k].spec_count; j++) {

                // Each entry must be a two-element list of a source and a destination part.
                st = HSMS.D_GetItem(ref smsg, 0, IntPtr.Zero, 0);
                if (st != 2) {   // NG
                    result = -1;
                    break;
                }

                // Only the source carrier object exists at this point. dst_car_slot is created
                // after the source part decodes, so a failure inside the source part leaves it
                // null.
                cj_class.attr_list[k].mtrl_out_spec[j] =
                    new PrilavelMaterialOutSpec();
                cj_class.attr_list[k].mtrl_out_spec[j].src_car_slot =
                    new PrilavelCjCarSlotList();

                st = HSMS.D_GetItem(ref smsg, 0, IntPtr.Zero, 0);
                if (st != 2) {   // NG
                    result = -1;
                    break;
                }

                st = HSMS.D_GetItemExt(ref smsg, 16, dat_buf, 1024);
                if (st < 0) {
                    result = -1;
                    break;
                }
                cj_class.attr_list[k].mtrl_out_spec[j].src_car_slot.carid
                    = Marshal.PtrToStringAnsi(dat_buf);

                st = HSMS.D_GetItem(ref smsg, 0, IntPtr.Zero, 0);
                if (st < 0) {
                    result = -1;
                    break;
                }
                cj_class.attr_list[k].mtrl_out_spec[j].
                        src_car_slot.slot_count = st;

                // With zero source slots slotid_list stays null. cj_MtrlOutSpec loops on
                // slot_count, so it never reads that array.
                if (st != 0) {
                    cj_class.attr_list[k].mtrl_out_spec[j].
                            src_car_slot.slotid_list = new Int32[st];
                    id = 0;
                    for (int i = 0;
                         i<cj_class.attr_list[k].mtrl_out_spec[j].src_car_slot.
                                                         slot_count;
                         i++) {
                        st = HSMS.D_GetItem(ref smsg, 41, ref id, 1);
                        if (st < 0) {
                            result = -1;
                            break;
                        }
                        cj_class.attr_list[k].mtrl_out_spec[j].
                                    src_car_slot.slotid_list[i] = id;
                    }
                    if (result < 0) {
                        break;
                    }
                }

                // DST CAR/SLOT

                cj_class.attr_list[k].mtrl_out_spec[j].dst_car_slot =
                    new PrilavelCjCarSlotList();

                st = HSMS.D_GetItem(ref smsg, 0, IntPtr.Zero, 0);
                if (st != 2) {   // NG
                    result = -1;
                    break;
                }

                st = HSMS.D_GetItemExt(ref smsg, 16, dat_buf, 1024);
                if (st < 0) {
                    result = -1;
                    break;
                }
                cj_class.attr_list[k].mtrl_out_spec[j].dst_car_slot.carid
                    = Marshal.PtrToStringAnsi(dat_buf);

                st = HSMS.D_GetItem(ref smsg, 0, IntPtr.Zero, 0);
                if (st < 0) {
                    result = -1;
                    break;
                }
                cj_class.attr_list[k].mtrl_out_spec[j].
                        dst_car_slot.slot_count = st;

                // Destination slots use the same layout. id carries over from the source loop, but
                // each read overwrites it before it is stored.
                if (st != 0) {
                    cj_class.attr_list[k].mtrl_out_spec[j].
                            dst_car_slot.slotid_list = new Int32[st];
                    for (int i = 0;
                         i<cj_class.attr_list[k].mtrl_out_spec[j].dst_car_slot.
                                                        slot_count;
                         i++) {
                        st = HSMS.D_GetItem(ref smsg, 41, ref id, 1);
                        if (st < 0) {
                            result = -1;
                            break;
                        }
                        cj_class.attr_list[k].mtrl_out_spec[j].
                                dst_car_slot.slotid_list[i] = id;
                    }
                    if (result < 0) {
                        break;
                    }
                }
            }
            Marshal.FreeCoTaskMem(dat_buf);

            if (result < 0) {
                return (result);
            }
            return (0);
        }

        /// <summary>
        /// Reads the ProcessingCtrlSpec value, a list of three-element entries. Each entry holds a
        /// PRJob id string, a list of control rules as name and value pairs, and a list of output
        /// rules as status and value pairs. Returns 0 or -1.
        /// </summary>
        private static int decode_P_CTRL_spec_attr(ref DSHMSG smsg,
                                PrilavelCj cj_class, int k)
        {
            int st;
            int n;
            int result=0;

            st = HSMS.D_GetItem(ref smsg, 0, IntPtr.Zero, 0);
            if (st < 0) {
                return(-1);
            }
            cj_class.attr_list[k].proc_count = st;
            // Both early returns happen before dat_buf is allocated, so there is nothing to free
            // there.
            if (st == 0) {
                return (0);
            }

            cj_class.attr_list[k].proc_control_spec = new PrilavelProcControlSpec[st];
            IntPtr dat_buf = Marshal.AllocCoTaskMem(MAX_BUF);

            for (int j = 0; j<cj_class.attr_list[k].proc_count; j++) {

                cj_class.attr_list[k].proc_control_spec[j] =
                     new PrilavelProcControlSpec();

                // Each control spec must have exactly three elements.
                st = HSMS.D_GetItem(ref smsg, 0, IntPtr.Zero, 0);
                if (st != 3) {
                    result = -1;
                    break;
                }
                st = HSMS.D_GetItemExt(ref smsg, 16, dat_buf, 1024);
                if (st < 0) {
                    result = -1;
                    break;
                }
                cj_class.attr_list[k].proc_control_spec[j].prjobid =
                                Marshal.PtrToStringAnsi(dat_buf);

                // The next count is the control rule list. Zero rules still records the count but
                // leaves control_list null.
                st = HSMS.D_GetItem(ref smsg, 0, IntPtr.Zero, 0);
                if (st < 0) {
                    result = -1;
                    break;
                }

                cj_class.attr_list[k].proc_control_spec[j].control_rule_list =
                   new PrilavelControlRule();

                // n holds the rule count for the loop while st is reused by each read inside it.
                n=cj_class.attr_list[k].proc_control_spec[j].
                                control_rule_list.count = st;
                int ii,format;
                if (st > 0) {
                    cj_class.attr_list[k].proc_control_spec[j].
                                control_rule_list.control_list = new PrilavelObjPara[st];

                    for (ii = 0; ii < n; ii++) {
                        cj_class.attr_list[k].proc_control_spec[j].
                                 control_rule_list.control_list[ii] = new PrilavelObjPara();

                        // Each rule must be a two-element list of a name and a value.
                        st = HSMS.D_GetItem(ref smsg, 0, IntPtr.Zero, 0);
                        if (st != 2) {
                            result = -1;
                            break;
                        }
                        st = HSMS.D_GetItemExt(ref smsg, 16, dat_buf, 1024);
                        if (st < 0) {
                            result = -1;
                            break;
                        }
                        cj_class.attr_list[k].proc_control_spec[j].
                                control_rule_list.control_list[ii].name =
                                          Marshal.PtrToStringAnsi(dat_buf);
                        // smsg.next is stored as the entry's format and passed as the item code to
                        // D_GetItemExt, so the value is read as whatever type the message holds
                        // next. class_lib.BkupPtrToFormatData then converts the raw bytes using
                        // that same format.
                        format = cj_class.attr_list[k].proc_control_spec[j].
                                control_rule_list.control_list[ii].format =
                                                        smsg.next;

                        st = HSMS.D_GetItemExt(ref smsg, smsg.next,
                                                    dat_buf, 1024);

                        if (st < 0) {
                            result = -1;
                            break;
                        }
                        cj_class.attr_list[k].proc_control_spec[j].
                                control_rule_list.control_list[ii].value =
                                             class_lib.BkupPtrToFormatData(
                                                   dat_buf, format, st);

                        // size keeps the D_GetItemExt return value, the same number handed to
                        // BkupPtrToFormatData.
                        cj_class.attr_list[k].proc_control_spec[j].
                                control_rule_list.control_list[ii].size = st;
                    }
                }
                // A failure inside the rule loop only leaves that loop, and this check ends the
                // entry loop as well.
                if (result < 0) {
                    break;
                }

                // Output rules follow the control rules within the same entry.
                st = HSMS.D_GetItem(ref smsg, 0, IntPtr.Zero, 0);
                if (st < 0) {
                    result = -1;
                    break;
                }

                cj_class.attr_list[k].proc_control_spec[j].output_rule_list =
                   new PrilavelOutputRule();

                n = cj_class.attr_list[k].proc_control_spec[j].
                                output_rule_list.count = st;
                int status;
                if (st > 0) {
                    cj_class.attr_list[k].proc_control_spec[j].
                                output_rule_list.output_list = new PrilavelStatusPara[st];

                    for (ii = 0; ii < n; ii++) {
                        cj_class.attr_list[k].proc_control_spec[j].
                                 output_rule_list.output_list[ii] = new PrilavelStatusPara();

                        st = HSMS.D_GetItem(ref smsg, 0, IntPtr.Zero, 0);
                        if (st != 2) {
                            result = -1;
                            break;
                        }

                        status = 0;
                        st = HSMS.D_GetItem(ref smsg, 41, ref status, 1);
                        if (st < 0) {
                            result = -1;
                            break;
                        }
                        cj_class.attr_list[k].proc_control_spec[j].
                                 output_rule_list.output_list[ii].status = status;

                        // Output values use the same format handling as control rule values.
                        format = cj_class.attr_list[k].proc_control_spec[j].
                                    output_rule_list.output_list[ii].format =
                                                        smsg.next;

                        st = HSMS.D_GetItemExt(ref smsg, smsg.next,
                                                    dat_buf, 1024);

                        if (st < 0) {
                            result = -1;
                            break;
                        }
                        cj_class.attr_list[k].proc_control_spec[j].
                                 output_rule_list.output_list[ii].value =
                                             class_lib.BkupPtrToFormatData(
                                                   dat_buf, format, st);

                        cj_class.attr_list[k].proc_control_spec[j].
                                 output_rule_list.output_list[ii].size = st;
                    }
                }
                if (result < 0) {
                    break;
                }
            }

            Marshal.FreeCoTaskMem(dat_buf);

            if (result < 0) {
                return (result);
            }
            return (0);
        }

        /// <summary>
        /// Reads the PRJobStatusList value, a list of two-element entries, each a PRJob id string
        /// and one state number, into the parallel arrays prj_list and state_list. result stays -1
        /// unless every entry decodes or the list is empty.
        /// </summary>
        public static int decode_PRJobStatusList(ref DSHMSG smsg,
                                PrilavelCj cj_class, int k)
        {
            int st, n = 0;
            int result=-1;
            int flag=0;
            // This buffer is 1024 bytes, matching the read limit used below.
            IntPtr dat_buf = Marshal.AllocCoTaskMem(1024);

            st = HSMS.D_GetItem(ref smsg, 0, IntPtr.Zero, 0);
            if (st >= 0) {
                cj_class.attr_list[k].prj_state_list = new PrilavelPrjStateList();
                cj_class.attr_list[k].prj_state_list.count = st;

                if (st > 0) {
                    cj_class.attr_list[k].prj_state_list.prj_list = new string[st];
                    cj_class.attr_list[k].prj_state_list.state_list = new int[st];

                    for (int j = 0;
                         j<cj_class.attr_list[k].prj_state_list.count; j++) {
                        st = HSMS.D_GetItem(ref smsg, 0, IntPtr.Zero, 0);
                        if (st != 2) {
                            flag = -1;
                            break;
                        }
                        st = HSMS.D_GetItemExt(ref smsg, 16, dat_buf, 1024);
                        if (st < 0) {
                            flag = -1;
                            break;
                        }
                        cj_class.attr_list[k].prj_state_list.
                                                prj_list[j] =
                                            Marshal.PtrToStringAnsi(dat_buf);

                        st = HSMS.D_GetItem(ref smsg, 41, ref n, 1);
                        // The state read must return exactly 1, so any other value, not only a
                        // negative one, counts as failure.
                        if (st != 1) {
                            flag = -1;
                            break;
                        }
                        cj_class.attr_list[k].prj_state_list.
                                                    state_list[j] = n;
                    }
                    // flag records a failure inside the loop, because break alone leaves no trace
                    // after the loop. The arrays keep the entries read so far.
                    if (flag == 0) {
                        result = 0;
                    }
                }
                else {
                    result = 0;
                }
            }
            Marshal.FreeCoTaskMem(dat_buf);

            return (result);
        }

        /// <summary>
        /// A linear, exact, case-sensitive search that stops at the empty sentinel. For example,
        /// "MtrlOutSpec" returns 5 and an unknown name returns -1.
        /// </summary>
        private static int get_attr_index(string attrid)
        {
            int n;

            for (n = 0; attr_id_list[n] != ""; n++) {
                if (attr_id_list[n] == attrid) {
                    return (n);
                }
            }
            return (-1);
        }
    }
}
