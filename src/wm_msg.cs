/*
 * Declares the message numbers, Win32 imports and plain data structures that the rest of the
 * program uses to talk to windows, kernel synchronization objects and the message layer. wm_msg
 * holds custom window-message numbers, WinAPI wraps SendMessage and several kernel32 calls, and
 * the remaining structs describe records made of ints, format and size fields, and IntPtr
 * references to separately allocated data. None of the structs specifies a layout, so each uses
 * the C# default of sequential layout, where field order and field types fix the memory image that
 * unmanaged code sees. None of the structs has methods that free what its pointers reference, and
 * copying one copies only the pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace CaltaRa
{
    /// <summary>
    /// Custom message numbers for SendMessage. All are above 0x0400 (WM_USER) and below 0x8000, the
    /// range Windows leaves to private window classes. Two groups start at 3000, so many numbers
    /// appear twice under different names; for example, 3000 is both WM_pass_info and WM_init, and
    /// the number alone does not tell such a pair apart.
    /// </summary>
    public class wm_msg
    {
        public const int WM_pass_info = 3000;
        public const int WM_log = 3001;
        public const int WM_trace_log = 3002;
        public const int WM_hsms_state = 3003;
        public const int WM_comm_state = 3004;
        public const int WM_s6f11_count = 3005;
        public const int WM_bump_ceid_index = 3006;
        public const int WM_s5f1_count = 3007;
        public const int WM_bump_alid_index = 3008;
        public const int WM_btn = 3009;
        public const int WM_load_state = 3010;
        public const int WM_proc_state = 3011;
        public const int WM_unload_state = 3012;
        public const int WM_wp_end = 3013;
        /// <summary>
        /// No numbers from 3014 to 3019 are assigned in this group; the lamp, switch and list
        /// messages start again at 3020.
        /// </summary>
        public const int WM_load_lamp = 3020;
        public const int WM_proc_lamp = 3021;
        public const int WM_unload_lamp = 3022;
        public const int WM_switch = 3023;
        public const int WM_format = 3024;
        public const int WM_close = 3025;
        public const int WM_vid = 3026;
        public const int WM_ceid = 3027;
        /// <summary>
        /// WM_LOG (5000) is distinct from WM_log (3001). v_lib sends WM_LOG with an unmanaged ANSI
        /// string pointer as wParam, and the sender frees that memory as soon as SendMessage
        /// returns, so the handler must read it before returning.
        /// </summary>
        public const int WM_LOG = 5000;
        /// <summary>
        /// The second group starts again at 3000, so WM_init through WM_alarm reuse the numbers
        /// 3000 to 3016 from the first group.
        /// </summary>
        public const int WM_init = 3000;
        public const int WM_dir = 3001;
        public const int WM_proc_info = 3002;
        public const int WM_state = 3003;
        public const int WM_wp_count = 3004;
        public const int WM_lamp_set = 3005;
        public const int WM_cycle_time = 3006;
        public const int WM_carid = 3007;
        public const int WM_rcpid = 3008;
        public const int WM_prjid = 3009;
        public const int WM_cjid = 3010;
        public const int WM_usage = 3011;
        public const int WM_location = 3012;
        public const int WM_control = 3013;
        public const int WM_access = 3014;
        public const int WM_term_msg = 3015;
        public const int WM_alarm = 3016;
        /// <summary>
        /// The button and text messages run from 3020 to 3032 and overlap the lamp, switch, format,
        /// close, vid and ceid numbers 3020 to 3027 above.
        /// </summary>
        public const int WM_btnLoad = 3020;
        public const int WM_btnLoadEnd = 3021;
        public const int WM_btnVerifyId = 3022;
        public const int WM_btnOpenFoup = 3023;
        public const int WM_btnSlotMap = 3024;
        public const int WM_btnProcStart = 3025;
        public const int WM_btnProcEnd = 3026;
        public const int WM_btnCloseFoup = 3027;
        public const int WM_btnUnload = 3028;
        public const int WM_btnResetAll = 3029;
        public const int WM_txtPt = 3030;
        public const int WM_txtDock = 3031;
        public const int WM_txtWork = 3032;
    }

    /// <summary>
    /// Thin P/Invoke declarations. None sets CharSet, so string parameters marshal as ANSI and the
    /// runtime binds to the ANSI export of functions such as CreateMutex.
    /// </summary>
    public class WinAPI
    {
        /// <summary>
        /// Gives WM_btn (3009) a named enum value.
        /// </summary>
        public enum SEE_M_POST { SEE_M_POST_ACTIVATE = wm_msg.WM_btn }
        /// <summary>
        /// The four overloads cover every combination of int and IntPtr for wParam and lParam. All
        /// bind to the same user32 export, which does not return until the target window procedure
        /// has processed the message.
        /// </summary>
        [DllImport("USER32.dll", EntryPoint = "SendMessage")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wp, int lp);
        [DllImport("USER32.dll", EntryPoint = "SendMessage")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, int lp);
        [DllImport("USER32.dll", EntryPoint = "SendMessage")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wp, IntPtr lp);
        [DllImport("USER32.dll", EntryPoint = "SendMessage")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);
        /// <summary>
        /// The byte array is passed as a pointer to its first element, so it must end with a zero
        /// byte for the name to terminate; own true makes the calling thread the initial owner.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "CreateMutex")]
        public static extern IntPtr CreateMutex(IntPtr attr, bool own, byte[] name);
        [DllImport("kernel32.dll", EntryPoint = "CreateMutex")]
        public static extern IntPtr CreateMutex(IntPtr attr, bool own, string name);
        /// <summary>
        /// A zero evt_name creates an unnamed event. With man_reset true, the event stays signalled
        /// and releases every waiter until ResetEvent is called.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "CreateEvent")]
        public static extern IntPtr CreateEvent(int security, bool man_reset, bool init_state, IntPtr evt_name);
        [DllImport("kernel32.dll", EntryPoint = "SetEvent")]
        public static extern bool SetEvent(IntPtr hevent);
        [DllImport("kernel32.dll", EntryPoint = "ResetEvent")]
        public static extern bool ResetEvent(IntPtr hevent);
        /// <summary>
        /// t is a timeout in milliseconds, and 0xFFFFFFFF waits forever. A return of 0 means the
        /// object was signalled, 0x80 means a mutex was abandoned, and 0x102 means the timeout
        /// elapsed.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "WaitForSingleObject")]
        public static extern uint WaitForSingleObject(IntPtr h, uint t);
        /// <summary>
        /// Declared void, so the BOOL result of the release is dropped; only the thread that owns
        /// the mutex can release it.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "ReleaseMutex")]
        public static extern void ReleaseMutex(IntPtr h);
        [DllImport("kernel32.dll", EntryPoint = "CloseHandle")]
        public static extern bool CloseHandle(IntPtr h);
        [DllImport("kernel32.dll", EntryPoint = "GetLastError")]
        public static extern int GetLastError();
        /// <summary>
        /// Copies inNumOfBytes bytes from inSrc to outDest and also handles overlapping ranges;
        /// both blocks must be at least that long.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Kernel32.Dll", EntryPoint = "RtlMoveMemory")] 
        public static extern void CopyMemory(IntPtr outDest, IntPtr inSrc, uint inNumOfBytes);
    }

    /// <summary>
    /// Message descriptor passed by ref to the HSMS item readers. With sequential layout it takes
    /// 44 bytes in a 32-bit process, and 48 bytes in a 64-bit process, where buffer sits at offset
    /// 16.
    /// </summary>
    public struct DSHMSG
    {
        public int stream;      /* stream                                       */
        public int function;    /* function                                     */
        public int wbit;        /* Reply Expected (W))bit                       */
        public int length;      /* Used length of buffer; 0 if buffer = 0       */
        public IntPtr buffer;      /* pointer to data buffer                       */
        public int error;       /* error no. should be set to 0 if no error     */
        /// <summary>
        /// v_lib reads this field to capture a position before a value read, and also passes it to
        /// the readers as the item argument.
        /// </summary>
        public int next;        /* index number in buffer of next item          */
        public int txtp;        /* Pointer start of text                        */
        public int txtc;        /* Number of character in text                  */
        public int work1;       /* work area 1                                  */
        public int work2;       /* work area 2                                  */
    }

    /// <summary>
    /// Queue entry that pairs a transaction id with two message pointers and a delegate.
    /// </summary>
    public struct TMSG_QUEUE_INFO
    {
        public uint trid;
        public IntPtr smsg;
        public IntPtr prmsg;
        /// <summary>
        /// If this struct is handed to unmanaged code, the delegate becomes a function pointer.
        /// Managed code must keep the delegate reachable for as long as that pointer may be called,
        /// or the garbage collector can reclaim it.
        /// </summary>
        public prilavel_api.CallbackDefault callback;
    }

    /// <summary>
    /// In a 64-bit process, car_count sits at offset 24 and is followed by 4 padding bytes, so
    /// car_list starts at 32; the other int-then-IntPtr pairs here pad in the same way.
    /// </summary>
    public struct TPRJ_INFO
    {
        public int index;
        public int state;
        public IntPtr prjobid;
        public int mf;
        public int cj_index;
        public int car_count;
        public IntPtr car_list;
        public int mid_count;
        public IntPtr mid_list;
        public int prrecipemethod;
        public IntPtr rcp_info;
        public int prprocessstart;
        public int ceid_count;
        public IntPtr pause_ceid_list;
    }

    /// <summary>
    /// Alternating int and IntPtr fields make this 16 bytes in a 32-bit process and 32 bytes in a
    /// 64-bit one, because each count is padded up to pointer alignment.
    /// </summary>
    public struct TPRJ_LIST
    {
        public int prj_count;
        public IntPtr prj_list;
        public int err_count;
        public IntPtr err_list;
    }

    /// <summary>
    /// Same shape as the Win32 SYSTEMTIME: eight 16-bit fields, 16 bytes in all, with wMonth
    /// running 1 to 12 and wDayOfWeek 0 for Sunday.
    /// </summary>
    public struct SYSTEMTIME
    {
        public UInt16 wYear;
        public UInt16 wMonth;
        public UInt16 wDayOfWeek;
        public UInt16 wDay;
        public UInt16 wHour;
        public UInt16 wMinute;
        public UInt16 wSecond;
        public UInt16 wMilliseconds;
    }

    public struct TPAUSE_EVENT
    {
        public int ce_count;
        public IntPtr ceid_list;
    }

    public struct TMTRL_OUT_STAT
    {
        public int mtrl_status;
        public IntPtr carid;
        public int slot_count;
        public IntPtr slotid_list;
    }

    public struct TMTRL_OUT_SPEC
    {
        public IntPtr src_carid;
        public int src_slot_count;
        public IntPtr src_slotid_list;
        public IntPtr dst_carid;
        public int dst_slot_count;
        public IntPtr dst_slotid_list;
    }

    public struct TCAR_INFO
    {
        public int index;
        public int state;
        public int capacity;
        public IntPtr usage;
        public IntPtr carid;
        public int map_status;
        public int id_status;
        public int acc_status;
        public IntPtr location;
        public int slot_count;
        public IntPtr slot_list;
    }

    //CACT

    public struct TACCESS_INFO
    {
        public int accessmode;
        public int port_count;
        public IntPtr port_list;
    }

    /// <summary>
    /// dataid is unsigned here, while TRACT_INFO declares its dataid as a signed int, so the same
    /// number can read differently above 0x7FFFFFFF.
    /// </summary>
    public struct TCACT_INFO
    {
        public uint dataid;
        public IntPtr caction;
        public int action_index;
        public IntPtr carspec;
        public int ptn;
        public int cp_count;
        public IntPtr cp_list;
    }
    public struct TCACT_PARA
    {
        public IntPtr cattrid;
        public int attr_index;
        public IntPtr cattrdata;
    }

    public struct TCACT_CONTENT
    {
        public Int32 count;
        public IntPtr lotid;
        public IntPtr substid;
    }
    public struct TCACT_ERR_INFO
    {
        public int caack;
        public int err_count;
        public IntPtr err_list;
    }

    public struct TCACT_SLOT_INFO
    {
        public int count;
        public IntPtr slot_list;
    }

    public struct TACCESS_ERR_INFO
    {
        public int caack;
        public int err_count;
        public IntPtr err_list;
    }

    public struct TACCESS_ERR_PORT
    {
        public int port;
        public int errcode;
        public IntPtr errtext;
    }

    //FPP

    public struct TFPP_CCODE
    {
        public int ccode_fmt;
        public int ccode_size;
        public int max_ccode_size;
        public IntPtr ccode;
        public int ppara_count;
        public IntPtr ppara_list;
    }

    public struct TFPP_INFO
    {
        public int index;
        public int state;
        public IntPtr name;
        public int ppid_fmt;
        public int ppid_size;
        public int max_ppid_size;
        public IntPtr ppid;
        public IntPtr mdln;
        public IntPtr softrev;
        public int ccode_count;
        public IntPtr ccode_list;
        public int flag;
    }

    public struct TFPP_PARA
    {
        public int ppara_fmt;
        public int ppara_size;
        public int max_ppara_size;
        public IntPtr ppara;
    }

    //OBJSPEC/OBJATTR

    public struct TOBJ_ERR_INFO
    {
        public int objack;
        public int err_count;
        public IntPtr err_list;
    }

    public struct TOBJ_INFO
    {
        public int index;
        public int state;
        public int objspec_flag;
        public IntPtr objspec;
        public int objtype_flag;
        public IntPtr objtype;
        public IntPtr objid;
        public int attr_count;
        public IntPtr attr_list;
    }
    public struct TOBJ_S14_ERR_INFO
    {
        public IntPtr objspec;
        public int attr_count;
        public IntPtr attr_list;
        public int objack;
        public int err_count;
        public IntPtr err_list;
    }

    /// <summary>
    /// With the int after the pointer, the struct is padded at the end to pointer alignment, so
    /// Marshal.SizeOf gives 16 in a 64-bit process and 8 in a 32-bit one.
    /// </summary>
    public struct TOBJ_ATTR
    {
        public IntPtr id;
        public int index;
    }

    public struct TOBJ_ATTR_INFO
    {
        public IntPtr attrid;
        public int attrid_index;
        public IntPtr attrdata;
    }

    //CCODE/PPARM 7

    public struct TPP_PVS_INFO
    {
        public int ackc7a;
        public int seqnum;
        public IntPtr errw7;
    }

    public struct TPP_PVS_LIST
    {
        public IntPtr ppid;
        public int err_count;
        public IntPtr err_list;
    }

    public struct TPP_REQ_INFO
    {
        public IntPtr ppid;
        public int ppbody_fmt;
        public int ppbody_size;
        public IntPtr ppbody;
    }

    //CCODE/PPARM 2

    public struct TCTRL_SPEC
    {
        public IntPtr prjobid;
        public int ctrl_rule_count;
        public IntPtr ctrl_rule_list;
        public int out_rule_count;
        public IntPtr out_rule_list;
    }

    public struct TCTRL_RULE
    {
        public IntPtr name;
        public int fmt;
        public int asize;
        public IntPtr value;
    }

    public struct TOUT_RULE
    {
        public int status;
        public int fmt;
        public int asize;
        public IntPtr value;
    }

    //PRJSTART

    public struct TPRJ_CMD_INFO
    {
        public IntPtr prjobid;
        public IntPtr cmd; 
        public int cmd_index;
        public int cp_count;
        public IntPtr cp_list;
    }
    public struct TPRJ_CMD_ERR_INFO
    {
        public IntPtr prjobid;
        public int acka;
        public int err_count;
        public IntPtr err_list;
    }

    public struct TPRJ_ERR_INFO
    {
        public int prj_count;
        public IntPtr prj_list;
        public int acka;
        public int err_count;
        public IntPtr err_list;
    }

    public struct TCJ_CMD_ERR_INFO
    {
        public int acka;
        public IntPtr err_info;
    }

    public struct TCJ_TEXT_INFO
    {
        public int text_count;
        public IntPtr text_list;
    }

    public struct TCJ_CMD_INFO
    {
        public IntPtr ctljobid;
        public int cmd;
        public IntPtr cp_info;
    }

    //RCS

    public struct TRCMD_INFO
    {
        public IntPtr rcmd;
        public int cp_count;
        public IntPtr list;
    }
    public struct TRCMD_ERR_INFO
    {
        public int hcack;
        public int err_count;
        public IntPtr err_list;
        public IntPtr cpack_list;
    }
    public struct TRCMD_HERR_INFO
    {
        public int hcack;
        public int err_count;
        public IntPtr cpname_list;
        public IntPtr cpack_list;
    }

    //ERCS

    public struct TERCMD_INFO
    {
        public IntPtr objspec;
        public IntPtr rcmd;
        public int cp_count;
        public IntPtr cp_list;
    }

    public struct TERCMD_ERR_INFO
    {
        public int hcack;
        public int err_count;
        public IntPtr err_list;
        public IntPtr cepack_list;
    }

    public struct TERCMD_HERR_INFO
    {
        public int hcack;
        public int err_count;
        public IntPtr cpname_list;
        public IntPtr cepack_list;
    }

    public struct TCMD_PARA
    {
        public IntPtr cpname;
        public int cpval_fmt;
        public int cpval_size;
        public IntPtr cpval;
    }

    /// <summary>
    /// Unlike TCMD_PARA, cpval_fmt and cpval_size here are pointer-sized IntPtr fields, not ints,
    /// so the two parameter structs have different layouts.
    /// </summary>
    public struct TERCMD_PARA
    {
        public IntPtr cpname;
        public int cpx_count;
        public IntPtr cpx_list;
        public IntPtr cpval_fmt;
        public IntPtr cpval_size;
        public IntPtr cpval;
    }

    //PROCS

    public struct TPRI_PRO_INFO
    {
        public int s;
        public int f;
        public int queue_flag;
        /// <summary>
        /// The same delegate lifetime rule as in TMSG_QUEUE_INFO applies to this callback.
        /// </summary>
        public prilavel_api.CallbackDefault callback;
    }

    public struct TPRI_FUNC_INFO
    {
        public int sxf;
        /// <summary>
        /// sxf and callback form one pair; the delegate lifetime rule above also applies here.
        /// </summary>
        public prilavel_api.CallbackDefault callback;
    }

    //EC

    public struct TEC_NAME
    {
        public UInt32 ecid;
        public IntPtr name;
        public int format;
        public int asize;
        public IntPtr ecmin;
        public IntPtr ecmax;
        public IntPtr ecdef;
        public IntPtr units;
    }
    public struct TEC_NAME_LIST
    {
        public int count;
        public IntPtr name_list;//TEC_NAME
    }

    public struct TEC_INFO
    {
        public UInt32 ecid;
        public IntPtr name;
        /// <summary>
        /// format is a single byte; the following int is aligned to 4 bytes, so three padding bytes
        /// sit between format and asize.
        /// </summary>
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
        public IntPtr limitid_list;//UInt32
        public int ce_count;
        public IntPtr ce_name;
        public IntPtr ceid;
        public int count;
        public IntPtr valx;
        public IntPtr capt;
        public IntPtr old_min;
        public IntPtr old_max;
        /// <summary>
        /// tstamp is embedded by value, so its 16 bytes sit inside this struct rather than behind a
        /// pointer, and copying a TEC_INFO copies the timestamp with it.
        /// </summary>
        public SYSTEMTIME tstamp;
        public int flag;
    }

    //PORT

    public struct TPORT_INFO
    {
        public IntPtr portaction;
        public int ptn;
        public int pn_count;
        public IntPtr pn_list;//TPORT_PARA
    }

    public struct TPORT_PARA
    {
        public IntPtr paramname;
        public int pval_fmt;
        public int pval_size;
        public IntPtr paramval;
    }

    public struct TPORTG_INFO
    {
        public IntPtr portgrpaction;
        public IntPtr portgrpname;
        public int pn_count;
        public IntPtr pn_list;//TPORTG_PARA
    }

    public struct TPORTG_PARA
    {
        public IntPtr paramname;
        public int pval_fmt;
        public int pval_size;
        public IntPtr paramval;
    }

    //PP

    public struct TPP_INFO
    {
        public int index;
        public int state;
        public IntPtr name;
        public int ppid_fmt;
        public int ppid_size;
        public int max_ppid_size;
        public IntPtr ppid;
        public int ppbody_fmt;
        public int ppbody_size;
        public int max_ppbody_size;
        public IntPtr ppbody;
        public int flag;
    }

    public struct TPPINQ_INFO
    {
        public int ppid_fmt;
        public int ppid_size;
        public IntPtr ppid;
        public int length;
    }

    public struct TPPID_LIST
    {
        public int count;
        public IntPtr ppid_list;//TPPINQ_INFO
    }

    //ACT

    public struct TPACT_INFO
    {
        public uint dataid;
        public IntPtr action;
        public int action_index;
        public IntPtr podid;
        public int ptn;
        public int p_count;
        public IntPtr p_list;
    }
    public struct TPACT_PARA
    {
        public IntPtr attrid;
        public int attr_index;
        public IntPtr attrdata;
    }
    public struct TPACT_CONTENTMAP
    {
        public int count;
        public IntPtr slotid;
    }
    public struct TPACT_SLOTMAP
    {
        public int count;
        public IntPtr slotmap;
    }

    //ALARM

    public struct TAL_INFO
    {
        public UInt32 alid;
        public IntPtr name;
        /// <summary>
        /// alcd is one byte followed by a pointer, so 3 padding bytes follow it in a 32-bit process
        /// and 7 in a 64-bit one.
        /// </summary>
        public byte alcd;
        public IntPtr altx;
        public int aled;
        public IntPtr ceon_name;
        public UInt32 ceid_on;
        public IntPtr ceoff_name;
        public UInt32 ceid_off;
        public int flag;
    }

    public struct TAL_S5F1_INFO
    {
        public int on_off;
        public UInt32 alid;
        /// <summary>
        /// As in TAL_INFO, the byte alcd is padded up to pointer alignment before altx: altx starts
        /// at offset 12 in a 32-bit process and at 16 in a 64-bit one.
        /// </summary>
        public byte alcd;
        public IntPtr altx;
    }

    public struct TAL_S5F6_LIST
    {
        public int count;
        public IntPtr al_list;//TAL_S5F1_INFO
    }

    //TPRJCMD

    public struct TPRJ_DEQ_ERR_INFO
    {
        public int prj_count;
        public IntPtr prj_list;
        public int acka;
        public int err_count;
        public IntPtr err_list;
    }
    public struct TPRJ_DEQ_INFO
    {
        public int prj_count;
        public IntPtr prj_list;
    }
    public struct TPOD_INFO
    {
        public int index;
        public int state;
        public IntPtr podid;
        public int capacity;
        public int id_status;
        public int acc_status;
        public IntPtr slotid_list;
        public IntPtr location;
        public int lock_status;
        public IntPtr slotmap;//TPACT_SLOTMAP
        public int slotmap_status;
    }

    //TABLE

    public struct TPRJ_STATE_LIST
    {
        public int prj_count;
        public IntPtr prj_list;
        public IntPtr state_list;
    }

    //TMP

    public struct TGSV_PARA
    {
        public IntPtr spname;
        public int spval_fmt;
        public int spval_size;
        public IntPtr spval;
    }

    //INFO

    public struct TERR_INFO
    {
        /// <summary>
        /// errcode is followed by a pointer, so this struct is 8 bytes in a 32-bit process and 16
        /// in a 64-bit one.
        /// </summary>
        public int errcode;
        public IntPtr errtext;
    }

    //RACT

    public struct TRACT_INFO
    {
        public int dataid;
        public int opid;
        public IntPtr objspec;
        public IntPtr action;
        public int action_index;
        public IntPtr rtcid;
        public int ptn;
        public int sp_count;
        public IntPtr sp_list;
    }
    public struct TRACT_ERR_INFO
    {
        public int svcack;
        public int linkid;
        public int sp_count;
        public IntPtr sp_list;
        public int err_count;
        public IntPtr err_list;
    }
    public struct TRACT_PARA
    {
        public IntPtr sp_name;
        public int sp_index;
        public IntPtr sp_val;
    }

    //LIMIT

    public struct TLIMIT_INFO
    {
        public UInt32 vid;
        public int limit_count;
        public IntPtr limitid_list;
        public int format;
        public int asize;
    }

    public struct TLIMIT_LIST
    {
        public int vid_count;
        public IntPtr limit_list;
    }

    public struct TLIMIT_ID_INFO
    {
        public UInt32 limit_id;
        /// <summary>
        /// Like the upper_db and lower_db arrays that v_lib fills, the bounds here are held as
        /// pointers rather than as values.
        /// </summary>
        public IntPtr upperdb;
        public IntPtr lowerdb;
    }

    public struct TLIMIT_RSP_INFO
    {
        public UInt32 vid;
        public IntPtr units;
        public int format;
        public int asize;
        public IntPtr limit_min;
        public IntPtr limit_max;
        public int limit_count;
        public IntPtr limitid_list;
    }

    public struct TLIMIT_RSP_LIST
    {
        public int vid_count;
        public IntPtr limit_list;  // TLIMIT_RSP_INFO
    }

    public struct TLIMIT_ERR_INFO
    {
        public UInt32 vid;
        public int lvack;
        public int lmt_count;
        public IntPtr limit_id;
        public IntPtr limitack;
    }

    public struct TLIMIT_ERR_LIST
    {
        public int vlaack;
        public int err_count;
        public IntPtr limit_list;
    }

    //mgr

    public struct TPrilavelList
    {
        public int max_list;
        /// <summary>
        /// mutex is a raw handle value of the type that CreateMutex returns. Nothing in the struct
        /// closes it, so whoever stores a handle here must pass it to CloseHandle when done, and
        /// waits on it go through WaitForSingleObject and ReleaseMutex.
        /// </summary>
        public IntPtr mutex;
        public int wtime;
        public int count;
        public int pptr;
        public int gptr;
        public IntPtr list;
    }
    public struct TLIST_V_INFO
    {
        public int next;
        public IntPtr vid_list;
        public IntPtr vname_list;
    }

    //admin

    public struct TEQ_MGR_INFO
    {
        /// <summary>
        /// Flat settings record in which int and IntPtr fields are interleaved. In a 64-bit
        /// process, a pointer that follows an odd number of ints gets 4 padding bytes, for example
        /// after eqid, so any change to field order shifts every later offset.
        /// </summary>
        public int eqid;
        public IntPtr eq_name;
        public IntPtr soft_rev;
        public int comm_state;
        /// <summary>
        /// clk_svid is unsigned 32-bit, unlike the signed int fields around it.
        /// </summary>
        public UInt32 clk_svid;
        public IntPtr eng_file;
        public IntPtr applog;
        public IntPtr englog;
        public int applog_on;
        public int englog_on;
        public int applog_size;
        public int englog_size;
        public IntPtr shm_file;
        public IntPtr shm_name;
        public IntPtr ipc_app1;
        public IntPtr ipc_eng1;
        public int ipc_timeout;
        public IntPtr log_path;
        public IntPtr logfile;
        public int logsize;
        public IntPtr eng_path;
        public IntPtr bkup_path;
        public IntPtr spool_path;
        public IntPtr engine_state;
        public int kpp_select;
        public int kpp_count;
        public int kfpp_count;
        public int krcp_count;
        public int kcar_count;
        public int kcar_capacity;
        public int ksubst_count;
        public int kcj_count;
        public int kprj_count;
        public int ktrace_count;
        public int krtc_count;
        public int kpod_count;
        public IntPtr info_file;
        public int backup_flag;
        public int fmt_ppid;
        public int fmt_ppbody;
        public int fmt_alid;
        public int fmt_alcd;
        public int fmt_vid;
        public int fmt_ceid;
        public int fmt_rpid;
        public IntPtr comm_def;
        public int comm_side;
        public int comm_port;
        public int comm_device;
        public int enable_flag;
        public int opt_eng3;
        public int s1f13_send;
        public int rp_listv;
        public int log_mode;
        public int log_life;
    }

    public struct TBACKUP_INFO
    {
        public IntPtr fname;
        public IntPtr fname_old;
        public IntPtr time_stamp;
        public int rec_count;
        public int file_index;
    }

    public struct TATTR_INFO
    {
        public int obj_index;
        public IntPtr objtype;
        public int attr_count;
        public IntPtr attr_index;
        public IntPtr attrid;
    }

    public struct TBIN_DLIST
    {
        public int count;
        public IntPtr id_list;
        public IntPtr name_list;
    }

    //PROCS

    public struct TCE_INFO
    {
        /// <summary>
        /// ceid is unsigned, matching the uint id lists that v_lib fills for events.
        /// </summary>
        public uint ceid;
        public IntPtr name;
        public int ceed;
        public int rp_count;
        public IntPtr rpname;
        public IntPtr rpid;
        public int flag;
    }

    public struct TCE_LINK
    {
        public uint ceid;
        public int count;
        public IntPtr rpid_list;
    }

    /// <summary>
    /// ceid is followed by an int, and the pointer after that is aligned naturally: rp_list starts
    /// at offset 8 in both 32- and 64-bit processes.
    /// </summary>
    public struct TCE_CONTENT
    {
        public uint ceid;
        public int rp_count;
        public IntPtr rp_list;
        public int next_rp;
        public int next_v;
    }
    /// <summary>
    /// Count-then-pointer header of 8 bytes in a 32-bit process and 16 bytes in a 64-bit one.
    /// </summary>
    public struct TCE_LIST
    {
        public int count;
        public IntPtr ce_list;//TCE_CONTENT
    }
}
