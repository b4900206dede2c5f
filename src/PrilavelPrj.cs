/*
 * Holds one process job record in managed fields only, with carid_count and ceid_count kept beside
 * their arrays, so dispose has nothing to free.
 */
namespace CaltaRa
{
    internal class PrilavelPrj
    {
        public string prjid = "";
        public int mf;
        public int carid_count;
        public string[] carid_list;
        public int prrecipemethod;
        public string rcpid = "";
        public int prprocessstart;
        public int ceid_count;
        public uint[] pause_ceid_list;

        public void dispose()
        {
        }
    }
}
