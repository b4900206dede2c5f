/*
 * Holds one recipe: id, body text and attributes whose values sit in native memory.
 */
namespace CaltaRa
{
    internal class PrilavelRecipe
    {
        public int state;
        public string rcpid = "";
        public string rcpbody = "";
        public int attr_count;
        public PrilavelObjPara[] attr_list;

        /// <summary>
        /// Frees each attribute's native value, skipping null entries, then sets attr_count to 0 so
        /// a repeated call frees nothing; attr_count must not exceed attr_list's length.
        /// </summary>
        public void dispose()
        {
            for (int i = 0; i < attr_count; i++)
            {
                if (attr_list[i] != null) { attr_list[i].dispose(); }
            }
            attr_count = 0;
        }
    }
}
