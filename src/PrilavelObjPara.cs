namespace CaltaRa
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A named value of any format: a control job's rule, a recipe attribute, a formatted process
    /// program's parameter. size is its element count.
    /// </summary>
    public class PrilavelObjPara
    {
        public string name;
        public int format;
        public int size;
        public IntPtr value;

        public void dispose()
        {
            if (value != IntPtr.Zero)
            {
                Marshal.FreeCoTaskMem(value);
                value = IntPtr.Zero;
            }
        }
    }
}
