/*
 * Declares the byte-packed records exchanged with native code: with LayoutKind.Sequential and Pack
 * = 1, each struct's fields sit in declaration order with no padding, so its native size is the
 * sum of its field sizes. Text, lists and raw values travel as IntPtr fields that point into
 * unmanaged memory. The struct holds only the pointer, and a list's length is a separate int,
 * usually declared just before it. IntPtr is 4 bytes in a 32-bit process and 8 in a 64-bit one, so
 * every struct with a pointer changes size and offsets with process bitness.
 */
using System;
using System.Runtime.InteropServices;

namespace CaltaRa
{
    /// <summary>
    /// Size is IntPtr.Size + 4: rmnscmd follows the pointer with no gap, at offset 8 in a 64-bit
    /// process and 4 in a 32-bit one.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TRCP_ACT_INFO
    {
        public IntPtr rmnsspec;
        public int rmnscmd;
    }

    /// <summary>
    /// Pointer, two ints, pointer: the same layout as TRCP_PARA, so both are 2 × IntPtr.Size + 8
    /// bytes, 24 in a 64-bit process.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TRCP_ATTR
    {
        public IntPtr attrid;
        public int format;
        public int asize;
        public IntPtr attrdata;
    }

    /// <summary>
    /// The rmack, err_count, err_list order recurs as the closing fields of TRCP_S15F10_INFO,
    /// TRCP_S15F18_INFO and TRCP_S15F8_INFO, and TS3F36_ERR_INFO and TSPOOL_ERR_INFO have the same
    /// two-ints-then-pointer layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TRCP_ERR_INFO
    {
        public int rmack;
        public int err_count;
        public IntPtr err_list;
    }

