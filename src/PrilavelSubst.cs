/*
 * Holds a substrate record in managed fields only: identifying and placement text, int status
 * codes, and hist_count history entries, each a location with in and out times kept as text.
 * dispose has nothing to free.
 */
namespace CaltaRa
{
    /// <summary>
    /// One substrate of a backup file, as subst_lib reads it.
    /// </summary>
    public class PrilavelSubst
    {
        public int state;
        public string substid = "";
        public string name = "";
        public string acquired_id = "";
        public string lot_id = "";
        public string location = "";
        public string source = "";
        public string destination = "";
        public string batch_location = "";
        public string pos_in_batch = "";
        public int id_status;
        public int material_status;
        public int proc_state;
        public int loc_state;
        public int usage;
        public int type;
        public int hist_count;
        public PrilavelLocHist[] hist_list;

        public void dispose()
        {
        }
    }

    public class PrilavelLocHist
    {
        public string location;
        public string time_in;
        public string time_out;
    }
}
