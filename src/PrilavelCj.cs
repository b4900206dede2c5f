/*
 * A tree of plain data types describing one job record: PrilavelCj holds an array of
 * PrilavelCjAttr, and each attribute has fields for several kinds of payload, namely material-out
 * status and spec lists, process control specs, project states, pause event ids and text. Every
 * list comes as a count beside its array, and the grid display classes loop by the count rather
 * than the array length. For that reason each count must not exceed the length of its array.
 * PrilavelStatusPara holds an unmanaged pointer with its format and size instead of a managed
 * value, and the display code decodes it later.
 */
namespace CaltaRa
{
    using System;

    public class PrilavelCj
    {
        public bool valid;
        public int state;
        public int objspec_flag;
        public string objspec;
        public int objtype_flag;
        public string objtype;
        public int attr_count;
        /// <summary>
        /// attr_list is indexed by the order value the display classes receive, so that order must
        /// stay below the array's length.
        /// </summary>
        public PrilavelCjAttr[] attr_list;
        public string cjid = "";

        public void dispose()
        {
        }
    }

    public class PrilavelCjAttr
    {
        public string attrid;
        public int attr_index;
        public int num_data;
        public string str_data;
        public int status_count;
        public PrilavelMaterialOutStatus[] mtrl_out_status;
        public int spec_count;
        public PrilavelMaterialOutSpec[] mtrl_out_spec;
        public int proc_count;
        /// <summary>
        /// cj_ProcessingCtrlSpec reads proc_control_spec[0..proc_count-1] and gives each entry a
        /// block of rows.
        /// </summary>
        public PrilavelProcControlSpec[] proc_control_spec;
        public PrilavelPrjStateList prj_state_list;
        public PrilavelPauseEvent pause_event;
        public PrilavelTextList text_list;
    }

    public class PrilavelMaterialOutStatus
    {
        public int status;
        public PrilavelCjCarSlotList car_slot;
    }

    public class PrilavelMaterialOutSpec
    {
        public PrilavelCjCarSlotList src_car_slot;
        public PrilavelCjCarSlotList dst_car_slot;
    }

    public class PrilavelCjCarSlotList
    {
        public string carid;
        public int slot_count;
        public int[] slotid_list;
    }

    public class PrilavelProcControlSpec
    {
        public string prjobid;
        /// <summary>
        /// Although each is a single object, these hold a count plus an array, and every rule and
        /// output entry gets its own grid row.
        /// </summary>
        public PrilavelControlRule control_rule_list;
        public PrilavelOutputRule output_rule_list;
    }

    public class PrilavelControlRule
    {
        public int count;
        public PrilavelObjPara[] control_list;
    }

    public class PrilavelOutputRule
    {
        public int count;
        public PrilavelStatusPara[] output_list;
    }

    public class PrilavelStatusPara
    {
        public int status;
        public int format;
        public int size;
        /// <summary>
        /// The format and size fields tell the decoder how to read this pointer, so the memory it
        /// points to must still be valid when the values are displayed.
        /// </summary>
        public IntPtr value;
    }

    public class PrilavelTextList
    {
        public int count;
        public string[] text_list;
    }

    public class PrilavelPrjStateList
    {
        public int count;
        /// <summary>
        /// prj_list and state_list run in parallel: index i of each describes one entry, and both
        /// arrays must have at least count elements.
        /// </summary>
        public string[] prj_list;
        public int[] state_list;
    }

    public class PrilavelPauseEvent
    {
        public int count;
        public uint[] ceid_list;
    }
}
