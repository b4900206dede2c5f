/*
 * Keeps up to 256 forms with their grids in parallel slot arrays, plus order_list, which holds
 * slot numbers in insertion order, with -1 for unused entries. put_form fills the first empty slot
 * and appends that slot at position count; del_form finds a form's slot and shifts all three
 * arrays down over it.
 */
using System.Windows.Forms;

namespace CaltaRa
{
    public class FormList
    {
        public const int MAX_FORM = 256;
        public int count;
        public int[] order_list = new int[MAX_FORM];
        public Form[] f_list = new Form[MAX_FORM];
        public DataGridView[] dgv_list = new DataGridView[MAX_FORM];
    
        public FormList()
        {
            for (int i = 0; i < MAX_FORM; i++)
            {
                order_list[i] = -1;
                f_list[i] = null;
                dgv_list[i] = null;
            }
        }
        
        /// <summary>
        /// Returns the slot used, such as 0 for the first form into an empty list, or -1 when all
        /// 256 slots are filled.
        /// </summary>
        public int put_form(Form f, DataGridView dgv)
        {
            for (int i = 0; i < MAX_FORM; i++)
            {
                if (f_list[i] == null)
                {
                    f_list[i] = f;
                    dgv_list[i] = dgv;
                    order_list[count] = i;
                    count++;
                    return i;
                }
            }
        
            return -1;
        }
        
        /// <summary>
        /// Forms are matched by reference, and a form that is not found leaves the arrays and count
        /// unchanged.
        /// </summary>
        public void del_form(Form f)
        {
            for (int i = 0; i < MAX_FORM; i++)
            {
                if (f_list[i] == f)
                {
                    del_from_order_list(i);
                    count--;
                    break;
                }
            }
        }
        
        private void del_from_order_list(int x)
        {
            for (int i = x; i < MAX_FORM - 1; i++)
            {
                order_list[i] = order_list[i + 1];
                f_list[i] = f_list[i + 1];
                dgv_list[i] = dgv_list[i + 1];
            }        
            // The top entries have nothing above them to copy, so they are reset to the empty
            // markers.
            order_list[MAX_FORM - 1] = -1;
            f_list[MAX_FORM - 1] = null;
            dgv_list[MAX_FORM - 1] = null;
            // The slots above x moved down by one, so the order entries that named them follow.
            for (int i = 0; i < MAX_FORM; i++)
            {
                if (order_list[i] > x) { order_list[i]--; }
            }
        }
    }
}
