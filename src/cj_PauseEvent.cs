// File Name : cj_PauseEvent.cs

using System.IO;
using System.Windows.Forms;

namespace CaltaRa
{
	/// <summary>
	/// Lists the CEIDs of one PauseEvent attribute in a DataGridView, one per row. disp_attr_info
	/// stores the job, the attribute index and the grid, and calc_row_count, setup_dgv_list and
	/// disp_list then use them in that order.
	/// </summary>
	class cj_PauseEvent
	{
        private const int N_CLM = 4;
        private const int CLM_A_ORDER = 0;
        private const int CLM_ATTRID = 1;
        private const int CLM_ORDER = 2;
        private const int CLM_VALUE =3 ;

        private string[] header = {
            "ATTR順位",
            "ATTRID",
            "順位",
            "CEID"
        };
		private DataGridViewContentAlignment[] alig = {
			DataGridViewContentAlignment.MiddleCenter,
			DataGridViewContentAlignment.MiddleLeft,
			DataGridViewContentAlignment.MiddleCenter,
			DataGridViewContentAlignment.MiddleLeft
        };
        /// <summary>
        /// Widths follow the same order as header and alig, and all three must have N_CLM entries.
        /// </summary>
        private int[] clm_size = {
			 9,  //	"ATTR順位",
			14,  //	"ATTRID",
			 5,  //	"順位",
			 7,  //	"CEID" 7桁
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

            // With zero CEIDs the method returns here, so disp_list never writes row 0 of a grid
            // that has no rows.
            row_count = calc_row_count();
            if (row_count==0) {
                return;
            }

            setup_dgv_list();
            disp_list();
        }

        private int calc_row_count()
        {
            return (cj_class.attr_list[p_index].pause_event.count);
        }
        private void disp_list()
        {
            int n=0;

            // ATTR順位 and ATTRID appear only on the first row, and the later CEID rows leave those
            // cells empty.
            dgv[CLM_A_ORDER, n].Value = p_index.ToString();
            dgv[CLM_ATTRID, n].Value = cj_class.attr_list[p_index].attrid;
            int m = cj_class.attr_list[p_index].pause_event.count;
            // Each CEID gets its own row, with its position in ceid_list shown in the order
            // column. ceid_list must hold at least count values.
            for (int i=0; i < m; i++) {
                dgv[CLM_ORDER, n].Value = i.ToString();
                dgv[CLM_VALUE, n].Value = cj_class.attr_list[p_index].
                                        pause_event.ceid_list[i].ToString();
                n++;
            }
            // Sizing is based on row_count and class_const.ROW_LIMIT once all rows are written.
            class_dgv.calc_dgv_width(null, dgv, N_CLM, clm_size, row_count,
                                     class_const.ROW_LIMIT);
            class_dgv.calc_dgv_height(null, dgv,
                                      class_const.ROW_HEIGHT,
                                      row_count, class_const.ROW_LIMIT);
            class_dgv.setup_dgv_align(dgv, dgv.RowCount, alig, N_CLM);
        }
        private void setup_dgv_list()
        {
            dgv.RowCount = row_count;
            class_dgv.dgv_init(dgv, N_CLM, row_count,
                               class_const.ROW_HEIGHT,
                               class_const.cl_CJ_header);
            class_dgv.setup_dgv_list(dgv, N_CLM, clm_size, header, alig,
                        class_const.cl_number, class_const.cl_item);
        }
	}
}
