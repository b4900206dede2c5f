// File Name : cj_MtrlOutSpec.cs

using System.IO;
using System.Windows.Forms;

namespace CaltaRa
{
    /// <summary>
    /// Fills a DataGridView with one attribute's material-out spec entries, showing each source
    /// carrier and slot list beside its destination one. disp_attr_info stores the job, the
    /// attribute index and the grid. calc_row_count, setup_dgv_list and disp_list then run in that
    /// order.
    /// </summary>
    class cj_MtrlOutSpec
    {
        /// <summary>
        /// header, alig and clm_size each need one entry per column in CLM_* order. The source
        /// columns 3–5 and destination columns 6–8 are filled independently within the same rows.
        /// </summary>
        private const int N_CLM = 9;
        private const int CLM_A_ORDER = 0;
        private const int CLM_ATTRID = 1;
        private const int CLM_ORDER = 2;
        private const int CLM_SRC_CARID = 3;
        private const int CLM_SRC_ORDER =4 ;
        private const int CLM_SRC_SLOTID = 5;
        private const int CLM_DST_CARID = 6;
        private const int CLM_DST_ORDER = 7;
        private const int CLM_DST_SLOTID = 8;

        private string[] header = {
            "ATTR順位",
            "ATTRID",
            "順位",
            "SRC-CARID",
            "順位",
            "SLOTID",
            "DST-CARID",
            "順位",
            "SLOTID"
        };
		private DataGridViewContentAlignment[] alig = {
			DataGridViewContentAlignment.MiddleCenter,
			DataGridViewContentAlignment.MiddleLeft,
			DataGridViewContentAlignment.MiddleCenter,
			DataGridViewContentAlignment.MiddleLeft,
			DataGridViewContentAlignment.MiddleCenter,
			DataGridViewContentAlignment.MiddleRight,
			DataGridViewContentAlignment.MiddleLeft,
			DataGridViewContentAlignment.MiddleCenter,
			DataGridViewContentAlignment.MiddleRight
		};
        private int[] clm_size = {
			 9,  //	"ATTR順位",
			14,  //	"ATTRID",
			 5,  //	"順位",
            10,  //	"SRC-CARID",
			 5,  //	"順位",
			 7,  //	"SLOTID"
             10,  //	"DST-CARID",
			 5,  //	"順位",
			 7,  //	"SLOTID"
		};

        private int row_count;
        private PrilavelCj cj_class;
        private int p_index;
        private DataGridView dgv;

        public void disp_attr_info(PrilavelCj cj_obj, int order, DataGridView dgvx)
        {
            cj_class = cj_obj;
            p_index = order;
            dgv = dgvx;

            // When spec_count is 0 the row count is 0, and the method returns without resizing or
            // filling the grid.
            row_count = calc_row_count();
            if (row_count==0) {
                return;
            }

            setup_dgv_list();
            disp_list();
        }

        /// <summary>
        /// An entry needs rows for the longer of its two slot lists, and at least one. For example,
        /// 3 source and 2 destination slots give 3 rows, and 0 and 1 slots give 1 row.
        /// </summary>
        private int calc_row_count()
        {
            int k=0;
            int m;

            for (int i = 0; i < cj_class.attr_list[p_index].spec_count; i++) {
                m = cj_class.attr_list[p_index].mtrl_out_spec[i].src_car_slot.
                                    slot_count;
                if (m < cj_class.attr_list[p_index].mtrl_out_spec[i].
                                         dst_car_slot.slot_count) {
                    m = cj_class.attr_list[p_index].mtrl_out_spec[i].
                                         dst_car_slot.slot_count;
                }
                if (m>1) {
                    k += m;
                }
                else {
                    k++;
                }
            }
            return (k);
        }

        /// <summary>
        /// row_start is the first row of the current entry. row_end and row_st walk down the source
        /// and destination slot columns from it, and the next entry starts at whichever went
        /// further.
        /// </summary>
        private void disp_list()
        {
            int row_start=0;
            int row_end=0;
            int row_st=0;

            for (int i=0; i<cj_class.attr_list[p_index].spec_count; i++) {
                dgv[CLM_A_ORDER, row_start].Value = p_index.ToString();
                dgv[CLM_ATTRID, row_start].Value = cj_class.attr_list[p_index].attrid;
                dgv[CLM_ORDER, row_start].Value = i.ToString();

                dgv[CLM_SRC_CARID, row_start].Value = cj_class.attr_list[p_index].
                                                mtrl_out_spec[i].src_car_slot.carid;

                row_end = row_start;
                // Source slots fill successive rows from row_start, one slot per row.
                for (int j=0; j<cj_class.attr_list[p_index].mtrl_out_spec[i].
                                 src_car_slot.slot_count; j++) {
                    dgv[CLM_SRC_ORDER, row_end].Value = j.ToString();
                    dgv[CLM_SRC_SLOTID, row_end].Value =
                                            cj_class.attr_list[p_index].
                                            mtrl_out_spec[i].src_car_slot.
                                            slotid_list[j].ToString();
                    row_end++;
                }
                if (row_end == row_start) {     // an entry takes one row at least
                    row_end++;
                }

                dgv[CLM_DST_CARID, row_start].Value = cj_class.attr_list[p_index].
                                                mtrl_out_spec[i].dst_car_slot.carid;
                // Destination slots start again at row_start, so they share rows with the source
                // slots rather than following them.
                row_st = row_start;
                for (int j=0; j<cj_class.attr_list[p_index].mtrl_out_spec[i].
                                 dst_car_slot.slot_count; j++) {
                    dgv[CLM_DST_ORDER, row_st].Value = j.ToString();
                    dgv[CLM_DST_SLOTID, row_st].Value =
                                            cj_class.attr_list[p_index].
                                            mtrl_out_spec[i].dst_car_slot.
                                            slotid_list[j].ToString();
                    row_st++;
                }
                // The next entry begins after the taller of the two columns. With 3 source and 2
                // destination slots starting at row 0, row_end is 3 and row_st is 2, so the next
                // entry starts at row 3, matching calc_row_count. An empty destination list leaves
                // row_st at row_start, so row_end, which is at least row_start+1, wins.
                row_start = row_end;
                if (row_start < row_st) {
                    row_start = row_st;
                }
            }

            // Sizing runs after the fill, based on row_count and class_const.ROW_LIMIT.
            class_dgv.calc_dgv_width(null, dgv, N_CLM, clm_size, row_count,
                                     class_const.ROW_LIMIT);
            class_dgv.calc_dgv_height(null, dgv,
                                      class_const.ROW_HEIGHT,
                                      row_count, class_const.ROW_LIMIT);
            class_dgv.setup_dgv_align(dgv, dgv.RowCount, alig, N_CLM);
        }

        private void setup_dgv_list()
        {
            // Rows are allocated up front so disp_list can write cells by index up to row_count -
            // 1.
            dgv.RowCount = row_count;
            class_dgv.dgv_init(dgv, N_CLM, row_count,
                               class_const.ROW_HEIGHT,
                               class_const.cl_CJ_header);
            class_dgv.setup_dgv_list(dgv, N_CLM, clm_size, header, alig,
                        class_const.cl_number, class_const.cl_item);
        }
    }
}
