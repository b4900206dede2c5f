/*
 * Plain data holders: PrilavelCar keeps integer status fields, empty-initialised string fields and
 * an array of PrilavelCarSlot entries, each of which carries a state, an id and three string
 * fields.
 */
namespace CaltaRa
{
    internal class PrilavelCar
    {
        public int state;
        public int capacity;
        public int map_status;
        public int id_status;
        public int acc_status;
        /// <summary>
        /// slot_count is stored separately from slot_list, so whoever fills the record must keep
        /// the count no larger than the array length.
        /// </summary>
        public int slot_count;
        public PrilavelCarSlot[] slot_list;
        public string carid = "";
        public string name = "";
        public string usage = "";
        public string location = "";

        public void dispose()
        {
        }
    }

    public class PrilavelCarSlot
    {
        public int state { get; set; }

        public int id { get; set; }

        public string mid { get; set; }

        public string substid { get; set; }

        public string location { get; set; }

        public void dispose()
        {
        }
    }
}
