/*
 * Holds one process program as text, an id and a body, with a state value; dispose has nothing to
 * free.
 */
namespace CaltaRa
{
    internal class PrilavelPP
    {
        public int state;
        public string ppid = "";
        public string ppbody = "";

        public void dispose()
        {
        }
    }
}
