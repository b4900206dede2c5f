/*
 * Declares managed entry points into the native dshedit.dll and a few Win32 functions, so the rest
 * of the program can build, parse, copy and release message structures without its own encoder.
 * Each method is a static extern P/Invoke stub: the runtime loads the library on first call, looks
 * up the export by the decorated name in EntryPoint, converts the arguments and calls it with the
 * default Winapi convention, which is stdcall on 32-bit Windows. Many groups share one shape: an
 * Init call sized by a count, Put or Add calls that fill slots, an Encode or Make...Response call
 * that writes into a caller buffer, a Decode call that fills a struct from a DSHMSG, and a Free
 * call on the same struct. The declarations here hold no state; every struct, buffer and handle
 * belongs to the caller.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CaltaRa   
{
    //========================================================================
    //== Calls all from PrilavelEdit.dll ==========================================
    //========================================================================
    public partial class prilavel_lib
    {

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGet_mon_port@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelGet_mon_port(ref int flag, ref int port, ref int device);

        /// <summary>
        /// Counterpart of PrilavelGet_mon_port that passes the same three values by value rather
        /// than by address, so nothing the native side does to them comes back to the caller.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelSet_mon_port@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelSet_mon_port(int flag, int port, int device);

        /// <summary>
        /// The path goes out as a temporary null-terminated copy in the system ANSI code page.
        /// Characters that code page cannot hold are replaced during the conversion, so a path that
        /// needs Unicode will not reach the native side as written. The int result is returned
        /// unchanged.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelWriteEqInfo@4", CharSet = CharSet.Ansi)]
        public static extern int PrilavelWriteEqInfo(string sfile);

        //--------------------------------------------------
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetTEq_MgrPtr@4", CharSet = CharSet.Ansi)]
        public static extern IntPtr PrilavelGetTEq_MgrPtr(int eqid);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCreateProcess@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCreateProcess(string exe_file, string argv, string title, IntPtr error);

        /// <summary>
        /// Declaring the result as IntPtr rather than string keeps the marshaler from freeing the
        /// returned text with CoTaskMemFree, which it does for a string return type.
        /// Marshal.PtrToStringAnsi copies the characters into a managed string without touching the
        /// native buffer.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_prilavel_get_item_name@4", CharSet = CharSet.Ansi)]
        public static extern IntPtr prilavel_get_item_name(int format);

        [DllImport("dshedit.dll", EntryPoint = "_prilavel_edit_vdval@16", CharSet = CharSet.Ansi)]
        public static extern int prilavel_edit_vdval(IntPtr buff, int format, IntPtr sval, int hex);

        /// <summary>
        /// Opposite direction of prilavel_get_item_name by its types: a string goes in as an ANSI
        /// copy and an int comes back, so the lookup key is text and the result a code.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_prilavel_get_item_code@4", CharSet = CharSet.Ansi)]
        public static extern int prilavel_get_item_code(string format);

        [DllImport("dshedit.dll", EntryPoint = "_prilavel_set_vdval@20", CharSet = CharSet.Ansi)]
        public static extern int prilavel_set_vdval(IntPtr val, IntPtr sval, int fmt, int size, int max_size);

        /// <summary>
        /// The managed name PrilavelGetPtr differs from the bound symbol _PrilavelGetVbPtr@4; only
        /// EntryPoint decides what is called, so searching managed code for the export name will
        /// not find this method. ptr goes by address, so the native side can overwrite the caller's
        /// IntPtr as well as return one.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetVbPtr@4", CharSet = CharSet.Ansi)]
        public static extern IntPtr PrilavelGetPtr(ref IntPtr ptr);

        //--------------------------------------------------
        //-- SECS Message Handler 
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeVidList@28", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeVidList(
            ref DSHMSG smsg, int s, int f,
            byte[] buff, int bufflen, ref uint list, int count);

        //--------------------------------------------------
        //-- S2F15 New Equipment Constant Send 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeVarValMsg@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeVarValMsg(ref DSHMSG smsg, ref TV_VALUE_LIST list);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeVarValMsg@24", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeVarValMsg(
            ref DSHMSG smsg, int s, int f,
            byte[] buff, int bufflen, ref TV_VALUE_LIST list);

        /// <summary>
        /// The list goes by address. A ref struct is [In, Out]: a blittable struct is pinned and
        /// passed directly, any other is copied to native memory, passed, and copied back, so
        /// either way fields the native side changes are in the caller's struct afterwards.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTV_VALUE_LIST@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTV_VALUE_LIST(ref TV_VALUE_LIST list);

        /// <summary>
        /// count travels by value and the list by address. The Add overloads that follow take no
        /// position argument, so these signatures give the caller no way to pick the slot an added
        /// entry lands in.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTV_VALUE_LIST@8", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTV_VALUE_LIST(ref TV_VALUE_LIST list, int count);

        /// <summary>
        /// byte[] form of the add. The array is pinned and its first element's address is sent as
        /// value, with asize as a separate length; nothing ties asize to value.Length, so the
        /// caller has to keep them in agreement. vid is unsigned, so all 32 bits pass without a
        /// cast.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTV_VALUE_LIST@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTV_VALUE_LIST(
            ref TV_VALUE_LIST list, UInt32 vid, int fmt, int asize, byte[] value);

        /// <summary>
        /// Same export as the byte[] overload; here value is any unmanaged address, such as one
        /// from Marshal.AllocHGlobal or a pinned GCHandle. Both overloads bind the same symbol, so
        /// the native side receives an identical pointer either way and cannot tell which form was
        /// used.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTV_VALUE_LIST@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTV_VALUE_LIST(
            ref TV_VALUE_LIST list, UInt32 vid, int fmt, int asize, IntPtr value);

        //--------------------------------------------------
        //-- S2F29 Equipment Constant Namelist Request

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeEcNameMsg@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeEcNameMsg(ref DSHMSG smsg, ref TEC_NAME_LIST list);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeEcNameMsg@24", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeEcNameMsg(
            ref DSHMSG smsg, int s, int f,
            byte[] buff, int bufflen, ref TEC_NAME_LIST list);

        /// <summary>
        /// Takes the name list by address, so whatever the native side changes in it, such as
        /// pointers or counts, is copied back into the caller's struct.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTEC_NAME_LIST@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTEC_NAME_LIST(ref TEC_NAME_LIST list);

        //--------------------------------------------------
        //-- Status Variable Namelist 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeSvNameMsg@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeSvNameMsg(ref DSHMSG smsg, ref TSV_NAME_LIST list);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeSvNameMsg@24", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeSvNameMsg(
            ref DSHMSG smsg, int s, int f,
            byte[] buff, int bufflen, ref TSV_NAME_LIST list);

        /// <summary>
        /// Release for TSV_NAME_LIST. With no return value, the call reports nothing; any outcome
        /// shows only as changes in the struct.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTSV_NAME_LIST@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTSV_NAME_LIST(ref TSV_NAME_LIST list);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetTV_VALUE_LIST_vid@16", CharSet = CharSet.Ansi)]
        public static extern UInt32 PrilavelGetTV_VALUE_LIST_vid(
            ref TV_VALUE_LIST list, int v_order, ref int fmt, ref int asize);

        /// <summary>
        /// Writes a vid into position v_order. v_order is a plain int with no managed check, so any
        /// range rule on it lives on the native side.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTV_VALUE_LIST_vid@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTV_VALUE_LIST_vid(
            ref TV_VALUE_LIST list, int v_order, UInt32 vid);

        //--------------------------------------------------

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTV_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTV_INFO(ref TV_INFO info);

        //--------------------------------------------------
        //-- S2F23 Trace Data Request

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS2F23@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS2F23(ref DSHMSG smsg, ref TTRACE_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS2F23Response@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS2F23Response(
            int tiaack, ref DSHMSG smsg, byte[] buff, int buff_size);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS2F23@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS2F23(
            ref DSHMSG smsg, byte[] buff, int bufflen, ref TTRACE_INFO info);

        /// <summary>
        /// Release for TTRACE_INFO, passed by address like the other Free calls in this group.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTTRACE_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTTRACE_INFO(ref TTRACE_INFO info);

        /// <summary>
        /// Two structs by address. Going by the parameter names, pinfo is the target and sinfo the
        /// source, so swapping the arguments would copy in the opposite direction.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTTRACE_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTTRACE_INFO(ref TTRACE_INFO pinfo, ref TTRACE_INFO sinfo);

        /// <summary>
        /// Returns nothing and takes the struct by address, so its only observable effect is on the
        /// caller's TTRACE_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelSetupDsper@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelSetupDsper(ref TTRACE_INFO info);

        /// <summary>
        /// Returns an int for the whole trace struct; because the struct goes by address, the call
        /// can also change it.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCheckTraceSV@4", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCheckTraceSV(ref TTRACE_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTTRACE_INFO@24", CharSet = CharSet.Ansi)]
        public static extern int PrilavelInitTTRACE_INFO(
            ref TTRACE_INFO info, Byte[] trid, Byte[] dsper, int totsmp, int repgsz, int svid_count);

        /// <summary>
        /// String form of the same export: the marshaler builds a null-terminated ANSI copy of trid
        /// and dsper for the call and frees it afterwards, so text the native side keeps past the
        /// call has to be copied by it.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTTRACE_INFO@24", CharSet = CharSet.Ansi)]
        public static extern int PrilavelInitTTRACE_INFO(
            ref TTRACE_INFO info, String trid, String dsper, int totsmp, int repgsz, int svid_count);

        /// <summary>
        /// order is the slot index for svid. svid is unsigned, so a value such as 0x80000001 passes
        /// as the same 32 bits without an unchecked cast.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTTRACE_INFO@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTTRACE_INFO(ref TTRACE_INFO info, int order, uint svid);

        /// <summary>
        /// The string arrives as an ANSI copy and the result is the int; nothing is written back to
        /// dsper, since a String parameter is in-only.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDsperToBin@4", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDsperToBin(string dsper);

        //--------------------------------------------------
        //-- S2F33 Define Report

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS2F33@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS2F33(
            ref DSHMSG smsg, byte[] buff, int bufflen, ref TRP_LIST list);

        /// <summary>
        /// Decode side of the S2F33 pair: smsg and list both go by address, so the filled list is
        /// visible to the caller after the call.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS2F33@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS2F33(ref DSHMSG smsg, ref TRP_LIST list);

        /// <summary>
        /// Release for the whole report list, as opposed to PrilavelFreeTRP_INFO which takes a
        /// single report.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTRP_LIST@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTRP_LIST(ref TRP_LIST list);

        /// <summary>
        /// The parameter is named list but its type is TRP_INFO; the type decides what is
        /// marshaled, so this takes one report entry, not a TRP_LIST.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTRP_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTRP_INFO(ref TRP_INFO list);

        //--------------------------------------------------
        //-- S2F35 Link Report

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS2F35@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS2F35(ref DSHMSG smsg, byte[] buff, int bufflen, ref TCE_LIST list);

        /// <summary>
        /// Decode side of the S2F35 pair; the TCE_LIST comes back through the ref.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS2F35@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS2F35(ref DSHMSG smsg, ref TCE_LIST list);

        /// <summary>
        /// Release for the link list produced by the decoder or built with the Init and Add calls
        /// below.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTCE_LIST@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTCE_LIST(ref TCE_LIST list);

        /// <summary>
        /// count goes by value and the list by address, so the sized list is in the caller's struct
        /// on return; the call itself reports nothing.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTCE_LIST@8", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTCE_LIST(ref TCE_LIST list, int count);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTCE_LINK@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelInitTCE_LINK(ref TCE_LIST list, int ce_order, uint ceid, int rp_count);

        /// <summary>
        /// Takes the same ce_order as PrilavelInitTCE_LINK, which is the only thing in these
        /// signatures that ties an added rpid to a particular link.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTCE_LINK@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTCE_LINK(ref TCE_LIST list, int ce_order, uint rpid);

        /// <summary>
        /// Report-list counterpart of PrilavelInitTCE_LIST, sized by count.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTRP_LIST@8", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTRP_LIST(ref TRP_LIST list, int count);

        /// <summary>
        /// Mirrors PrilavelInitTCE_LINK for reports: rp_order picks the position, rpid names it,
        /// rp_count is passed by value.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTRP_LINK@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelInitTRP_LINK(ref TRP_LIST list, int rp_order, uint rpid, int rp_count);

        /// <summary>
        /// Adds a vid under the report at rp_order, using the same index as PrilavelInitTRP_LINK.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTRP_LINK@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTRP_LINK(ref TRP_LIST list, int rp_order, uint vid);

        /// <summary>
        /// Release for a single TCE_INFO, separate from the list-level PrilavelFreeTCE_LIST.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTCE_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTCE_INFO(ref TCE_INFO info);

        //--------------------------------------------------
        //-- S2F37 New Collection Request

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS2F37@24", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS2F37(
            ref DSHMSG smsg, byte[] buff, int bufflen, ref UInt32 list, int count, int ceed);

        /// <summary>
        /// list is a single ref UInt32, so the native side gets one address. To receive several
        /// values, pass ref of element 0 of a uint[]; the array is pinned for the call and the
        /// values land in consecutive elements. No capacity goes with it, so the array must be at
        /// least as large as anything written; count and ceed come back through their own refs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS2F37@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS2F37(ref DSHMSG smsg, ref UInt32 list, ref int count, ref int ceed);

        //--------------------------------------------------
        //-- S2F41 Remote Command Request

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS2F41@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS2F41(ref DSHMSG smsg, ref TRCMD_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS2F41@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS2F41(
            ref DSHMSG smsg, byte[] buffer, int bufflen, ref TRCMD_INFO info);

        /// <summary>
        /// Release for TRCMD_INFO; the struct is passed by address.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTRCMD_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTRCMD_INFO(ref TRCMD_INFO info);

        /// <summary>
        /// Release for the error info built by PrilavelInitTRCMD_ERR_INFO and
        /// PrilavelPutTRCMD_ERR_PARA.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTRCMD_ERR_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTRCMD_ERR_INFO(ref TRCMD_ERR_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS2F41Response@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS2F41Response(
            ref TRCMD_INFO info, ref TRCMD_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS2F41HResponse@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS2F41HResponse(
            ref TRCMD_HERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Copy between two TRCMD_INFO structs; by the names, dinfo receives and sinfo supplies.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTRCMD_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTRCMD_INFO(ref TRCMD_INFO dinfo, ref TRCMD_INFO sinfo);

        /// <summary>
        /// Takes both the command info and its error info, plus hcack and err_count by value, so
        /// the error info is built with the command at hand.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTRCMD_ERR_INFO@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelInitTRCMD_ERR_INFO(
            ref TRCMD_INFO info, ref TRCMD_ERR_INFO erinfo, int hcack, int err_count);

        /// <summary>
        /// Both structs go by address while order and cpack go by value, so either struct may be
        /// changed by the call.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTRCMD_ERR_PARA@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTRCMD_ERR_PARA(
            ref TRCMD_INFO info, ref TRCMD_ERR_INFO erinfo, int order, int cpack);

        /// <summary>
        /// Decodes into a TRCMD_HERR_INFO, the same type PrilavelMakeS2F41HResponse consumes.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS2F42@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS2F42(ref DSHMSG smsg, ref TRCMD_HERR_INFO info);

        /// <summary>
        /// Release for TRCMD_HERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTRCMD_HERR_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTRCMD_HERR_INFO(ref TRCMD_HERR_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTRCMD_HERR_INFO@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTRCMD_HERR_INFO(
            ref TRCMD_HERR_INFO info, int hcack, int err_count);

        /// <summary>
        /// cpname is a String here, so the name goes as a temporary ANSI copy; order picks the
        /// slot.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTRCMD_HERR_PARA@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTRCMD_HERR_PARA(
            ref TRCMD_HERR_INFO info, int order, String cpname, int cpack);

        /// <summary>
        /// byte[] rcmd is passed as the array's bytes, so a terminator has to be in the array if
        /// the native side reads it as text.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTRCMD_INFO@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTRCMD_INFO(
            ref TRCMD_INFO info, byte[] rcmd, int cp_count);

        /// <summary>
        /// String form of the same initializer; the marshaler supplies the terminator for rcmd.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTRCMD_INFO@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTRCMD_INFO(
            ref TRCMD_INFO info, String rcmd, int cp_count);

        /// <summary>
        /// Both cp_name and cp_val are pinned arrays; asize is the value length and is not checked
        /// against cp_val.Length.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTRCMD_INFO@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTRCMD_INFO(
            ref TRCMD_INFO info, byte[] cp_name, int fmt, int asize, byte[] cp_val);

        /// <summary>
        /// Mixed form: cp_name is converted to ANSI, while cp_val is a raw address the caller owns,
        /// with asize giving its length.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTRCMD_INFO@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTRCMD_INFO(
            ref TRCMD_INFO info, String cp_name, int fmt, int asize, IntPtr cp_val);

        /// <summary>
        /// Adds by position order instead of by name; the value is a pinned array with asize as its
        /// length.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTRCMD_PARA@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTRCMD_PARA(
            ref TRCMD_INFO info, int order, int fmt, int asize, byte[] cp_val);

        /// <summary>
        /// IntPtr form of PrilavelAddTRCMD_PARA; the value memory is the caller's and has to stay
        /// valid only for the call.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTRCMD_PARA@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTRCMD_PARA(
            ref TRCMD_INFO info, int order, int fmt, int asize, IntPtr cp_val);

        //--------------------------------------------------
        //-- S2F43 Spool Streams and Functions

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS2F43@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS2F43(ref DSHMSG smsg, ref TSPOOL_INFO info);

        /// <summary>
        /// Release for TSPOOL_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTSPOOL_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTSPOOL_INFO(ref TSPOOL_INFO info);

        /// <summary>
        /// Copy between two spool infos; by the names, pinfo receives and sinfo supplies.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTSPOOL_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTSPOOL_INFO(ref TSPOOL_INFO pinfo, ref TSPOOL_INFO sinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS2F43Response@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS2F43Response(
            ref TSPOOL_INFO info, ref TSPOOL_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Shares the managed name PrilavelMakeS2F43Response but binds the different export
        /// ..Ext@16. C# overload resolution picks it when only the error info is passed, so the two
        /// calls reach different native functions.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS2F43ResponseExt@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS2F43Response(
            ref TSPOOL_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS2F43@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS2F43(
            ref DSHMSG smsg, byte[] buff, int bufflen, ref TSPOOL_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_EncodeSpoolMsg@8", CharSet = CharSet.Ansi)]
        public static extern int EncodeSpoolMsg(ref DSHMSG smsg, ref TSPOOL_INFO info);

        /// <summary>
        /// Release for the spool error info.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTSPOOL_ERR_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTSPOOL_ERR_INFO(ref TSPOOL_ERR_INFO info);

        /// <summary>
        /// rsack and err_count go by value; the info by address.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTSPOOL_ERR_INFO@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTSPOOL_ERR_INFO(ref TSPOOL_ERR_INFO info, int rsack, int err_count);

        /// <summary>
        /// Adds a TSTRE_ERR_INFO into a TSPOOL_ERR_INFO; both by address, so the inner struct's
        /// fields may be read or changed during the call.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTSPOOL_ERR_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTSPOOL_ERR_INFO(
            ref TSPOOL_ERR_INFO info, ref TSTRE_ERR_INFO errinfo);

        /// <summary>
        /// Release for a single TSTRE_ERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTSTRE_ERR_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTSTRE_ERR_INFO(ref TSTRE_ERR_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTSTRE_ERR_INFO@16", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTSTRE_ERR_INFO(ref TSTRE_ERR_INFO pinfo, int strack, int stream, int f_count);

        /// <summary>
        /// f_code and func_err go together by value, so each call records one pair.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTSTRE_ERR_INFO@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTSTRE_ERR_INFO(ref TSTRE_ERR_INFO info, int f_code, int func_err);

        /// <summary>
        /// Sizes a TSPOOL_INFO to s_count streams.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTSPOOL_INFO@8", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTSPOOL_INFO(ref TSPOOL_INFO info, int s_count);

        /// <summary>
        /// Adds a TSTRE_INFO to the spool info; both by address.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTSPOOL_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTSPOOL_INFO(ref TSPOOL_INFO info, ref TSTRE_INFO sinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTSTRE_INFO@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTSTRE_INFO(ref TSTRE_INFO pinfo, int stream, int f_count);

        /// <summary>
        /// One f_code per call.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTSTRE_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTSTRE_INFO(ref TSTRE_INFO info, int f_code);

        /// <summary>
        /// Release for a single TSTRE_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTSTRE_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTSTRE_INFO(ref TSTRE_INFO info);

        /// <summary>
        /// Decodes into the same TSPOOL_ERR_INFO type the response builders take.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS2F44@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS2F44(ref DSHMSG smsg, ref TSPOOL_ERR_INFO erinfo);

        //--------------------------------------------------
        //-- S2F45 Define Variable Limit Attributes

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeLimit@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeLimit(ref DSHMSG smsg, ref TLIMIT_INFO info);

        /// <summary>
        /// Copy between two TLIMIT_INFO structs; by the names, pinfo receives and sinfo supplies.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTLIMIT_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTLIMIT_INFO(ref TLIMIT_INFO pinfo, ref TLIMIT_INFO sinfo);

        /// <summary>
        /// Encoder for a single TLIMIT_INFO, separate from PrilavelEncodeS2F45 which takes a
        /// TLIMIT_LIST.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeLimit@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeLimit(
            ref DSHMSG smsg, byte[] buff, int bufflen, ref TLIMIT_INFO info);

        /// <summary>
        /// Release for one TLIMIT_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTLIMIT_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTLIMIT_INFO(ref TLIMIT_INFO info);

        /// <summary>
        /// This decoder fills a TLIMIT_LIST, while PrilavelDecodeLimit above fills one TLIMIT_INFO;
        /// the parameter name info does not change that.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS2F45@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS2F45(ref DSHMSG smsg, ref TLIMIT_LIST info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS2F45@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS2F45(
            ref DSHMSG smsg, byte[] buff, int bufflen, ref TLIMIT_LIST info);

        /// <summary>
        /// Release for the list.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTLIMIT_LIST@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTLIMIT_LIST(ref TLIMIT_LIST info);

        /// <summary>
        /// Release for a single TLIMIT_ERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTLIMIT_ERR_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTLIMIT_ERR_INFO(ref TLIMIT_ERR_INFO info);

        /// <summary>
        /// Copy between two TLIMIT_LIST structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTLIMIT_LIST@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTLIMIT_LIST(ref TLIMIT_LIST pinfo, ref TLIMIT_LIST sinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS2F45Response@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS2F45Response(
            ref TLIMIT_LIST info, ref TLIMIT_ERR_LIST erlist, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Shares the managed name with the previous response builder but binds ..ResponseExt@16
        /// and takes only the error list.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS2F45ResponseExt@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS2F45Response(
            ref TLIMIT_ERR_LIST erlist, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Decodes into a TLIMIT_ERR_LIST.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS2F46@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS2F46(ref DSHMSG smsg, ref TLIMIT_ERR_LIST erlist);

        /// <summary>
        /// Release for the error list.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTLIMIT_ERR_LIST@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTLIMIT_ERR_LIST(ref TLIMIT_ERR_LIST info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTLIMIT_ERR_LIST@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTLIMIT_ERR_LIST(
            ref TLIMIT_ERR_LIST list, int vlaack, int err_count);

        /// <summary>
        /// Adds one TLIMIT_ERR_INFO to the list; both structs by address.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTLIMIT_ERR_LIST@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTLIMIT_ERR_LIST(
            ref TLIMIT_ERR_LIST list, ref TLIMIT_ERR_INFO errinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTLIMIT_ERR_INFO@16", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTLIMIT_ERR_INFO(
            ref TLIMIT_ERR_INFO pinfo, UInt32 vid, int lvack, int lmt_count);

        /// <summary>
        /// One limit_id and limitack pair per call.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTLIMIT_ERR_ID@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTLIMIT_ERR_ID(ref TLIMIT_ERR_INFO pinfo, int limit_id, int limitack);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTLIMIT_INFO@20", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTLIMIT_INFO(
            ref TLIMIT_INFO info, UInt32 vid, int fmt, int asize, int count);

        /// <summary>
        /// upperdb and lowerdb are pinned arrays whose lengths are not passed, so the asize given
        /// to PrilavelInitTLIMIT_INFO is the only length the native side has for them.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTLIMIT_INFO@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTLIMIT_INFO(
            ref TLIMIT_INFO info, int limit_id, byte[] upperdb, byte[] lowerdb);

        /// <summary>
        /// IntPtr form: both bounds are caller-owned addresses that must stay valid for the call.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTLIMIT_INFO@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTLIMIT_INFO(
            ref TLIMIT_INFO info, int limit_id, IntPtr upperdb, IntPtr lowerdb);

        /// <summary>
        /// Sizes a TLIMIT_LIST to count entries.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTLIMIT_LIST@8", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTLIMIT_LIST(ref TLIMIT_LIST list, int count);

        /// <summary>
        /// Appends one TLIMIT_INFO to the list; both by address.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTLIMIT_LIST@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTLIMIT_LIST(ref TLIMIT_LIST list, ref TLIMIT_INFO info);

        //--------------------------------------------------
        //-- S2F48 Define Limit Monitoring Response

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS2F48@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS2F48(ref DSHMSG smsg, ref TLIMIT_RSP_LIST list);

        /// <summary>
        /// Release for the list that PrilavelDecodeS2F48 fills.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTLIMIT_RSP_LIST@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTLIMIT_RSP_LIST(ref TLIMIT_RSP_LIST list);

        /// <summary>
        /// Release for TVLIMIT_EVENT_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTVLIMIT_EVENT_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTVLIMIT_EVENT_INFO(ref TVLIMIT_EVENT_INFO info);


        /// <summary>
        /// Unlike most Copy calls here, this one returns void, so a failed copy cannot be seen from
        /// the return value.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTVLIMIT_EVENT_INFO@8", CharSet = CharSet.Ansi)]
        public static extern void PrilavelCopyTVLIMIT_EVENT_INFO(
            ref TVLIMIT_EVENT_INFO dinfo, ref TVLIMIT_EVENT_INFO sinfo);

        //--------------------------------------------------
        //-- S2F49 Enhanced Remote Command Request

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS2F49@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS2F49(ref DSHMSG smsg, ref TERCMD_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS2F49@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS2F49(
            int eqid, ref DSHMSG smsg, byte[] buff, int bufflen, ref TERCMD_INFO info);

        /// <summary>
        /// Release for TERCMD_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTERCMD_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTERCMD_INFO(ref TERCMD_INFO info);

        /// <summary>
        /// Release for one TERCMD_PARA, below the TERCMD_INFO level.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeEnRCmdPara@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeEnRCmdPara(ref TERCMD_PARA pinfo);

        /// <summary>
        /// Release for TERCMD_ERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTERCMD_ERR_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTERCMD_ERR_INFO(ref TERCMD_ERR_INFO info);

        /// <summary>
        /// Release for TERCMD_HERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTERCMD_HERR_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTERCMD_HERR_INFO(ref TERCMD_HERR_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS2F49Response@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS2F49Response(
            ref TERCMD_INFO info, ref TERCMD_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Binds ..ResponseH@16 under the same managed name; the TERCMD_HERR_INFO argument type is
        /// what selects it.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS2F49ResponseH@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS2F49Response(
            ref TERCMD_HERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Copy between two TERCMD_INFO structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTERCMD_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTERCMD_INFO(
            ref TERCMD_INFO dinfo, ref TERCMD_INFO sinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTERCMD_ERR_INFO@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelInitTERCMD_ERR_INFO(
            ref TERCMD_INFO info, ref TERCMD_ERR_INFO erinfo, int hcack, int err_count);

        /// <summary>
        /// Both structs by address, order and cepack by value.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTERCMD_ERR_PARA@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTERCMD_ERR_PARA(
            ref TERCMD_INFO info, ref TERCMD_ERR_INFO erinfo, int order, int cepack);

        /// <summary>
        /// Here the H variant initializer returns int, so its result can be checked.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTERCMD_HERR_INFO@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelInitTERCMD_HERR_INFO(
            ref TERCMD_HERR_INFO erinfo, int hcack, int err_count);

        /// <summary>
        /// String cpname is converted to an ANSI copy for the call.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTERCMD_HERR_PARA@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTERCMD_HERR_PARA(
            ref TERCMD_HERR_INFO erinfo, int order, String cpname, int cepack);

        /// <summary>
        /// byte[] cpname is passed as-is; any terminator has to be in the array.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTERCMD_HERR_PARA@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTERCMD_HERR_PARA(
            ref TERCMD_HERR_INFO erinfo, int order, byte[] cpname, int cepack);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTERCMD_INFO@16", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTERCMD_INFO(
            ref TERCMD_INFO info, byte[] objspec, byte[] rcmd, int cp_count);

        /// <summary>
        /// String form: both texts get terminators from the marshaler.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTERCMD_INFO@16", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTERCMD_INFO(
            ref TERCMD_INFO info, String objspec, String rcmd, int cp_count);

        /// <summary>
        /// All of cp_name and cp_val are pinned arrays; asize is the value length.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTERCMD_INFO_PARA@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTERCMD_INFO_PARA(
            ref TERCMD_INFO info, byte[] cp_name, int fmt, int asize, byte[] cp_val);

        /// <summary>
        /// cp_name is converted; cp_val is a caller-owned address.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTERCMD_INFO_PARA@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTERCMD_INFO_PARA(
             ref TERCMD_INFO info, String cp_name, int fmt, int asize, IntPtr cp_val);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTERCMD_PARA_VAL@24", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTERCMD_PARA_VAL(
            ref TERCMD_INFO info, int pindex, int vindex, int fmt, int asize, byte[] cp_val);

        /// <summary>
        /// IntPtr form of the indexed value add.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTERCMD_PARA_VAL@24", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTERCMD_PARA_VAL(
            ref TERCMD_INFO info, int pindex, int vindex, int fmt, int asize, IntPtr cp_val);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTERCMD_PARA_EXT@24", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTERCMD_PARA_EXT(
            ref TERCMD_INFO info, byte[] cp_name, int pindex, int fmt, int asize, byte[] cp_val);

        /// <summary>
        /// String name with raw value address.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTERCMD_PARA_EXT@24", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTERCMD_PARA_EXT(
            ref TERCMD_INFO info, String cp_name, int pindex, int fmt, int asize, IntPtr cp_val);

        /// <summary>
        /// cp_name is a pinned byte array that the native side can write into, with no capacity
        /// passed, so the array has to be large enough for the name written there; count comes back
        /// through its ref.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetTERCMD_PARA@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelGetTERCMD_PARA(
            ref TERCMD_INFO info, int pindex, byte[] cp_name, ref int count);

        /// <summary>
        /// StringBuilder form: the marshaler passes a native buffer sized from the builder's
        /// Capacity and copies the text back up to the first zero, so Capacity has to cover the
        /// longest name.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetTERCMD_PARA@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelGetTERCMD_PARA(
            ref TERCMD_INFO info, int pindex, StringBuilder cp_name, ref int count);

        /// <summary>
        /// fmt and asize come back through refs and the value bytes land in cp_val; no capacity is
        /// passed, so cp_val must hold at least as many bytes as the value.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetTERCMD_PARA_VAL@24", CharSet = CharSet.Ansi)]
        public static extern int PrilavelGetTERCMD_PARA_VAL(
            ref TERCMD_INFO info, int pindex, int vindex, ref int fmt, ref int asize, byte[] cp_val);

        /// <summary>
        /// IntPtr form: cp_val is caller memory that has to be large enough for the value written
        /// there.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetTERCMD_PARA_VAL@24", CharSet = CharSet.Ansi)]
        public static extern int PrilavelGetTERCMD_PARA_VAL(
            ref TERCMD_INFO info, int pindex, int vindex, ref int fmt, ref int asize, IntPtr cp_val);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetTERCMD_PARA_EXT@28", CharSet = CharSet.Ansi)]
        public static extern int PrilavelGetTERCMD_PARA_EXT(
            ref TERCMD_INFO info, int pindex, int pxindex,
            byte[] cp_name, ref int fmt, ref int asize, byte[] cp_val);

        /// <summary>
        /// StringBuilder name with an IntPtr value; the builder's Capacity bounds the name copied
        /// back.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetTERCMD_PARA_EXT@28", CharSet = CharSet.Ansi)]
        public static extern int PrilavelGetTERCMD_PARA_EXT(
            ref TERCMD_INFO info, int pindex, int pxindex,
            StringBuilder cp_name, ref int fmt, ref int asize, IntPtr cp_val);

        //--------------------------------------------------
        //-- S3F17 Carrier Action Request

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetS3F17ActionObjectIndex@4", CharSet = CharSet.Ansi)]
        public static extern int PrilavelGetS3F17ActionObjectIndex(ref DSHMSG smsg);

        /// <summary>
        /// Decode into TCACT_INFO, paired with PrilavelFreeTCACT_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS3F17@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS3F17(ref DSHMSG smsg, ref TCACT_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS3F17@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS3F17(
            int eqid, ref DSHMSG smsg, byte[] buff, int bufflen, ref TCACT_INFO info);

        /// <summary>
        /// Takes the message, one TCACT_PARA, a count and a buffer without its length, so count and
        /// the array size are the caller's to keep consistent.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetContentMap@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelGetContentMap(
            ref DSHMSG smsg, ref TCACT_PARA info, int count, byte[] buff);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetSlotMap@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelGetSlotMap(
            ref DSHMSG smsg, ref TCACT_PARA info, int count, byte[] buff);

        /// <summary>
        /// Release for TCACT_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTCACT_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTCACT_INFO(ref TCACT_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS3F17Response@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS3F17Response(
            ref TCACT_INFO info, ref TCACT_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Binds ..ResponseExt@16 under the same managed name; selected when only the error info is
        /// passed.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS3F17ResponseExt@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS3F17Response(
            ref TCACT_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Copy between two TCACT_INFO structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTCACT_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTCACT_INFO(ref TCACT_INFO dinfo, ref TCACT_INFO sinfo);

        /// <summary>
        /// Release for TCACT_ERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTCACT_ERR_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTCACT_ERR_INFO(ref TCACT_ERR_INFO info);

        /// <summary>
        /// Release for TCACT_CONTENT.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTCACT_CONTENT@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTCACT_CONTENT(ref TCACT_CONTENT cinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTCACT_ERR_INFO@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTCACT_ERR_INFO(
                 ref TCACT_ERR_INFO errinfo, int caack, int errcount);

        /// <summary>
        /// Three overloads share this export. byte[] errtext is passed as-is, so any terminator has
        /// to be inside the array.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTCACT_ERR_INFO@16", CharSet = CharSet.Ansi)]
        public static extern void PrilavelPutTCACT_ERR_INFO(
            ref TCACT_ERR_INFO errinfo, int order, int errcode, byte[] errtext);

        /// <summary>
        /// IntPtr errtext is any caller-owned text address, passed unchanged.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTCACT_ERR_INFO@16", CharSet = CharSet.Ansi)]
        public static extern void PrilavelPutTCACT_ERR_INFO(
            ref TCACT_ERR_INFO errinfo, int order, int errcode, IntPtr errtext);

        /// <summary>
        /// String errtext is converted to a temporary ANSI copy with a terminator.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTCACT_ERR_INFO@16", CharSet = CharSet.Ansi)]
        public static extern void PrilavelPutTCACT_ERR_INFO(
            ref TCACT_ERR_INFO errinfo, int order, int errcode, String errtext);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTCACT_INFO@20", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTCACT_INFO(
            ref TCACT_INFO info, int action_x, byte[] carid, int ptn, int attr_count);

        /// <summary>
        /// String carid is converted for the call only.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTCACT_INFO@20", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTCACT_INFO(
            ref TCACT_INFO info, int action_x, String carid, int ptn, int attr_count);

        /// <summary>
        /// Adds one TCACT_PARA to the info; both by address.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTCACT_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTCACT_INFO(ref TCACT_INFO info, ref TCACT_PARA attrdata);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeTCACT_PARA@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelMakeTCACT_PARA(ref TCACT_PARA info, int attr_x, int attrdata);

        /// <summary>
        /// String attrdata is passed as a pointer to a temporary ANSI copy.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeTCACT_PARA@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelMakeTCACT_PARA(ref TCACT_PARA info, int attr_x, String attrdata);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTCACT_CONTENT@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTCACT_CONTENT(ref TCACT_PARA info, int order, byte[] lotid, byte[] substid);

        /// <summary>
        /// String form, with terminators from the marshaler.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTCACT_CONTENT@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTCACT_CONTENT(ref TCACT_PARA info, int order, String lotid, String substid);

        /// <summary>
        /// One mapdata value per order slot.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTCACT_SLOT_INFO@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTCACT_SLOT_INFO(ref TCACT_PARA info, int order, int mapdata);

        /// <summary>
        /// IntPtr result: the marshaler will not free the name, and Marshal.PtrToStringAnsi reads
        /// it.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetCaActionName@4", CharSet = CharSet.Ansi)]
        public static extern IntPtr PrilavelGetCaActionName(int index);

        /// <summary>
        /// byte[] name passed as-is.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelSetCaActionName@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelSetCaActionName(int index, byte[] name);

        /// <summary>
        /// String name converted to ANSI.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelSetCaActionName@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelSetCaActionName(int index, String name);

        /// <summary>
        /// Lookup by byte text; the result is an int index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetCaActionIndex@4", CharSet = CharSet.Ansi)]
        public static extern int PrilavelGetCaActionIndex(byte[] ca_action);

        /// <summary>
        /// String form of the same lookup.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetCaActionIndex@4", CharSet = CharSet.Ansi)]
        public static extern int PrilavelGetCaActionIndex(String ca_action);

        /// <summary>
        /// Attribute-id counterpart of PrilavelGetCaActionIndex.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetCaAttrIdIndex@4", CharSet = CharSet.Ansi)]
        public static extern int PrilavelGetCaAttrIdIndex(byte[] attrid);

        /// <summary>
        /// String form.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetCaAttrIdIndex@4", CharSet = CharSet.Ansi)]
        public static extern int PrilavelGetCaAttrIdIndex(String attrid);

        /// <summary>
        /// IntPtr result, read with Marshal.PtrToStringAnsi and not freed by the marshaler.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetCaAttrName@4", CharSet = CharSet.Ansi)]
        public static extern IntPtr PrilavelGetCaAttrName(int index);

        /// <summary>
        /// byte[] name passed as-is.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelSetCaAttrName@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelSetCaAttrName(int index, byte[] name);

        /// <summary>
        /// String name converted to ANSI.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelSetCaAttrName@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelSetCaAttrName(int index, String name);

        //--------------------------------------------------
        //-- S3F17 Carrier Action Request (on POD Type)

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTPOD_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTPOD_INFO(ref TPOD_INFO info, ref TPOD_INFO sinfo);

        /// <summary>
        /// Release for TPOD_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTPOD_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTPOD_INFO(ref TPOD_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitPodInfo@32", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitPodInfo(
            ref TPOD_INFO info, byte[] podid, int capacity, byte[] location,
            int id_status, int acc_status, int lock_status, int slotmap_status);

        /// <summary>
        /// slotid is a pinned array placed at order.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutPodSlotid@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutPodSlotid(ref TPOD_INFO info, int order, byte[] slotid);

        /// <summary>
        /// The entry is spelled Slomap in both the managed and the exported name, so EntryPoint
        /// matches as written.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutPodSlomap@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutPodSlomap(ref TPOD_INFO info, int order, int slotmap);

        /// <summary>
        /// Decodes the pod form of the carrier action into TPACT_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS3F17_Pod@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS3F17_Pod(ref DSHMSG smsg, ref TPACT_INFO info);

        /// <summary>
        /// Pod counterpart of PrilavelGetContentMap with the same argument shape.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetPodContentMap@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelGetPodContentMap(
            ref DSHMSG smsg, ref TPACT_PARA info, int count, byte[] buff);

        /// <summary>
        /// Pod counterpart of PrilavelGetSlotMap.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetPodSlotMap@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelGetPodSlotMap(ref DSHMSG smsg, ref TPACT_PARA info, int count, byte[] buff);

        /// <summary>
        /// The _ALL export is separate from PrilavelFreeTPACT_INFO below; both take the same
        /// struct, so which one runs is chosen only by the method name used.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTPACT_INFO_ALL@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTPACT_INFO_ALL(ref TPACT_INFO info);

        /// <summary>
        /// The other release for TPACT_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTPACT_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTPACT_INFO(ref TPACT_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS3F17ResponsePod@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS3F17ResponsePod(
            ref TPACT_INFO info, ref TCACT_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Copy between two TPACT_INFO structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTPACT_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTPACT_INFO(ref TPACT_INFO info, ref TPACT_INFO sinfo);

        /// <summary>
        /// Release for TPACT_CONTENTMAP.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTPACT_CONTENTMAP@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTPACT_CONTENTMAP(ref TPACT_CONTENTMAP cinfo);

        /// <summary>
        /// Sizes a content map to count entries.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitPodContent@8", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitPodContent(ref TPACT_CONTENTMAP info, int count);

        /// <summary>
        /// Puts one slotid at order.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutPodContent@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutPodContent(ref TPACT_CONTENTMAP info, int order, byte[] slotid);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS3F17Pod@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS3F17Pod(
            int eqid, ref DSHMSG smsg, byte[] buff, int bufflen, ref TPACT_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutPodContentMap@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutPodContentMap(
            ref DSHMSG smsg, ref TPACT_INFO info, int x);

        /// <summary>
        /// Same shape as PrilavelPutPodContentMap.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutPodSlotMap@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutPodSlotMap(ref DSHMSG smsg, ref TPACT_INFO info, int x);

        /// <summary>
        /// Decodes into TCACT_ERR_INFO, the type used by the pod response builder.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS3F18Pod@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS3F18Pod(ref DSHMSG smsg, ref TCACT_ERR_INFO erinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTPACT_INFO@20", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTPACT_INFO(
            ref TPACT_INFO info, int action_x, byte[] podid, int ptn, int attr_count);

        /// <summary>
        /// Adds one TPACT_PARA; both by address.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTPACT_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTPACT_INFO(ref TPACT_INFO info, ref TPACT_PARA attrdata);

        /// <summary>
        /// Three overloads share this export; here attrdata is a pinned byte array.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeTPACT_PARA@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelMakeTPACT_PARA(ref TPACT_PARA para, int attr_x, byte[] attrdata);

        /// <summary>
        /// attrdata as a plain int in the same 4-byte slot.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeTPACT_PARA@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelMakeTPACT_PARA(ref TPACT_PARA para, int attr_x, int attrdata);

        /// <summary>
        /// attrdata as a caller-owned address.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeTPACT_PARA@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelMakeTPACT_PARA(ref TPACT_PARA para, int attr_x, IntPtr attrdata);

        /// <summary>
        /// Puts a slotid array into the para at order.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTPACT_CONTENTMAP@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTPACT_CONTENTMAP(ref TPACT_PARA info, int order, byte[] slotid);

        /// <summary>
        /// Puts one mapdata value at order.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTPACT_SLOTMAP@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTPACT_SLOTMAP(ref TPACT_PARA info, int order, int mapdata);

        //--------------------------------------------------
        //-- S3F25 Port Action Request 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS3F25@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS3F25(ref DSHMSG smsg, ref TPORT_INFO info);

        /// <summary>
        /// Release for TPORT_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTPORT_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTPORT_INFO(ref TPORT_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS3F25Response@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS3F25Response(
            ref TPORT_INFO info, ref TCACT_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Binds ..ResponseExt@16; chosen when only the error info is passed.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS3F25ResponseExt@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS3F25Response(
            ref TCACT_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Copy between two TPORT_INFO structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTPORT_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTPORT_INFO(ref TPORT_INFO dinfo, ref TPORT_INFO sinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS3F25@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS3F25(
            ref DSHMSG smsg, byte[] buff, int bufflen, ref TPORT_INFO info);

        //--------------------------------------------------
        //-- S3F26 Port Action Response 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS3F26@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS3F26(ref DSHMSG smsg, ref TCACT_ERR_INFO erinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTPORT_INFO@16", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTPORT_INFO(
            ref TPORT_INFO info, byte[] paction, int ptn, int para_count);

        /// <summary>
        /// String paction, converted to ANSI.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTPORT_INFO@16", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTPORT_INFO(
            ref TPORT_INFO info, String paction, int ptn, int para_count);

        /// <summary>
        /// pname and pval are pinned arrays; asize is the value length.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTPORT_INFO@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTPORT_INFO(
            ref TPORT_INFO info, byte[] pname, int fmt, int asize, byte[] pval);

        /// <summary>
        /// String name, raw value address.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTPORT_INFO@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTPORT_INFO(
            ref TPORT_INFO info, String pname, int fmt, int asize, IntPtr pval);

        //--------------------------------------------------
        //-- S3F23 Port Group Action Request (POD TYPE)

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS3F23@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS3F23(ref DSHMSG smsg, ref TPORTG_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS3F23@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS3F23(
            ref DSHMSG smsg, byte[] buff, int bufflen, ref TPORTG_INFO info);

        /// <summary>
        /// Release for TPORTG_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTPORTG_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTPORTG_INFO(ref TPORTG_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS3F23Response@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS3F23Response(
            ref TPORTG_INFO info, ref TCACT_ERR_INFO erinfo, ref DSHMSG smsg,
            byte[] buff, int buff_size);

        /// <summary>
        /// Binds ..ResponseExt@16 under the same managed name.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS3F23ResponseExt@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS3F23Response(
            ref TCACT_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Copy between two TPORTG_INFO structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTPORTG_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTPORTG_INFO(ref TPORTG_INFO dinfo, ref TPORTG_INFO sinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTPORTG_INFO@16", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTPORTG_INFO(
            ref TPORTG_INFO info, byte[] paction, int ptn, int para_count);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTPORTG_INFO@16", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTPORTG_INFO(
            ref TPORTG_INFO info, String paction, String group_name, int para_count);

        /// <summary>
        /// pname and pval are pinned arrays.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTPORTG_INFO@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTPORTG_INFO(
            ref TPORTG_INFO info, byte[] pname, int fmt, int asize, byte[] pval);

        /// <summary>
        /// String name with raw value address.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTPORTG_INFO@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTPORTG_INFO(
            ref TPORTG_INFO info, String pname, int fmt, int asize, IntPtr pval);

        //--------------------------------------------------
        //-- S3F27 Change Access Mode Request 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS3F27@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS3F27(ref DSHMSG smsg, ref TACCESS_INFO info);

        /// <summary>
        /// Release for TACCESS_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTACCESS_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTACCESS_INFO(ref TACCESS_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS3F27Response@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS3F27Response(
            ref TACCESS_INFO info, ref TACCESS_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Binds ..ResponseExt@16; chosen by passing only the error info.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS3F27ResponseExt@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS3F27Response(
            ref TACCESS_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Copy between two TACCESS_INFO structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTACCESS_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTACCESS_INFO(ref TACCESS_INFO dinfo, ref TACCESS_INFO sinfo);

        /// <summary>
        /// Release for TACCESS_ERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTACCESS_ERR_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTACCESS_ERR_INFO(ref TACCESS_ERR_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTACCESS_ERR_INFO@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelInitTACCESS_ERR_INFO(
            ref TACCESS_ERR_INFO errinfo, ref TACCESS_INFO info, int caack, int errcount);

        /// <summary>
        /// Same managed name, different export ..Ext@12 with no TACCESS_INFO; the argument list
        /// decides which native function runs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTACCESS_ERR_INFO_Ext@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelInitTACCESS_ERR_INFO(
            ref TACCESS_ERR_INFO errinfo, int caack, int errcount);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTACCESS_ERR_INFO@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTACCESS_ERR_INFO(
            ref TACCESS_ERR_INFO errinfo, ref TACCESS_INFO info, int order, int errcode, byte[] errtext);

        /// <summary>
        /// Binds ..Ext@16: a port number replaces the info and order, and errtext is a String
        /// converted to ANSI.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTACCESS_ERR_INFO_Ext@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTACCESS_ERR_INFO(
            ref TACCESS_ERR_INFO errinfo, int port, int errcode, String errtext);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS3F27@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS3F27(
            ref DSHMSG smsg, byte[] buff, int bufflen, ref TACCESS_INFO info);

        /// <summary>
        /// Decodes into TACCESS_ERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS3F28@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS3F28(ref DSHMSG smsg, ref TACCESS_ERR_INFO erinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTACCESS_INFO@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTACCESS_INFO(ref TACCESS_INFO info, int accessmode, int port_count);

        /// <summary>
        /// One ptn per call.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTACCESS_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTACCESS_INFO(ref TACCESS_INFO info, int ptn);

        //--------------------------------------------------
        //-- S3F35 Request to Cancel a Material Transfer Job 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS3F35@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS3F35(ref DSHMSG smsg, ref TS3F35_INFO info);

        /// <summary>
        /// Release for TS3F35_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTS3F35_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTS3F35_INFO(ref TS3F35_INFO info);

        /// <summary>
        /// Copy with dst first and src second, as the names say.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTS3F35_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTS3F35_INFO(ref TS3F35_INFO dst, ref TS3F35_INFO src);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS3F35@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS3F35(
            ref DSHMSG smsg, byte[] buff, int bufflen, ref TS3F35_INFO info);

        //--------------------------------------------------
        //-- S3F36 Material Transfer Job Canceled Notification 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS3F36@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS3F36(ref DSHMSG smsg, ref TS3F36_ERR_INFO erinfo);

        /// <summary>
        /// Release for TS3F36_ERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTS3F36_ERR_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTS3F36_ERR_INFO(ref TS3F36_ERR_INFO info);

        /// <summary>
        /// Copy between two TS3F36_ERR_INFO structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTS3F36_ERR_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTS3F36_ERR_INFO(ref TS3F36_ERR_INFO dinfo, ref TS3F36_ERR_INFO sinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS3F35Response@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS3F35Response(
            ref TS3F36_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTS3F35_INFO@32", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTS3F35_INFO(
            ref TS3F35_INFO info, byte[] jobaction, byte[] podid,
            int in_ptn, int out_ptn, int attr_count, int remove_inst_count, int place_inst_count);

        /// <summary>
        /// Adds one TRTC_ATTR_INFO; both by address.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTS3F35_INFO_ATTR_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTS3F35_INFO_ATTR_INFO(ref TS3F35_INFO info, ref TRTC_ATTR_INFO ainfo);

        /// <summary>
        /// attrdata is a pinned byte array here.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelSetTRTC_ATTR_INFO@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelSetTRTC_ATTR_INFO(
            ref TRTC_ATTR_INFO info, int attr_index, byte[] attrdata);

        /// <summary>
        /// attrdata as a plain int in the same 4-byte slot.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelSetTRTC_ATTR_INFO@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelSetTRTC_ATTR_INFO(
            ref TRTC_ATTR_INFO info, int attr_index, int attrdata);

        /// <summary>
        /// Puts a slotid array at order; returns nothing.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutS3F35_ContentMap@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelPutS3F35_ContentMap(
            ref TRTC_ATTR_INFO info, int order, byte[] slotid);

        /// <summary>
        /// Puts one slotmap value at order.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutS3F35_SlotMap@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelPutS3F35_SlotMap(ref TRTC_ATTR_INFO info, int order, int slotmap);

        /// <summary>
        /// Release for TRTC_ATTR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTRTC_ATTR_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTRTC_ATTR_INFO(ref TRTC_ATTR_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTRTC_REMOVE_INST_INFO@16", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTRTC_REMOVE_INST_INFO(
            ref TRTC_REMOVE_INST_INFO info, byte[] ret_id, byte[] inst, int count);

        /// <summary>
        /// Adds one attribute to a remove instruction.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTRTC_REMOVE_INST_ATTR@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTRTC_REMOVE_INST_ATTR(
            ref TRTC_REMOVE_INST_INFO info, ref TRTC_ATTR_INFO ainfo);

        /// <summary>
        /// Release for TRTC_REMOVE_INST_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTRTC_REMOVE_INST_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTRTC_REMOVE_INST_INFO(ref TRTC_REMOVE_INST_INFO info);

        /// <summary>
        /// Adds a remove instruction to the TS3F35_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTRTC_REMOVE_INST_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTRTC_REMOVE_INST_INFO(
            ref TS3F35_INFO info, ref TRTC_REMOVE_INST_INFO ainfo);

        /// <summary>
        /// Copy with dst first and src second.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTRTC_REMOVE_INST_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTRTC_REMOVE_INST_INFO(
            ref TRTC_REMOVE_INST_INFO dst, ref TRTC_REMOVE_INST_INFO src);

        /// <summary>
        /// Release for TRTC_PLACE_INST_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTRTC_PLACE_INST_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTRTC_PLACE_INST_INFO(ref TRTC_PLACE_INST_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTRTC_PLACE_INST_INFO@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTRTC_PLACE_INST_INFO(
            ref TS3F35_INFO info, byte[] ret_id, byte[] inst);

        /// <summary>
        /// Copy with dst first and src second.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTRTC_PLACE_INST_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTRTC_PLACE_INST_INFO(
            ref TRTC_PLACE_INST_INFO dst, ref TRTC_PLACE_INST_INFO src);

        /// <summary>
        /// Returns void, unlike the int-returning copies beside it.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTRTC_ATTR_INFO@8", CharSet = CharSet.Ansi)]
        public static extern void PrilavelCopyTRTC_ATTR_INFO(ref TRTC_ATTR_INFO dst, ref TRTC_ATTR_INFO src);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTS3F36_ERR_INFO@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTS3F36_ERR_INFO(
            ref TS3F36_ERR_INFO info, int ack, int err_count);

        /// <summary>
        /// err_code with a pinned err_text array.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTS3F36_ERR_INFO@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTS3F36_ERR_INFO(
            ref TS3F36_ERR_INFO info, int err_code, byte[] err_text);

        //--------------------------------------------------
        //-- S5F1 Alarm Report Send 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS5F1@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS5F1(ref DSHMSG smsg, ref TAL_S5F1_INFO info);

        /// <summary>
        /// Release for TAL_S5F1_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTAL_S5F1_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTAL_S5F1_INFO(ref TAL_S5F1_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS5F1Response@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS5F1Response(
            Byte ackc5, ref DSHMSG smsg, byte[] buff, int buff_size);

        //--------------------------------------------------
        //-- S5F6 Alarm Report Data

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS5F6@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS5F6(ref DSHMSG smsg, ref TAL_S5F6_LIST list);

        /// <summary>
        /// Release for TAL_S5F6_LIST.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTAL_S5F6_LIST@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTAL_S5F6_LIST(ref TAL_S5F6_LIST list);

        /// <summary>
        /// Release for one TAL_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTAL_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTAL_INFO(ref TAL_INFO info);

        //--------------------------------------------------
        //-- S6F1 Trace Data Send 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS6F1@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS6F1(ref DSHMSG smsg, ref TTRACE_DATA info);

        /// <summary>
        /// Release for TTRACE_DATA.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTTRACE_DATA@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTTRACE_DATA(ref TTRACE_DATA info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS6F1Response@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS6F1Response(
            Byte ackc6, ref DSHMSG smsg, byte[] buff, int buff_size);

        //--------------------------------------------------
        //-- S6F11 Event Report Send 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS6F11@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS6F11(int eqid, ref DSHMSG smsg, ref TCE_CONTENT info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS6F11@24", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS6F11(
            int eqid, uint ceid, int dataid, ref DSHMSG smsg, IntPtr buff, int buflen);

        /// <summary>
        /// Same shape as PrilavelDecodeS6F11: eqid first, then the message and a TCE_CONTENT.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS6F13@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS6F13(int eqid, ref DSHMSG smsg, ref TCE_CONTENT info);

        /// <summary>
        /// Release for TCE_CONTENT.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTCE_CONTENT@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTCE_CONTENT(ref TCE_CONTENT info);

        /// <summary>
        /// Release for TRP_CONTENT.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTRP_CONTENT@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTRP_CONTENT(ref TRP_CONTENT info);

        /// <summary>
        /// Release for TV_CONTENT.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTV_CONTENT@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTV_CONTENT(ref TV_CONTENT info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS6F11Response@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS6F11Response(
            Byte ackc6, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Same shape as PrilavelMakeS6F11Response.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS6F13Response@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS6F13Response(
            Byte ackc6, ref DSHMSG smsg, byte[] buff, int buff_size);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitGetTCE_CONTENT@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitGetTCE_CONTENT(ref TCE_CONTENT info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS6F20@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS6F20(
            int eqid, ref DSHMSG smsg, uint rpid, ref TRP_CONTENT info);

        //--------------------------------------------------
        //-- S7F3 Process Program Send 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS7F3@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS7F3(ref DSHMSG smsg, ref TPP_INFO info);

        /// <summary>
        /// Same shape as PrilavelDecodeS7F3, bound to a different export.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodePp@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodePp(ref DSHMSG smsg, ref TPP_INFO info);

        /// <summary>
        /// Release for TPP_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTPP_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTPP_INFO(ref TPP_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS7F3@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS7F3(
            ref DSHMSG smsg, byte[] buff, int bufflen, ref TPP_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodePp@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodePp(ref DSHMSG smsg, ref TPP_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS7F3Response@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS7F3Response(
            Byte ackc7, ref DSHMSG smsg, byte[] buff, int buff_size);

        //--------------------------------------------------
        //-- S7F1 Process Program Load Inquire 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS7F1@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS7F1(ref DSHMSG smsg, ref TPPINQ_INFO pinfo);

        /// <summary>
        /// The entry name PrilavelFreePpInqInfo differs in style from the struct name TPPINQ_INFO;
        /// EntryPoint is what is bound.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreePpInqInfo@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreePpInqInfo(ref TPPINQ_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS7F1Response@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS7F1Response(
            Byte ppgnt, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Copy between two TPP_INFO structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTPP_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTPP_INFO(ref TPP_INFO pinfo, ref TPP_INFO sinfo);

        /// <summary>
        /// Copy between two TPPINQ_INFO structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTPPINQ_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTPPINQ_INFO(ref TPPINQ_INFO pinfo, ref TPPINQ_INFO sinfo);

        /// <summary>
        /// Separate decode export with the same argument shape as PrilavelDecodeS7F3.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS7F3XX@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS7F3XX(ref DSHMSG smsg, ref TPP_INFO info);

        /// <summary>
        /// Separate encode export taking only message and info.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS7F3XX@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS7F3XX(ref DSHMSG smsg, ref TPP_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitPpInfo@28", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitPpInfo(
            ref TPP_INFO info, int ppid_fmt, int ppid_size, byte[] ppid,
            int ppbody_fmt, int ppbody_size, byte[] ppbody);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitPpInfoExt@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitPpInfo(ref TPP_INFO info, String ppid, String ppbody);

        //--------------------------------------------------
        //-- S7F20 Process Program Directory Request 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS7F20@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS7F20(ref DSHMSG smsg, ref TPPID_LIST list);

        /// <summary>
        /// Release for TPPID_LIST.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTPPID_LIST@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTPPID_LIST(ref TPPID_LIST list);

        /// <summary>
        /// Decodes into the same TPPID_LIST type as PrilavelDecodeS7F20.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS7F17@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS7F17(ref DSHMSG smsg, ref TPPID_LIST list);

        //--------------------------------------------------
        //-- S7F27 Process Program Verification Send 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS7F27@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS7F27(ref DSHMSG smsg, ref TPP_PVS_LIST list);

        /// <summary>
        /// Release for TPP_PVS_LIST.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTPP_PVS_LIST@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTPP_PVS_LIST(ref TPP_PVS_LIST list);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS7F27@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS7F27(
            ref DSHMSG smsg, byte[] buff, int bufflen, ref TPP_PVS_LIST list);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTPP_PVS_LIST@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTPP_PVS_LIST(
            ref TPP_PVS_LIST list, byte[] ppid, int err_count);
        
        /// <summary>
        /// The blank line below does not detach this attribute; it still applies to the String
        /// overload.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTPP_PVS_LIST@12", CharSet = CharSet.Ansi)]

        public static extern void PrilavelInitTPP_PVS_LIST(
            ref TPP_PVS_LIST list, String ppid, int err_count);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTPP_PVS_LIST@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTPP_PVS_LIST(
            ref TPP_PVS_LIST list, int ackc7a, int seqnum, byte[] errw7);

        /// <summary>
        /// String errw7 converted to ANSI.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTPP_PVS_LIST@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTPP_PVS_LIST(
            ref TPP_PVS_LIST list, int ackc7a, int seqnum, String errw7);

        //--------------------------------------------------
        //-- S7F29 Modified Process Program Send 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS7F29@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS7F29(ref DSHMSG smsg, ref int length);

        //--------------------------------------------------
        //-- S7F5 Process Program Request 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS7F5@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS7F5(ref DSHMSG smsg, byte[] ppid, int buffsize);

        //--------------------------------------------------
        //-- S7F23 Formatted Process Program Send 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS7F23@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS7F23(ref DSHMSG smsg, ref TFPP_INFO info);

        /// <summary>
        /// Same shape as PrilavelDecodeS7F23 with a different export.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeFpp@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeFpp(ref DSHMSG smsg, ref TFPP_INFO info);

        /// <summary>
        /// Copy between two TFPP_INFO structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTFPP_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTFPP_INFO(ref TFPP_INFO info, ref TFPP_INFO sinfo);

        /// <summary>
        /// Release for TFPP_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTFPP_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTFPP_INFO(ref TFPP_INFO info);

        /// <summary>
        /// Exported without the Prilavel prefix; EntryPoint spells it that way.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_FreeTFPP_CCODE@4", CharSet = CharSet.Ansi)]
        public static extern void FreeTFPP_CCODE(ref TFPP_CCODE info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS7F23Response@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS7F23Response(
            int ackc7, ref TFPP_INFO info, ref DSHMSG smsg, byte[] buff, int buff_size);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS7F23@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS7F23(
            ref DSHMSG smsg, byte[] buff, int bufflen, ref TFPP_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeFpp@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeFpp(ref DSHMSG smsg, ref TFPP_INFO info);

        /// <summary>
        /// Separate decode export with message and info only.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS7F231@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS7F231(ref DSHMSG smsg, ref TFPP_INFO info);

        /// <summary>
        /// Separate encode export with message and info only.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS7F231@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS7F231(ref DSHMSG smsg, ref TFPP_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitFppInfo@20", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitFppInfo(
            ref TFPP_INFO info, String ppid, String mdln, String softrev, int ccode_count);

        /// <summary>
        /// byte[] form of the same export.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitFppInfo@20", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitFppInfo(
            ref TFPP_INFO info, byte[] ppid, byte[] mdln, byte[] softrev, int ccode_count);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutFppCCode@24", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutFppCCode(
            ref TFPP_INFO info, int ccode_fmt, int ccode_size,
            int max_ccode_size, IntPtr ccode, int ppara_count);

        /// <summary>
        /// String ccode converted to ANSI; ccode_size and max_ccode_size are still passed
        /// separately and not derived from the string.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutFppCCode@24", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutFppCCode(
            ref TFPP_INFO info, int ccode_fmt, int ccode_size,
            int max_ccode_size, String ccode, int ppara_count);

        /// <summary>
        /// byte[] ccode pinned for the call.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutFppCCode@24", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutFppCCode(
            ref TFPP_INFO info, int ccode_fmt, int ccode_size,
            int max_ccode_size, byte[] ccode, int ppara_count);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutFppPPara@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutFppPPara(
            ref TFPP_CCODE info, int ppara_fmt, int ppara_size,
            int max_ppara_size, IntPtr ppara);

        /// <summary>
        /// String ppara converted to ANSI.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutFppPPara@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutFppPPara(
            ref TFPP_CCODE info, int ppara_fmt, int ppara_size,
            int max_ppara_size, String ppara);

        /// <summary>
        /// byte[] ppara pinned for the call.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutFppPPara@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutFppPPara(
            ref TFPP_CCODE info, int ppara_fmt, int ppara_size,
            int max_ppara_size, byte[] ppara);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutFppPParaInfo@24", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutFppPParaInfo(
            ref TFPP_INFO pinfo, int index, int ppara_fmt,
            int ppara_size, int max_ppara_size, IntPtr ppara);

        /// <summary>
        /// String form of the indexed put.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutFppPParaInfo@24", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutFppPParaInfo(
            ref TFPP_INFO pinfo, int index, int ppara_fmt,
            int ppara_size, int max_ppara_size, String ppara);

        /// <summary>
        /// byte[] form of the indexed put.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutFppPParaInfo@24", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutFppPParaInfo(
            ref TFPP_INFO pinfo, int index, int ppara_fmt,
            int ppara_size, int max_ppara_size, byte[] ppara);

        /// <summary>
        /// The StringBuilder's Capacity sets the native buffer size, and buffsize goes separately;
        /// keeping buffsize no larger than Capacity is the caller's job because nothing links them.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS7F25@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS7F25(ref DSHMSG smsg, StringBuilder ppid, int buffsize);

        /// <summary>
        /// byte[] form: the array is pinned and written in place, with buffsize no larger than
        /// ppid.Length.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS7F25@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS7F25(ref DSHMSG smsg, byte[] ppid, int buffsize);

        //--------------------------------------------------
        //-- S10F1 Terminal Text Send 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS10F1@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS10F1(ref DSHMSG smsg, ref int tid, byte[] text);

        /// <summary>
        /// IntPtr form: text is caller memory; no size goes with it.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS10F1@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS10F1(ref DSHMSG smsg, ref int tid, IntPtr text);

        /// <summary>
        /// Same shape as PrilavelDecodeS10F1, bound to the S10F3 export; text has no size argument.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS10F3@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS10F3(ref DSHMSG smsg, ref int tid, byte[] text);

        /// <summary>
        /// IntPtr form of the S10F3 decode.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS10F3@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS10F3(ref DSHMSG smsg, ref int tid, IntPtr text);

        //--------------------------------------------------
        //-- S10F5 Terminal Multi text

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS10F5@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS10F5(ref DSHMSG smsg, ref TTERMTEXT_INFO pinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS10F5@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS10F5(
            ref DSHMSG smsg, byte[] buff, int bufflen, ref TTERMTEXT_INFO info);

        /// <summary>
        /// Release for TTERMTEXT_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTTERMTEXT_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTTERMTEXT_INFO(ref TTERMTEXT_INFO info);


        /// <summary>
        /// Returns void, so a failed copy is not visible from the result.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTTERMTEXT_INFO@8", CharSet = CharSet.Ansi)]
        public static extern void PrilavelCopyTTERMTEXT_INFO(
            ref TTERMTEXT_INFO pinfo, ref TTERMTEXT_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTTERMTEXT_INFO@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTTERMTEXT_INFO(
            ref TTERMTEXT_INFO info, int tid, int count);

        /// <summary>
        /// Appends one line of text as a pinned byte array.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTTERMTEXT_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTTERMTEXT_INFO(ref TTERMTEXT_INFO info, byte[] text);

        /// <summary>
        /// String form, converted to ANSI.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTTERMTEXT_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTTERMTEXT_INFO(ref TTERMTEXT_INFO info, String text);

        //--------------------------------------------------
        //-- S3F101 Carrier

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS3F101@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS3F101(ref DSHMSG smsg, ref TCAR_INFO info);

        /// <summary>
        /// Same shape as PrilavelDecodeS3F101 with a different export.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeCar@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeCar(ref DSHMSG smsg, ref TCAR_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS3F101@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS3F101(
            ref DSHMSG smsg, byte[] buff, int bufflen, ref TCAR_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeCar@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeCar(ref DSHMSG smsg, ref TCAR_INFO info);

        /// <summary>
        /// Copy between two TCAR_INFO structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTCAR_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTCAR_INFO(ref TCAR_INFO info, ref TCAR_INFO sinfo);

        /// <summary>
        /// Copy between two TSLOT_INFO structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTSLOT_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTSLOT_INFO(ref TSLOT_INFO dinfo, ref TSLOT_INFO sinfo);

        /// <summary>
        /// Release for TCAR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTCAR_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTCAR_INFO(ref TCAR_INFO info);

        /// <summary>
        /// Release for one TSLOT_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTSLOT_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTSLOT_INFO(ref TSLOT_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitCarInfo@32", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitCarInfo(
            ref TCAR_INFO info, byte[] carid, byte[] usage, int map_status,
            int id_status, int acc_status, byte[] location, int slot_count);

        /// <summary>
        /// String form; all three texts are converted to ANSI copies.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitCarInfo@32", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitCarInfo(
            ref TCAR_INFO info, String carid, String usage, int map_status,
            int id_status, int acc_status, String location, int slot_count);

        /// <summary>
        /// Adds a TSLOT_INFO to the carrier; both by address.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCarSlotInfo@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCarSlotInfo(ref TCAR_INFO info, ref TSLOT_INFO sinfo);

        /// <summary>
        /// Separate export with the same signature as PrilavelPutCarSlotInfo; which one runs
        /// depends only on the method name called.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCarSlotInfoCopy@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCarSlotInfoCopy(ref TCAR_INFO info, ref TSLOT_INFO sinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitCarSlotInfo@20", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitCarSlotInfo(
            ref TSLOT_INFO sinfo, int slotid, byte[] mid, byte[] substid, byte[] substloc);

        /// <summary>
        /// String form; mid, substid and substloc are converted.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitCarSlotInfo@20", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitCarSlotInfo(
            ref TSLOT_INFO sinfo, int slotid, String mid, String substid, String substloc);

        /// <summary>
        /// Works on a TCACT_CONTENT even though the name says Car.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitCarContent@8", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitCarContent(ref TCACT_CONTENT info, int count);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCarContent@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCarContent(
            ref TCACT_CONTENT info, int order, byte[] lotid, byte[] substid);

        /// <summary>
        /// Copy between two TSUBST_INFO structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTSUBST_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTSUBST_INFO(ref TSUBST_INFO info, ref TSUBST_INFO sinfo);

        /// <summary>
        /// Release for TSUBST_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTSUBST_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTSUBST_INFO(ref TSUBST_INFO info);

        /// <summary>
        /// Release for TSUBST_LOC_HIST.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTSUBST_LOC_HIST@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTSUBST_LOC_HIST(ref TSUBST_LOC_HIST sinfo);

        /// <summary>
        /// Takes a TOBJ_INFO and fills a TSUBST_INFO; both by address.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelObjToSubstInfo@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelObjToSubstInfo(ref TOBJ_INFO info, ref TSUBST_INFO sinfo);

        /// <summary>
        /// Decodes into TSUBST_LOC_HIST.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeLocHistory@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeLocHistory(ref DSHMSG smsg, ref TSUBST_LOC_HIST info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeLocHistory@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeLocHistory(
            ref DSHMSG smsg, ref TSUBST_LOC_HIST info, byte[] buff, int length);

        /// <summary>
        /// Copy between two TSUBST_LOC_HIST structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTSUBST_LOC_HIST@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTSUBST_LOC_HIST(ref TSUBST_LOC_HIST dinfo, ref TSUBST_LOC_HIST sinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitSubstInfo@64", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitSubstInfo(
            ref TSUBST_INFO info, byte[] substid, byte[] acquiredID, byte[] lotID,
            byte[] subst_locID, byte[] subst_source, byte[] subst_destination, byte[] batch_locID,
            byte[] subst_pos_in_batch, int substIDstatus, int material_status, int subst_proc_state,
            int subst_state, int subst_loc_state, int subst_usage, int subst_type);

        /// <summary>
        /// String form of the same export; the marshaler creates eight temporary ANSI copies for
        /// the call.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitSubstInfo@64", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitSubstInfo(
            ref TSUBST_INFO info, String substid, String acquiredID, String lotID,
            String subst_locID, String subst_source, String subst_destination, String batch_locID,
            String subst_pos_in_batch, int substIDstatus, int material_status, int subst_proc_state,
            int subst_state, int subst_loc_state, int subst_usage, int subst_type);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutSubstLocHist@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutSubstLocHist(
            ref TSUBST_INFO info, byte[] loc, byte[] time_in, byte[] time_out);

        /// <summary>
        /// String form of the history put.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutSubstLocHist@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutSubstLocHist(
            ref TSUBST_INFO info, String loc, String time_in, String time_out);

        /// <summary>
        /// Sizes a TSUBST_LOC_HIST to count entries.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitSubstLocHist@8", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitSubstLocHist(ref TSUBST_LOC_HIST info, int count);

        /// <summary>
        /// Adds one entry directly to the history list, unlike PrilavelPutSubstLocHist which takes
        /// a TSUBST_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddSubstLocHist@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddSubstLocHist(
            ref TSUBST_LOC_HIST info, byte[] loc, byte[] time_in, byte[] time_out);

        /// <summary>
        /// String form of the history add.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddSubstLocHist@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddSubstLocHist(
            ref TSUBST_LOC_HIST info, String loc, String time_in, String time_out);
        
        //--------------------------------------------------
        //-- S14F1 ECS: Get Attribute Request 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS14F1@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS14F1(ref DSHMSG smsg, ref TATTR_INFO info);

        /// <summary>
        /// Release for TATTR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTATTR_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTATTR_INFO(ref TATTR_INFO info);

        //--------------------------------------------------
        //-- S14F2 ECS: Get Attribute Response 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTOBJ_ERR_INFO@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTOBJ_ERR_INFO(
                     ref TOBJ_ERR_INFO obj_errinfo, int objack, int errcount);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTOBJ_ERR_INFO@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTOBJ_ERR_INFO(
            ref TOBJ_ERR_INFO errinfo, int errcode, byte[] errtext);

        /// <summary>
        /// String errtext converted to ANSI.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTOBJ_ERR_INFO@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTOBJ_ERR_INFO(
            ref TOBJ_ERR_INFO errinfo, int errcode, String errtext);

        /// <summary>
        /// erlist is a single ref TERR_INFO with list_size beside it; to reach an array, pass ref
        /// of element 0 of a blittable array so the native side sees contiguous entries. A
        /// non-blittable struct is copied alone, so only that one element would be passed.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTERR_INFO_LIST@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTERR_INFO_LIST(
            ref TERR_INFO erlist, int list_size, int errcode, byte[] errtext);

        /// <summary>
        /// String form of the list put.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTERR_INFO_LIST@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTERR_INFO_LIST(
            ref TERR_INFO erlist, int list_size, int errcode, String errtext);

        /// <summary>
        /// Puts into one TERR_INFO; returns void.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTERR_INFO@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelPutTERR_INFO(ref TERR_INFO erinfo, int errcode, byte[] errtext);

        /// <summary>
        /// String form.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTERR_INFO@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelPutTERR_INFO(ref TERR_INFO erinfo, int errcode, String errtext);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTERR_INFO_LIST@8", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTERR_INFO_LIST(ref TERR_INFO erlist, int list_size);

        /// <summary>
        /// Release for one TERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTERR_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTERR_INFO(ref TERR_INFO erinfo);

        //--------------------------------------------------
        //-- S14F9 ECS: Create Object Request 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS14F9@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS14F9(ref DSHMSG smsg, ref TOBJ_INFO info);

        /// <summary>
        /// Same shape as PrilavelDecodeS14F9 with a different export.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeObject@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeObject(ref DSHMSG smsg, ref TOBJ_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeMOStat@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeMOStat(
            ref DSHMSG smsg, ref TOBJ_ATTR_INFO ainfo, int count, byte[] buff);

        /// <summary>
        /// Same shape as PrilavelDecodeMOStat.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeMOSpec@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeMOSpec(
            ref DSHMSG smsg, ref TOBJ_ATTR_INFO info, int count, byte[] buff);

        /// <summary>
        /// Same shape as PrilavelDecodeMOStat.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodePrCtrlSpec@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodePrCtrlSpec(
            ref DSHMSG smsg, ref TOBJ_ATTR_INFO info, int count, byte[] buff);

        /// <summary>
        /// pinfo is a byte[] rather than a TOBJ_INFO, so the caller passes the struct as raw bytes;
        /// the array is pinned for the call.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS14F9@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS14F9(
            ref DSHMSG smsg, byte[] buff, int bufflen, byte[] pinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeObjAttr@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeObjAttr(ref DSHMSG smsg, ref TOBJ_INFO pinfo);

        /// <summary>
        /// Copy between two TOBJ_INFO structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTOBJ_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTOBJ_INFO(ref TOBJ_INFO info, ref TOBJ_INFO sinfo);

        /// <summary>
        /// Release for TOBJ_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTOBJ_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTOBJ_INFO(ref TOBJ_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS14F9Response@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS14F9Response(
            ref TOBJ_INFO pinfo, ref TOBJ_ERR_INFO erinfo, ref DSHMSG smsg,
            byte[] buff, int buff_size);

        /// <summary>
        /// Release for TOBJ_ERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTOBJ_ERR_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTOBJ_ERR_INFO(ref TOBJ_ERR_INFO info);

        //--------------------------------------------------
        //-- S14F11 ECS: Set Attribute Request 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS14F11@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS14F11(ref DSHMSG smsg, ref TOBJ_INFO info);

        /// <summary>
        /// Like PrilavelEncodeS14F9, pinfo is a pinned byte array.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS14F11@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS14F11(
            ref DSHMSG smsg, byte[] buff, int bufflen, byte[] pinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS14F11Response@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS14F11Response(
            ref TOBJ_INFO pinfo, ref TOBJ_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitCjInfo@20", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitCjInfo(
            ref TOBJ_INFO info, byte[] objid, byte[] objspec, byte[] objtype, int attr_count);

        /// <summary>
        /// String form of the same initializer.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitCjInfo@20", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitCjInfo(
            ref TOBJ_INFO info, String objid, String objspec, String objtype, int attr_count);

        /// <summary>
        /// Eight overloads share this export; each passes attr_info as one 4-byte value. Here it is
        /// a raw address the caller owns.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCjAttrInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCjAttrInfo(
            ref TOBJ_INFO info, int attr_index, IntPtr attr_info);

        /// <summary>
        /// attr_info as a temporary ANSI copy.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCjAttrInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCjAttrInfo(ref TOBJ_INFO info, int attr_index, String attr_info);

        /// <summary>
        /// attr_info as a plain int in the same slot.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCjAttrInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCjAttrInfo(ref TOBJ_INFO info, int attr_index, int attr_info);

        /// <summary>
        /// A ref struct is passed as the struct's address, so for the native side this is the same
        /// slot as the IntPtr overload.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCjAttrInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCjAttrInfo(
            ref TOBJ_INFO info, int attr_index, ref TCJ_TEXT_INFO attr_info);

        /// <summary>
        /// Same address passing with a TVOID_LIST.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCjAttrInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCjAttrInfo(
            ref TOBJ_INFO info, int attr_index, ref TVOID_LIST attr_info);

        /// <summary>
        /// Same address passing with a TPAUSE_EVENT.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCjAttrInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCjAttrInfo(
            ref TOBJ_INFO info, int attr_index, ref TPAUSE_EVENT attr_info);

        /// <summary>
        /// Same address passing with a TCTRL_SPEC.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCjAttrInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCjAttrInfo(
            ref TOBJ_INFO info, int attr_index, ref TCTRL_SPEC attr_info);

        /// <summary>
        /// Same address passing with a TPRJ_STATE_LIST.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCjAttrInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCjAttrInfo(
            ref TOBJ_INFO info, int attr_index, ref TPRJ_STATE_LIST attr_info);

        /// <summary>
        /// Release for TMTRL_OUT_STAT.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTMTRL_OUT_STAT@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTMTRL_OUT_STAT(ref TMTRL_OUT_STAT info);

        /// <summary>
        /// Release for TMTRL_OUT_SPEC.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTMTRL_OUT_SPEC@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTMTRL_OUT_SPEC(ref TMTRL_OUT_SPEC info);

        /// <summary>
        /// Release for TCTRL_SPEC.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTCTRL_SPEC@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTCTRL_SPEC(ref TCTRL_SPEC info);

        /// <summary>
        /// Release for TCJ_TEXT_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTCJ_TEXT_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTCJ_TEXT_INFO(ref TCJ_TEXT_INFO info);

        /// <summary>
        /// Takes a TVOID_LIST, not a TMTRL_OUT_STAT; the list type is what is passed.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeMtrlOutByStatus@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeMtrlOutByStatus(ref TVOID_LIST info);

        /// <summary>
        /// Also takes a TVOID_LIST.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeMtrlOutSpec@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeMtrlOutSpec(ref TVOID_LIST info);

        /// <summary>
        /// Also takes a TVOID_LIST.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeProcessingCtrlSpec@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeProcessingCtrlSpec(ref TVOID_LIST info);

        /// <summary>
        /// Release for TPAUSE_EVENT.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTPAUSE_EVENT@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTPAUSE_EVENT(ref TPAUSE_EVENT info);

        /// <summary>
        /// Sizes a TVOID_LIST to void_count.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitCjVoidList@8", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitCjVoidList(ref TVOID_LIST info, int void_count);

        /// <summary>
        /// void_info is a pinned byte array with no length argument.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCjVoidList@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCjVoidList(ref TVOID_LIST info, byte[] void_info);

        /// <summary>
        /// Typed put for a TMTRL_OUT_STAT entry.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCjVoidList_TMTRL_OUT_STAT@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCjVoidList_TMTRL_OUT_STAT(
            ref TVOID_LIST info, ref TMTRL_OUT_STAT void_info);

        /// <summary>
        /// Typed put for a TMTRL_OUT_SPEC entry.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCjVoidList_TMTRL_OUT_SPEC@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCjVoidList_TMTRL_OUT_SPEC(
            ref TVOID_LIST info, ref TMTRL_OUT_SPEC minfo);

        /// <summary>
        /// Typed put for a TCTRL_SPEC entry.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCjVoidList_TCTRL_SPEC@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCjVoidList_TCTRL_SPEC(ref TVOID_LIST info, ref TCTRL_SPEC minfo);

        /// <summary>
        /// Sizes a TCJ_TEXT_INFO to text_count.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitCjTextInfo@8", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitCjTextInfo(ref TCJ_TEXT_INFO info, int text_count);

        /// <summary>
        /// One text as a pinned array per call.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCjTextInfo@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCjTextInfo(ref TCJ_TEXT_INFO info, byte[] text);

        /// <summary>
        /// String form, converted to ANSI.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCjTextInfo@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCjTextInfo(ref TCJ_TEXT_INFO info, String text);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitCjMtrlOutByStatus@16", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitCjMtrlOutByStatus(
            ref TMTRL_OUT_STAT info, int mtrl_status, byte[] carid, int slot_count);

        /// <summary>
        /// String carid form.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitCjMtrlOutByStatus@16", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitCjMtrlOutByStatus(
            ref TMTRL_OUT_STAT info, int mtrl_status, String carid, int slot_count);

        /// <summary>
        /// One slotid per call.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCjMtrlOutByStatus@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCjMtrlOutByStatus(ref TMTRL_OUT_STAT info, int slotid);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitCjMtrlOutSpec@20", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitCjMtrlOutSpec(
            ref TMTRL_OUT_SPEC info, byte[] src_carid, int src_slot_count,
            byte[] dst_carid, int dst_slot_count);

        /// <summary>
        /// String form of the same initializer.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitCjMtrlOutSpec@20", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitCjMtrlOutSpec(
            ref TMTRL_OUT_SPEC info, String src_carid, int src_slot_count,
            String dst_carid, int dst_slot_count);

        /// <summary>
        /// Puts a source and destination slot pair in one call.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCjMtrlOutSpec@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCjMtrlOutSpec(
            ref TMTRL_OUT_SPEC info, int src_slotid, int dst_slotid);

        /// <summary>
        /// Puts only a source slot.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCjMtrlOutSpecSrc@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCjMtrlOutSpecSrc(ref TMTRL_OUT_SPEC info, int src_slotid);

        /// <summary>
        /// Puts only a destination slot.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCjMtrlOutSpecDst@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCjMtrlOutSpecDst(ref TMTRL_OUT_SPEC info, int dst_slotid);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitCjProcessCtrlSpec@16", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitCjProcessCtrlSpec(
            ref TCTRL_SPEC info, byte[] prjobid, int ctrl_rule_count, int out_rule_count);

        /// <summary>
        /// String prjobid form.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitCjProcessCtrlSpec@16", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitCjProcessCtrlSpec(
            ref TCTRL_SPEC info, String prjobid, int ctrl_rule_count, int out_rule_count);

        /// <summary>
        /// name and value are pinned arrays; asize is the value length.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCjCtrlRuleInfo@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCjCtrlRuleInfo(
            ref TCTRL_SPEC info, byte[] name, int fmt, int asize, byte[] value);

        /// <summary>
        /// String name with raw value address.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCjCtrlRuleInfo@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCjCtrlRuleInfo(
            ref TCTRL_SPEC info, String name, int fmt, int asize, IntPtr value);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCjOutRuleInfo@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCjOutRuleInfo(
            ref TCTRL_SPEC info, int status, int fmt, int asize, byte[] value);

        /// <summary>
        /// IntPtr value form.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCjOutRuleInfo@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCjOutRuleInfo(
            ref TCTRL_SPEC info, int status, int fmt, int asize, IntPtr value);

        /// <summary>
        /// Sizes a TPRJ_STATE_LIST to prj_count.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitCjPRJobStatusList@8", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitCjPRJobStatusList(ref TPRJ_STATE_LIST info, int prj_count);

        /// <summary>
        /// prjid array with a state int.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCjPRJobStatus@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCjPRJobStatus(
            ref TPRJ_STATE_LIST info, byte[] prjid, int state);

        /// <summary>
        /// String prjid form.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCjPRJobStatus@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCjPRJobStatus(
            ref TPRJ_STATE_LIST info, String prjid, int state);

        /// <summary>
        /// Sizes a TPAUSE_EVENT to ce_count.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitCjPauseEvent@8", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitCjPauseEvent(ref TPAUSE_EVENT info, int ce_count);

        /// <summary>
        /// One ceid per call.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutCjPauseEvent@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutCjPauseEvent(ref TPAUSE_EVENT info, int ceid);

        //--------------------------------------------------
        //-- S14F10 ECS: Create Object Response 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS14F10@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS14F10(ref DSHMSG smsg, ref TOBJ_S14_ERR_INFO erinfo);

        /// <summary>
        /// Release for TOBJ_S14_ERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTOBJ_S14_ERR_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTOBJ_S14_ERR_INFO(ref TOBJ_S14_ERR_INFO info);

        /// <summary>
        /// Release for TOBJ_ATTR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTOBJ_ATTR_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTOBJ_ATTR_INFO(ref TOBJ_ATTR_INFO ainfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeTOBJ_ATTR@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeTOBJ_ATTR(ref DSHMSG smsg, ref TOBJ_ATTR_INFO info);

        /// <summary>
        /// Decodes into the same TOBJ_S14_ERR_INFO type as PrilavelDecodeS14F10.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS14F1XAttr@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS14F1XAttr(ref DSHMSG smsg, ref TOBJ_S14_ERR_INFO info);

        /// <summary>
        /// Decodes into a TOBJ_ATTR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeTOBJ_ATTR_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeTOBJ_ATTR_INFO(ref DSHMSG smsg, ref TOBJ_ATTR_INFO ainfo);

        //--------------------------------------------------
        //-- S14F12 ECS: Set Attribute Response 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS14F12@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS14F12(ref DSHMSG smsg, ref TOBJ_S14_ERR_INFO erinfo);
        /// <summary>
        /// Decodes into one TERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeTERR_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeTERR_INFO(ref DSHMSG smsg, ref TERR_INFO erinfo);

        /// <summary>
        /// byte[] name set at index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelSetObjTypeName@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelSetObjTypeName(int index, byte[] name);

        /// <summary>
        /// Lookup by byte text, returning an index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetObjTypeIndex@4", CharSet = CharSet.Ansi)]
        public static extern int PrilavelGetObjTypeIndex(byte[] objtype);

        /// <summary>
        /// IntPtr result, read with Marshal.PtrToStringAnsi; the marshaler leaves the memory alone.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetCjObjAttrIdByIndex@4", CharSet = CharSet.Ansi)]
        public static extern IntPtr PrilavelGetCjObjAttrIdByIndex(int index);

        /// <summary>
        /// Takes a String, unlike the byte[] lookups next to it.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetCjObjAttrIdIndex@4", CharSet = CharSet.Ansi)]
        public static extern int PrilavelGetCjObjAttrIdIndex(String attrid);

        /// <summary>
        /// byte[] lookup without the Cj infix.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetObjAttrIdIndex@4", CharSet = CharSet.Ansi)]
        public static extern int PrilavelGetObjAttrIdIndex(byte[] attrid);

        /// <summary>
        /// byte[] name at index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelSetCjObjAttrIdName@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelSetCjObjAttrIdName(int index, byte[] name);

        /// <summary>
        /// String name at index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelSetCjObjAttrIdName@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelSetCjObjAttrIdName(int index, String name);

        /// <summary>
        /// byte[] command name at index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelSetCjCmdName@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelSetCjCmdName(int index, byte[] name);

        /// <summary>
        /// String command name at index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelSetCjCmdName@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelSetCjCmdName(int index, String name);

        /// <summary>
        /// Lookup by byte text.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetCjCmdIndex@4", CharSet = CharSet.Ansi)]
        public static extern int PrilavelGetCjCmdIndex(byte[] cmd);

        /// <summary>
        /// Lookup by String.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetCjCmdIndex@4", CharSet = CharSet.Ansi)]
        public static extern int PrilavelGetCjCmdIndex(String cmd);

        /// <summary>
        /// byte[] name at index; no String form is declared.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelSetSubstObjAttrIdName@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelSetSubstObjAttrIdName(int index, byte[] name);

        /// <summary>
        /// byte[] command name at index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelSetSubstCmdName@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelSetSubstCmdName(int index, byte[] name);

        /// <summary>
        /// Lookup by byte text.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetSubstCmdIndex@4", CharSet = CharSet.Ansi)]
        public static extern int PrilavelGetSubstCmdIndex(byte[] cmd);

        //--------------------------------------------------
        //-- S14F19 ECS: RTC Action Request 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS14F19_Rtc@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS14F19_Rtc(ref DSHMSG smsg, ref TRACT_INFO info);

        /// <summary>
        /// Separate _ALL export for the same TRACT_INFO; the method name alone picks which one
        /// runs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTRACT_INFO_ALL@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTRACT_INFO_ALL(ref TRACT_INFO info);

        /// <summary>
        /// The other release for TRACT_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTRACT_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTRACT_INFO(ref TRACT_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS14F19_RtcResponse@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS14F19_RtcResponse(
            ref TRACT_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Copy between two TRACT_INFO structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTRACT_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTRACT_INFO(ref TRACT_INFO dinfo, ref TRACT_INFO sinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTRACT_INFO@20", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTRACT_INFO(
            ref TRACT_INFO info, int opid, byte[] objspec, int action_index, int spcount);

        /// <summary>
        /// String objspec form.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTRACT_INFO@20", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTRACT_INFO(
            ref TRACT_INFO info, int opid, String objspec, int action_index, int spcount);

        /// <summary>
        /// Three overloads share this export; here spval is a pinned array.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTRACT_PARA_INFO@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTRACT_PARA_INFO(ref TRACT_INFO info, int sp_index, byte[] spval);

        /// <summary>
        /// spval as a raw address.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTRACT_PARA_INFO@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTRACT_PARA_INFO(ref TRACT_INFO info, int sp_index, IntPtr spval);

        /// <summary>
        /// spval as a plain int in the same slot.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTRACT_PARA_INFO@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTRACT_PARA_INFO(ref TRACT_INFO info, int sp_index, int spval);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS14F19_Rtc@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS14F19_Rtc(
            int eqid, ref DSHMSG smsg, byte[] buff, int bufflen, ref TRACT_INFO info);

        //--------------------------------------------------
        //-- S14F20 ECS: RTC Action Response 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS14F20_Rtc@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS14F20_Rtc(ref DSHMSG smsg, ref TRACT_ERR_INFO erinfo);

        /// <summary>
        /// Release for TRACT_ERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTRACT_ERR_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTRACT_ERR_INFO(ref TRACT_ERR_INFO info);

        /// <summary>
        /// Copy between two TRACT_ERR_INFO structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTRACT_ERR_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTRACT_ERR_INFO(
            ref TRACT_ERR_INFO info, ref TRACT_ERR_INFO sinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTRACT_ERR_INFO@20", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTRACT_ERR_INFO(
            ref TRACT_ERR_INFO erinfo, int svcack, uint linkid, int sp_count, int err_count);

        /// <summary>
        /// spval as a pinned array at sp_index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTRACT_ERR_INFO_PARA@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTRACT_ERR_INFO_PARA(ref TRACT_ERR_INFO erinfo, int sp_index, byte[] spval);

        /// <summary>
        /// spval as a raw address.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTRACT_ERR_INFO_PARA@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTRACT_ERR_INFO_PARA(ref TRACT_ERR_INFO erinfo, int sp_index, IntPtr spval);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTRACT_ERR_INFO@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTRACT_ERR_INFO(ref TRACT_ERR_INFO erinfo, int errcode, byte[] errtext);

        //--------------------------------------------------
        //-- S14F21 ECS: Define RTC Request 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTRTC_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTRTC_INFO(ref TRTC_INFO info, ref TRTC_INFO sinfo);

        /// <summary>
        /// Separate _ALL export for TRTC_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTRTC_INFO_ALL@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTRTC_INFO_ALL(ref TRTC_INFO info);

        /// <summary>
        /// The other release for TRTC_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTRTC_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTRTC_INFO(ref TRTC_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitRtcInfo@32", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitRtcInfo(
            ref TRTC_INFO info, byte[] rtcid, int expo_count, int q_time,
            int id_status, int alloc_status, byte[] location, byte[] rtc_type);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitSvcNameTab@0", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitSvcNameTab();

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelTermSvcNameTab@0", CharSet = CharSet.Ansi)]
        public static extern void PrilavelTermSvcNameTab();

        /// <summary>
        /// The parameter is named ca_action, but this binds the service-name lookup export.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetSvcNameIndex@4", CharSet = CharSet.Ansi)]
        public static extern int PrilavelGetSvcNameIndex(byte[] ca_action);

        /// <summary>
        /// byte[] name at index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelSetSvcName@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelSetSvcName(int index, byte[] name);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitSvParaNameTab@0", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitSvParaNameTab();

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelTermSvParaNameTab@0", CharSet = CharSet.Ansi)]
        public static extern void PrilavelTermSvParaNameTab();

        /// <summary>
        /// The parameter is named attrid, but this binds the service-parameter-name lookup.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetSpNameIndex@4", CharSet = CharSet.Ansi)]
        public static extern int PrilavelGetSpNameIndex(byte[] attrid);

        /// <summary>
        /// byte[] name at index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelSetSpName@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelSetSpName(int index, byte[] name);

        /// <summary>
        /// Decodes into TS14F19_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS14F19@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS14F19(ref DSHMSG smsg, ref TS14F19_INFO info);

        /// <summary>
        /// Returns void, unlike most Copy calls here.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTS14F19_INFO@8", CharSet = CharSet.Ansi)]
        public static extern void PrilavelCopyTS14F19_INFO(
            ref TS14F19_INFO dinfo, ref TS14F19_INFO sinfo);

        /// <summary>
        /// Release for TS14F19_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTS14F19_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTS14F19_INFO(ref TS14F19_INFO info);

        /// <summary>
        /// Release for one TGSV_PARA.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTGSV_PARA@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTGSV_PARA(ref TGSV_PARA pinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS14F19Response@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS14F19Response(
            ref TS14F20_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Copy between two TS14F20_ERR_INFO structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTS14F20_ERR_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTS14F20_ERR_INFO(
            ref TS14F20_ERR_INFO dinfo, ref TS14F20_ERR_INFO sinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTS14F19_INFO@20", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTS14F19_INFO(
            ref TS14F19_INFO info, UInt32 opid, byte[] objspec, byte[] svcname, int spcount);

        /// <summary>
        /// spname and spval are pinned arrays; size is the value length.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTS14F19_SP_INFO@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTS14F19_SP_INFO(
            ref TS14F19_INFO info, byte[] spname, int fmt, int size, byte[] spval);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTS14F20_ERR_INFO@20", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTS14F20_ERR_INFO(
            ref TS14F20_ERR_INFO erinfo, int svcack, UInt32 linkid, int sp_count, int err_count);

        /// <summary>
        /// Same shape as PrilavelPutTS14F19_SP_INFO for the error info.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTS14F20_SP_INFO@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTS14F20_SP_INFO(
            ref TS14F20_ERR_INFO erinfo, byte[] spname, int fmt, int size, byte[] spval);

        /// <summary>
        /// errcode with a pinned errtext array.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTS14F20_ERR_INFO@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTS14F20_ERR_INFO(
            ref TS14F20_ERR_INFO erinfo, int errcode, byte[] errtext);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS14F19@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS14F19(
            int eqid, ref DSHMSG smsg, byte[] buff, int bufflen, ref TS14F19_INFO info);

        /// <summary>
        /// Decodes into TS14F20_ERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS14F20@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS14F20(ref DSHMSG smsg, ref TS14F20_ERR_INFO erinfo);

        /// <summary>
        /// Release for TS14F20_ERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTS14F20_ERR_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTS14F20_ERR_INFO(ref TS14F20_ERR_INFO info);

        /// <summary>
        /// Decodes into TS14F21_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS14F21@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS14F21(ref DSHMSG smsg, ref TS14F21_INFO info);

        /// <summary>
        /// Release for TS14F21_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTS14F21_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTS14F21_INFO(ref TS14F21_INFO info);

        /// <summary>
        /// Copy between two TS14F21_INFO structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTS14F21_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTS14F21_INFO(ref TS14F21_INFO dinfo, ref TS14F21_INFO sinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS14F21@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS14F21(
            int eqid, ref DSHMSG smsg, byte[] buff, int bufflen, ref TS14F21_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS14F21Response@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS14F21Response(
            int dataack, ref DSHMSG smsg, byte[] buff, int buff_size);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTS14F21_INFO@24", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTS14F21_INFO(
            ref TS14F21_INFO info, UInt32 opid, UInt32 linkid, int spcount, int svcack, int errcount);

        /// <summary>
        /// spname and spval as pinned arrays.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTS14F21_SP_INFO@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTS14F21_SP_INFO(
            ref TS14F21_INFO info, byte[] spname, int fmt, int size, byte[] spval);

        /// <summary>
        /// errcode with a pinned errtext array.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTS14F21_ERR_INFO@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTS14F21_ERR_INFO(
            ref TS14F21_INFO info, int errcode, byte[] errtext);

        //--------------------------------------------------
        //-- S15F3 :RCP> Do Action Request 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS15F3@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS15F3(
            ref DSHMSG smsg, byte[] buff, int bufflen, ref TRCP_ACT_INFO info);

        /// <summary>
        /// Decodes into TRCP_ACT_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS15F3@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS15F3(ref DSHMSG smsg, ref TRCP_ACT_INFO info);

        /// <summary>
        /// Release for TRCP_ACT_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTRCP_ACT_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTRCP_ACT_INFO(ref TRCP_ACT_INFO info);

        /// <summary>
        /// Copy between two TRCP_ACT_INFO structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTRCP_ACT_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTRCP_ACT_INFO(ref TRCP_ACT_INFO dinfo, ref TRCP_ACT_INFO sinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS15F3Response@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS15F3Response(
            ref TRCP_ACT_INFO pinfo, ref TRCP_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Binds ..ResponseExt@16; chosen when only the error info is passed.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS15F3ResponseExt@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS15F3Response(
            ref TRCP_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        //--------------------------------------------------
        //-- S15F5 :RCP> Renamce Recipe Request

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS15F5@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS15F5(ref DSHMSG smsg, ref TRCP_RENAME_INFO info);

        /// <summary>
        /// Release for TRCP_RENAME_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTRCP_RENAME_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTRCP_RENAME_INFO(ref TRCP_RENAME_INFO info);

        /// <summary>
        /// Copy between two TRCP_RENAME_INFO structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTRCP_RENAME_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTRCP_RENAME_INFO(
            ref TRCP_RENAME_INFO dinfo, ref TRCP_RENAME_INFO sinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS15F5Response@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS15F5Response(
            ref TRCP_RENAME_INFO pinfo, ref TRCP_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Binds ..ResponseExt@16.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS15F5ResponseExt@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS15F5Response(
            ref TRCP_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        //--------------------------------------------------
        //-- S15F8 :RCP> Reconcile Recipe Request 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS15F8@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS15F8(ref DSHMSG smsg, ref TRCP_S15F8_INFO erinfo);

        /// <summary>
        /// Release for TRCP_S15F8_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTRCP_S15F8_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTRCP_S15F8_INFO(ref TRCP_S15F8_INFO info);

        //--------------------------------------------------
        //-- S15F13 :RCP> Recipe Create/Update Request 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS15F13@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS15F13(ref DSHMSG smsg, ref TRCP_INFO info, ref int updt_flag);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS15F13@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS15F13(
            ref DSHMSG smsg, byte[] buff, int bufflen, ref TRCP_INFO rinfo, int updt_flag);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS15F13Response@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS15F13Response(
            ref TRCP_INFO pinfo, ref TRCP_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Binds ..ResponseExt@16.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS15F13ResponseExt@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS15F13Response(
            ref TRCP_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Release for TRCP_ERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTRCP_ERR_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTRCP_ERR_INFO(ref TRCP_ERR_INFO info);

        /// <summary>
        /// Release for TRCP_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTRCP_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTRCP_INFO(ref TRCP_INFO info);

        /// <summary>
        /// Release for one TRCP_PARA.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTRCP_PARA@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTRCP_PARA(ref TRCP_PARA info);

        /// <summary>
        /// Copy between two TRCP_INFO structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTRCP_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTRCP_INFO(ref TRCP_INFO info, ref TRCP_INFO sinfo);

        /// <summary>
        /// Returns void.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTRCP_PARA@8", CharSet = CharSet.Ansi)]
        public static extern void PrilavelCopyTRCP_PARA(ref TRCP_PARA info, ref TRCP_PARA sinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS15F17Response@24", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS15F17Response(
            ref TRCP_INFO pinfo, ref TRCP_ERR_INFO erinfo, int sect,
            ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Binds ..ResponseExt@16 and takes a TRCP_S15F18_INFO instead of a TRCP_INFO and
        /// TRCP_ERR_INFO pair.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS15F17ResponseExt@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS15F17Response(
            ref TRCP_S15F18_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Decode with message and info only.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS15F131@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS15F131(ref DSHMSG smsg, ref TRCP_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS15F131@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS15F131(
            ref DSHMSG smsg, byte[] buff, int bufflen, ref TRCP_INFO rinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeRcp@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeRcp(ref DSHMSG smsg, ref TRCP_INFO rinfo);

        //--------------------------------------------------
        //-- S15F139 :RCP> Renamce Recipe Request

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS15F5X@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS15F5X(ref DSHMSG smsg, byte[] rcpid, byte[] new_rcpid);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS15F5X@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS15F5X(
            ref DSHMSG smsg, byte[] buff, int bufflen, byte[] rcpid, byte[] new_rcpid);

        //--------------------------------------------------
        //-- RECIPE 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitRcpInfo@16", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitRcpInfo(
            ref TRCP_INFO info, byte[] rcpspec, byte[] rcpbody, int para_count);

        /// <summary>
        /// String form; rcpspec and rcpbody are converted.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitRcpInfo@16", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitRcpInfo(
            ref TRCP_INFO info, String rcpspec, String rcpbody, int para_count);

        /// <summary>
        /// rcpparnm and rcpparval are pinned arrays; para_size is the value length.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutRcpPara@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutRcpPara(
            ref TRCP_INFO info, byte[] rcpparnm, int para_fmt, int para_size, byte[] rcpparval);

        /// <summary>
        /// String name with raw value address.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutRcpPara@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutRcpPara(
            ref TRCP_INFO info, String rcpparnm, int para_fmt, int para_size, IntPtr rcpparval);

        /// <summary>
        /// Both name and value as Strings; para_size still goes separately and is not taken from
        /// the string.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutRcpPara@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutRcpPara(
            ref TRCP_INFO info, String rcpparnm, int para_fmt, int para_size, String rcpparval);
        
        //--------------------------------------------------
        //-- S15F15,16,141,142 :RCP> Recipe Response

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS15FRsp@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS15FRsp(ref DSHMSG smsg, ref TRCP_ERR_INFO erinfo);

        //--------------------------------------------------
        //-- S15F17,18 :RCP> Transfer 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS15F17@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS15F17(
            ref DSHMSG smsg, ref TRCP_RETRIEVE_INFO info);

        /// <summary>
        /// Release for TRCP_RETRIEVE_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTRCP_RETRIEVE_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTRCP_RETRIEVE_INFO(ref TRCP_RETRIEVE_INFO info);

        /// <summary>
        /// Decodes into TRCP_S15F18_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS15F18@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS15F18(ref DSHMSG smsg, ref TRCP_S15F18_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeTRCP_SECNM@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeTRCP_SECNM(
            ref DSHMSG smsg, byte[] buff, ref TRCP_SECNM info);

        /// <summary>
        /// Release for TRCP_S15F18_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTRCP_S15F18_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTRCP_S15F18_INFO(ref TRCP_S15F18_INFO info);

        /// <summary>
        /// Release for TRCP_SECNM.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTRCP_SECNM@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTRCP_SECNM(ref TRCP_SECNM info);

        /// <summary>
        /// Release for TRCP_ATTR.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTRCP_ATTR@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTRCP_ATTR(ref TRCP_ATTR info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTRCP_S15F18_INFO@28", CharSet = CharSet.Ansi)]
        public static extern int PrilavelInitTRCP_S15F18_INFO(
            ref TRCP_S15F18_INFO info, int q_count, int r_count, byte[] rcpbody,
            int s_count, int rmack, int err_count);

        /// <summary>
        /// String rcpbody form.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTRCP_S15F18_INFO@28", CharSet = CharSet.Ansi)]
        public static extern int PrilavelInitTRCP_S15F18_INFO(
            ref TRCP_S15F18_INFO info, int q_count, int r_count, String rcpbody,
            int s_count, int rmack, int err_count);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTRCP_S15F18_M_SECNM_INFO@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTRCP_S15F18_M_SECNM_INFO(
            ref TRCP_S15F18_INFO info, String rcpsecname, int attrcount);

        /// <summary>
        /// Same shape as the M_ variant, separate export.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTRCP_S15F18_SECNM_INFO@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTRCP_S15F18_SECNM_INFO(
            ref TRCP_S15F18_INFO info, String rcpsecname, int attrcount);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTRCP_M_SECNM_ATTR@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTRCP_M_SECNM_ATTR(
            ref TRCP_S15F18_INFO info, String attrid, int fmt, int size, IntPtr val);
        
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTRCP_SECNM_ATTR@24", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTRCP_SECNM_ATTR(
            ref TRCP_S15F18_INFO info, int order, String attrid, int fmt, int size, IntPtr val);

        /// <summary>
        /// errcode with a String errtext.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTRCP_S15F18_ERR@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTRCP_S15F18_ERR(
            ref TRCP_S15F18_INFO info, int errcode, String errtext);

        //--------------------------------------------------
        //-- S15F10 :RCP> Abort Transfer 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS15F10@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS15F10(ref DSHMSG smsg, ref TRCP_S15F10_INFO info);

        /// <summary>
        /// Release for TRCP_S15F10_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTRCP_S15F10_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTRCP_S15F10_INFO(ref TRCP_S15F10_INFO info);

        /// <summary>
        /// buff between message and list, then count; the ref TERR_INFO reaches an array only as
        /// ref of element 0 of a blittable array.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeTERR_INFO_LIST@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeTERR_INFO_LIST(
            ref DSHMSG smsg, byte[] buff, ref TERR_INFO list, int count);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTRCP_ERR_INFO@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTRCP_ERR_INFO(
            ref TRCP_ERR_INFO obj_errinfo, int rmack, int errcount);

        /// <summary>
        /// errcode with a pinned errtext array.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTRCP_ERR_INFO@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTRCP_ERR_INFO(
            ref TRCP_ERR_INFO errinfo, int errcode, byte[] errtext);

        /// <summary>
        /// String errtext form.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTRCP_ERR_INFO@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTRCP_ERR_INFO(
            ref TRCP_ERR_INFO errinfo, int errcode, String errtext);
        
        //--------------------------------------------------
        //-- S16F11,12;15,16 :PRJ 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS16F11@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS16F11(ref DSHMSG smsg, ref TPRJ_INFO info);

        /// <summary>
        /// Decodes into a TPRJ_LIST, where the S16F11 decoder fills one TPRJ_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS16F15@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS16F15(ref DSHMSG smsg, ref TPRJ_LIST tlist);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodePrj@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodePrj(
            ref DSHMSG smsg, ref TPRJ_INFO info, ref TPRJ_LIST tlist, int lx);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS16F11@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS16F11(
            int eqid, ref DSHMSG smsg, byte[] buff, int bufflen, ref TPRJ_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS16F15@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS16F15(
            ref DSHMSG smsg, byte[] buff, int bufflen, ref TPRJ_LIST plist);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodePrj@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodePrj(ref DSHMSG smsg, ref TPRJ_INFO info);

        /// <summary>
        /// Copy between two TPRJ_LIST structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTPRJ_LIST@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTPRJ_LIST(ref TPRJ_LIST list, ref TPRJ_LIST slist);

        /// <summary>
        /// Copy between two TPRJ_INFO structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTPRJ_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTPRJ_INFO(ref TPRJ_INFO info, ref TPRJ_INFO sinfo);

        /// <summary>
        /// Release for TPRJ_LIST.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTPRJ_LIST@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTPRJ_LIST(ref TPRJ_LIST list);

        /// <summary>
        /// Release for TPRJ_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTPRJ_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTPRJ_INFO(ref TPRJ_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS16F11Response@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS16F11Response(
            ref TPRJ_INFO pinfo, ref TPRJ_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Binds ..ResponseExt@16.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS16F11ResponseExt@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS16F11Response(
            ref TPRJ_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS16F15Response@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS16F15Response(
            ref TPRJ_LIST pinfo, ref TPRJ_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Binds ..ResponseExt@16 for the list response.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS16F15ResponseExt@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS16F15Response(
            ref TPRJ_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Takes the error info and a TPRJ_LIST; returns void.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyPrjObId@8", CharSet = CharSet.Ansi)]
        public static extern void PrilavelCopyPrjObId(ref TPRJ_ERR_INFO erinfo, ref TPRJ_LIST plist);

        /// <summary>
        /// Release for TPRJ_ERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTPRJ_ERR_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTPRJ_ERR_INFO(ref TPRJ_ERR_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTPRJ_ERR_INFO@16", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTPRJ_ERR_INFO(
            ref TPRJ_ERR_INFO errinfo, int prj_count, int acka, int errcount);

        /// <summary>
        /// prjid as a pinned array.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTPRJ_ERR_PRJID@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTPRJ_ERR_PRJID(ref TPRJ_ERR_INFO errinfo, byte[] prjid);

        /// <summary>
        /// String prjid form.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTPRJ_ERR_PRJID@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTPRJ_ERR_PRJID(ref TPRJ_ERR_INFO errinfo, String prjid);
        
        /// <summary>
        /// errcode with a pinned errtext array.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTPRJ_ERR_INFO@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTPRJ_ERR_INFO(
            ref TPRJ_ERR_INFO errinfo, int errcode, byte[] errtext);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTPRJ_ERR_INFO@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTPRJ_ERR_INFO(
            ref TPRJ_ERR_INFO errinfo, int errcode, String errtext);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitPrjInfo@32", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitPrjInfo(
            ref TPRJ_INFO info, byte[] prjobid, int mf, int cj_index, int m_count,
            int prrecipemethod, int prprocessstart, int ceid_count);

        /// <summary>
        /// String prjobid form.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitPrjInfo@32", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitPrjInfo(
            ref TPRJ_INFO info, String prjobid, int mf, int cj_index, int m_count,
            int prrecipemethod, int prprocessstart, int ceid_count);

        /// <summary>
        /// Returns void, so nothing reports whether the recipe was taken in.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutPrjRcpInfo@8", CharSet = CharSet.Ansi)]
        public static extern void PrilavelPutPrjRcpInfo(ref TPRJ_INFO info, ref TRCP_INFO rcp_info);

        /// <summary>
        /// Adds a TCAR_INFO; both by address.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutPrjCarInfo@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutPrjCarInfo(ref TPRJ_INFO info, ref TCAR_INFO cinfo);

        /// <summary>
        /// mid as a pinned array.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutPrjMid@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutPrjMid(ref TPRJ_INFO info, byte[] mid);

        /// <summary>
        /// String mid form.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutPrjMid@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutPrjMid(ref TPRJ_INFO info, String mid);

        /// <summary>
        /// One ceid per call.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutPrjPauseCeid@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutPrjPauseCeid(ref TPRJ_INFO info, int ceid);

        /// <summary>
        /// Sizes a TPRJ_LIST to prj_count.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTPRJ_LIST@8", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTPRJ_LIST(ref TPRJ_LIST list, int prj_count);

        /// <summary>
        /// Appends one TPRJ_INFO to the list.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTPRJ_LIST@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTPRJ_LIST(ref TPRJ_LIST list, ref TPRJ_INFO prj_info);

        //--------------------------------------------------
        //-- PROJOB REPLAY STATUS 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS16FRsp@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS16FRsp(ref DSHMSG smsg, ref TPRJ_ERR_INFO erinfo);

        /// <summary>
        /// Decodes into TPRJ_STATE_LIST.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS16F20@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS16F20(ref DSHMSG smsg, ref TPRJ_STATE_LIST list);

        /// <summary>
        /// Release for TPRJ_STATE_LIST.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTPRJ_STATE_LIST@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTPRJ_STATE_LIST(ref TPRJ_STATE_LIST list);

        //--------------------------------------------------
        //-- S16F5,6 :PROCESS START COMMAND 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS16F5@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS16F5(ref DSHMSG smsg, ref TPRJ_CMD_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS16F5@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS16F5(
            ref DSHMSG smsg, byte[] buff, int bufflen, ref TPRJ_CMD_INFO info);

        /// <summary>
        /// Release for TPRJ_CMD_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTPRJ_CMD_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTPRJ_CMD_INFO(ref TPRJ_CMD_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS16F5Response@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS16F5Response(
            ref TPRJ_CMD_INFO info, ref TPRJ_CMD_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Binds ..ResponseExt@16.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS16F5ResponseExt@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS16F5Response(
            ref TPRJ_CMD_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Copy between two TPRJ_CMD_INFO structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTPRJ_CMD_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTPRJ_CMD_INFO(ref TPRJ_CMD_INFO dinfo, ref TPRJ_CMD_INFO sinfo);

        /// <summary>
        /// Release for TPRJ_CMD_ERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTPRJ_CMD_ERR_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTPRJ_CMD_ERR_INFO(ref TPRJ_CMD_ERR_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTPRJ_CMD_ERR_INFO@16", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTPRJ_CMD_ERR_INFO(
            ref TPRJ_CMD_ERR_INFO errinfo, byte[] prjobid, int acka, int errcount);

        /// <summary>
        /// String prjobid form.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTPRJ_CMD_ERR_INFO@16", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTPRJ_CMD_ERR_INFO(
            ref TPRJ_CMD_ERR_INFO errinfo, String prjobid, int acka, int errcount);

        /// <summary>
        /// errcode with a pinned errtext array.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTPRJ_CMD_ERR_INFO@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTPRJ_CMD_ERR_INFO(
            ref TPRJ_CMD_ERR_INFO errinfo, int errcode, byte[] errtext);

        /// <summary>
        /// String errtext form.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutTPRJ_CMD_ERR_INFO@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutTPRJ_CMD_ERR_INFO(
            ref TPRJ_CMD_ERR_INFO errinfo, int errcode, String errtext);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTPRJ_CMD_INFO@16", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTPRJ_CMD_INFO(
            ref TPRJ_CMD_INFO info, byte[] prjobid, byte[] cmd, int cp_count);

        /// <summary>
        /// String form of both texts.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTPRJ_CMD_INFO@16", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTPRJ_CMD_INFO(
            ref TPRJ_CMD_INFO info, String prjobid, String cmd, int cp_count);

        /// <summary>
        /// cpname and cpval as pinned arrays; cpval_size is the value length.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTPRJ_CMD_INFO@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTPRJ_CMD_INFO(
            ref TPRJ_CMD_INFO info, byte[] cpname, int cpval_fmt, int cpval_size, byte[] cpval);

        /// <summary>
        /// String name with raw value address.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTPRJ_CMD_INFO@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTPRJ_CMD_INFO(
            ref TPRJ_CMD_INFO info, String cpname, int cpval_fmt, int cpval_size, IntPtr cpval);

        //--------------------------------------------------
        //-- S16F17,18 :Process Job Dequeue 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS16F6@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS16F6(ref DSHMSG smsg, ref TPRJ_CMD_ERR_INFO info);

        /// <summary>
        /// Decodes into TPRJ_DEQ_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS16F17@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS16F17(ref DSHMSG smsg, ref TPRJ_DEQ_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS16F17@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS16F17(
            ref DSHMSG smsg, byte[] buff, int bufflen, ref TPRJ_DEQ_INFO info);

        /// <summary>
        /// Release for TPRJ_DEQ_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTPRJ_DEQ_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTPRJ_DEQ_INFO(ref TPRJ_DEQ_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS16F17Response@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS16F17Response(
            ref TPRJ_DEQ_INFO info, ref TPRJ_DEQ_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Binds ..ResponseExt@16 with a TPRJ_DEQ_ERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS16F17ResponseExt@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS16F17Response(
            ref TPRJ_DEQ_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// A third overload of the same managed name binds ..ResponseExt2@16 and takes a
        /// TPRJ_ERR_INFO, so the argument type alone picks among the three exports.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS16F17ResponseExt2@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS16F17Response(
            ref TPRJ_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Copy between two TPRJ_DEQ_INFO structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTPRJ_DEQ_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTPRJ_DEQ_INFO(
            ref TPRJ_DEQ_INFO dinfo, ref TPRJ_DEQ_INFO sinfo);

        /// <summary>
        /// Release for TPRJ_DEQ_ERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTPRJ_DEQ_ERR_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTPRJ_DEQ_ERR_INFO(ref TPRJ_DEQ_ERR_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDeqPrjId@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDeqPrjId(ref TPRJ_DEQ_INFO info, ref TPRJ_DEQ_ERR_INFO erinfo);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTPRJ_DEQ_ERR_INFO@16", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTPRJ_DEQ_ERR_INFO(
            ref TPRJ_DEQ_ERR_INFO errinfo, ref TPRJ_DEQ_INFO info, int acka, int errcount);

        /// <summary>
        /// Sizes a TPRJ_DEQ_INFO to prj_count.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTPRJ_DEQ_INFO@8", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTPRJ_DEQ_INFO(ref TPRJ_DEQ_INFO info, int prj_count);

        /// <summary>
        /// prjid as a pinned array.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTPRJ_DEQ_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTPRJ_DEQ_INFO(ref TPRJ_DEQ_INFO info, byte[] prjid);

        /// <summary>
        /// String prjid form.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTPRJ_DEQ_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTPRJ_DEQ_INFO(ref TPRJ_DEQ_INFO info, String prjid);

        //--------------------------------------------------
        //-- S16F27,28 :CTRLJOB COMMAND 

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeS16F27@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeS16F27(ref DSHMSG smsg, ref TCJ_CMD_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeS16F27@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeS16F27(
            ref DSHMSG smsg, byte[] buff, int bufflen, ref TCJ_CMD_INFO info);

        /// <summary>
        /// Release for TCJ_CMD_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTCJ_CMD_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTCJ_CMD_INFO(ref TCJ_CMD_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS16F27Response@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS16F27Response(
            ref TCJ_CMD_INFO info, ref TCJ_CMD_ERR_INFO erinfo, ref DSHMSG smsg,
            byte[] buff, int buff_size);

        /// <summary>
        /// Binds ..ResponseExt@16.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelMakeS16F27ResponseExt@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelMakeS16F27Response(
            ref TCJ_CMD_ERR_INFO erinfo, ref DSHMSG smsg, byte[] buff, int buff_size);

        /// <summary>
        /// Copy between two TCJ_CMD_INFO structs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCopyTCJ_CMD_INFO@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCopyTCJ_CMD_INFO(ref TCJ_CMD_INFO dinfo, ref TCJ_CMD_INFO sinfo);

        /// <summary>
        /// Release for TCJ_CMD_ERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTCJ_CMD_ERR_INFO@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTCJ_CMD_ERR_INFO(ref TCJ_CMD_ERR_INFO info);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTCJ_CMD_ERR_INFO@20", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTCJ_CMD_ERR_INFO(
            ref TCJ_CMD_ERR_INFO errinfo, int acka, int err_flag,
            int errcode, byte[] errtext);

        /// <summary>
        /// errtext as a raw address; err_flag still an int.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTCJ_CMD_ERR_INFO@20", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTCJ_CMD_ERR_INFO(
            ref TCJ_CMD_ERR_INFO errinfo, int acka, int err_flag,
            int errcode, IntPtr errtext);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTCJ_CMD_ERR_INFO@20", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTCJ_CMD_ERR_INFO(
            ref TCJ_CMD_ERR_INFO errinfo, int acka, bool err_flag,
            int errcode, String errtext);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTCJ_CMD_INFO@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTCJ_CMD_INFO(
            ref TCJ_CMD_INFO info, byte[] ctljobid, int cmd);

        /// <summary>
        /// String ctljobid form.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitTCJ_CMD_INFO@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitTCJ_CMD_INFO(
            ref TCJ_CMD_INFO info, String ctljobid, int cmd);

        /// <summary>
        /// cpname and cpval as pinned arrays.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTCJ_CMD_INFO@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTCJ_CMD_INFO(
            ref TCJ_CMD_INFO info, byte[] cpname, int cpval_fmt, int cpval_size, byte[] cpval);

        /// <summary>
        /// String name with raw value address.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTCJ_CMD_INFO@20", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTCJ_CMD_INFO(
            ref TCJ_CMD_INFO info, String cpname, int cpval_fmt, int cpval_size, IntPtr cpval);

        /// <summary>
        /// Takes the list as a bare IntPtr, unlike the ref TBIN_DLIST used by the add and encode
        /// calls, so the caller supplies an address that is valid during the call, such as one from
        /// a pinned GCHandle or unmanaged memory.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTBIN_DLIST@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTBIN_DLIST(IntPtr list);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddBinDlist@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddBinDlist(ref TBIN_DLIST list, int i, UInt32 id, byte[] name);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeBinDlist@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeBinDlist(
            ref DSHMSG smsg, ref TBIN_DLIST list, byte[] buff, int bufflen);

        /// <summary>
        /// Also takes a bare IntPtr, like PrilavelFreeTBIN_DLIST.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTTEXT_DLIST@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeTTEXT_DLIST(IntPtr list);

        /// <summary>
        /// id and name are both pinned arrays here, where the binary form uses a UInt32 id.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelAddTextDlist@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelAddTextDlist(ref TTEXT_DLIST list, int i, byte[] id, byte[] name);

        /// <summary>
        /// Decodes into TTEXT_DLIST.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelDecodeTextDlist@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelDecodeTextDlist(ref DSHMSG smsg, ref TTEXT_DLIST list);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelEncodeTextDlist@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelEncodeTextDlist(
            ref DSHMSG smsg, ref TTEXT_DLIST list, byte[] buff, int bufflen);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelSetupMsgForSend@24", CharSet = CharSet.Ansi)]
        public static extern void PrilavelSetupMsgForSend(
            ref DSHMSG smsg, int s, int f, int wbit, byte[] buff, int len);

        /// <summary>
        /// IntPtr form: buff is unmanaged memory whose lifetime the caller controls, which keeps
        /// the address stable after the call.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelSetupMsgForSend@24", CharSet = CharSet.Ansi)]
        public static extern void PrilavelSetupMsgForSend(
            ref DSHMSG smsg, int s, int f, int wbit, IntPtr buff, int len);
        /// <summary>
        /// Release for a message passed by address.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeMsg@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeMsg(ref DSHMSG smsg);

        /// <summary>
        /// Same export taking a raw message address, for a DSHMSG that lives in unmanaged memory.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeMsg@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeMsg(IntPtr smsg);

        /// <summary>
        /// Takes one TPRI_PRO_INFO by address; reaching a whole table this way only works as ref of
        /// element 0 of a blittable array, since a non-blittable struct is copied alone.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelRegDefaultSxFyFunc@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelRegDefaultSxFyFunc(int eqid, ref TPRI_PRO_INFO pri_pro_info_tab);

        /// <summary>
        /// Exported with a U_ prefix rather than Prilavel; EntryPoint spells it that way.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_U_FreeMsg@4", CharSet = CharSet.Ansi)]
        public static extern void U_FreeMsg(ref DSHMSG smsg);

        /// <summary>
        /// The marshaler turns the callback delegate into a native function pointer that stays
        /// valid only while the delegate object is reachable. If the native side calls it after
        /// this call returns, the caller has to keep a reference to the delegate, or the garbage
        /// collector can reclaim it.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelResponseSxFy@16", CharSet = CharSet.Ansi)]
        public static extern int PrilavelResponseSxFy(
            int eqix, uint trid, ref DSHMSG prmsg, prilavel_api.CallbackSendResponse callback);

        /// <summary>
        /// bb is caller memory and no size goes with it, so it has to be large enough for whatever
        /// is written there.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetSerialNo@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelGetSerialNo(IntPtr bb);

        /// <summary>
        /// byte[] form: the array is pinned and written in place, and its length is not passed.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetSerialNo@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelGetSerialNo(byte[] bb);

        /// <summary>
        /// The byte[] dir overloads cover Ec, Sv, Dv, Pp, Fpp, Rcp, Car, Subst, Cj, Prj, Rtc and
        /// Pod; dir is passed as the array's bytes, so any terminator has to be in the array.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCkBkupEcInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCkBkupEcInfo(byte[] dir, int up_flag, ref TBACKUP_INFO info);

        /// <summary>
        /// Same shape as PrilavelCkBkupEcInfo.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCkBkupSvInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCkBkupSvInfo(byte[] dir, int up_flag, ref TBACKUP_INFO info);

        /// <summary>
        /// Same shape as PrilavelCkBkupEcInfo.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCkBkupDvInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCkBkupDvInfo(byte[] dir, int up_flag, ref TBACKUP_INFO info);

        /// <summary>
        /// Same shape as PrilavelCkBkupEcInfo.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCkBkupPpInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCkBkupPpInfo(byte[] dir, int up_flag, ref TBACKUP_INFO info);

        /// <summary>
        /// Same shape as PrilavelCkBkupEcInfo.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCkBkupFppInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCkBkupFppInfo(byte[] dir, int up_flag, ref TBACKUP_INFO info);

        /// <summary>
        /// Same shape as PrilavelCkBkupEcInfo.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCkBkupRcpInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCkBkupRcpInfo(byte[] dir, int up_flag, ref TBACKUP_INFO info);

        /// <summary>
        /// Same shape as PrilavelCkBkupEcInfo.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCkBkupCarInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCkBkupCarInfo(byte[] dir, int up_flag, ref TBACKUP_INFO info);

        /// <summary>
        /// Same shape as PrilavelCkBkupEcInfo.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCkBkupSubstInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCkBkupSubstInfo(byte[] dir, int up_flag, ref TBACKUP_INFO info);

        /// <summary>
        /// Same shape as PrilavelCkBkupEcInfo.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCkBkupCjInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCkBkupCjInfo(byte[] dir, int up_flag, ref TBACKUP_INFO info);

        /// <summary>
        /// Same shape as PrilavelCkBkupEcInfo.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCkBkupPrjInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCkBkupPrjInfo(byte[] dir, int up_flag, ref TBACKUP_INFO info);

        /// <summary>
        /// Same shape as PrilavelCkBkupEcInfo.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCkBkupRtcInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCkBkupRtcInfo(byte[] dir, int up_flag, ref TBACKUP_INFO info);

        /// <summary>
        /// Same shape as PrilavelCkBkupEcInfo.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCkBkupPodInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCkBkupPodInfo(byte[] dir, int up_flag, ref TBACKUP_INFO info);

        /// <summary>
        /// The String dir overloads start here; the marshaler supplies the terminator and converts
        /// the directory name to ANSI.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCkBkupEcInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCkBkupEcInfo(String dir, int up_flag, ref TBACKUP_INFO info);

        /// <summary>
        /// String form for Sv.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCkBkupSvInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCkBkupSvInfo(String dir, int up_flag, ref TBACKUP_INFO info);

        /// <summary>
        /// String form for Dv.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCkBkupDvInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCkBkupDvInfo(String dir, int up_flag, ref TBACKUP_INFO info);

        /// <summary>
        /// Rp exists only in the String form; no byte[] overload is declared for it.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCkBkupRpInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCkBkupRpInfo(String dir, int up_flag, ref TBACKUP_INFO info);

        /// <summary>
        /// Ce also exists only in the String form.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCkBkupCeInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCkBkupCeInfo(String dir, int up_flag, ref TBACKUP_INFO info);

        /// <summary>
        /// String form for Pp.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCkBkupPpInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCkBkupPpInfo(String dir, int up_flag, ref TBACKUP_INFO info);

        /// <summary>
        /// String form for Fpp.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCkBkupFppInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCkBkupFppInfo(String dir, int up_flag, ref TBACKUP_INFO info);

        /// <summary>
        /// String form for Rcp.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCkBkupRcpInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCkBkupRcpInfo(String dir, int up_flag, ref TBACKUP_INFO info);

        /// <summary>
        /// String form for Car.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCkBkupCarInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCkBkupCarInfo(String dir, int up_flag, ref TBACKUP_INFO info);

        /// <summary>
        /// String form for Subst.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCkBkupSubstInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCkBkupSubstInfo(String dir, int up_flag, ref TBACKUP_INFO info);

        /// <summary>
        /// String form for Cj.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCkBkupCjInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCkBkupCjInfo(String dir, int up_flag, ref TBACKUP_INFO info);

        /// <summary>
        /// String form for Prj.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCkBkupPrjInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCkBkupPrjInfo(String dir, int up_flag, ref TBACKUP_INFO info);

        /// <summary>
        /// String form for Rtc.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCkBkupRtcInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCkBkupRtcInfo(String dir, int up_flag, ref TBACKUP_INFO info);

        /// <summary>
        /// String form for Pod.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelCkBkupPodInfo@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelCkBkupPodInfo(String dir, int up_flag, ref TBACKUP_INFO info);

        /// <summary>
        /// Returns int, unlike the other Free declarations here, which return void.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeTBACKUP_INFO@4", CharSet = CharSet.Ansi)]
        public static extern int PrilavelFreeTBACKUP_INFO(ref TBACKUP_INFO info);


        //
        //-- Performance counter 
        //
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelStartPerformanceTimer@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelStartPerformanceTimer(int eqid);

        /// <summary>
        /// Returns a 4-byte float for the same eqid given to PrilavelStartPerformanceTimer.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelStopPerformanceTimer@4", CharSet = CharSet.Ansi)]
        public static extern float PrilavelStopPerformanceTimer(int eqid);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelBeep@8", CharSet = CharSet.Ansi)]
        public static extern void PrilavelBeep(int n, int interval);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelBeepAccept@0", CharSet = CharSet.Ansi)]
        public static extern void PrilavelBeepAccept();

        /// <summary>
        /// buff is written in place with no size passed, so the array has to hold the whole
        /// formatted text; fmt is passed as its own bytes.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFormatDateTime@8", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFormatDateTime(byte[] buff, byte[] fmt);

        /// <summary>
        /// String fmt form; buff is still a pinned byte array.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFormatDateTime@8", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFormatDateTime(byte[] buff, String fmt);

        /// <summary>
        /// Single int flag by value.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelSetMemLeakCkFlag@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelSetMemLeakCkFlag(int flag);

        /// <summary>
        /// ptr is a raw address; pos and max_size go by value, so their relation to the real buffer
        /// size is the caller's to maintain.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutNullChar@12", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutNullChar(IntPtr ptr, int pos, int max_size);

        [DllImport("dshedit.dll", EntryPoint = "_PrilavelInitList@12", CharSet = CharSet.Ansi)]
        public static extern void PrilavelInitList(ref TPrilavelList list, int max_list, int wtime);

        /// <summary>
        /// Takes only the list.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelTermList@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelTermList(ref TPrilavelList list);

        /// <summary>
        /// Three overloads share this export. tab is a pinned byte array with no length passed.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutList@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutList(ref TPrilavelList list, byte[] tab);

        /// <summary>
        /// Passes the address of a TMSG_QUEUE_INFO; if the struct is not blittable, this is the
        /// address of a temporary copy that lasts only for the call.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutList@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutList(ref TPrilavelList list, ref TMSG_QUEUE_INFO minfo);

        /// <summary>
        /// Raw address form; memory from Marshal.AllocHGlobal keeps a stable address after the
        /// call.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutList@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutList(ref TPrilavelList list, IntPtr minfo);

        /// <summary>
        /// tab is written in place with no length argument.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetList@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelGetList(ref TPrilavelList list, byte[] tab);

        /// <summary>
        /// The native side writes an address into minfo; afterwards the caller holds a raw pointer
        /// it can read with Marshal.PtrToStructure.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelGetList@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelGetList(ref TPrilavelList list, ref IntPtr minfo);

        /// <summary>
        /// Returns the count as an int; the list goes by address.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelListCount@4", CharSet = CharSet.Ansi)]
        public static extern int PrilavelListCount(ref TPrilavelList list);

        /// <summary>
        /// Same byte[] shape as PrilavelPutList, bound to a separate export.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelPutBackList@8", CharSet = CharSet.Ansi)]
        public static extern int PrilavelPutBackList(ref TPrilavelList list, byte[] tab);

        /// <summary>
        /// Takes any raw address; the marshaler does not check where it came from.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_PrilavelFreeMem@4", CharSet = CharSet.Ansi)]
        public static extern void PrilavelFreeMem(IntPtr ptr);

        //==============================================================================
        //== Win call by external
        //==============================================================================

        //==============================================================================
        // Main UI
        //==============================================================================
        [DllImport("USER32.dll", EntryPoint = "SendMessage")]
        public static extern IntPtr SendMessage(IntPtr hWnd, Int32 msg, int wp, int lp);
        /// <summary>
        /// With the default Ansi CharSet and inexact spelling, the runtime resolves SendMessage to
        /// SendMessageA, since USER32 exports only the A and W forms. The call blocks until the
        /// target window procedure returns. The four overloads differ only in whether wp and lp are
        /// int or IntPtr, which are the same 4 bytes in a 32-bit process.
        /// </summary>
        [DllImport("USER32.dll", EntryPoint = "SendMessage")]
        public static extern IntPtr SendMessage(IntPtr hWnd, Int32 msg, IntPtr wp, int lp);
        /// <summary>
        /// int wp with IntPtr lp.
        /// </summary>
        [DllImport("USER32.dll", EntryPoint = "SendMessage")]
        public static extern IntPtr SendMessage(IntPtr hWnd, Int32 msg, int wp, IntPtr lp);
        /// <summary>
        /// Both parameters as IntPtr.
        /// </summary>
        [DllImport("USER32.dll", EntryPoint = "SendMessage")]
        public static extern IntPtr SendMessage(IntPtr hWnd, Int32 msg, IntPtr wp, IntPtr lp);

        /////////////////////////////////////////////////////////////////
        //
        // WIN
        //
        [DllImport("kernel32.dll", EntryPoint = "CreateMutex")]
        public static extern IntPtr CreateMutex(IntPtr attr, bool own, byte[] name);

        /// <summary>
        /// Resolves to CreateMutexA. With own set to true, the calling thread owns the mutex on
        /// creation; the handle has to be closed with CloseHandle. The byte[] overload above passes
        /// the name bytes as they are, while this one converts a string to ANSI.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "CreateMutex")]
        public static extern IntPtr CreateMutex(IntPtr attr, bool own, string name);

        /// <summary>
        /// security is an int in the pointer slot, so 0 passes a null SECURITY_ATTRIBUTES; both
        /// bools marshal as 4-byte BOOL; an IntPtr.Zero evt_name makes an unnamed event.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "CreateEvent")]
        public static extern IntPtr CreateEvent(int security, bool man_reset, bool init_state, IntPtr evt_name);

        /// <summary>
        /// Sets the event to signaled; a manual-reset event stays signaled until ResetEvent.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetEvent")]
        public static extern bool SetEvent(IntPtr hevent);

        /// <summary>
        /// Returns the event to non-signaled.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "ResetEvent")]
        public static extern bool ResetEvent(IntPtr hevent);

        /// <summary>
        /// t is in milliseconds, 0xFFFFFFFF waits forever; the result is 0 when the object signals
        /// and 0x102 on timeout.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "WaitForSingleObject")]
        public static extern uint WaitForSingleObject(IntPtr h, UInt32 t);

        /// <summary>
        /// The native BOOL result is dropped because the return type is void.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "ReleaseMutex")]
        public static extern void ReleaseMutex(IntPtr h);

        /// <summary>
        /// Closes a handle from CreateMutex or CreateEvent; each handle needs exactly one close.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "CloseHandle")]
        public static extern bool CloseHandle(IntPtr h);

        /// <summary>
        /// Calls the Win32 GetLastError directly through P/Invoke and returns its code as an int.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetLastError")]
        public static extern int GetLastError();

        /// <summary>
        /// RtlMoveMemory copies inNumOfBytes bytes and handles overlapping source and destination;
        /// there are no bounds checks, so both regions must be at least that long.
        /// </summary>
        [DllImport("Kernel32.Dll", EntryPoint = "RtlMoveMemory")]
        public static extern void CopyMemory(IntPtr outDest, IntPtr inSrc, uint inNumOfBytes);
    }
}
