/*
 * Shows the process control specs of one attribute of a PrilavelCj in a WinForms grid. Each spec
 * takes a block of rows, and its control rules and output rules are listed side by side in the
 * same rows. calc_row_count and disp_list must agree on the block size. That size is the larger of
 * the two rule counts, with a minimum of one row. disp_attr_info stores the job, the attribute
 * index and the grid in fields, then sizes, clears and fills the grid. Rule values are raw
 * pointers, which are turned into text with PrilavelLib.PrilavelPtrToFmtDataString using each
 * rule's format and size.
 */
namespace CaltaRa
{
    using System.Windows.Forms;

    internal class cj_ProcessingCtrlSpec
    {
        /// <summary>
        /// Columns 0-3 identify the spec, columns 4-6 hold a control rule (order, name, value) and
        /// columns 7-9 hold an output rule (order, status, value).
        /// </summary>
        private const int N_CLM = 10;
        private const int CLM_A_ORDER = 0;
        private const int CLM_ATTRID = 1;
        private const int CLM_ORDER = 2;
        private const int CLM_PRJOBID = 3;
        private const int CLM_R_ORDER = 4;
        private const int CLM_R_NAME = 5;
        private const int CLM_R_VAL = 6;
        private const int CLM_S_ORDER = 7;
        private const int CLM_STATUS = 8;
        private const int CLM_S_VAL = 9;
        private int row_count;
        private PrilavelCj cj_class;
        private int p_index;
        private DataGridView dgv;

        /// <summary>
        /// Nothing is drawn when the attribute has no specs, and in that case the grid keeps its
        /// earlier content.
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
        /// Each spec needs max(control count, output count) rows, but at least one. For example, a
        /// spec with 3 rules and 1 output takes 3 rows, and a spec with 0 and 0 takes 1 row, so
        /// together they need 4 rows.
        /// </summary>
        private int calc_row_count()
        {
            int rows = 0;
            int index = 0;
            while (index < this.cj_class.attr_list[this.p_index].proc_count)
            {
                int spec_rows = this.cj_class.attr_list[this.p_index].proc_control_spec[index].control_rule_list.count;
                if (spec_rows < this.cj_class.attr_list[this.p_index].proc_control_spec[index].output_rule_list.count)
                {
                    spec_rows = this.cj_class.attr_list[this.p_index].proc_control_spec[index].output_rule_list.count;
                }
                // A spec that has no rules still gets one row, so that its order and project job
                // id are shown.
                if (spec_rows > 1)
                {
                    rows += spec_rows;
                }
                else
                {
                    rows++;
                }
                index++;
            }
            return rows;
        }

