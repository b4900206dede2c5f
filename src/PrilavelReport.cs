/*
 * Holds one report: its id, name, and a uint id list and name list with v_count beside them.
 */
namespace CaltaRa
{
    internal class PrilavelReport
    {
        public uint rpid;
        public string name = "";
        public int v_count;
        public uint[] vid_list;
        public string[] vname_list;
    }
}
