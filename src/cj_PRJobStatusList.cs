/*
 * Fills a WinForms grid with the project-job state list of one attribute of a PrilavelCj, using
 * one row per entry. disp_attr_info is the only entry point: it stores the job, the attribute
 * index and the grid in fields, sizes the grid from the list's count, and then formats and fills
 * it. setup_dgv_list must run before disp_list because setup clears every cell to an empty string.
 * When the count is zero the grid is not touched at all and keeps whatever it showed before.
 */
namespace CaltaRa
{
    using System.Windows.Forms;

    internal class cj_PRJobStatusList
    {
        /// <summary>
        /// Column indices into header, alig and clm_size, all three of which must have N_CLM
        /// entries.
        /// </summary>
        private const int N_CLM = 5;
        private const int CLM_A_ORDER = 0;
        private const int CLM_ATTRID = 1;
        private const int CLM_ORDER = 2;
        private const int CLM_PRJOBID = 3;
        private const int CLM_STATUS = 4;
        private int row_count;
        private PrilavelCj cj_class;
        private int p_index;
        private DataGridView dgv;

        /// <summary>
        /// order selects attr_list[order], so it must be a valid index and that attribute's
        /// prj_state_list must not be null.
        /// </summary>
        public void disp_attr_info(PrilavelCj cj_obj, int order, DataGridView dgvx)
        {
            this.cj_class = cj_obj;
            this.p_index = order;
            this.dgv = dgvx;
            this.row_count = this.calc_row_count();
            if (this.row_count != 0)
            {
                this.setup_dgv_list();
                this.disp_list();
            }
        }

        /// <summary>
        /// Uses the stored count rather than the array length, so a count larger than prj_list or
        /// state_list makes disp_list throw.
        /// </summary>
        private int calc_row_count() => 
            this.cj_class.attr_list[this.p_index].prj_state_list.count;

        /// <summary>
        /// Grid row and list item advance together, so row n shows entry n: the attribute index,
        /// attrid, n, the job id and the numeric state.
        /// </summary>
        private void disp_list()
        {
            int index = 0;
            int item = 0;
            while (item < this.cj_class.attr_list[this.p_index].prj_state_list.count)
            {
                this.dgv[CLM_A_ORDER, index].Value = this.p_index.ToString();
                this.dgv[CLM_ATTRID, index].Value = this.cj_class.attr_list[this.p_index].attrid;
                this.dgv[CLM_ORDER, index].Value = item.ToString();
                this.dgv[CLM_PRJOBID, index].Value = this.cj_class.attr_list[this.p_index].prj_state_list.prj_list[item];
                this.dgv[CLM_STATUS, index].Value = this.cj_class.attr_list[this.p_index].prj_state_list.state_list[item].ToString();
                index++;
                item++;
            }
            // Sizing comes after filling. Width adds a scrollbar allowance only when the rows
            // exceed ROW_LIMIT, and height shows at most ROW_LIMIT rows plus the header.
            class_dgv.calc_dgv_width(null, this.dgv, N_CLM, this.clm_size, this.row_count, class_const.ROW_LIMIT);
            class_dgv.calc_dgv_height(null, this.dgv, class_const.ROW_HEIGHT, this.row_count, class_const.ROW_LIMIT);
            class_dgv.setup_dgv_align(this.dgv, this.dgv.RowCount, this.alig, N_CLM);
        }

        private void setup_dgv_list()
        {
            // class_dgv.dgv_init sets RowCount again after disabling the user add-row, so the
            // final count is exactly row_count.
            this.dgv.RowCount = this.row_count;
            class_dgv.dgv_init(this.dgv, N_CLM, this.row_count, class_const.ROW_HEIGHT, class_const.cl_CJ_header);
            class_dgv.setup_dgv_list(this.dgv, N_CLM, this.clm_size, this.header, this.alig, class_const.cl_number, class_const.cl_item);
        }

        private string[] header = new string[] { "ATTR順位", "ATTRID", "順位", "PRJOBID", "STATE" };
        private DataGridViewContentAlignment[] alig = new DataGridViewContentAlignment[] { DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleLeft, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleLeft, DataGridViewContentAlignment.MiddleCenter };
        /// <summary>
        /// Widths are in units of 8 pixels each, so column 0 is 72 pixels wide.
        /// </summary>
        private int[] clm_size = new int[] { 9, 14, 5, 14, 7 };
    }
}