    /// <summary>
    /// Offsets in a 64-bit process: index 0, state 4, name 8, rcpspec 16, para_count 24, para_list
    /// 28, rcpbody 36, flag 44, for 48 bytes in all; in a 32-bit process the total is 32.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TRCP_INFO
    {
        public int index;
        public int state;
        public IntPtr name;
        public IntPtr rcpspec;
        public int para_count;
        public IntPtr para_list;
        public IntPtr rcpbody;
        public int flag;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TRCP_PARA
    {
        public IntPtr rcpparnm;
        public int par_fmt;
        public int par_size;
        public IntPtr rcpparval;
    }

    /// <summary>
    /// Two pointers and nothing else, so 2 × IntPtr.Size bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TRCP_RENAME_INFO
    {
        public IntPtr rmnsspec;
        public IntPtr rmnewns;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TRCP_RETRIEVE_INFO
    {
        public IntPtr rcpspec;
        public int seccode;
    }

    /// <summary>
    /// rcpver is a pointer between two ints, so rmack sits at offset 4 + IntPtr.Size, 12 in a
    /// 64-bit process.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TRCP_S15F10_INFO
    {
        public int rcpstat;
        public IntPtr rcpver;
        public int rmack;
        public int err_count;
        public IntPtr err_list;
    }

    /// <summary>
    /// Three counts: q_count and r_count stand alone at the start, while s_count pairs with the
    /// secnm_list pointer that follows it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TRCP_S15F18_INFO
    {
        public int q_count;
        public int r_count;
        public IntPtr m_secnm;
        public IntPtr rcpbody;
        public int s_count;
        public IntPtr secnm_list;
        public int rmack;
        public int err_count;
        public IntPtr err_list;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TRCP_S15F8_INFO
    {
        /// <summary>
        /// rmspace is an unsigned 4-byte field; the rest matches TRCP_ERR_INFO shifted by 4 bytes.
        /// </summary>
        public uint rmspace;
        public int rmack;
        public int err_count;
        public IntPtr err_list;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TRCP_SECNM
    {
        public IntPtr rcpsecnm;
        public int attr_count;
        public IntPtr attr_list;
    }

    /// <summary>
    /// TRP_CONTENT and TRP_DEFINE share one layout: a 4-byte unsigned id, an int count and a
    /// pointer, 8 + IntPtr.Size bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TRP_CONTENT
    {
        public uint rpid;
        public int v_count;
        public IntPtr v_list;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TRP_DEFINE
    {
        public uint rpid;
        public int count;
        public IntPtr vid_list;
    }

    /// <summary>
    /// v_count is the only count beside the three pointers vname, vid and attr.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TRP_INFO
    {
        public uint rpid;
        public IntPtr name;
        public int v_count;
        public IntPtr vname;
        public IntPtr vid;
        public IntPtr attr;
        public int flag;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TRP_LIST
    {
        public int count;
        public IntPtr rp_list;
    }

    /// <summary>
    /// Six ints and three pointers, 24 + 3 × IntPtr.Size bytes, 48 in a 64-bit process.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TRTC_INFO
    {
        public int index;
        public int state;
        public IntPtr rtcid;
        public int expo_count;
        public int q_time;
        public int id_status;
        public int alloc_status;
        public IntPtr location;
        public IntPtr rtc_type;
    }

    /// <summary>
    /// The only struct here with a managed string field, which makes it non-blittable; the
    /// marshaler turns iname into a native string pointer and back, using StructLayout's default
    /// ANSI character set.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct T_ICODE_NAME
    {
        public int icode;
        public string iname;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TSLOT_INFO
    {
        public int status;
        public int slotid;
        public IntPtr mid;
        public IntPtr substid;
        public IntPtr substloc;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TSPOOL_ERR_INFO
    {
        public int rsack;
        public int err_count;
        public IntPtr stre_list;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TSPOOL_INFO
    {
        public int s_count;
        public IntPtr stre_list;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TSPOOL_TAB
    {
        public int f_count;
        public IntPtr func_list;
    }

    /// <summary>
    /// strack and stream lead; func_list and func_err are two pointers after the single f_count.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TSTRE_ERR_INFO
    {
        public int strack;
        public int stream;
        public int f_count;
        public IntPtr func_list;
        public IntPtr func_err;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TSTRE_INFO
    {
        public int stream;
        public int f_count;
        public IntPtr func_list;
    }

    /// <summary>
    /// Nine ints and nine pointers, 36 + 9 × IntPtr.Size bytes, 108 in a 64-bit process: index and
    /// state, eight pointers, seven ints, then hist.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TSUBST_INFO
    {
        public int index;
        public int state;
        public IntPtr substid;
        public IntPtr acquiredID;
        public IntPtr lotID;
        public IntPtr subst_locID;
        public IntPtr subst_source;
        public IntPtr subst_destination;
        public IntPtr batch_locID;
        public IntPtr subst_pos_in_batch;
        public int substIDstatus;
        public int material_status;
        public int subst_proc_state;
        public int subst_state;
        public int subst_loc_state;
        public int subst_usage;
        public int subst_type;
        public IntPtr hist;
    }

    /// <summary>
    /// format is a single byte, and Pack = 1 puts asize right after it with no padding: in a 64-bit
    /// process svid is at 0, name at 4, format at 12 and asize at 13. tstamp is an embedded
    /// SYSTEMTIME value, not a pointer, so its bytes lie inside this struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TSV_INFO
    {
        public uint svid;
        public IntPtr name;
        public byte format;
        public int asize;
        public int min_asize;
        public int max_asize;
        public IntPtr val;
        public IntPtr min;
        public IntPtr max;
        public IntPtr nominal;
        public IntPtr units;
        public int lmt_state;
        public int c_limitid;
        public int lmt_dir;
        public int limitid_count;
        public IntPtr limitid_list;
        public int ce_count;
        public IntPtr ce_name;
        public IntPtr ceid;
        public int count;
        public IntPtr valx;
        public IntPtr capt;
        public IntPtr old_min;
        public IntPtr old_max;
        public SYSTEMTIME tstamp;
        public int flag;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TSV_NAME
    {
        public uint svid;
        public IntPtr name;
        public IntPtr units;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TSV_NAME_LIST
    {
        public int count;
        public IntPtr name_list;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TTERMTEXT_INFO
    {
        public int tid;
        public int text_count;
        public IntPtr text_list;
        public int ackc10;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TTEXT_DLIST
    {
        public int count;
        public IntPtr id_list;
        public IntPtr name_list;
    }

    /// <summary>
    /// The pointer value sits between the unsigned vid and two ints, for 12 + IntPtr.Size bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TVLIMIT_EVENT_INFO
    {
        public uint vid;
        public IntPtr value;
        public int limitid;
        public int dir;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TVLIMIT_ID_INFO
    {
        public int limit_id;
        public IntPtr upperdb;
        public IntPtr lowerdb;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TVLIMIT_INFO
    {
        public uint vid;
        public int limit_count;
        public IntPtr limitid_list;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TVLIMIT_LIST
    {
        public int vid_count;
        public IntPtr limit_list;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TVOID_LIST
    {
        public int count;
        public IntPtr void_list;
    }

    /// <summary>
    /// TV_CONTENT and TV_VALUE share one layout: unsigned vid, format, asize, then a pointer, 12 +
    /// IntPtr.Size bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TV_CONTENT
    {
        public uint vid;
        public int format;
        public int asize;
        public IntPtr dptr;
    }

    /// <summary>
    /// Field for field the same as TSV_INFO, so both have identical size and offsets and memory
    /// laid out for one matches the other.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TV_INFO
    {
        public uint vid;
        public IntPtr name;
        public byte format;
        public int asize;
        public int min_asize;
        public int max_asize;
        public IntPtr val;
        public IntPtr min;
        public IntPtr max;
        public IntPtr nominal;
        public IntPtr units;
        public int lmt_state;
        public int c_limitid;
        public int lmt_dir;
        public int limitid_count;
        public IntPtr limitid_list;
        public int ce_count;
        public IntPtr ce_name;
        public IntPtr ceid;
        public int count;
        public IntPtr valx;
        public IntPtr capt;
        public IntPtr old_min;
        public IntPtr old_max;
        public SYSTEMTIME tstamp;
        public int flag;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TV_VALUE
    {
        public uint vid;
        public int format;
        public int asize;
        public IntPtr value;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TV_VALUE_LIST
    {
        public int count;
        public IntPtr vv_list;
    }

    /// <summary>
    /// trid and stime are pointers among four ints, with count just ahead of sv_list: 16 + 3 ×
    /// IntPtr.Size bytes, 40 in a 64-bit process.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TTRACE_DATA
    {
        public IntPtr trid;
        public int format;
        public int asize;
        public int smpln;
        public IntPtr stime;
        public int count;
        public IntPtr sv_list;
    }

    /// <summary>
    /// Of its eighteen fields four are pointers, so its size is 56 + 4 × IntPtr.Size, 88 in a
    /// 64-bit process.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TTRACE_INFO
    {
        public int index;
        public int state;
        public IntPtr name;
        public IntPtr trid;
        public int format;
        public int asize;
        public int max_asize;
        public IntPtr dsper;
        public int dsper_time;
        public int totsmp;
        public int tot_fmt;
        public int tot_asize;
        public int repgsz;
        public int gsz_fmt;
        public int gsz_asize;
        public int svid_count;
        public IntPtr svid_list;
        public int flag;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TTRACE_SV
    {
        public int format;
        public int asize;
        public IntPtr sv;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TRTC_ATTR_INFO
    {
        public IntPtr attrid;
        public int attr_index;
        public IntPtr attrdata;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TRTC_PLACE_INST_INFO
    {
        public IntPtr ret_id;
        public IntPtr inst;
    }

    /// <summary>
    /// Starts with the same two pointers as TRTC_PLACE_INST_INFO, then adds an attr_count and
    /// attr_list pair.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TRTC_REMOVE_INST_INFO
    {
        public IntPtr ret_id;
        public IntPtr inst;
        public int attr_count;
        public IntPtr attr_list;
    }

    /// <summary>
    /// opid is a 4-byte unsigned value; objspec and svcname are pointers, then sp_count with
    /// sp_list, 8 + 3 × IntPtr.Size bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TS14F19_INFO
    {
        public uint opid;
        public IntPtr objspec;
        public IntPtr svcname;
        public int sp_count;
        public IntPtr sp_list;
    }

    /// <summary>
    /// Pack = 1 puts the 8-byte linkid at offset 4, so it is not 8-byte aligned; the whole struct
    /// is 20 + 2 × IntPtr.Size bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TS14F20_ERR_INFO
    {
        public int svcack;
        public ulong linkid;
        public int sp_count;
        public IntPtr sp_list;
        public int err_count;
        public IntPtr err_list;
    }

    /// <summary>
    /// opid and linkid are 8-byte values at offsets 0 and 8; sp_count follows at 16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TS14F21_INFO
    {
        public ulong opid;
        public ulong linkid;
        public int sp_count;
        public IntPtr sp_list;
        public int svcack;
        public int err_count;
        public IntPtr err_list;
    }

    /// <summary>
    /// Three count-and-pointer pairs, for attr, remove_inst and place_inst, follow two leading
    /// pointers and two ints.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TS3F35_INFO
    {
        public IntPtr jobaction;
        public IntPtr podid;
        public int in_ptn;
        public int out_ptn;
        public int attr_count;
        public IntPtr attr_list;
        public int remove_inst_count;
        public IntPtr remove_inst_list;
        public int place_inst_count;
        public IntPtr place_inst_list;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TS3F36_ERR_INFO
    {
        public int rpmack;
        public int err_count;
        public IntPtr err_list;
    }

    /// <summary>
    /// hist_count comes first and is the only count for the three pointers that follow.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TSUBST_LOC_HIST
    {
        public int hist_count;
        public IntPtr subst_locID;
        public IntPtr TimeIn;
        public IntPtr TimeOut;
    }
}
