/*
 * Mutable record holding a uint id, a name, a count with parallel id and name lists, an eight-int
 * stamp, and an enabled flag that starts true.
 */
namespace CaltaRa
{
    internal class PrilavelCE
    {
        public uint ceid;
        public bool valid;
        public string name;
        public int rp_count;
        public uint[] rpid_list;
        public string[] rpname_list;
        public bool enabled = true;
        public int[] tstamp = new int[8];
    }
}
