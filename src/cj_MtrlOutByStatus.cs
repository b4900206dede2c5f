// File Name : cj_MtrlOutByStatus.cs

using System.IO;
using System.Windows.Forms;

namespace CaltaRa
{
    /// <summary>
    /// Fills a DataGridView with one attribute's material-out status entries. disp_attr_info stores
    /// the job, the attribute index and the grid in fields. calc_row_count, setup_dgv_list and
    /// disp_list then run in that order, and all three read those fields.
    /// </summary>
    class cj_MtrlOutByStatus
    {
        /// <summary>
        /// header, alig and clm_size each hold one entry per column in CLM_* order, so a column
        /// change must touch all three arrays and N_CLM together.
        /// </summary>
        private const int N_CLM = 7;
        private const int CLM_A_ORDER = 0;
        private const int CLM_ATTRID = 1;
        private const int CLM_ORDER = 2;
        private const int CLM_STATUS = 3;
        private const int CLM_CARID = 4;
        private const int CLM_S_ORDER =5 ;
        private const int CLM_SLOTID = 6;

        private string[] header = {
            "ATTR順位",
            "ATTRID",
            "順位",
            "STATUS",
            "CARID",
            "順位",
            "SLOTID"
        };
		private DataGridViewContentAlignment[] alig = {
			DataGridViewContentAlignment.MiddleCenter,
			DataGridViewContentAlignment.MiddleLeft,
			DataGridViewContentAlignment.MiddleCenter,
			DataGridViewContentAlignment.MiddleCenter,
			DataGridViewContentAlignment.MiddleLeft,
			DataGridViewContentAlignment.MiddleCenter,
			DataGridViewContentAlignment.MiddleRight
		};
        /// <summary>
        /// One width value per column, handed to class_dgv.calc_dgv_width and
        /// class_dgv.setup_dgv_list.
        /// </summary>
        private int[] clm_size = {
			 9,  //	"ATTR順位",
			14,  //	"ATTRID",
			 5,  //	"順位",
			 7,  //	"STATUS",
             14,  //	"CARID",
			 5,  //	"順位",
			 7,  //	"SLOTID",
		};

        private int row_count;
        private PrilavelCj cj_class;
        private int p_index;
        private DataGridView dgv;

        /// <summary>
        /// order indexes cj_obj.attr_list and must be in range. The helpers take no parameters, so
        /// these fields must be set before they run.
        /// </summary>
        public void disp_attr_info(PrilavelCj cj_obj, int order, DataGridView dgvx)
        {
            cj_class = cj_obj;
            p_index = order;
            dgv = dgvx;

            row_count = calc_row_count();
            if (row_count==0) {
                return;
            }

            setup_dgv_list();
            disp_list();
        }

        /// <summary>
        /// Each status entry needs as many rows as it has slots, and at least one, so an entry with
        /// 0 or 1 slots still gets a line. For example, slot counts 3, 0 and 1 give 3+1+1 = 5 rows.
        /// With no entries at all it returns 1, so the grid still shows one empty row.
        /// </summary>
        private int calc_row_count()
        {
            int k=0;
            int m = cj_class.attr_list[p_index].status_count;
            if (m>0) {
                for (int i = 0; i < m; i++) {
                    if (cj_class.attr_list[p_index].mtrl_out_status[i].car_slot.
                                slot_count > 1) {
                        k+=
                        cj_class.attr_list[p_index].mtrl_out_status[i].car_slot.
                                slot_count;
                    }
                    else {
                        k++;
                    }
                }
            }
            else {
                k=1;
            }
            return (k);
        }

        /// <summary>
        /// n is the next free grid row. Entry-level columns go on the entry's first row and each
        /// slot takes its own row below it, which matches the count from calc_row_count, so n never
        /// passes RowCount.
        /// </summary>
        private void disp_list()
        {
            int n=0;

            for (int i=0; i<cj_class.attr_list[p_index].status_count; i++) {
                dgv[CLM_A_ORDER, n].Value = p_index.ToString();
                dgv[CLM_ATTRID, n].Value = cj_class.attr_list[p_index].attrid;
                dgv[CLM_ORDER, n].Value = i.ToString();
                dgv[CLM_STATUS, n].Value = cj_class.attr_list[p_index].
                                                mtrl_out_status[i].status.ToString();
                dgv[CLM_CARID, n].Value = cj_class.attr_list[p_index].
                                                mtrl_out_status[i].car_slot.carid;

                int m = cj_class.attr_list[p_index].
                                mtrl_out_status[i].car_slot.slot_count;

                if (m > 0) {
                    for (int j=0; j<m; j++) {
                        dgv[CLM_S_ORDER, n].Value = j.ToString();
                        dgv[CLM_SLOTID, n].Value = cj_class.attr_list[p_index].
                                                mtrl_out_status[i].car_slot.
                                                slotid_list[j].ToString();
                        n++;
                    }
                }
                else {
                    // An entry without slots still uses up one row, as calc_row_count assumed.
                    n++;
                }
            }

            // Width and height are worked out from row_count and class_const.ROW_LIMIT once all
            // cells are filled.
            class_dgv.calc_dgv_width(null, dgv, N_CLM, clm_size, row_count,
                                     class_const.ROW_LIMIT);
            class_dgv.calc_dgv_height(null, dgv,
                                      class_const.ROW_HEIGHT,
                                      row_count, class_const.ROW_LIMIT);
            class_dgv.setup_dgv_align(dgv, dgv.RowCount, alig, N_CLM);
        }

        private void setup_dgv_list()
        {
            // The grid gets exactly row_count rows before disp_list writes cells by index, so
            // every index n it uses exists.
            dgv.RowCount = row_count;
            class_dgv.dgv_init(dgv, N_CLM, row_count,
                               class_const.ROW_HEIGHT,
                               class_const.cl_CJ_header);
            class_dgv.setup_dgv_list(dgv, N_CLM, clm_size, header, alig,
                        class_const.cl_number, class_const.cl_item);
        }
    }
}
