/*
 * Lays out two native pointers and two ints, unpadded, for passing to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace CaltaRa
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TRCMD_PARA
    {
        public IntPtr cpname;
        public int cpval_fmt;
        public int cpval_size;
        public IntPtr cpval;
    }
}
