/*
 * Binds managed signatures to the exported functions of the native dshedit.dll, so the rest of the
 * program can set up the library and each equipment entry, read and write variables, events,
 * alarms and the various object tables, and send SECS messages with callbacks. Each method is a
 * static extern with an explicit decorated EntryPoint and ANSI string marshaling. Many exports are
 * declared several times with different managed types for the same native argument slots. The
 * declarations keep no managed state and every call goes straight to the native library. Nothing
 * here enforces an order between the setup, use and terminate calls, so any order the library
 * needs must be kept by the callers.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
namespace CaltaRa
{

    public partial class prilavel_api
    {
        /// <summary>
        /// The text after @ in each EntryPoint is part of the exported name, and it equals the
        /// argument bytes when every argument, pointers and delegates included, takes four bytes:
        /// an Int32, two strings and an IntPtr give 4 × 4 = 16. Adding, removing or retyping a
        /// parameter without matching the export leaves the managed and native sides disagreeing on
        /// how much argument data was pushed. The two strings go as zero-terminated ANSI copies
        /// that exist only while the call runs. error is passed as a raw value, so the caller
        /// supplies IntPtr.Zero or its own unmanaged memory.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemEditSetupEquipment@16", CharSet = CharSet.Ansi)]
        public static extern int GemEditSetupEquipment(Int32 x, string conf_file, string info_file, IntPtr error);
        /// <summary>
        /// Takes a pointer-sized handle and an Int32 (4 + 4 = 8 with 4-byte pointers) and returns
        /// void, so no result code comes back to check. GemGetLogHandle is the counterpart that
        /// returns an IntPtr and writes an Int32 through a reference.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetLogHandle@8", CharSet = CharSet.Ansi)]
        public static extern void GemSetLogHandle(IntPtr handles, Int32 wm);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetLogHandle@4", CharSet = CharSet.Ansi)]
        public static extern IntPtr GemGetLogHandle(ref Int32 wm);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetDebug@4", CharSet = CharSet.Ansi)]
        public static extern void GemSetDebug(Int32 flag);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCommonLogFile@12", CharSet = CharSet.Ansi)]
        public static extern void GemSetCommonLogFile(string log_dir, string logfile, Int32 log_size);
        /// <summary>
        /// max_tab is a number and comm_file an ANSI string, for 8 bytes of arguments. Unlike the
        /// void log setters above, this call returns an Int32 that a caller can test.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetupLibrary@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetupLibrary(Int32 max_tab, string comm_file);
        /// <summary>
        /// Both GemSetupEquipment overloads bind the same export. The Byte[] form passes the
        /// address of the array's first byte, pinned for the call, so any bytes the native side
        /// writes there stay in the array. No length travels with it, so the array must be large
        /// enough for whatever the library writes. The IntPtr form passes the value unchanged, so a
        /// caller can supply IntPtr.Zero or unmanaged memory it manages itself.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetupEquipment@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetupEquipment(Int32 eqid, string sysconf, Int32 restore_bkup, Byte[] err_str);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetupEquipment@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetupEquipment(Int32 eqid, string sysconf, Int32 restore_bkup, IntPtr err_str);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetEditMode@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetEditMode(Int32 flag);
        [DllImport("dshedit.dll", EntryPoint = "_GemTerminateLibrary@0", CharSet = CharSet.Ansi)]
        public static extern Int32 GemTerminateLibrary();
        /// <summary>
        /// GemTerminateEquipment returns void and reports nothing. GemCheckTerminate is a separate
        /// export with the same single eqid argument, and it is the call that returns an Int32 for
        /// that eqid.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemTerminateEquipment@4", CharSet = CharSet.Ansi)]
        public static extern void GemTerminateEquipment(Int32 eqid);
        [DllImport("dshedit.dll", EntryPoint = "_GemCheckTerminate@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemCheckTerminate(Int32 eqid);
        /// <summary>
        /// The S1F13 setter and getter form a pair keyed by eqid. The setter passes an extra Int32
        /// x (8 bytes of arguments), and the getter returns its Int32 directly instead of through a
        /// reference parameter.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetS1F13_SEND@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetS1F13_SEND(Int32 eqid, Int32 x);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetS1F13_SEND@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetS1F13_SEND(Int32 eqid);
        /// <summary>
        /// Like GemGetEqCommDevice further down, this maps an eqid to an Int32 return value through
        /// a single 4-byte argument.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetHSMS_DEVICE@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetHSMS_DEVICE(Int32 eqid);
        /// <summary>
        /// The first argument is named x here rather than eqid. The setter passes x and format (8
        /// bytes), and the getter passes x alone and returns the Int32.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetDataFormat@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetDataFormat(Int32 x, Int32 format);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetDataFormat@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetDataFormat(Int32 x);

        [DllImport("dshedit.dll", EntryPoint = "_GemSendPrimary@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendPrimary(Int32 eqid, ref DSHMSG smsg, ref IntPtr rmsg, CallbackSendPrimary callback, UInt32 upara);

        /// <summary>
        /// Here rmsg is a ref DSHMSG. The marshaler passes the struct's address and carries its
        /// fields back into the caller's struct after the call, instead of returning a raw pointer.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendPrimary@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendPrimary(Int32 eqid, ref DSHMSG smsg, ref DSHMSG rmsg, CallbackSendPrimary callback, UInt32 upara);

        /// <summary>
        /// The Ptr delegate variant pairs with an IntPtr user value. The delegate becomes a native
        /// function pointer that stays valid only while the delegate object is reachable. If the
        /// library invokes it after GemSendPrimary returns, the caller must keep the delegate in a
        /// field or another root.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendPrimary@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendPrimary(Int32 eqid, ref DSHMSG smsg, ref IntPtr rmsg, CallbackSendPrimaryPtr callback, IntPtr upara);

        /// <summary>
        /// The PtrA delegate with ref IntPtr rmsg. This overload and the next differ only in rmsg's
        /// type, mirroring the first pair.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendPrimary@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendPrimary(Int32 eqid, ref DSHMSG smsg, ref IntPtr rmsg, CallbackSendPrimaryPtrA callback, IntPtr upara);

        /// <summary>
        /// The PtrA delegate with ref DSHMSG rmsg. The struct is marshaled in and out, as in the
        /// second overload.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendPrimary@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendPrimary(Int32 eqid, ref DSHMSG smsg, ref DSHMSG rmsg, CallbackSendPrimaryPtrA callback, IntPtr upara);

        [DllImport("dshedit.dll", EntryPoint = "_GemSendResponse@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendResponse(Int32 eqid, ref DSHMSG rmsg, Byte[] buff, UInt32 trid, CallbackSendResponseA callback, Int32 para);

        /// <summary>
        /// The pointer form passes buff and para as raw IntPtr values, so a caller can hand over
        /// unmanaged memory or IntPtr.Zero. No size for buff travels in either overload.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendResponse@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendResponse(Int32 eqid, ref DSHMSG rmsg, IntPtr buff, UInt32 trid, CallbackSendResponsePtrA callback, IntPtr para);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetEcCount@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetEcCount(Int32 eqid);
        /// <summary>
        /// The three GemSetEcVal overloads fill the same val slot, either with a pinned Byte[] of
        /// the value's raw bytes, a reference to one Int32, or a raw IntPtr. arraysize goes by
        /// value, so nothing the native side does to it comes back.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetEcVal@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetEcVal(Int32 eqid, UInt32 ecid, Byte[] val, Int32 arraysize);
        /// <summary>
        /// With ref Int32 the native side receives the address of a single 4-byte integer, which
        /// suits a scalar value. For example, a local holding 25 is passed as its address, with
        /// arraysize supplied by the caller alongside.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetEcVal@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetEcVal(Int32 eqid, UInt32 ecid, ref Int32 val, Int32 arraysize);
        /// <summary>
        /// The IntPtr form hands over caller-managed memory unchanged. With IntPtr.Zero the native
        /// side sees a null value pointer.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetEcVal@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetEcVal(Int32 eqid, UInt32 ecid, IntPtr val, Int32 arraysize);

        /// <summary>
        /// Getters in this group pass arraysize by reference. The native side can read the number
        /// the caller stored and replace it, and the caller sees the replaced value after return.
        /// val is pinned for the call, so bytes written into it stay in the caller's array.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetEcVal@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetEcVal(Int32 eqid, UInt32 ecid, Byte[] val, ref Int32 arraysize);
        /// <summary>
        /// Two name exports exist. _GemGetEcName@16 takes a buffer and a size reference, and
        /// _GemGetEcNameA@12 takes only the buffer. Both are overloads of GemGetEcName, told apart
        /// by whether a ref Int32 is supplied.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetEcName@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetEcName(Int32 eqid, UInt32 ecid, Byte[] val, ref Int32 arraysize);
        /// <summary>
        /// With no size argument, the A form gives the native side no bound on val. The caller must
        /// allocate the array large enough for the longest name the library can return.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetEcNameA@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetEcName(Int32 eqid, UInt32 ecid, Byte[] val);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetEcUnits@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetEcUnits(Int32 eqid, UInt32 ecid, Byte[] val, ref Int32 arraysize);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetEcUnitsA@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetEcUnits(Int32 eqid, UInt32 ecid, Byte[] val);
        /// <summary>
        /// Format and array size each come back through a reference to one Int32, for 12 bytes of
        /// arguments. The caller's variable holds the value once the call returns.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetEcFormat@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetEcFormat(Int32 eqid, UInt32 ecid, ref Int32 fmt);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetEcArraySize@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetEcArraySize(Int32 eqid, UInt32 ecid, ref Int32 val);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetEcSizeMinMax@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetEcSizeMinMax(Int32 eqid, UInt32 ecid, ref Int32 min, ref Int32 max);
        /// <summary>
        /// Min, max and nominal use the same buffer-plus-size-reference shape as GemGetEcVal, so
        /// the same Byte[] and arraysize handling applies to all three.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetEcMin@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetEcMin(Int32 eqid, UInt32 ecid, Byte[] val, ref Int32 arraysize);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetEcMax@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetEcMax(Int32 eqid, UInt32 ecid, Byte[] val, ref Int32 arraysize);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetEcNominal@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetEcNominal(Int32 eqid, UInt32 ecid, Byte[] val, ref Int32 arraysize);

        /// <summary>
        /// Value checks pass the candidate bytes and an arraysize by value, and return only an
        /// Int32; arraysize is not written back. The IntPtr overload lets the candidate come from
        /// unmanaged memory.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemCheckEcVal@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemCheckEcVal(Int32 eqid, UInt32 ecid, Byte[] val, Int32 arraysize);
        [DllImport("dshedit.dll", EntryPoint = "_GemCheckEcVal@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemCheckEcVal(Int32 eqid, UInt32 ecid, IntPtr val, Int32 arraysize);

        /// <summary>
        /// The list pointer comes back by reference: the caller passes a variable, and after return
        /// it holds a pointer value produced on the native side. Only that pointer crosses. Reading
        /// the data behind it needs Marshal calls, and its layout and lifetime are set by the
        /// native library.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetEcList@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetEcList(Int32 eqid, ref IntPtr list);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetReservedEcid@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetReservedEcid(Int32 eqid, Int32 index, UInt32 ecid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetReservedEcid@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetReservedEcid(Int32 eqid, Int32 index, ref UInt32 ecid);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetEcInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetEcInfo(Int32 eqid, UInt32 ecid, ref TV_INFO info);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetEcInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetEcInfo(Int32 eqid, ref TEC_INFO info);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetEcInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetEcInfo(Int32 eqid, ref TV_INFO info);
        /// <summary>
        /// A reference to a SYSTEMTIME receives the time stamp. As a ref struct it is passed by
        /// address and carried back into the caller's variable.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetEcTimeStamp@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetEcTimeStamp(Int32 eqid, UInt32 ecid, ref SYSTEMTIME t);
        /// <summary>
        /// list_buff is passed as the address of the array's first UInt32, and max_buff as a plain
        /// number. No other size crosses, so max_buff should not be larger than list_buff.Length.
        /// For example, an array of 32 identifiers goes with max_buff 32.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetEcListVid@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetEcListVid(Int32 eqid, UInt32 ecid, UInt32[] list_buff, Int32 max_buff);

        /// <summary>
        /// The Dv group repeats the Ec shape, keyed by vid. Its setter has only Byte[] and IntPtr
        /// overloads, so a single Int32 must go as bytes or through an IntPtr.
        /// BitConverter.GetBytes, for example, yields 4 bytes in the machine's byte order.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetDvCount@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetDvCount(Int32 eqid);
        /// <summary>
        /// The Byte[] value is pinned and arraysize is passed by value, as in GemSetEcVal.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetDvVal@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetDvVal(Int32 eqid, UInt32 vid, Byte[] val, Int32 arraysize);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetDvVal@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetDvVal(Int32 eqid, UInt32 vid, IntPtr val, Int32 arraysize);

        /// <summary>
        /// As with the Ec getters, arraysize is passed by reference and val is pinned. Both reflect
        /// what the native side wrote once the call returns.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetDvVal@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetDvVal(Int32 eqid, UInt32 vid, Byte[] val, ref Int32 arraysize);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetDvName@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetDvName(Int32 eqid, UInt32 vid, Byte[] val, ref Int32 arraysize);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetDvNameA@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetDvName(Int32 eqid, UInt32 vid, Byte[] val);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetDvUnits@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetDvUnits(Int32 eqid, UInt32 vid, Byte[] val, ref Int32 arraysize);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetDvUnitsA@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetDvUnits(Int32 eqid, UInt32 vid, Byte[] val);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetDvFormat@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetDvFormat(Int32 eqid, UInt32 vid, ref Int32 fmt);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetDvArraySize@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetDvArraySize(Int32 eqid, UInt32 vid, ref Int32 val);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetDvSizeMinMax@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetDvSizeMinMax(Int32 eqid, UInt32 vid, ref Int32 min, ref Int32 max);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetDvMin@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetDvMin(Int32 eqid, UInt32 vid, Byte[] val, ref Int32 arraysize);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetDvMax@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetDvMax(Int32 eqid, UInt32 vid, Byte[] val, ref Int32 arraysize);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetDvNominal@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetDvNominal(Int32 eqid, UInt32 vid, Byte[] val, ref Int32 arraysize);
        /// <summary>
        /// The check overloads pass a candidate value without touching the caller's arraysize. The
        /// only result is the Int32 return.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemCheckDvVal@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemCheckDvVal(Int32 eqid, UInt32 vid, Byte[] val, Int32 arraysize);
        [DllImport("dshedit.dll", EntryPoint = "_GemCheckDvVal@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemCheckDvVal(Int32 eqid, UInt32 vid, IntPtr val, Int32 arraysize);

        /// <summary>
        /// Same list-pointer pattern as GemGetEcList: only the pointer value comes back in the
        /// caller's variable.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetDvList@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetDvList(Int32 eqid, ref IntPtr list);
        /// <summary>
        /// Reserved Dv identifiers use an index, like the Ec reserved calls: the setter passes
        /// index and vid by value, and the getter fills a UInt32 reference.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetReservedDvid@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetReservedDvid(Int32 eqid, Int32 index, UInt32 vid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetReservedDvid@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetReservedDvid(Int32 eqid, Int32 index, ref UInt32 vid);

        /// <summary>
        /// Unlike the Ec and Sv setters, GemSetDvInfo has only a TV_INFO overload. Get and set both
        /// pass the struct by address.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetDvInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetDvInfo(Int32 eqid, UInt32 dvid, ref TV_INFO info);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetDvInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetDvInfo(Int32 eqid, ref TV_INFO info);
        /// <summary>
        /// The time stamp and ListVid calls name the identifier dvid, while the value calls above
        /// name it vid. Both are UInt32 and fill the same slot.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetDvTimeStamp@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetDvTimeStamp(Int32 eqid, UInt32 dvid, ref SYSTEMTIME t);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetDvListVid@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetDvListVid(Int32 eqid, UInt32 dvid, UInt32[] list_buff, Int32 max_buff);

        /// <summary>
        /// The Sv group has the same shape as Ec and Dv, keyed by svid, and adds a third name
        /// overload.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSvCount@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSvCount(Int32 eqid);
        /// <summary>
        /// The Byte[] and IntPtr setters share one export, with arraysize by value, as in the other
        /// groups.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSvVal@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSvVal(Int32 eqid, UInt32 svid, Byte[] val, Int32 arraysize);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSvVal@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSvVal(Int32 eqid, UInt32 svid, IntPtr val, Int32 arraysize);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetSvVal@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSvVal(Int32 eqid, UInt32 svid, Byte[] val, ref Int32 arraysize);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSvName@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSvName(Int32 eqid, UInt32 svid, Byte[] val, ref Int32 arraysize);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSvNameA@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSvName(Int32 eqid, UInt32 svid, Byte[] val);
        /// <summary>
        /// A third overload binds NameA with val as IntPtr. The text then goes into unmanaged
        /// memory the caller allocated, for example with Marshal.AllocHGlobal, and the caller reads
        /// it with Marshal.PtrToStringAnsi before freeing it. Nothing sizes that memory for the
        /// native side.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSvNameA@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSvName(Int32 eqid, UInt32 svid, IntPtr val);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetSvUnits@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSvUnits(Int32 eqid, UInt32 svid, Byte[] val, ref Int32 arraysize);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSvUnitsA@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSvUnits(Int32 eqid, UInt32 svid, Byte[] val);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSvFormat@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSvFormat(Int32 eqid, UInt32 svid, ref Int32 fmt);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSvArraySize@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSvArraySize(Int32 eqid, UInt32 svid, ref Int32 val);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSvSizeMinMax@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSvSizeMinMax(Int32 eqid, UInt32 svid, ref Int32 min, ref Int32 max);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSvMin@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSvMin(Int32 eqid, UInt32 svid, Byte[] val, ref Int32 arraysize);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSvMax@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSvMax(Int32 eqid, UInt32 svid, Byte[] val, ref Int32 arraysize);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSvNominal@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSvNominal(Int32 eqid, UInt32 svid, Byte[] val, ref Int32 arraysize);
        /// <summary>
        /// Sv value checks mirror the Ec and Dv checks, with Byte[] or IntPtr for the candidate.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemCheckSvVal@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemCheckSvVal(Int32 eqid, UInt32 svid, Byte[] val, Int32 arraysize);
        [DllImport("dshedit.dll", EntryPoint = "_GemCheckSvVal@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemCheckSvVal(Int32 eqid, UInt32 svid, IntPtr val, Int32 arraysize);

        /// <summary>
        /// The Sv list comes back as one pointer value in the caller's variable.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSvList@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSvList(Int32 eqid, ref IntPtr list);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetReservedSvid@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetReservedSvid(Int32 eqid, Int32 index, UInt32 svid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetReservedSvid@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetReservedSvid(Int32 eqid, Int32 index, ref UInt32 svid);

        /// <summary>
        /// GemGetSvInfo fills TV_INFO. GemSetSvInfo takes either TSV_INFO or TV_INFO on one export,
        /// the same arrangement as GemSetEcInfo.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSvInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSvInfo(Int32 eqid, UInt32 svid, ref TV_INFO info);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSvInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSvInfo(Int32 eqid, ref TSV_INFO info);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSvInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSvInfo(Int32 eqid, ref TV_INFO info);
        /// <summary>
        /// The time stamp goes through a SYSTEMTIME reference, and ListVid uses the same
        /// array-plus-max_buff rule as the Ec form.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSvTimeStamp@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSvTimeStamp(Int32 eqid, UInt32 svid, ref SYSTEMTIME t);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSvListVid@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSvListVid(Int32 eqid, UInt32 svid, UInt32[] list_buff, Int32 max_buff);

        /// <summary>
        /// The V group covers the same calls without an Ec, Dv or Sv prefix, keyed by vid. Its list
        /// call names its parameter plist but passes the same ref IntPtr.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetVCount@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetVCount(Int32 eqid);
        /// <summary>
        /// The V setters accept Byte[] or IntPtr for the value, with arraysize by value.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetVVal@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetVVal(Int32 eqid, UInt32 vid, Byte[] val, Int32 arraysize);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetVVal@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetVVal(Int32 eqid, UInt32 vid, IntPtr val, Int32 arraysize);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetVVal@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetVVal(Int32 eqid, UInt32 vid, Byte[] val, ref Int32 arraysize);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetVName@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetVName(Int32 eqid, UInt32 vid, Byte[] val, ref Int32 arraysize);
        /// <summary>
        /// GemGetVName has three overloads, as GemGetSvName does: a sized buffer, an unsized
        /// Byte[], and an unsized IntPtr.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetVNameA@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetVName(Int32 eqid, UInt32 vid, Byte[] val);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetVNameA@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetVName(Int32 eqid, UInt32 vid, IntPtr val);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetVUnits@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetVUnits(Int32 eqid, UInt32 vid, Byte[] val, ref Int32 arraysize);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetVUnitsA@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetVUnits(Int32 eqid, UInt32 vid, Byte[] val);
        /// <summary>
        /// Format, array size and the min/max pair each come back through Int32 references.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetVFormat@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetVFormat(Int32 eqid, UInt32 vid, ref Int32 fmt);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetVArraySize@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetVArraySize(Int32 eqid, UInt32 vid, ref Int32 val);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetVSizeMinMax@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetVSizeMinMax(Int32 eqid, UInt32 vid, ref Int32 min, ref Int32 max);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetVMin@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetVMin(Int32 eqid, UInt32 vid, Byte[] val, ref Int32 arraysize);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetVMax@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetVMax(Int32 eqid, UInt32 vid, Byte[] val, ref Int32 arraysize);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetVNominal@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetVNominal(Int32 eqid, UInt32 vid, Byte[] val, ref Int32 arraysize);
        /// <summary>
        /// Candidate checks take Byte[] or IntPtr and return only an Int32.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemCheckVVal@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemCheckVVal(Int32 eqid, UInt32 vid, Byte[] val, Int32 arraysize);
        [DllImport("dshedit.dll", EntryPoint = "_GemCheckVVal@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemCheckVVal(Int32 eqid, UInt32 vid, IntPtr val, Int32 arraysize);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetVList@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetVList(Int32 eqid, ref IntPtr plist);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetVInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetVInfo(Int32 eqid, ref TV_INFO info);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetVInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetVInfo(Int32 eqid, UInt32 vid, ref TV_INFO info);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetVTimeStamp@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetVTimeStamp(Int32 eqid, UInt32 vid, ref SYSTEMTIME t);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetVListVid@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetVListVid(Int32 eqid, UInt32 vid, UInt32[] list_buff, Int32 max_buff);

        [DllImport("dshedit.dll", EntryPoint = "_GemSetupVLimitEventList@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetupVLimitEventList(Int32 eqid, UInt32 evt);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetupVLimitEventList@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetupVLimitEventList(Int32 eqid, IntPtr evt);
        /// <summary>
        /// Teardown returns void, so it has no result to check.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemTerminateVLimitEventList@4", CharSet = CharSet.Ansi)]
        public static extern void  GemTerminateVLimitEventList(Int32 eqid);
        /// <summary>
        /// Put and get both use ref, so the TVLIMIT_EVENT_INFO is passed by address each way, and
        /// the caller's copy reflects the native side's changes after return.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemPutVLimitEventList@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemPutVLimitEventList(Int32 eqid, ref  TVLIMIT_EVENT_INFO info);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetVLimitEventList@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetVLimitEventList(Int32 eqid, ref TVLIMIT_EVENT_INFO info);

        /// <summary>
        /// Limits are set either in bulk through one TLIMIT_LIST or per vid through a TLIMIT_INFO.
        /// The get, delete, check, format and array-size calls all key on vid.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetMultiVLimit@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetMultiVLimit(Int32 eqid, ref TLIMIT_LIST lmtlist);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetVLimit@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetVLimit(Int32 eqid, UInt32 vid, ref TLIMIT_INFO lminfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetVLimit@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetVLimit(Int32 eqid, UInt32 vid, ref TLIMIT_INFO lminfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemDelVLimit@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelVLimit(Int32 eqid, UInt32 vid);
        [DllImport("dshedit.dll", EntryPoint = "_GemCheckVLimit@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemCheckVLimit(Int32 eqid, UInt32 vid, UInt32 limitid, Byte[] value);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetVLimitFormat@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetVLimitFormat(Int32 eqid, UInt32 vid, ref Int32 fmt);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetVLimitArraySize@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetVLimitArraySize(Int32 eqid, UInt32 vid, ref Int32 asize);

        /// <summary>
        /// The Tr calls take an identifier as Byte[] or string. Alloc returns an Int32 index
        /// through a reference, and each X entry point below takes an Int32 index in place of the
        /// identifier.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemAllocTrInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemAllocTrInfo(Int32 eqid, Byte[] trid, ref Int32 index);
        /// <summary>
        /// The string overload hands over a zero-terminated ANSI copy. The Byte[] overload passes
        /// the caller's bytes unchanged, so to match the string form the array needs its own
        /// trailing zero byte, for example 41 42 43 00 for the text ABC.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemAllocTrInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemAllocTrInfo(Int32 eqid, string trid, ref Int32 index);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetTrInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetTrInfo(Int32 eqid, ref TTRACE_INFO trinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetTrInfoX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetTrInfoX(Int32 eqid, Int32 index, ref TTRACE_INFO trinfo);
        /// <summary>
        /// Getting info fills the caller's TTRACE_INFO through a reference, keyed by Byte[]
        /// identifier, string identifier or index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetTrInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetTrInfo(Int32 eqid, Byte[] trid, ref TTRACE_INFO trinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetTrInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetTrInfo(Int32 eqid, string trid, ref TTRACE_INFO trinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetTrInfoX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetTrInfoX(Int32 eqid, Int32 index, ref TTRACE_INFO trinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemDelTrInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelTrInfo(Int32 eqid, Byte[] trid);
        [DllImport("dshedit.dll", EntryPoint = "_GemDelTrInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelTrInfo(Int32 eqid, string trid);
        [DllImport("dshedit.dll", EntryPoint = "_GemDelTrInfoX@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelTrInfoX(Int32 eqid, Int32 index);
        [DllImport("dshedit.dll", EntryPoint = "_GemDelAllTrInfo@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelAllTrInfo(Int32 eqid);

        /// <summary>
        /// Enabling a trace takes either identifier form, or an index through the X export. Each
        /// form has 8 bytes of arguments.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemEnableTrace@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemEnableTrace(Int32 eqid, byte[] trid);
        [DllImport("dshedit.dll", EntryPoint = "_GemEnableTrace@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemEnableTrace(Int32 eqid, string trid);
        [DllImport("dshedit.dll", EntryPoint = "_GemEnableTraceX@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemEnableTraceX(Int32 eqid, Int32 index);
        /// <summary>
        /// GemGetTrId writes an identifier for an index into an unsized byte[], and GemGetTrIdIndex
        /// returns an index for an identifier through a reference. Both take only byte[]
        /// identifiers, so a caller holding a string must convert it first and add the trailing
        /// zero byte the string marshaler would otherwise add.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetTrId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetTrId(Int32 eqid, Int32 index, byte[] trid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetTrIdIndex@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetTrIdIndex(Int32 eqid, byte[] trid, ref Int32 index);
        /// <summary>
        /// The Tr list comes back as a pointer value and the count as the Int32 return, each keyed
        /// only by eqid.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetTrList@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetTrList(Int32 eqid, ref IntPtr list);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetTraceCount@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetTraceCount(Int32 eqid);

        /// <summary>
        /// GemGetRpCount returns a count. The name call fills either a pinned Byte[] or
        /// caller-managed memory behind an IntPtr. No size is passed, so either buffer must hold
        /// the longest name.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetRpCount@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRpCount(Int32 eqid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetRpName@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRpName(Int32 eqid, UInt32 rpid, Byte[] name);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetRpName@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRpName(Int32 eqid, UInt32 rpid, IntPtr name);
        /// <summary>
        /// GemGetRpVCount returns a count for one rpid, and GemGetRpVid fetches one vid at a given
        /// order into a UInt32 reference. Walking order across that count collects the vids one
        /// call at a time.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetRpVCount@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRpVCount(Int32 eqid, UInt32 rpid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetRpVid@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRpVid(Int32 eqid, UInt32 rpid, Int32 order, ref UInt32 vid);
        /// <summary>
        /// GemGetRpAllVid declares rpid as Int32 and vid as ref Int32, where the neighbouring calls
        /// use UInt32. Both are 4 bytes, so the bits cross unchanged, and a value above 2147483647
        /// reads as negative: for example, 4294967295 arrives as -1.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetRpAllVid@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRpAllVid(Int32 eqid, Int32 rpid, ref Int32 vid);

        /// <summary>
        /// GemGetRpVName takes the same order argument as GemGetRpVid but writes a name into an
        /// unsized Byte[].
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetRpVName@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRpVName(Int32 eqid, UInt32 rpid, Int32 order, Byte[] vname);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetRpList@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRpList(Int32 eqid, ref IntPtr list);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetRpVLink@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetRpVLink(Int32 eqid, ref TRP_LIST list);

        /// <summary>
        /// Rp info moves as a TRP_INFO by reference. The getter adds the rpid, and the setter takes
        /// only the struct.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetRpInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRpInfo(Int32 eqid, UInt32 rpid, ref TRP_INFO info);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetRpInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetRpInfo(Int32 eqid, ref TRP_INFO info);

        /// <summary>
        /// The Ce calls mirror the Rp calls, keyed by ceid: count, name, enable state, linked rpid
        /// count and values, names, links, reserved ids, list and info.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCeCount@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCeCount(Int32 eqid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCeName@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCeName(Int32 eqid, UInt32 ceid, Byte[] name);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCeEnabled@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCeEnabled(Int32 eqid, UInt32 ceid);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCeEnabled@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCeEnabled(Int32 eqid, UInt32 ceid, Int32 on_off);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCeRpCount@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCeRpCount(Int32 eqid, UInt32 ceid);
        /// <summary>
        /// GemGetCeRpid returns one linked rpid at a given order through a reference, and
        /// GemGetCeRpCount gives the count to walk.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCeRpid@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCeRpid(Int32 eqid, UInt32 ceid, Int32 order, ref UInt32 rpid);
        /// <summary>
        /// GemGetCeAllRpid has a UInt32 overload and an Int32 overload on the same export. The
        /// caller's choice changes only how the same 4-byte values are typed.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCeAllRpid@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCeAllRpid(Int32 eqid, UInt32 ceid, ref UInt32 rpid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCeAllRpid@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCeAllRpid(Int32 eqid, Int32 ceid, ref Int32 rpid);
        /// <summary>
        /// GemGetCeRpName writes into an unsized Byte[] selected by ceid and order.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCeRpName@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCeRpName(Int32 eqid, UInt32 ceid, Int32 order, Byte[] rpname);
        /// <summary>
        /// Ce links are set from a TCE_LIST by reference, the same struct type GemSendS2F35 sends.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCeRpLink@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCeRpLink(Int32 eqid, ref TCE_LIST list);
        /// <summary>
        /// Reserved ceids are set and read by index, like the Ec, Dv and Sv reserved calls.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetReservedCeid@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetReservedCeid(Int32 eqid, Int32 index, UInt32 ceid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetReservedCeid@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetReservedCeid(Int32 eqid, Int32 index, ref UInt32 ceid);

        /// <summary>
        /// The list pointer and the TCE_INFO struct follow the same reference patterns as the other
        /// groups.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCeList@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCeList(Int32 eqid, ref IntPtr list);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCeInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCeInfo(Int32 eqid, UInt32 ceid, ref TCE_INFO info);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCeInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCeInfo(Int32 eqid, ref TCE_INFO info);

        /// <summary>
        /// The Al calls are keyed by alid: count, name, enable state, alcd, altx, two Ce
        /// identifiers, list and info.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetAlCount@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetAlCount(Int32 eqid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetAlName@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetAlName(Int32 eqid, UInt32 alid, Byte[] name);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetAlEnabled@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetAlEnabled(Int32 eqid, UInt32 alid);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetAlEnabled@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetAlEnabled(Int32 eqid, UInt32 alid, Int32 on_off);
        /// <summary>
        /// GemGetAlcd's result is declared as a single byte, so only values 0 to 255 reach the
        /// caller, and there is no separate Int32 result.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetAlcd@8", CharSet = CharSet.Ansi)]
        public static extern byte GemGetAlcd(Int32 eqid, UInt32 alid);
        /// <summary>
        /// altx is written into an unsized Byte[], so the array must be large enough for the
        /// longest text.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetAltx@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetAltx(Int32 eqid, UInt32 alid, Byte[] altx);
        /// <summary>
        /// GemGetAlCeOn and GemGetAlCeOff return a UInt32 directly as the result, with 8 bytes of
        /// arguments, and have no separate result code.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetAlCeOn@8", CharSet = CharSet.Ansi)]
        public static extern UInt32 GemGetAlCeOn(Int32 eqid, UInt32 alid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetAlCeOff@8", CharSet = CharSet.Ansi)]
        public static extern UInt32 GemGetAlCeOff(Int32 eqid, UInt32 alid);

        /// <summary>
        /// The Al list comes back as one pointer value.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetAlList@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetAlList(Int32 eqid, ref IntPtr list);

        /// <summary>
        /// GemSetAlInfo passes a TAL_INFO alone, and GemGetAlInfo adds the alid. Both pass the
        /// struct by reference.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetAlInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetAlInfo(Int32 eqid, ref TAL_INFO info);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetAlInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetAlInfo(Int32 eqid, UInt32 alid, ref TAL_INFO info);

        /// <summary>
        /// The Pp calls follow the Alloc, Set, Get, Del, Id, IdIndex, State and List pattern also
        /// used for Fpp, Rcp, Car, Subst, Cj, Prj, Rtc and Pod, with X exports taking an index.
        /// GemGetPpCount takes only eqid.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPpCount@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPpCount(Int32 eqid);

        /// <summary>
        /// Alloc takes ppid as a pinned byte[] or an ANSI string copy, and writes an Int32 index
        /// through a reference.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemAllocPpInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemAllocPpInfo(Int32 eqid, byte[] ppid, ref Int32 index);
        [DllImport("dshedit.dll", EntryPoint = "_GemAllocPpInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemAllocPpInfo(Int32 eqid, string ppid, ref Int32 index);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetPpInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPpInfo(Int32 eqid, ref TPP_INFO pinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetPpInfoX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPpInfoX(Int32 eqid, Int32 index, ref TPP_INFO pinfo);

        /// <summary>
        /// The getters fill a TPP_INFO by reference, keyed by byte[], string or index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPpInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPpInfo(Int32 eqid, byte[] ppid, ref TPP_INFO pinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPpInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPpInfo(Int32 eqid, string ppid, ref TPP_INFO pinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPpInfoX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPpInfoX(Int32 eqid, Int32 index, ref TPP_INFO pinfo);

        /// <summary>
        /// Deletion by byte[], string or index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemDelPpInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelPpInfo(Int32 eqid, byte[] pppid);
        [DllImport("dshedit.dll", EntryPoint = "_GemDelPpInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelPpInfo(Int32 eqid, string pppid);
        [DllImport("dshedit.dll", EntryPoint = "_GemDelPpInfoX@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelPpInfoX(Int32 eqid, Int32 index);

        /// <summary>
        /// GemGetPpId writes the identifier for an index into an unsized byte[]. GemGetPpIdIndex
        /// goes the other way and has only a byte[] overload.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPpId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPpId(Int32 eqid, Int32 index, byte[] ppid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPpIdIndex@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPpIdIndex(Int32 eqid, byte[] ppid, ref Int32 index);

        [DllImport("dshedit.dll", EntryPoint = "_GemSetPpState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPpState(Int32 eqid, byte[] ppid, Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetPpState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPpState(Int32 eqid, string ppid, Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetPpStateX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPpStateX(Int32 eqid, Int32 index, Int32 state);

        /// <summary>
        /// State getters write an Int32 through a reference, keyed the same three ways.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPpState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPpState(Int32 eqid, byte[] ppid, ref Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPpState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPpState(Int32 eqid, string ppid, ref Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPpStateX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPpStateX(Int32 eqid, Int32 index, ref Int32 state);
        /// <summary>
        /// The Pp list comes back as one pointer value.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPpList@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPpList(Int32 eqid, ref IntPtr list);

        /// <summary>
        /// The Fpp calls mirror the Pp calls with TFPP_INFO, but declare the string overload first.
        /// The compiler picks an overload by argument type, so the declaration order has no effect.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetFppCount@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetFppCount(Int32 eqid);
        [DllImport("dshedit.dll", EntryPoint = "_GemAllocFppInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemAllocFppInfo(Int32 eqid, string ppid, ref Int32 index);
        [DllImport("dshedit.dll", EntryPoint = "_GemAllocFppInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemAllocFppInfo(Int32 eqid, byte[] ppid, ref Int32 index);
        /// <summary>
        /// Set info passes a TFPP_INFO by reference, alone or with an index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetFppInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetFppInfo(Int32 eqid, ref TFPP_INFO pinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetFppInfoX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetFppInfoX(Int32 eqid, Int32 index, ref TFPP_INFO pinfo);

        /// <summary>
        /// Get info fills the caller's TFPP_INFO, keyed by string, byte[] or index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetFppInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetFppInfo(Int32 eqid, string ppid, ref TFPP_INFO pinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetFppInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetFppInfo(Int32 eqid, byte[] ppid, ref TFPP_INFO pinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetFppInfoX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetFppInfoX(Int32 eqid, Int32 index, ref TFPP_INFO pinfo);

        /// <summary>
        /// Deletion by string, byte[] or index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemDelFppInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelFppInfo(Int32 eqid, string ppid);
        [DllImport("dshedit.dll", EntryPoint = "_GemDelFppInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelFppInfo(Int32 eqid, byte[] ppid);
        [DllImport("dshedit.dll", EntryPoint = "_GemDelFppInfoX@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelFppInfoX(Int32 eqid, Int32 index);

        /// <summary>
        /// GemGetFppId and GemGetFppIdIndex take only byte[] identifiers.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetFppId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetFppId(Int32 eqid, Int32 index, byte[] ppid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetFppIdIndex@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetFppIdIndex(Int32 eqid, byte[] ppid, ref Int32 index);

        /// <summary>
        /// State setters accept string, byte[] or index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetFppState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetFppState(Int32 eqid, string ppid, Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetFppState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetFppState(Int32 eqid, byte[] ppid, Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetFppStateX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetFppStateX(Int32 eqid, Int32 index, Int32 state);

        /// <summary>
        /// GemGetFppState has only a byte[] overload and the index form, with no string overload.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetFppState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetFppState(Int32 eqid, byte[] ppid, ref Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetFppStateX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetFppStateX(Int32 eqid, Int32 index, ref Int32 state);
        /// <summary>
        /// The Fpp list comes back as one pointer value.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetFppList@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetFppList(Int32 eqid, ref IntPtr list);

        /// <summary>
        /// The Rcp calls follow the same pattern with TRCP_INFO and add a rename call.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetRcpCount@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRcpCount(Int32 eqid);
        [DllImport("dshedit.dll", EntryPoint = "_GemAllocRcpInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemAllocRcpInfo(Int32 eqid, byte[] rcpid, ref Int32 index);
        [DllImport("dshedit.dll", EntryPoint = "_GemAllocRcpInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemAllocRcpInfo(Int32 eqid, string rcpid, ref Int32 index);
        /// <summary>
        /// Set info passes a TRCP_INFO, alone or with an index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetRcpInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetRcpInfo(Int32 eqid, ref TRCP_INFO pinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetRcpInfoX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetRcpInfoX(Int32 eqid, Int32 index, ref TRCP_INFO pinfo);

        /// <summary>
        /// Get info fills a TRCP_INFO by reference.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetRcpInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRcpInfo(Int32 eqid, byte[] rcpid, ref TRCP_INFO pinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetRcpInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRcpInfo(Int32 eqid, string rcpid, ref TRCP_INFO pinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetRcpInfoX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRcpInfoX(Int32 eqid, Int32 index, ref TRCP_INFO pinfo);

        /// <summary>
        /// Deletion by byte[] or string identifier, and by index below.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemDelRcpInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelRcpInfo(Int32 eqid, byte[] rcpid);
        [DllImport("dshedit.dll", EntryPoint = "_GemDelRcpInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelRcpInfo(Int32 eqid, string rcpid);

        [DllImport("dshedit.dll", EntryPoint = "_GemDelRcpInfoX@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelRcpInfoX(Int32 eqid, Int32 index);

        /// <summary>
        /// GemGetRcpId and GemGetRcpIdIndex take only byte[] identifiers.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetRcpId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRcpId(Int32 eqid, Int32 index, byte[] rcpid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetRcpIdIndex@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRcpIdIndex(Int32 eqid, byte[] rcpid, ref Int32 index);

        /// <summary>
        /// The state setters and getters each come in byte[], string and index forms.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetRcpState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetRcpState(Int32 eqid, byte[] rcpid, Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetRcpState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetRcpState(Int32 eqid, string rcpid, Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetRcpStateX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetRcpStateX(Int32 eqid, Int32 index, Int32 state);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetRcpState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRcpState(Int32 eqid, byte[] rcpid, ref Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetRcpState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRcpState(Int32 eqid, string rcpid, ref Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetRcpStateX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRcpStateX(Int32 eqid, Int32 index, ref Int32 state);

        [DllImport("dshedit.dll", EntryPoint = "_GemRenameRcpId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemRenameRcpId(Int32 eqid, byte[] rcpid, byte[] new_rcpid);
        [DllImport("dshedit.dll", EntryPoint = "_GemRenameRcpId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemRenameRcpId(Int32 eqid, string rcpid, string new_rcpid);

        /// <summary>
        /// The Rcp list comes back as one pointer value.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetRcpList@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRcpList(Int32 eqid, ref IntPtr list);

        [DllImport("dshedit.dll", EntryPoint = "_GemSetSpoolInfo@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSpoolInfo( Int32 eqid, Int32 stream, Int32 f_count, Int32[] func_list);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSpoolInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSpoolInfo( Int32 eqid, Int32 stream, Int32[] func_list);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetAllSpoolInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetAllSpoolInfo(Int32 eqid, ref TSPOOL_INFO ppinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetAllSpoolInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetAllSpoolInfo(Int32 eqid, ref TSPOOL_INFO ppinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemResetSpoolInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemResetSpoolInfo(Int32 eqid, Int32 stream);
        [DllImport("dshedit.dll", EntryPoint = "_GemResetAllSpoolInfo@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemResetAllSpoolInfo(Int32 eqid);

        /// <summary>
        /// The Car calls cover count, Alloc, info, delete, id lookups, state, IdStatus, MapStatus,
        /// Location, AccessStatus, list, content, usage, Lotid, Substid, Slotmap, SlotCount and
        /// Capacity. Most setters and getters come in byte[], string and index forms.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarCount@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarCount(Int32 eqid);
        /// <summary>
        /// Alloc writes an Int32 index through a reference, for either identifier form.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemAllocCarInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemAllocCarInfo(Int32 eqid, Byte[] carid, ref Int32 index);
        [DllImport("dshedit.dll", EntryPoint = "_GemAllocCarInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemAllocCarInfo(Int32 eqid, string carid, ref Int32 index);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarInfo(Int32 eqid, ref TCAR_INFO cinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarInfoX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarInfoX(Int32 eqid, Int32 index, ref TCAR_INFO cinfo);

        /// <summary>
        /// Get info fills a TCAR_INFO by reference.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarInfo(Int32 eqid, byte[] carid, ref TCAR_INFO cinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarInfo(Int32 eqid, string carid, ref TCAR_INFO cinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarInfoX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarInfoX(Int32 eqid, Int32 index, ref TCAR_INFO cinfo);

        /// <summary>
        /// Deletion by byte[], string or index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemDelCarInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelCarInfo(Int32 eqid, byte[] carid);
        [DllImport("dshedit.dll", EntryPoint = "_GemDelCarInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelCarInfo(Int32 eqid, string carid);
        [DllImport("dshedit.dll", EntryPoint = "_GemDelCarInfoX@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelCarInfoX(Int32 eqid, Int32 index);

        /// <summary>
        /// GemGetCarId and GemGetCarIdIndex take only byte[] identifiers.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarId(Int32 eqid, Int32 index, byte[] carid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarIdIndex@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarIdIndex(Int32 eqid, byte[] carid, ref Int32 index);
        /// <summary>
        /// The state, IdStatus, MapStatus and AccessStatus calls each pass an Int32 by value to set
        /// it and write it through a reference to get it.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarState(Int32 eqid, byte[] carid, Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarState(Int32 eqid, string carid, Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarStateX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarStateX(Int32 eqid, Int32 index, Int32 state);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarState(Int32 eqid, byte[] carid, ref Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarState(Int32 eqid, string carid, ref Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarStateX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarStateX(Int32 eqid, Int32 index, ref Int32 state);

        /// <summary>
        /// IdStatus uses the same Int32 by value and by reference pattern as state.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarIdStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarIdStatus(Int32 eqid, byte[] carid, Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarIdStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarIdStatus(Int32 eqid, string carid, Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarIdStatusX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarIdStatusX(Int32 eqid, Int32 index, Int32 state);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarIdStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarIdStatus(Int32 eqid, byte[] carid, ref Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarIdStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarIdStatus(Int32 eqid, string carid, ref Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarIdStatusX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarIdStatusX(Int32 eqid, Int32 index, ref Int32 state);

        /// <summary>
        /// MapStatus follows the same pattern, with the parameter named map_status.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarMapStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarMapStatus(Int32 eqid, byte[] carid, Int32 map_status);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarMapStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarMapStatus(Int32 eqid, string carid, Int32 map_status);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarMapStatusX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarMapStatusX(Int32 eqid, Int32 index, Int32 map_status);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarMapStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarMapStatus(Int32 eqid, byte[] carid, ref Int32 map_status);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarMapStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarMapStatus(Int32 eqid, string carid, ref Int32 map_status);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarMapStatusX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarMapStatusX(Int32 eqid, Int32 index, ref Int32 map_status);

        /// <summary>
        /// Location setters take the identifier and location as two byte[] or as two strings. The X
        /// export takes an index and a byte[] location only.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarLocation@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarLocation(Int32 eqid, byte[] carid, byte[] location);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarLocation@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarLocation(Int32 eqid, string carid, string location);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarLocationX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarLocationX(Int32 eqid, Int32 index, byte[] location);

        /// <summary>
        /// Location getters need an output buffer, and a string argument cannot carry text back. So
        /// the string-identifier overload takes location as an IntPtr to caller-allocated memory,
        /// while the byte[] overload uses a pinned array. Neither passes a size.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarLocation@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarLocation(Int32 eqid, byte[] carid, byte[] location);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarLocation@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarLocation(Int32 eqid, string carid, IntPtr location);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarLocationX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarLocationX(Int32 eqid, Int32 index, byte[] location);

        /// <summary>
        /// AccessStatus follows the same Int32 pattern as state.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarAccessStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarAccessStatus(Int32 eqid, byte[] carid, Int32 acc_status);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarAccessStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarAccessStatus(Int32 eqid, string carid, Int32 acc_status);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarAccessStatusX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarAccessStatusX(Int32 eqid, Int32 index, Int32 acc_status);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarAccessStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarAccessStatus(Int32 eqid, byte[] carid, ref Int32 acc_status);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarAccessStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarAccessStatus(Int32 eqid, string carid, ref Int32 acc_status);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarAccessStatusX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarAccessStatusX(Int32 eqid, Int32 index, ref Int32 acc_status);

        /// <summary>
        /// The Car list comes back as one pointer value.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarList@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarList(Int32 eqid, ref IntPtr list);


        /// <summary>
        /// Car content goes in and out as a TCACT_CONTENT by reference, addressed by byte[]
        /// identifier, string identifier or index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarContent@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarContent(Int32 eqid, byte[] carid, ref TCACT_CONTENT pinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarContent@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarContent(Int32 eqid, string carid, ref TCACT_CONTENT pinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarContentX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarContentX(Int32 eqid, Int32 index, ref TCACT_CONTENT pinfo);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarContent@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarContent(Int32 eqid, byte[] carid, ref TCACT_CONTENT pinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarContent@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarContent(Int32 eqid, string carid, ref TCACT_CONTENT pinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarContentX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarContentX(Int32 eqid, Int32 index, ref TCACT_CONTENT pinfo);

        /// <summary>
        /// Usage uses the Location layout: text in as byte[] or string, text out through a byte[]
        /// or an IntPtr.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarUsage@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarUsage(Int32 eqid, byte[] carid, byte[] usage);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarUsage@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarUsage(Int32 eqid, string carid, string usage);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarUsageX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarUsageX(Int32 eqid, Int32 index, byte[] usage);

        /// <summary>
        /// The string-identifier usage getter takes an IntPtr for the same reason as the location
        /// getter.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarUsage@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarUsage(Int32 eqid, byte[] carid, byte[] usage);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarUsage@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarUsage(Int32 eqid, string carid, IntPtr usage);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarUsageX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarUsageX(Int32 eqid, Int32 index, byte[] usage);

        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarLotid@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarLotid(Int32 eqid, byte[] carid, Int32 order, byte[] lotid);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarLotid@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarLotid(Int32 eqid, string carid, Int32 order, string lotid);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarLotidX@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarLotidX(Int32 eqid, Int32 index, Int32 order, byte[] lotid);

        /// <summary>
        /// The string-identifier getter takes lotid as an IntPtr, for the same reason as the
        /// location getter.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarLotid@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarLotid(Int32 eqid, byte[] carid, Int32 order, byte[] lotid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarLotid@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarLotid(Int32 eqid, string carid, Int32 order, IntPtr lotid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarLotidX@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarLotidX(Int32 eqid, Int32 index, Int32 order, byte[] lotid);

        /// <summary>
        /// Substid mirrors Lotid, with an order argument and the same byte[], string and index
        /// forms.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarSubstid@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarSubstid(Int32 eqid, byte[] carid, Int32 order, byte[] substid);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarSubstid@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarSubstid(Int32 eqid, string carid, Int32 order, string substid);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarSubstidX@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarSubstidX(Int32 eqid, Int32 index, Int32 order, byte[] substid);

        /// <summary>
        /// The string-identifier getter again takes an IntPtr output buffer.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarSubstid@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarSubstid(Int32 eqid, byte[] carid, Int32 order, byte[] substid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarSubstid@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarSubstid(Int32 eqid, string carid, Int32 order, IntPtr substid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarSubstidX@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarSubstidX(Int32 eqid, Int32 index, Int32 order, byte[] substid);

        /// <summary>
        /// Slotmap values are plain Int32 numbers selected by order. The setter passes the value,
        /// and the getter writes it through a reference.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarSlotmap@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarSlotmap(Int32 eqid, byte[] carid, Int32 order, Int32 slotmap);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarSlotmap@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarSlotmap(Int32 eqid, string carid, Int32 order, Int32 slotmap);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarSlotmapX@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarSlotmapX(Int32 eqid, Int32 index, Int32 order, Int32 slotmap);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarSlotmap@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarSlotmap(Int32 eqid, byte[] carid, Int32 order, ref Int32 slotmap);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarSlotmap@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarSlotmap(Int32 eqid, string carid, Int32 order, ref Int32 slotmap);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarSlotmapX@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarSlotmapX(Int32 eqid, Int32 index, Int32 order, ref Int32 slotmap);

        /// <summary>
        /// SlotCount passes an Int32 count by value to set it and through a reference to get it.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarSlotCount@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarSlotCount(Int32 eqid, byte[] carid, Int32 count);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarSlotCount@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarSlotCount(Int32 eqid, string carid, Int32 count);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarSlotCountX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarSlotCountX(Int32 eqid, Int32 index, Int32 count);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarSlotCount@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarSlotCount(Int32 eqid, byte[] carid, ref Int32 count);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarSlotCount@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarSlotCount(Int32 eqid, string carid, ref Int32 count);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarSlotCountX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarSlotCountX(Int32 eqid, Int32 index, ref Int32 count);

        /// <summary>
        /// Capacity has only identifier forms and no X index export.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarCapacity@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarCapacity(Int32 eqid, byte[] carid, Int32 count);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCarCapacity@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCarCapacity(Int32 eqid, string carid, Int32 count);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarCapacity@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarCapacity(Int32 eqid, byte[] carid, ref Int32 count);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCarCapacity@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCarCapacity(Int32 eqid, string carid, ref Int32 count);


        /// <summary>
        /// Returns an Int32 directly for the eqid, with no identifier or output argument.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetDefaultCarCapacity@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetDefaultCarCapacity(Int32 eqid);

        /// <summary>
        /// The Subst calls cover count, Alloc, info, delete, id lookups, InfoState, AcquiredId,
        /// LotId, LocId, Source, Destination, BatchLocId, PosInBatch, several Int32 states, usage,
        /// type, location history and list.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstCount@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstCount(Int32 eqid);
        /// <summary>
        /// Alloc takes substid as byte[] or string and writes an Int32 index through a reference.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemAllocSubstInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemAllocSubstInfo(Int32 eqid, Byte[] substid, ref Int32 index);
        [DllImport("dshedit.dll", EntryPoint = "_GemAllocSubstInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemAllocSubstInfo(Int32 eqid, string substid, ref Int32 index);

        /// <summary>
        /// Set info passes a TSUBST_INFO, alone or with an index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstInfo(Int32 eqid, ref TSUBST_INFO pinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstInfoX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstInfoX(Int32 eqid, Int32 index,ref TSUBST_INFO pinfo);
        /// <summary>
        /// Get info fills a TSUBST_INFO by reference.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstInfo(Int32 eqid, Byte[] substid,ref TSUBST_INFO pinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstInfo(Int32 eqid, string substid,ref TSUBST_INFO pinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstInfoX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstInfoX(Int32 eqid, Int32 index, ref TSUBST_INFO pinfo);
        /// <summary>
        /// Deletion by byte[], string or index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemDelSubstInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelSubstInfo(Int32 eqid, Byte[] substid);
        [DllImport("dshedit.dll", EntryPoint = "_GemDelSubstInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelSubstInfo(Int32 eqid, string substid);
        [DllImport("dshedit.dll", EntryPoint = "_GemDelSubstInfoX@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelSubstInfoX(Int32 eqid, Int32 index);

        /// <summary>
        /// GemGetSubstId writes into an unsized Byte[], or into a StringBuilder on the same export.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstId(Int32 eqid, Int32 index, Byte[] substid);
        /// <summary>
        /// With a StringBuilder, the marshaler hands the native side an ANSI buffer sized from the
        /// builder's Capacity and copies the text back up to the first zero. The Capacity has to be
        /// large enough before the call, for example new StringBuilder(64).
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstId(Int32 eqid, Int32 index, StringBuilder substid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstIdIndex@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstIdIndex(Int32 eqid, Byte[] substid, ref Int32 index);
        /// <summary>
        /// The index lookup takes a String here, unlike the Pp, Fpp and Rcp IdIndex calls, which
        /// take only byte[].
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstIdIndex@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstIdIndex(Int32 eqid, String substid, ref Int32 index);

        /// <summary>
        /// GemSetSubstInfoState and GemGetSubstInfoState bind exports separate from
        /// GemSetSubstState and GemGetSubstState further down, though their parameters have the
        /// same shape.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstInfoState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstInfoState(Int32 eqid, Byte[] substid, Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstInfoState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstInfoState(Int32 eqid, string substid, Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstInfoStateX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstInfoStateX(Int32 eqid, Int32 index, Int32 state);

        /// <summary>
        /// The getters write the Int32 through a reference, keyed by byte[], string or index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstInfoState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstInfoState(Int32 eqid, Byte[] substid, ref Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstInfoState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstInfoState(Int32 eqid, string substid, ref Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstInfoStateX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstInfoStateX(Int32 eqid, Int32 index, ref Int32 state);

        /// <summary>
        /// The AcquiredId setters take the identifier as byte[] or string, but the acquired id
        /// itself only as Byte[].
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstAcquiredId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstAcquiredId(Int32 eqid, byte[] substid, Byte[] acqid);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstAcquiredId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstAcquiredId(Int32 eqid, string substid, Byte[] acqid);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstAcquiredIdX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstAcquiredIdX(Int32 eqid, Int32 index, byte[] acqid);


        /// <summary>
        /// The getters write acqid into an unsized Byte[] in all three forms.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstAcquiredId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstAcquiredId(Int32 eqid, byte[] substid, Byte[] acqid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstAcquiredId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstAcquiredId(Int32 eqid, string substid, Byte[] acqid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstAcquiredIdX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstAcquiredIdX(Int32 eqid, Int32 index, Byte[] acqid);


        /// <summary>
        /// The LotId setters pair byte[] with Byte[] or string with string, and the X form takes
        /// Byte[].
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstLotId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstLotId(Int32 eqid, byte[] substid, Byte[] lotid);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstLotId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstLotId(Int32 eqid, string substid, string lotid);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstLotIdX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstLotIdX(Int32 eqid, Int32 index, Byte[] lotid);

        /// <summary>
        /// For a string identifier, the LotId, LocId, Source, Destination, BatchLocId and
        /// PosInBatch getters return text through a StringBuilder, not the IntPtr used by the Car
        /// getters.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstLotId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstLotId(Int32 eqid, byte[] substid, Byte[] lotid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstLotId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstLotId(Int32 eqid, string substid, StringBuilder lotid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstLotIdX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstLotIdX(Int32 eqid, Int32 index, Byte[] lotid);

        /// <summary>
        /// LocId has the same byte[], string and index forms as LotId.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstLocId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstLocId(Int32 eqid, byte[] substid, Byte[] location);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstLocId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstLocId(Int32 eqid, string substid, string location);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstLocIdX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstLocIdX(Int32 eqid, Int32 index, Byte[] location);

        /// <summary>
        /// Getters write into an unsized Byte[], or into a StringBuilder for a string identifier.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstLocId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstLocId(Int32 eqid, byte[] substid, Byte[] location);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstLocId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstLocId(Int32 eqid, string substid, StringBuilder location);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstLocIdX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstLocIdX(Int32 eqid, Int32 index, Byte[] location);


        /// <summary>
        /// Source has the same layout as LocId.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstSource@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstSource(Int32 eqid, byte[] substid, byte[] source);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstSource@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstSource(Int32 eqid, string substid, string source);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstSourceX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstSourceX(Int32 eqid, Int32 index, byte[] source);

        /// <summary>
        /// The string-identifier getter uses a StringBuilder whose Capacity bounds the text.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstSource@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstSource(Int32 eqid, byte[] substid, byte[] source);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstSource@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstSource(Int32 eqid, string substid, StringBuilder source);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstSourceX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstSourceX(Int32 eqid, Int32 index, byte[] source);


        /// <summary>
        /// Destination has the same layout.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstDestination@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstDestination(Int32 eqid, byte[] substid, byte[] dest);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstDestination@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstDestination(Int32 eqid, string substid, string dest);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstDestinationX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstDestinationX(Int32 eqid, Int32 index, Byte[] dest);

        /// <summary>
        /// Its getters follow the Byte[] or StringBuilder pattern.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstDestination@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstDestination(Int32 eqid, byte[] substid, Byte[] dest);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstDestination@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstDestination(Int32 eqid, string substid, StringBuilder dest);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstDestinationX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstDestinationX(Int32 eqid, Int32 index, Byte[] dest);


        /// <summary>
        /// BatchLocId has the same layout.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstBatchLocId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstBatchLocId(Int32 eqid, byte[] substid, Byte[] blocid);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstBatchLocId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstBatchLocId(Int32 eqid, string substid, string blocid);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstBatchLocIdX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstBatchLocIdX(Int32 eqid, Int32 index, byte[] blocid);

        /// <summary>
        /// Its getters follow the byte[] or StringBuilder pattern.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstBatchLocId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstBatchLocId(Int32 eqid, byte[] substid, byte[] blocid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstBatchLocId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstBatchLocId(Int32 eqid, string substid, StringBuilder blocid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstBatchLocIdX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstBatchLocIdX(Int32 eqid, Int32 index, byte[] blocid);


        /// <summary>
        /// PosInBatch has the same layout.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstPosInBatch@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstPosInBatch(Int32 eqid, byte[] substid, byte[] posid);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstPosInBatch@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstPosInBatch(Int32 eqid, string substid, string posid);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstPosInBatchX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstPosInBatchX(Int32 eqid, Int32 index, byte[] posid);

        /// <summary>
        /// Its getters follow the same output pattern.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstPosInBatch@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstPosInBatch(Int32 eqid, byte[] substid, byte[] posid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstPosInBatch@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstPosInBatch(Int32 eqid, string substid, StringBuilder posid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstPosInBatchX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstPosInBatchX(Int32 eqid, Int32 index, byte[] posid);


        /// <summary>
        /// Subst state, MaterialStatus, ProcState, LocState, IdStatus, usage and type all pass an
        /// Int32 by value to set and through a reference to get, in identifier and index forms.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstState(Int32 eqid, byte[] substid, Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstState(Int32 eqid, string substid, Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstStateX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstStateX(Int32 eqid, Int32 index, Int32 state);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstState(Int32 eqid, byte[] substid, ref Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstState(Int32 eqid, string substid, ref Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstStateX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstStateX(Int32 eqid, Int32 index, ref Int32 state);

        /// <summary>
        /// MaterialStatus follows the Int32 pattern.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstMaterialStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstMaterialStatus(Int32 eqid, byte[] substid, Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstMaterialStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstMaterialStatus(Int32 eqid, string substid, Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstMaterialStatusX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstMaterialStatusX(Int32 eqid, Int32 index, Int32 state);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstMaterialStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstMaterialStatus(Int32 eqid, byte[] substid, ref Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstMaterialStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstMaterialStatus(Int32 eqid, string substid, ref Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstMaterialStatusX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstMaterialStatusX(Int32 eqid, Int32 index, ref Int32 state);

        /// <summary>
        /// ProcState follows the Int32 pattern.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstProcState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstProcState(Int32 eqid, byte[] substid, Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstProcState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstProcState(Int32 eqid, string substid, Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstProcStateX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstProcStateX(Int32 eqid, Int32 index, Int32 state);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstProcState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstProcState(Int32 eqid, byte[] substid, ref Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstProcState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstProcState(Int32 eqid, string substid, ref Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstProcStateX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstProcStateX(Int32 eqid, Int32 index, ref Int32 state);

        /// <summary>
        /// LocState follows the Int32 pattern.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstLocState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstLocState(Int32 eqid, byte[] substid, Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstLocState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstLocState(Int32 eqid, string substid, Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstLocStateX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstLocStateX(Int32 eqid, Int32 index, Int32 state);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstLocState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstLocState(Int32 eqid, byte[] substid, ref Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstLocState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstLocState(Int32 eqid, string substid, ref Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstLocStateX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstLocStateX(Int32 eqid, Int32 index, ref Int32 state);

        /// <summary>
        /// IdStatus follows the Int32 pattern, with the parameter named status.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstIdStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstIdStatus(Int32 eqid, byte[] substid, Int32 status);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstIdStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstIdStatus(Int32 eqid, string substid, Int32 status);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstIdStatusX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstIdStatusX(Int32 eqid, Int32 index, Int32 status);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstIdStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstIdStatus(Int32 eqid, byte[] substid, ref Int32 status);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstIdStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstIdStatus(Int32 eqid, string substid, ref Int32 status);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstIdStatusX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstIdStatusX(Int32 eqid, Int32 index, ref Int32 status);

        /// <summary>
        /// Subst usage is an Int32, while Car usage above travels as text.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstUsage@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstUsage(Int32 eqid, byte[] substid, Int32 usage);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstUsage@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstUsage(Int32 eqid, string substid, Int32 usage);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstUsageX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstUsageX(Int32 eqid, Int32 index, Int32 usage);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstUsage@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstUsage(Int32 eqid, byte[] substid, ref Int32 usage);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstUsage@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstUsage(Int32 eqid, string substid, ref Int32 usage);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstUsageX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstUsageX(Int32 eqid, Int32 index, ref Int32 usage);

        /// <summary>
        /// Type follows the Int32 pattern, with the parameter named stype.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstType@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstType(Int32 eqid, byte[] substid, Int32 stype);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstType@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstType(Int32 eqid, string substid, Int32 stype);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstTypeX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstTypeX(Int32 eqid, Int32 index, Int32 stype);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstType@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstType(Int32 eqid, byte[] substid, ref Int32 stype);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstType@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstType(Int32 eqid, string substid, ref Int32 stype);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstTypeX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstTypeX(Int32 eqid, Int32 index, ref Int32 stype);

        /// <summary>
        /// Location history moves as a TSUBST_LOC_HIST by reference. The set and get exports both
        /// take 12 bytes of arguments.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstLocHistory@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstLocHistory(Int32 eqid, byte[] substid, ref TSUBST_LOC_HIST hinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstLocHistory@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstLocHistory(Int32 eqid, string substid, ref TSUBST_LOC_HIST hinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetSubstLocHistoryX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetSubstLocHistoryX(Int32 eqid, Int32 index, ref TSUBST_LOC_HIST hinfo);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstLocHistory@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstLocHistory(Int32 eqid, byte[] substid, ref TSUBST_LOC_HIST hinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstLocHistory@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstLocHistory(Int32 eqid, string substid, ref TSUBST_LOC_HIST hinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstLocHistoryX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstLocHistoryX(Int32 eqid, Int32 index, ref TSUBST_LOC_HIST hinfo);

        [DllImport("dshedit.dll", EntryPoint = "_GemAddSubstLocHistory@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemAddSubstLocHistory(Int32 eqid, byte[] substid, byte[] loc, byte[] time_in, byte[] time_out);
        [DllImport("dshedit.dll", EntryPoint = "_GemAddSubstLocHistory@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemAddSubstLocHistory(Int32 eqid, string substid, string loc, string time_in, string time_out);
        /// <summary>
        /// The X form replaces the identifier with an index and keeps the byte[] texts.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemAddSubstLocHistoryX@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemAddSubstLocHistoryX(Int32 eqid, Int32 index, byte[] loc, byte[] time_in, byte[] time_out);


        /// <summary>
        /// The history count comes back through an Int32 reference, keyed three ways.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstHistCount@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstHistCount(Int32 eqid, byte[] substid, ref Int32 count);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstHistCount@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstHistCount(Int32 eqid, string substid, ref Int32 count);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstHistCountX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstHistCountX(Int32 eqid, Int32 index, ref Int32 count);
        /// <summary>
        /// The Subst list comes back as one pointer value.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSubstList@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSubstList(Int32 eqid, ref IntPtr list);

        /// <summary>
        /// The Cj calls move a TOBJ_INFO. Alloc writes an index through a reference for either
        /// identifier form.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCjCount@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCjCount(Int32 eqid);
        [DllImport("dshedit.dll", EntryPoint = "_GemAllocCjInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemAllocCjInfo(Int32 eqid, Byte[] cjid, ref Int32 index);
        [DllImport("dshedit.dll", EntryPoint = "_GemAllocCjInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemAllocCjInfo(Int32 eqid, string cjid, ref Int32 index);
        /// <summary>
        /// Set info passes the TOBJ_INFO, alone or with an index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCjInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCjInfo(Int32 eqid, ref TOBJ_INFO pinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCjInfoX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCjInfoX(Int32 eqid, Int32 index,ref TOBJ_INFO pinfo);
        /// <summary>
        /// Get info fills the caller's TOBJ_INFO by reference.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCjInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCjInfo(Int32 eqid, Byte[] cjid,ref TOBJ_INFO pinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCjInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCjInfo(Int32 eqid, string cjid,ref TOBJ_INFO pinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCjInfoX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCjInfoX(Int32 eqid, Int32 index, ref TOBJ_INFO pinfo);
        /// <summary>
        /// Deletion by Byte[], string or index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemDelCjInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelCjInfo(Int32 eqid, Byte[] cjid);
        [DllImport("dshedit.dll", EntryPoint = "_GemDelCjInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelCjInfo(Int32 eqid, string cjid);
        [DllImport("dshedit.dll", EntryPoint = "_GemDelCjInfoX@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelCjInfoX(Int32 eqid, Int32 index);

        /// <summary>
        /// GemGetCjId writes into an unsized Byte[] and has no StringBuilder overload.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCjId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCjId(Int32 eqid, Int32 index, Byte[] cjid);

        /// <summary>
        /// The index lookup accepts Byte[] or string.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCjIdIndex@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCjIdIndex(Int32 eqid, Byte[] cjid, ref Int32 index);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCjIdIndex@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCjIdIndex(Int32 eqid, string cjid, ref Int32 index);

        /// <summary>
        /// The state calls follow the Int32 pattern in three forms.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCjState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCjState(Int32 eqid, byte[] cjid, Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCjState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCjState(Int32 eqid, string cjid, Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetCjStateX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetCjStateX(Int32 eqid, Int32 index, Int32 state);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetCjState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCjState(Int32 eqid, Byte[] cjid, ref Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCjState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCjState(Int32 eqid, string cjid, ref Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCjStateX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCjStateX(Int32 eqid, Int32 index, ref Int32 state);

        /// <summary>
        /// The Cj list comes back as one pointer value.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCjList@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCjList(Int32 eqid, ref IntPtr list);

        /// <summary>
        /// The Prj calls have the same shape as the Cj calls, with TPRJ_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPrjCount@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPrjCount(Int32 eqid);
        [DllImport("dshedit.dll", EntryPoint = "_GemAllocPrjInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemAllocPrjInfo(Int32 eqid, Byte[] prjid, ref Int32 index);
        [DllImport("dshedit.dll", EntryPoint = "_GemAllocPrjInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemAllocPrjInfo(Int32 eqid, string prjid, ref Int32 index);
        /// <summary>
        /// Set info passes a TPRJ_INFO, alone or with an index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetPrjInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPrjInfo(Int32 eqid, ref TPRJ_INFO pinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetPrjInfoX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPrjInfoX(Int32 eqid, Int32 index,ref TPRJ_INFO pinfo);
        /// <summary>
        /// Get info fills a TPRJ_INFO by reference.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPrjInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPrjInfo(Int32 eqid, Byte[] prjid,ref TPRJ_INFO pinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPrjInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPrjInfo(Int32 eqid, string prjid,ref TPRJ_INFO pinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPrjInfoX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPrjInfoX(Int32 eqid, Int32 index, ref TPRJ_INFO pinfo);
        /// <summary>
        /// Deletion by Byte[], string or index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemDelPrjInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelPrjInfo(Int32 eqid, Byte[] prjid);
        [DllImport("dshedit.dll", EntryPoint = "_GemDelPrjInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelPrjInfo(Int32 eqid, string prjid);
        [DllImport("dshedit.dll", EntryPoint = "_GemDelPrjInfoX@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelPrjInfoX(Int32 eqid, Int32 index);

        /// <summary>
        /// GemGetPrjId writes into an unsized Byte[].
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPrjId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPrjId(Int32 eqid, Int32 index, Byte[] prjid);

        /// <summary>
        /// The index lookup accepts Byte[] or string.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPrjIdIndex@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPrjIdIndex(Int32 eqid, Byte[] prjid, ref Int32 index);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPrjIdIndex@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPrjIdIndex(Int32 eqid, string prjid, ref Int32 index);

        /// <summary>
        /// The state calls follow the Int32 pattern.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetPrjState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPrjState(Int32 eqid, byte[] prjid, Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetPrjState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPrjState(Int32 eqid, string prjid, Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetPrjStateX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPrjStateX(Int32 eqid, Int32 index, Int32 state);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetPrjState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPrjState(Int32 eqid, Byte[] prjid, ref Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPrjState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPrjState(Int32 eqid, string prjid, ref Int32 state);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPrjStateX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPrjStateX(Int32 eqid, Int32 index, ref Int32 state);

        /// <summary>
        /// The Prj list comes back as one pointer value.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPrjList@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPrjList(Int32 eqid, ref IntPtr list);

        /// <summary>
        /// Status is queried by device number, not eqid. GemGetEqCommDevice returns an Int32 for an
        /// eqid and takes no other argument.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetCommDeviceStatus@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetCommDeviceStatus(Int32 device);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetEqCommDevice@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetEqCommDevice(Int32 eqid);

        /// <summary>
        /// The only export here with an Eng prefix. It takes a port number and returns an Int32.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_EngGetCommPortStatus@4", CharSet = CharSet.Ansi)]
        public static extern Int32 EngGetCommPortStatus(Int32 port);

        /// <summary>
        /// Returns an Int32 for the eqid directly.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetEqCommState@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetEqCommState(Int32 eqid);

        [DllImport("dshedit.dll", EntryPoint = "_GemEnable@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemEnable(Int32 eqid, CallbackDefault callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemEnable@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemEnable(Int32 eqid, CallbackDefaultPtr callback, IntPtr upara);
        /// <summary>
        /// GemCancelEnable takes only the eqid.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemCancelEnable@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemCancelEnable(Int32 eqid);

        [DllImport("dshedit.dll", EntryPoint = "_GemDisable@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDisable(Int32 eqid, UInt32 ceid, CallbackDefault DisableCallback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemDisable@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDisable(Int32 eqid, UInt32 ceid, CallbackDefaultPtr DisableCallback, IntPtr upara);

        [DllImport("dshedit.dll", EntryPoint = "_GemNotifyAlarm@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemNotifyAlarm(Int32 eqid, UInt32 alid, Int32 on_off, CallbackNotifyAlarm AlarmCallback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemNotifyAlarm@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemNotifyAlarm(Int32 eqid, UInt32 alid, Int32 on_off, CallbackNotifyAlarmPtr AlarmCallback, IntPtr upara);

        [DllImport("dshedit.dll", EntryPoint = "_GemNotifyEvent@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemNotifyEvent(Int32 eqid, UInt32 ceid, CallbackNotifyEvent NEventCallback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemNotifyEvent@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemNotifyEvent(Int32 eqid, UInt32 ceid, CallbackNotifyEventPtr NEventCallback, IntPtr upara);

        /// <summary>
        /// GemNotifyAnEvent binds a separate export with the same argument layout as
        /// GemNotifyEvent, but has only the UInt32 user-value overload.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemNotifyAnEvent@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemNotifyAnEvent(Int32 eqid, UInt32 ceid, CallbackNotifyEvent PrilavelEndNotifyEvent, UInt32 upara);

        [DllImport("dshedit.dll", EntryPoint = "_GemRegSecsMsg@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemRegSecsMsg(Int32 eqid, Int32 stream, Int32 function, Int32 queue_flag, CallbackDefault Callback);
        /// <summary>
        /// This overload puts a plain Int32 in that slot instead, so a caller can pass a number
        /// such as 0 where the delegate would go.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemRegSecsMsg@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemRegSecsMsg(Int32 eqid, Int32 stream, Int32 function, Int32 queue_flag, Int32 Callback);

        /// <summary>
        /// Takes only eqid and returns an Int32.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemCheckMsgQueueList@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemCheckMsgQueueList(Int32 eqid);

        [DllImport("dshedit.dll", EntryPoint = "_GemSendS1F3@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS1F3(Int32 eqid, ref UInt32 svid_list, Int32 count, ref TV_VALUE_LIST val_list, CallbackS1F3 callback, UInt32 upara);
        /// <summary>
        /// TV_VALUE_LIST goes by reference, so whatever the native side fills in reaches the
        /// caller's struct after return. ref arguments point at the caller's data only while the
        /// call runs.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS1F3@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS1F3(Int32 eqid, UInt32[] svid_list, Int32 count, ref TV_VALUE_LIST val_list, CallbackS1F3Ptr callback, IntPtr upara);
        /// <summary>
        /// Passing val_list as an IntPtr hands over unmanaged memory or IntPtr.Zero with no struct
        /// marshaling.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS1F3@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS1F3(Int32 eqid, UInt32[] svid_list, Int32 count, IntPtr val_list, CallbackS1F3Ptr callback, IntPtr upara);

        /// <summary>
        /// S1F11 has the same layout with a TSV_NAME_LIST.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS1F11@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS1F11(Int32 eqid, ref UInt32 svid_list, Int32 count, ref TSV_NAME_LIST name_list, CallbackS1F11 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS1F11@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS1F11(Int32 eqid, UInt32[] svid_list, Int32 count, ref TSV_NAME_LIST name_list, CallbackS1F11Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS1F11@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS1F11(Int32 eqid, UInt32[] svid_list, Int32 count, IntPtr name_list, CallbackS1F11Ptr callback, IntPtr upara);

        /// <summary>
        /// S2F13 takes an ecid list with a TV_VALUE_LIST, in the same three forms.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F13@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F13(Int32 eqid, ref UInt32 ecid_list, Int32 count, ref TV_VALUE_LIST val_list, CallbackS2F13 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F13@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F13(Int32 eqid, UInt32[] ecid_list, Int32 count, ref TV_VALUE_LIST val_list, CallbackS2F13Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F13@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F13(Int32 eqid, UInt32[] ecid_list, Int32 count, IntPtr val_list, CallbackS2F13Ptr callback, IntPtr upara);

        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F15@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F15(Int32 eqid, ref TV_VALUE_LIST ecid_list, ref Int32 eac, CallbackS2F15 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F15@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F15(Int32 eqid, ref TV_VALUE_LIST ecid_list, ref Int32 eac, CallbackS2F15Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F15@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F15(Int32 eqid, ref TV_VALUE_LIST ecid_list, IntPtr eac, CallbackS2F15Ptr callback, IntPtr upara);

        /// <summary>
        /// S2F29 takes an ecid list with a TEC_NAME_LIST, in three forms.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F29@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F29(Int32 eqid, ref UInt32 ecid_list, Int32 count, ref TEC_NAME_LIST name_list, CallbackS2F29 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F29@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F29(Int32 eqid, UInt32[] ecid_list, Int32 count, ref TEC_NAME_LIST name_list, CallbackS2F29Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F29@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F29(Int32 eqid, UInt32[] ecid_list, Int32 count, IntPtr name_list, CallbackS2F29Ptr callback, IntPtr upara);


        [DllImport("dshedit.dll", EntryPoint = "_GemSendS1F15@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS1F15(Int32 eqid, ref Int32 oflack, CallbackS1F15 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS1F15@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS1F15(Int32 eqid, ref Int32 oflack, CallbackS1F15Ptr callback, IntPtr upara);

        /// <summary>
        /// S1F17 has the same layout, with the reference named onlack.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS1F17@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS1F17(Int32 eqid, ref Int32 onlack, CallbackS1F17 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS1F17@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS1F17(Int32 eqid, ref Int32 onlack, CallbackS1F17Ptr callback, IntPtr upara);

        /// <summary>
        /// S2F17 has a single overload: ddata as a pinned Byte[], CallbackDefault and a UInt32 user
        /// value.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F17@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F17(Int32 eqid, Byte[] ddata, CallbackDefault callback, UInt32 upara);

        /// <summary>
        /// S2F23 sends a TTRACE_INFO, the same struct type the Tr table calls use, with a tiaack
        /// result reference.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F23@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F23(Int32 eqid, ref TTRACE_INFO info, ref Int32 tiaack, CallbackS2F23 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F23@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F23(Int32 eqid, ref TTRACE_INFO info, ref Int32 tiaack, CallbackS2F23Ptr callback, IntPtr upara);

        /// <summary>
        /// S2F31's Byte[] datime pairs with CallbackS2F31 and a UInt32, and its string datime pairs
        /// with the Ptr delegate and an IntPtr. The string becomes a zero-terminated ANSI copy for
        /// the call.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F31@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F31(Int32 eqid, Byte[] datime, ref Int32 tiack, CallbackS2F31 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F31@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F31(Int32 eqid, string datime, ref Int32 tiack, CallbackS2F31Ptr callback, IntPtr upara);

        /// <summary>
        /// S2F33 sends a TRP_LIST with a drack result reference.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F33@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F33(Int32 eqid, ref TRP_LIST list, ref Int32 drack, CallbackS2F33 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F33@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F33(Int32 eqid, ref TRP_LIST list, ref Int32 drack, CallbackS2F33Ptr callback, IntPtr upara);

        /// <summary>
        /// S2F35 sends a TCE_LIST with an lrack result reference.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F35@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F35(Int32 eqid, ref TCE_LIST list, ref Int32 lrack, CallbackS2F35 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F35@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F35(Int32 eqid, ref TCE_LIST list, ref Int32 lrack, CallbackS2F35Ptr callback, IntPtr upara);

        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F37@28", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F37(Int32 eqid, ref UInt32 list, Int32 count, Int32 ceed, ref Int32 erack, CallbackS2F37 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F37@28", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F37(Int32 eqid, UInt32[] list, Int32 count, Int32 ceed, ref Int32 erack, CallbackS2F37Ptr callback, IntPtr upara);

        /// <summary>
        /// S2F41 sends a TRCMD_INFO and receives a TRCMD_HERR_INFO. The IntPtr overload lets the
        /// error slot be IntPtr.Zero or caller memory.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F41@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F41(Int32 eqid, ref TRCMD_INFO info, ref TRCMD_HERR_INFO erinfo, CallbackS2F41 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F41@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F41(Int32 eqid, ref TRCMD_INFO info, ref TRCMD_HERR_INFO erinfo, CallbackS2F41Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F41@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F41(Int32 eqid, ref TRCMD_INFO info, IntPtr erinfo, CallbackS2F41Ptr callback, IntPtr upara);

        /// <summary>
        /// S2F43 sends a TSPOOL_INFO, with the error struct by reference or as an IntPtr.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F43@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F43(Int32 eqid, ref TSPOOL_INFO info, ref TSPOOL_ERR_INFO erinfo, CallbackS2F43 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F43@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F43(Int32 eqid, ref TSPOOL_INFO info, ref TSPOOL_ERR_INFO erinfo, CallbackS2F43Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F43@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F43(Int32 eqid, ref TSPOOL_INFO info, IntPtr erinfo, CallbackS2F43Ptr callback, IntPtr upara);

        /// <summary>
        /// S2F45 sends a TLIMIT_LIST and takes a TLIMIT_ERR_LIST the same two ways.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F45@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F45(Int32 eqid, ref TLIMIT_LIST info, ref TLIMIT_ERR_LIST erlist, CallbackS2F45 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F45@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F45(Int32 eqid, ref TLIMIT_LIST info, ref TLIMIT_ERR_LIST erlist, CallbackS2F45Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F45@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F45(Int32 eqid, ref TLIMIT_LIST info, IntPtr erlist, CallbackS2F45Ptr callback, IntPtr upara);

        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F47@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F47(Int32 eqid, ref UInt32 vid_list, Int32 count, ref TLIMIT_RSP_LIST list, CallbackS2F47 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F47@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F47(Int32 eqid, UInt32[] vid_list, Int32 count, ref TLIMIT_RSP_LIST list, CallbackS2F47Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F47@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F47(Int32 eqid, UInt32[] vid_list, Int32 count, IntPtr list, CallbackS2F47Ptr callback, IntPtr upara);

        /// <summary>
        /// S2F49 sends a TERCMD_INFO with a TERCMD_HERR_INFO error struct.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F49@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F49(Int32 eqid, ref TERCMD_INFO info, ref TERCMD_HERR_INFO erinfo, CallbackS2F49 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F49@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F49(Int32 eqid, ref TERCMD_INFO info, ref TERCMD_HERR_INFO erinfo, CallbackS2F49Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS2F49@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS2F49(Int32 eqid, ref TERCMD_INFO info, IntPtr erinfo, CallbackS2F49Ptr callback, IntPtr upara);

        /// <summary>
        /// S3F17 sends a TCACT_INFO with a TCACT_ERR_INFO error struct.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS3F17@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS3F17(Int32 eqid, ref TCACT_INFO info, ref TCACT_ERR_INFO erinfo, CallbackS3F17 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS3F17@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS3F17(Int32 eqid, ref TCACT_INFO info, ref TCACT_ERR_INFO erinfo, CallbackS3F17Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS3F17@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS3F17(Int32 eqid, ref TCACT_INFO info, IntPtr erinfo, CallbackS3F17Ptr callback, IntPtr upara);

        /// <summary>
        /// The Pod variant is a separate export that takes TPACT_INFO, but uses the same
        /// TCACT_ERR_INFO error struct as S3F17, S3F23 and S3F25.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS3F17Pod@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS3F17Pod(Int32 eqid, ref TPACT_INFO info, ref TCACT_ERR_INFO erinfo, CallbackS3F17 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS3F17Pod@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS3F17Pod(Int32 eqid, ref TPACT_INFO info, ref TCACT_ERR_INFO erinfo, CallbackS3F17Ptr callback, IntPtr upara);

        /// <summary>
        /// S3F23 sends a TPORTG_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS3F23@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS3F23(Int32 eqid, ref TPORTG_INFO info, ref TCACT_ERR_INFO erinfo, CallbackS3F23 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS3F23@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS3F23(Int32 eqid, ref TPORTG_INFO info, ref TCACT_ERR_INFO erinfo, CallbackS3F23Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS3F23@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS3F23(Int32 eqid, ref TPORTG_INFO info, IntPtr erinfo, CallbackS3F23Ptr callback, IntPtr upara);

        /// <summary>
        /// S3F25 sends a TPORT_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS3F25@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS3F25(Int32 eqid, ref TPORT_INFO info, ref TCACT_ERR_INFO erinfo, CallbackS3F25 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS3F25@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS3F25(Int32 eqid, ref TPORT_INFO info, ref TCACT_ERR_INFO erinfo, CallbackS3F25Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS3F25@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS3F25(Int32 eqid, ref TPORT_INFO info, IntPtr erinfo, CallbackS3F25Ptr callback, IntPtr upara);

        /// <summary>
        /// S3F27 sends a TACCESS_INFO with its own error struct type.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS3F27@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS3F27(Int32 eqid, ref TACCESS_INFO info, ref TACCESS_ERR_INFO erinfo, CallbackS3F27 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS3F27@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS3F27(Int32 eqid, ref TACCESS_INFO info, ref TACCESS_ERR_INFO erinfo, CallbackS3F27Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS3F27@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS3F27(Int32 eqid, ref TACCESS_INFO info, IntPtr erinfo, CallbackS3F27Ptr callback, IntPtr upara);

        /// <summary>
        /// S3F35 has one overload only, with the CallbackS3F35 delegate and a UInt32 user value.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS3F35@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS3F35(Int32 eqid, ref TS3F35_INFO info, ref TS3F36_ERR_INFO erinfo, CallbackS3F35 callback, UInt32 upara);

        [DllImport("dshedit.dll", EntryPoint = "_GemSendS5F3@28", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS5F3(Int32 eqid, UInt32 alid, Int32 aled, Int32 all_flag, ref Int32 ackc5, CallbackS5F3 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS5F3@28", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS5F3(Int32 eqid, UInt32 alid, Int32 aled, Int32 all_flag, ref Int32 ackc5, CallbackS5F3Ptr callback, IntPtr upara);

        /// <summary>
        /// S5F5 has four overloads: ref UInt32 or UInt32[] for al_list, ref TAL_S5F6_LIST or IntPtr
        /// for the result, and both delegate kinds. The second overload pairs ref UInt32 with the
        /// Ptr delegate.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS5F5@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS5F5(Int32 eqid, ref UInt32 al_list, Int32 count, ref TAL_S5F6_LIST list, CallbackS5F5 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS5F5@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS5F5(Int32 eqid, ref UInt32 al_list, Int32 count, ref TAL_S5F6_LIST list, CallbackS5F5Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS5F5@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS5F5(Int32 eqid, UInt32[] al_list, Int32 count, ref TAL_S5F6_LIST list, CallbackS5F5Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS5F5@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS5F5(Int32 eqid, UInt32[] al_list, Int32 count, IntPtr list, CallbackS5F5Ptr callback, IntPtr upara);

        /// <summary>
        /// S6F15 passes a ceid by value and a TCE_CONTENT result.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS6F15@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS6F15(Int32 eqid, UInt32 ceid, ref TCE_CONTENT info, CallbackS6F15 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS6F15@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS6F15(Int32 eqid, UInt32 ceid, ref TCE_CONTENT info, CallbackS6F15Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS6F15@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS6F15(Int32 eqid, UInt32 ceid, IntPtr info, CallbackS6F15Ptr callback, IntPtr upara);

        /// <summary>
        /// S6F19 passes an rpid by value and a TRP_CONTENT result.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS6F19@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS6F19(Int32 eqid, UInt32 rpid, ref TRP_CONTENT info, CallbackS6F19 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS6F19@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS6F19(Int32 eqid, UInt32 rpid, ref TRP_CONTENT info, CallbackS6F19Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS6F19@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS6F19(Int32 eqid, UInt32 rpid, IntPtr info, CallbackS6F19Ptr callback, IntPtr upara);

        [DllImport("dshedit.dll", EntryPoint = "_GemSendS6F23@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS6F23(Int32 eqid, Int32 rsdc, ref Int32 rsda, CallbackS6F23 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS6F23@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS6F23(Int32 eqid, Int32 rsdc, ref Int32 rsda, CallbackS6F23Ptr callback, IntPtr upara);

        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F17@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F17(Int32 eqid, Byte[] ppid, Int32 count, ref Int32 ackc7, CallbackS7F17 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F17@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F17(Int32 eqid, IntPtr[] ppid, Int32 count, ref Int32 ackc7, CallbackS7F17Ptr callback, IntPtr upara);

        /// <summary>
        /// S7F19 takes a TPPID_LIST by reference, or as an IntPtr in the third overload.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F19@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F19(Int32 eqid, ref TPPID_LIST list, CallbackS7F19 callback, UInt32 upara);

        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F19@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F19(Int32 eqid, ref TPPID_LIST list, CallbackS7F19Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F19@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F19(Int32 eqid, IntPtr list, CallbackS7F19Ptr callback, IntPtr upara);

        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F23Ext@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F23(Int32 eqid, ref TFPP_INFO info, ref Int32 ackc7, CallbackS7F23 callback, UInt32 upara);

        /// <summary>
        /// The pairing of delegate and user-value types is mixed in this set: string with
        /// CallbackS7F23 and UInt32, and Byte[] with CallbackS7F23 and IntPtr. The Ptr overloads
        /// reverse the pairing, so a call site must match all three types.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F23@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F23(Int32 eqid, string ppid, ref Int32 ackc7, CallbackS7F23 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F23@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F23(Int32 eqid, Byte[] ppid, ref Int32 ackc7, CallbackS7F23 callback, IntPtr upara);

        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F23Ext@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F23(Int32 eqid, ref TFPP_INFO info, ref Int32 ackc7, CallbackS7F23Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F23@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F23(Int32 eqid, string ppid, ref Int32 ackc7, CallbackS7F23Ptr callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F23@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F23(Int32 eqid, Byte[] ppid, ref Int32 ackc7, CallbackS7F23Ptr callback, IntPtr upara);

        /// <summary>
        /// S7F25 takes ppid as string or Byte[] with a TFPP_INFO result, or an IntPtr in place of
        /// the struct.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F25@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F25(Int32 eqid, string ppid, ref TFPP_INFO ppinfo, CallbackS7F25 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F25@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F25(Int32 eqid, Byte[] ppid, ref TFPP_INFO ppinfo, CallbackS7F25 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F25@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F25(Int32 eqid, string ppid, IntPtr ppinfo, CallbackS7F25Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F25@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F25(Int32 eqid, string ppid, ref TFPP_INFO ppinfo, CallbackS7F25Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F25@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F25(Int32 eqid, Byte[] ppid, ref TFPP_INFO ppinfo, CallbackS7F25Ptr callback, IntPtr upara);

        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F1@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F1(Int32 eqid, Byte[] ppid, UInt32 length, ref int ackc7, CallbackS7F1 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F1@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F1(Int32 eqid, string ppid, UInt32 length, ref int ackc7, CallbackS7F1Ptr callback, IntPtr upara);

        /// <summary>
        /// S7F3 takes ppid as Byte[] or string with an ackc7 reference.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F3@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F3(Int32 eqid, Byte[] ppid, ref Int32 ackc7, CallbackS7F3 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F3@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F3(Int32 eqid, string ppid, ref Int32 ackc7, CallbackS7F3Ptr callback, IntPtr upara);

        /// <summary>
        /// The extended S7F3 binds _GemSendS7F3_Ext, spelled with an underscore, unlike
        /// _GemSendS7F23Ext. The EntryPoint has to match the export exactly.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F3_Ext@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F3(Int32 eqid, ref TPP_INFO info, ref Int32 ackc7, CallbackS7F3Ptr callback, IntPtr upara);

        /// <summary>
        /// S7F5 fills a TPP_INFO by reference, or writes to an IntPtr.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F5@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F5(Int32 eqid, Byte[] ppid, ref TPP_INFO ppinfo, CallbackS7F5 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F5@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F5(Int32 eqid, string ppid, ref TPP_INFO ppinfo, CallbackS7F5Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F5@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F5(Int32 eqid, string ppid, IntPtr ppinfo, CallbackS7F5Ptr callback, IntPtr upara);

        /// <summary>
        /// S7F27 takes a TPP_PVS_LIST by reference or as an IntPtr.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F27@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F27(Int32 eqid, ref TPP_PVS_LIST list, CallbackS7F27 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F27@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F27(Int32 eqid, ref TPP_PVS_LIST list, CallbackS7F27Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F27@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F27(Int32 eqid, IntPtr list, CallbackS7F27Ptr callback, IntPtr upara);

        /// <summary>
        /// S7F29 passes a UInt32 length and a ppgnt reference.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F29@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F29(Int32 eqid, UInt32 length, ref int ppgnt, CallbackS7F29 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS7F29@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS7F29(Int32 eqid, UInt32 length, ref int ppgnt, CallbackS7F29Ptr callback, IntPtr upara);

        /// <summary>
        /// GemTerminalText has two overloads that differ only in the user value's type (UInt32 or
        /// IntPtr), with the same CallbackDefault delegate. text goes as a pinned byte[], which
        /// needs its own trailing zero if read as text.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemTerminalText@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemTerminalText(Int32 eqid, Int32 tid, byte[] text, CallbackDefault TerminalCallback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemTerminalText@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemTerminalText(Int32 eqid, Int32 tid, byte[] text, CallbackDefault TerminalCallback, IntPtr upara);

        /// <summary>
        /// S10F1 pairs byte[] text with the plain delegate, and string text with the Ptr delegate.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS10F1@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS10F1(Int32 eqid, Int32 tid, byte[] text, ref Int32 ackc10, CallbackS10F1 TerminalCallback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS10F1@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS10F1(Int32 eqid, Int32 tid, string text, ref Int32 ackc10, CallbackS10F1Ptr TerminalCallback, IntPtr upara);

        /// <summary>
        /// S10F3 has the same layout as S10F1.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS10F3@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS10F3(Int32 eqid, Int32 tid, byte[] text, ref Int32 ackc10, CallbackS10F3 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS10F3@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS10F3(Int32 eqid, Int32 tid, string text, ref Int32 ackc10, CallbackS10F3Ptr callback, IntPtr upara);

        /// <summary>
        /// S10F5 sends a TTERMTEXT_INFO with an ackc10 reference.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS10F5@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS10F5(Int32 eqid, ref TTERMTEXT_INFO info, ref Int32 ackc10, CallbackS10F5 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS10F5@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS10F5(Int32 eqid, ref TTERMTEXT_INFO info, ref Int32 ackc10, CallbackS10F5Ptr callback, IntPtr upara);

        /// <summary>
        /// S14F9 sends a TOBJ_INFO, the struct type the Cj table calls use, with a
        /// TOBJ_S14_ERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS14F9@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS14F9(Int32 eqid, ref TOBJ_INFO info, ref TOBJ_S14_ERR_INFO erinfo, CallbackS14F9 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS14F9@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS14F9(Int32 eqid, ref TOBJ_INFO info, ref TOBJ_S14_ERR_INFO erinfo, CallbackS14F9Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS14F9@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS14F9(Int32 eqid, ref TOBJ_INFO info, IntPtr erinfo, CallbackS14F9Ptr callback, IntPtr upara);

        /// <summary>
        /// S14F11 has the same layout as S14F9.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS14F11@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS14F11(Int32 eqid, ref TOBJ_INFO info, ref TOBJ_S14_ERR_INFO erinfo, CallbackS14F11 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS14F11@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS14F11(Int32 eqid, ref TOBJ_INFO info, ref TOBJ_S14_ERR_INFO erinfo, CallbackS14F11Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS14F11@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS14F11(Int32 eqid, ref TOBJ_INFO info, IntPtr erinfo, CallbackS14F11Ptr callback, IntPtr upara);

        /// <summary>
        /// S14F19 sends a TS14F19_INFO with a TS14F20_ERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS14F19@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS14F19(Int32 eqid, ref TS14F19_INFO info, ref TS14F20_ERR_INFO erinfo, CallbackS14F19 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS14F19@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS14F19(Int32 eqid, ref TS14F19_INFO info, ref TS14F20_ERR_INFO erinfo, CallbackS14F19Ptr callback, IntPtr upara);

        /// <summary>
        /// S14F19_Rtc is a separate export using TRACT_INFO and TRACT_ERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS14F19_Rtc@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS14F19_Rtc(Int32 eqid, ref TRACT_INFO info, ref TRACT_ERR_INFO erinfo, CallbackS14F19_Rtc callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS14F19_Rtc@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS14F19_Rtc(Int32 eqid, ref TRACT_INFO info, ref TRACT_ERR_INFO erinfo, CallbackS14F19_RtcPtr callback, IntPtr upara);

        /// <summary>
        /// S14F21 returns a dataack through a reference.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS14F21@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS14F21(Int32 eqid, ref TS14F21_INFO info, ref Int32 dataack, CallbackS14F21 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS14F21@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS14F21(Int32 eqid, ref TS14F21_INFO info, ref Int32 dataack, CallbackS14F21Ptr callback, IntPtr upara);

        [DllImport("dshedit.dll", EntryPoint = "_GemSendS15F13@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS15F13(Int32 eqid, ref TRCP_INFO info, Int32 updt_flag, ref TRCP_ERR_INFO erinfo, CallbackS15F13 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS15F13@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS15F13(Int32 eqid, ref TRCP_INFO info, Int32 updt_flag, ref TRCP_ERR_INFO erinfo, CallbackS15F13Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS15F13@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS15F13(Int32 eqid, ref TRCP_INFO info, Int32 updt_flag, IntPtr erinfo, CallbackS15F13Ptr callback, IntPtr upara);

        /// <summary>
        /// S15F3 has five overloads over rmnsspec as Byte[] or string, the error struct by
        /// reference or as IntPtr, and both delegate kinds.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS15F3@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS15F3(Int32 eqid, Byte[] rmnsspec, Int32 rmnscmd, ref TRCP_ERR_INFO erinfo, CallbackS15F3 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS15F3@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS15F3(Int32 eqid, string rmnsspec, Int32 rmnscmd, ref TRCP_ERR_INFO erinfo, CallbackS15F3Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS15F3@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS15F3(Int32 eqid, string rmnsspec, Int32 rmnscmd, IntPtr erinfo, CallbackS15F3Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS15F3@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS15F3(Int32 eqid, Byte[] rmnsspec, Int32 rmnscmd, ref TRCP_ERR_INFO erinfo, CallbackS15F3Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS15F3@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS15F3(Int32 eqid, Byte[] rmnsspec, Int32 rmnscmd, IntPtr erinfo, CallbackS15F3Ptr callback, IntPtr upara);

        /// <summary>
        /// S15F5 takes two specs, both as Byte[] or both as string.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS15F5@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS15F5(Int32 eqid, Byte[] rmnsspec, Byte[] rmnewns, ref TRCP_ERR_INFO erinfo, CallbackS15F5 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS15F5@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS15F5(Int32 eqid, string rmnsspec, string rmnewns, ref TRCP_ERR_INFO erinfo, CallbackS15F5Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS15F5@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS15F5(Int32 eqid, string rmnsspec, string rmnewns, IntPtr erinfo, CallbackS15F5Ptr callback, IntPtr upara);

        /// <summary>
        /// S15F7 takes objspec with a TRCP_S15F8_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS15F7@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS15F7(Int32 eqid, Byte[] objspec, ref TRCP_S15F8_INFO erinfo, CallbackS15F7 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS15F7@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS15F7(Int32 eqid, string objspec, ref TRCP_S15F8_INFO erinfo, CallbackS15F7Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS15F7@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS15F7(Int32 eqid, string objspec, IntPtr erinfo, CallbackS15F7Ptr callback, IntPtr upara);

        /// <summary>
        /// S15F9 takes rcpspec with a TRCP_S15F10_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS15F9@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS15F9(Int32 eqid, Byte[] rcpspec, ref TRCP_S15F10_INFO erinfo, CallbackS15F9 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS15F9@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS15F9(Int32 eqid, string rcpspec, ref TRCP_S15F10_INFO erinfo, CallbackS15F9Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS15F9@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS15F9(Int32 eqid, string rcpspec, IntPtr erinfo, CallbackS15F9Ptr callback, IntPtr upara);

        [DllImport("dshedit.dll", EntryPoint = "_GemSendS15F17@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS15F17(Int32 eqid, Byte[] rcpspec, Int32 rcpseccode, ref TRCP_S15F18_INFO erinfo, CallbackS15F17 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS15F17@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS15F17(Int32 eqid, string rcpspec, Int32 rcpseccode, ref TRCP_S15F18_INFO erinfo, CallbackS15F17Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS15F17@24", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS15F17(Int32 eqid, string rcpspec, Int32 rcpseccode, IntPtr erinfo, CallbackS15F17Ptr callback, IntPtr upara);

        /// <summary>
        /// S16F5 sends a TPRJ_CMD_INFO with a TPRJ_CMD_ERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS16F5@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS16F5(Int32 eqid, ref TPRJ_CMD_INFO info, ref TPRJ_CMD_ERR_INFO erinfo, CallbackS16F5 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS16F5@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS16F5(Int32 eqid, ref TPRJ_CMD_INFO info, ref TPRJ_CMD_ERR_INFO erinfo, CallbackS16F5Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS16F5@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS16F5(Int32 eqid, ref TPRJ_CMD_INFO info, IntPtr erinfo, CallbackS16F5Ptr callback, IntPtr upara);

        /// <summary>
        /// S16F11 sends a TPRJ_INFO, the struct type the Prj table calls use.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS16F11@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS16F11(Int32 eqid, ref TPRJ_INFO info, ref TPRJ_ERR_INFO erinfo, CallbackS16F11 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS16F11@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS16F11(Int32 eqid, ref TPRJ_INFO info, ref TPRJ_ERR_INFO erinfo, CallbackS16F11Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS16F11@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS16F11(Int32 eqid, ref TPRJ_INFO info, IntPtr erinfo, CallbackS16F11Ptr callback, IntPtr upara);

        /// <summary>
        /// S16F15 sends a TPRJ_LIST with a TPRJ_ERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS16F15@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS16F15(Int32 eqid, ref TPRJ_LIST list, ref TPRJ_ERR_INFO erinfo, CallbackS16F15 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS16F15@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS16F15(Int32 eqid, ref TPRJ_LIST list, ref TPRJ_ERR_INFO erinfo, CallbackS16F15Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS16F15@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS16F15(Int32 eqid, ref TPRJ_LIST list, IntPtr erinfo, CallbackS16F15Ptr callback, IntPtr upara);

        /// <summary>
        /// S16F17 sends a TPRJ_DEQ_INFO with the same error struct type.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS16F17@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS16F17(Int32 eqid, ref TPRJ_DEQ_INFO info, ref TPRJ_ERR_INFO erinfo, CallbackS16F17 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS16F17@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS16F17(Int32 eqid, ref TPRJ_DEQ_INFO info, ref TPRJ_ERR_INFO erinfo, CallbackS16F17Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS16F17@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS16F17(Int32 eqid, ref TPRJ_DEQ_INFO info, IntPtr erinfo, CallbackS16F17Ptr callback, IntPtr upara);

        [DllImport("dshedit.dll", EntryPoint = "_GemSendS16F19@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS16F19(Int32 eqid, ref TPRJ_STATE_LIST list, CallbackS16F19 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS16F19@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS16F19(Int32 eqid, ref TPRJ_STATE_LIST list, CallbackS16F19Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS16F19@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS16F19(Int32 eqid, IntPtr list, CallbackS16F19Ptr callback, IntPtr upara);

        [DllImport("dshedit.dll", EntryPoint = "_GemSendS16F21@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS16F21(Int32 eqid, ref Int32 prjobspace, CallbackS16F21 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS16F21@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS16F21(Int32 eqid, ref Int32 prjobspace, CallbackS16F21Ptr callback, IntPtr upara);

        /// <summary>
        /// S16F27 sends a TCJ_CMD_INFO with a TCJ_CMD_ERR_INFO.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS16F27@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS16F27(Int32 eqid, ref TCJ_CMD_INFO info, ref TCJ_CMD_ERR_INFO erinfo, CallbackS16F27 callback, UInt32 upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS16F27@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS16F27(Int32 eqid, ref TCJ_CMD_INFO info, ref TCJ_CMD_ERR_INFO erinfo, CallbackS16F27Ptr callback, IntPtr upara);
        [DllImport("dshedit.dll", EntryPoint = "_GemSendS16F27@20", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSendS16F27(Int32 eqid, ref TCJ_CMD_INFO info, IntPtr erinfo, CallbackS16F27Ptr callback, IntPtr upara);

        [DllImport("dshedit.dll", EntryPoint = "_GemRegMsgFunc@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemRegMsgFunc(Int32 eqid, Int32 stream, Int32 function);

        /// <summary>
        /// GemGetSecsMsgReq fills a TMSG_QUEUE_INFO through a reference and returns an Int32.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetSecsMsgReq@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSecsMsgReq(Int32 eqid, ref TMSG_QUEUE_INFO msg);

        [DllImport("dshedit.dll", EntryPoint = "_GemInitSecsMsgReq@12", CharSet = CharSet.Ansi)]
        public static extern void GemInitSecsMsgReq(Int32 eqid, Int32 count, UInt32 evt);
        [DllImport("dshedit.dll", EntryPoint = "_GemInitSecsMsgReq@12", CharSet = CharSet.Ansi)]
        public static extern void GemInitSecsMsgReq(Int32 eqid, Int32 count, IntPtr evt);

        /// <summary>
        /// The Rtc calls take identifiers only as byte[], with no string overloads.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemAllocRtcInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemAllocRtcInfo(Int32 eqid, Byte[] rtcid, ref Int32 index);

        /// <summary>
        /// Set info passes a TRTC_INFO, alone or with an index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetRtcInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetRtcInfo(Int32 eqid, ref TRTC_INFO cinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetRtcInfoX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetRtcInfoX(Int32 eqid, Int32 index, ref TRTC_INFO cinfo);

        /// <summary>
        /// Get info fills a TRTC_INFO by reference.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetRtcInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRtcInfo(Int32 eqid, byte[] rtcid, ref TRTC_INFO cinfo);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetRtcInfoX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRtcInfoX(Int32 eqid, Int32 index, ref TRTC_INFO cinfo);

        /// <summary>
        /// Deletion by byte[] or index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemDelRtcInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelRtcInfo(Int32 eqid, byte[] rtcid);

        [DllImport("dshedit.dll", EntryPoint = "_GemDelRtcInfoX@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelRtcInfoX(Int32 eqid, Int32 index);

        /// <summary>
        /// GemGetRtcId and GemGetRtcIdIndex translate between index and byte[] identifier.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetRtcId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRtcId(Int32 eqid, Int32 index, byte[] rtcid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetRtcIdIndex@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRtcIdIndex(Int32 eqid, byte[] rtcid, ref Int32 index);

        /// <summary>
        /// The state calls follow the Int32 pattern.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetRtcState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetRtcState(Int32 eqid, byte[] rtcid, Int32 state);

        [DllImport("dshedit.dll", EntryPoint = "_GemSetRtcStateX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetRtcStateX(Int32 eqid, Int32 index, Int32 state);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetRtcState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRtcState(Int32 eqid, byte[] rtcid, ref Int32 state);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetRtcStateX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRtcStateX(Int32 eqid, Int32 index, ref Int32 state);

        /// <summary>
        /// ExpoCount passes an Int32 by value to set it and through a reference to get it.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetRtcExpoCount@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetRtcExpoCount(Int32 eqid, byte[] rtcid, Int32 expo_count);

        [DllImport("dshedit.dll", EntryPoint = "_GemSetRtcExpoCountX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetRtcExpoCountX(Int32 eqid, Int32 index, Int32 expo_count);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetRtcExpoCount@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRtcExpoCount(Int32 eqid, byte[] rtcid, ref Int32 expo_count);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetRtcExpoCountX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRtcExpoCountX(Int32 eqid, Int32 index, ref Int32 expo_count);

        /// <summary>
        /// QualifyTime follows the same Int32 pattern.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetRtcQualifyTime@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetRtcQualifyTime(Int32 eqid, byte[] rtcid, Int32 q_time);

        [DllImport("dshedit.dll", EntryPoint = "_GemSetRtcQualifyTimeX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetRtcQualifyTimeX(Int32 eqid, Int32 index, Int32 q_time);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetRtcQualifyTime@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRtcQualifyTime(Int32 eqid, byte[] rtcid, ref Int32 q_time);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetRtcQualifyTimeX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRtcQualifyTimeX(Int32 eqid, Int32 index, ref Int32 q_time);

        /// <summary>
        /// IdStatus follows the same Int32 pattern.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetRtcIdStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetRtcIdStatus(Int32 eqid, byte[] rtcid, Int32 state);

        [DllImport("dshedit.dll", EntryPoint = "_GemSetRtcIdStatusX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetRtcIdStatusX(Int32 eqid, Int32 index, Int32 state);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetRtcIdStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRtcIdStatus(Int32 eqid, byte[] rtcid, ref Int32 state);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetRtcIdStatusX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRtcIdStatusX(Int32 eqid, Int32 index, ref Int32 state);

        /// <summary>
        /// AllocStatus follows the same Int32 pattern.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetRtcAllocStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetRtcAllocStatus(Int32 eqid, byte[] rtcid, Int32 alloc_status);

        [DllImport("dshedit.dll", EntryPoint = "_GemSetRtcAllocStatusX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetRtcAllocStatusX(Int32 eqid, Int32 index, Int32 alloc_status);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetRtcAllocStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRtcAllocStatus(Int32 eqid, byte[] rtcid, ref Int32 alloc_status);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetRtcAllocStatusX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRtcAllocStatusX(Int32 eqid, Int32 index, ref Int32 alloc_status);

        /// <summary>
        /// Rtc location and type go as byte[] in both directions with no size argument, so output
        /// arrays must be big enough.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetRtcLocation@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetRtcLocation(Int32 eqid, byte[] rtcid, byte[] location);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetRtcLocation@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRtcLocation(Int32 eqid, byte[] rtcid, byte[] location);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetRtcLocationX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetRtcLocationX(Int32 eqid, Int32 index, byte[] location);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetRtcLocationX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRtcLocationX(Int32 eqid, Int32 index, byte[] location);
        /// <summary>
        /// The Rtc list comes back as one pointer value.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetRtcList@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRtcList(Int32 eqid, ref IntPtr list);

        /// <summary>
        /// Type uses the same byte[] layout as location.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetRtcType@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetRtcType(Int32 eqid, byte[] rtcid, byte[] type);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetRtcTypeX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetRtcTypeX(Int32 eqid, Int32 index, byte[] type);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetRtcType@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRtcType(Int32 eqid, byte[] rtcid, byte[] type);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetRtcTypeX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRtcTypeX(Int32 eqid, Int32 index, byte[] type);

        /// <summary>
        /// The Pod calls take byte[] identifiers only, and add Slotid, LockStatus, AllSlotmap,
        /// Slotmap and SlotmapStatus.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemAllocPodInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemAllocPodInfo(Int32 eqid, Byte[] podid, ref Int32 index);

        /// <summary>
        /// Set info passes a TPOD_INFO, alone or with an index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetPodInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPodInfo(Int32 eqid, ref TPOD_INFO cinfo);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetPodInfoX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPodInfoX(Int32 eqid, Int32 index, ref TPOD_INFO cinfo);

        /// <summary>
        /// Get info fills a TPOD_INFO by reference.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPodInfo@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPodInfo(Int32 eqid, byte[] podid, ref TPOD_INFO cinfo);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetPodInfoX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPodInfoX(Int32 eqid, Int32 index, ref TPOD_INFO cinfo);

        /// <summary>
        /// Deletion by byte[] or index.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemDelPodInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelPodInfo(Int32 eqid, byte[] podid);
        [DllImport("dshedit.dll", EntryPoint = "_GemDelPodInfoX@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemDelPodInfoX(Int32 eqid, Int32 index);

        /// <summary>
        /// GemGetPodId and GemGetPodIdIndex translate between index and identifier.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPodId@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPodId(Int32 eqid, Int32 index, byte[] podid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPodIdIndex@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPodIdIndex(Int32 eqid, byte[] podid, ref Int32 index);

        /// <summary>
        /// The state, Capacity, IdStatus and AccessStatus calls follow the Int32 pattern.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetPodState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPodState(Int32 eqid, byte[] podid, Int32 state);

        [DllImport("dshedit.dll", EntryPoint = "_GemSetPodStateX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPodStateX(Int32 eqid, Int32 index, Int32 state);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetPodState@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPodState(Int32 eqid, byte[] podid, ref Int32 state);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetPodStateX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPodStateX(Int32 eqid, Int32 index, ref Int32 state);

        /// <summary>
        /// Capacity, unlike the Car form, has an X index export.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetPodCapacity@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPodCapacity(Int32 eqid, byte[] podid, Int32 capacity);

        [DllImport("dshedit.dll", EntryPoint = "_GemSetPodCapacityX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPodCapacityX(Int32 eqid, Int32 index, Int32 capacity);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetPodCapacity@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPodCapacity(Int32 eqid, byte[] podid, ref Int32 capacity);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetPodCapacityX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPodCapacityX(Int32 eqid, Int32 index, ref Int32 capacity);

        /// <summary>
        /// IdStatus follows the Int32 pattern.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetPodIdStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPodIdStatus(Int32 eqid, byte[] podid, Int32 id_status);

        [DllImport("dshedit.dll", EntryPoint = "_GemSetPodIdStatusX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPodIdStatusX(Int32 eqid, Int32 index, Int32 id_status);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetPodIdStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPodIdStatus(Int32 eqid, byte[] podid, ref Int32 id_status);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetPodIdStatusX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPodIdStatusX(Int32 eqid, Int32 index, ref Int32 id_status);

        /// <summary>
        /// AccessStatus follows the Int32 pattern.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetPodAccessStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPodAccessStatus(Int32 eqid, byte[] podid, Int32 acc_status);

        [DllImport("dshedit.dll", EntryPoint = "_GemSetPodAccessStatusX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPodAccessStatusX(Int32 eqid, Int32 index, Int32 acc_status);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetPodAccessStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPodAccessStatus(Int32 eqid, byte[] podid, ref Int32 acc_status);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetPodAccessStatusX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPodAccessStatusX(Int32 eqid, Int32 index, ref Int32 acc_status);

        [DllImport("dshedit.dll", EntryPoint = "_GemSetPodSlotid@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPodSlotid(Int32 eqid, byte[] podid, Int32 order, byte[] slotid);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetPodSlotidX@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPodSlotidX(Int32 eqid, Int32 index, Int32 order, byte[] slotid);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetPodSlotid@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPodSlotid(Int32 eqid, byte[] podid, Int32 order, byte[] slotid);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPodSlotidX@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPodSlotidX(Int32 eqid, Int32 index, Int32 order, byte[] slotid);

        /// <summary>
        /// Location goes as byte[] both ways, with no size.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetPodLocation@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPodLocation(Int32 eqid, byte[] podid, byte[] location);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetPodLocationX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPodLocationX(Int32 eqid, Int32 index, byte[] location);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetPodLocation@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPodLocation(Int32 eqid, byte[] podid, byte[] location);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPodLocationX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPodLocationX(Int32 eqid, Int32 index, byte[] location);

        /// <summary>
        /// LockStatus follows the Int32 pattern.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetPodLockStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPodLockStatus(Int32 eqid, byte[] podid,Int32 lock_status);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetPodLockStatusX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPodLockStatusX(Int32 eqid, Int32 index, Int32 lock_status);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetPodLockStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPodLockStatus(Int32 eqid, byte[] podid, ref Int32 lock_status);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPodLockStatusX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPodLockStatusX(Int32 eqid, Int32 index, ref Int32 lock_status);

        [DllImport("dshedit.dll", EntryPoint = "_GemSetPodAllSlotmap@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPodAllSlotmap(Int32 eqid, byte[] podid, ref Int32 slotmap);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetPodAllSlotmapX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPodAllSlotmapX(Int32 eqid, Int32 index, ref Int32 slotmap);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetPodAllSlotmap@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPodAllSlotmap(Int32 eqid, byte[] podid, ref Int32 slotmap);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPodAllSlotmapX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPodAllSlotmapX(Int32 eqid, Int32 index, ref Int32 slotmap);

        /// <summary>
        /// The Pod list comes back as one pointer value.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPodList@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPodList(Int32 eqid, ref IntPtr list);

        /// <summary>
        /// Slotmap by order passes an Int32 value, or fills one through a reference.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetPodSlotmap@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPodSlotmap(Int32 eqid, byte[] podid, Int32 order, Int32 slotmap);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetPodSlotmapX@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPodSlotmapX(Int32 eqid, Int32 index, Int32 order, Int32 slotmap);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetPodSlotmap@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPodSlotmap(Int32 eqid, byte[] podid, Int32 order, ref Int32 slotmap);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPodSlotmapX@16", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPodSlotmapX(Int32 eqid, Int32 index, Int32 order, ref Int32 slotmap);

        /// <summary>
        /// SlotmapStatus follows the Int32 pattern.
        /// </summary>
        [DllImport("dshedit.dll", EntryPoint = "_GemSetPodSlotmapStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPodSlotmapStatus(Int32 eqid, byte[] podid, Int32 status);
        [DllImport("dshedit.dll", EntryPoint = "_GemSetPodSlotmapStatusX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetPodSlotmapStatusX(Int32 eqid, Int32 index, Int32 status);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetPodSlotmapStatus@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPodSlotmapStatus(Int32 eqid, byte[] podid, ref Int32 status);
        [DllImport("dshedit.dll", EntryPoint = "_GemGetPodSlotmapStatusX@12", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetPodSlotmapStatusX(Int32 eqid, Int32 index, ref Int32 status);

        [DllImport("dshedit.dll", EntryPoint = "_GemSetMdlnLenFree@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemSetMdlnLenFree(Int32 f);

        [DllImport("dshedit.dll", EntryPoint = "_GemAnySendReqTransaction@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemAnySendReqTransaction(Int32 eqid);

        [DllImport("dshedit.dll", EntryPoint = "_GemAnyRecvRspTransaction@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemAnyRecvRspTransaction(Int32 eqid);

        [DllImport("dshedit.dll", EntryPoint = "_GemAnyRecvReqTransaction@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemAnyRecvReqTransaction(Int32 eqid);

        [DllImport("dshedit.dll", EntryPoint = "_GemAnySendRspTransaction@4", CharSet = CharSet.Ansi)]
        public static extern Int32 GemAnySendRspTransaction(Int32 eqid);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetSendReqMgrTabInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetSendReqMgrTabInfo(Int32 eqid, IntPtr buff);

        [DllImport("dshedit.dll", EntryPoint = "_GemGetRecvReqMgrTabInfo@8", CharSet = CharSet.Ansi)]
        public static extern Int32 GemGetRecvReqMgrTabInfo(Int32 eqid, IntPtr buff);


        [DllImport("dshedit.dll", EntryPoint = "_GemSetLogMode@8", CharSet = CharSet.Ansi)]
        public static extern void GemSetLogMode(Int32 log_mode, Int32 log_life);

    }
}