        /// <summary>
        /// index is the first grid row of the current spec's block, and rule and output offsets are
        /// added to it.
        /// </summary>
        private void disp_list()
        {
            int index = 0;
            string str = "";
            int count = 0;
            int output_count = 0;
            int spec = 0;
            while (spec < this.cj_class.attr_list[this.p_index].proc_count)
            {
                // Only the first row of each block gets the identifying columns. The other rows in
                // the block keep the empty text that setup_dgv_list wrote.
                this.dgv[CLM_A_ORDER, index].Value = this.p_index.ToString();
                this.dgv[CLM_ATTRID, index].Value = this.cj_class.attr_list[this.p_index].attrid;
                this.dgv[CLM_ORDER, index].Value = spec.ToString();
                this.dgv[CLM_PRJOBID, index].Value = this.cj_class.attr_list[this.p_index].proc_control_spec[spec].prjobid;
                count = this.cj_class.attr_list[this.p_index].proc_control_spec[spec].control_rule_list.count;
                int rule = 0;
                // Control rules fill rows index to index+count-1 in columns 4-6, independently of
                // the outputs below, which share the same rows.
                while (rule < count)
                {
                    this.dgv[CLM_R_ORDER, index + rule].Value = rule.ToString();
                    this.dgv[CLM_R_NAME, index + rule].Value = this.cj_class.attr_list[this.p_index].proc_control_spec[spec].control_rule_list.control_list[rule].name;
                    // The value pointer is decoded by format and size, so that memory must still
                    // be valid while the grid is filled.
                    str = PrilavelLib.PrilavelPtrToFmtDataString(this.cj_class.attr_list[this.p_index].proc_control_spec[spec].control_rule_list.control_list[rule].value, this.cj_class.attr_list[this.p_index].proc_control_spec[spec].control_rule_list.control_list[rule].format, this.cj_class.attr_list[this.p_index].proc_control_spec[spec].control_rule_list.control_list[rule].size);
                    this.dgv[CLM_R_VAL, index + rule].Value = str;
                    rule++;
                }
                output_count = this.cj_class.attr_list[this.p_index].proc_control_spec[spec].output_rule_list.count;
                int output = 0;
                while (output < output_count)
                {
                    this.dgv[CLM_S_ORDER, index + output].Value = output.ToString();
                    this.dgv[CLM_STATUS, index + output].Value = this.cj_class.attr_list[this.p_index].proc_control_spec[spec].output_rule_list.output_list[output].status.ToString();
                    str = PrilavelLib.PrilavelPtrToFmtDataString(this.cj_class.attr_list[this.p_index].proc_control_spec[spec].output_rule_list.output_list[output].value, this.cj_class.attr_list[this.p_index].proc_control_spec[spec].output_rule_list.output_list[output].format, this.cj_class.attr_list[this.p_index].proc_control_spec[spec].output_rule_list.output_list[output].size);
                    this.dgv[CLM_S_VAL, index + output].Value = str;
                    output++;
                }
                // The block is advanced exactly as calc_row_count sized it. If the two disagreed,
                // blocks would overlap or index would run past RowCount and throw. Tracing the
                // example above: the first spec fills rows 0-2 and index becomes 3, and the empty
                // spec fills row 3 with only columns 0-3, so index becomes 4.
                int max_count = count;
                if (max_count < output_count)
                {
                    max_count = output_count;
                }
                if (max_count > 1)
                {
                    index += max_count;
                }
                else
                {
                    index++;
                }
                spec++;
            }
            // Sizing runs after filling. Width adds a scrollbar only when the rows exceed
            // ROW_LIMIT, and height shows at most ROW_LIMIT rows plus the header.
            class_dgv.calc_dgv_width(null, this.dgv, N_CLM, this.clm_size, this.row_count, class_const.ROW_LIMIT);
            class_dgv.calc_dgv_height(null, this.dgv, class_const.ROW_HEIGHT, this.row_count, class_const.ROW_LIMIT);
            class_dgv.setup_dgv_align(this.dgv, this.dgv.RowCount, this.alig, N_CLM);
        }

        private void setup_dgv_list()
        {
            // Must run before disp_list, because the setup clears every cell to an empty string
            // and colours it.
            this.dgv.RowCount = this.row_count;
            class_dgv.dgv_init(this.dgv, N_CLM, this.row_count, class_const.ROW_HEIGHT, class_const.cl_CJ_header);
            class_dgv.setup_dgv_list(this.dgv, N_CLM, this.clm_size, this.header, this.alig, class_const.cl_number, class_const.cl_item);
        }

        private string[] header = new string[] { "ATTR順位", "ATTRID", "順位", "PRJOBID", "順位", "RULENAME", "値", "順位", "STATUS", "値" };
        private DataGridViewContentAlignment[] alig = new DataGridViewContentAlignment[] { DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleLeft, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleLeft, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleLeft, DataGridViewContentAlignment.MiddleLeft, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleLeft };
        /// <summary>
        /// Ten widths in units of 8 pixels, so the grid's base width is 89 * 8 = 712 pixels before
        /// the border and any scrollbar.
        /// </summary>
        private int[] clm_size = new int[] { 9, 14, 5, 14, 5, 10, 10, 5, 7, 10 };
    }
}
