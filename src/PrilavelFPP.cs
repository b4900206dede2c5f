/*
 * Holds a formatted process program in memory: header text plus a list of command codes, each
 * owning native memory for its code value and for its parameter values.
 */
namespace CaltaRa
{
    using System;
    using System.Runtime.InteropServices;

    internal class PrilavelFPP
    {
        public int state;
        public string fppid = "";
        public string mdln = "";
        public string softrev = "";
        public int ccode_count;
        public PrilavelFPPCcode[] ccode_list;

        /// <summary>
        /// Frees the code value of each command code, then each parameter's value through its own
        /// dispose, skipping null entries; walks ccode_count, not the array length, so ccode_count
        /// must not exceed ccode_list.Length.
        /// </summary>
        public void dispose()
        {
            for (int i = 0; i < ccode_count; i++)
            {
                if (ccode_list[i] == null) { continue; }
                Marshal.FreeCoTaskMem(ccode_list[i].ccode);
                for (int j = 0; j < ccode_list[i].para_count; j++)
                {
                    if (ccode_list[i].para_list[j] != null) { ccode_list[i].para_list[j].dispose(); }
                }
            }
            // The ccode pointers are left as they are; resetting the count is what keeps a second
            // call from freeing them again.
            ccode_count = 0;
        }
    }

    /// <summary>
    /// A command code of a formatted process program and its parameters.
    /// </summary>
    internal class PrilavelFPPCcode
    {
        public IntPtr ccode;
        public int ccode_format;
        public int ccode_size;
        public int para_count;
        public PrilavelObjPara[] para_list;
    }
}
