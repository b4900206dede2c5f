using System;
using System.Runtime.InteropServices;

namespace CaltaRa
{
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

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TRTC_REMOVE_INST_INFO
    {
        public IntPtr ret_id;
        public IntPtr inst;
        public int attr_count;
        public IntPtr attr_list;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TS14F19_INFO
    {
        public uint opid;
        public IntPtr objspec;
        public IntPtr svcname;
        public int sp_count;
        public IntPtr sp_list;
    }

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

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TSUBST_LOC_HIST
    {
        public int hist_count;
        public IntPtr subst_locID;
        public IntPtr TimeIn;
        public IntPtr TimeOut;
    }
}
