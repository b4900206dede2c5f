using System;
using System.Runtime.InteropServices;

namespace CaltaRa
{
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
}
