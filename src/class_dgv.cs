/*
 * Static helpers that lay out WinForms DataGridView grids for the display classes. Column widths
 * are in units of 8 pixels. dgv_init fixes the column and row counts, setup_dgv_list sets headers,
 * widths and colours and clears every cell, and the calc_ helpers then fit the control, and
 * optionally its form, to the visible rows and columns. put_bin_id_list and put_str_id_list keep a
 * caller-owned id list, its name list and the grid rows in step, using the list index as the row
 * number.
 */
namespace CaltaRa
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    internal class class_dgv
    {
        /// <summary>
        /// Shows min(r_count, v_count) rows plus one header row, with 5 extra pixels. With r_height
        /// 18, 3 rows and a limit of 10, the height is 4 * 18 + 5 = 77 pixels. A non-null form is
        /// resized to end 2 pixels below the grid, plus the title bar.
        /// </summary>
        public static int calc_dgv_height(Form form, DataGridView dgv, int r_height, int r_count, int v_count)
        {
            int rows = v_count;
            if (r_count < v_count)
            {
                rows = r_count;
            }
            int height = ((rows + 1) * r_height) + 5;
            dgv.Height = height;
            if (form != null)
            {
                form.Height = ((dgv.Top + dgv.Height) + class_const.TITLE_BAR_H) + 2;
            }
            return dgv.Height;
        }

        /// <summary>
        /// Sums clm_size * 8 for each column, adds a scrollbar width only when the rows exceed the
        /// visible limit, and adds 4 for the border. Sizes {9,14,5,14,7} give 392 + 4 = 396 pixels
        /// when no scrollbar is needed.
        /// </summary>
        public static int calc_dgv_width(Form form, DataGridView dgv, int n_clm, int[] clm_size, int r_count, int v_count)
        {
            int width = 0;
            int index = 0;
            while (index < n_clm)
            {
                width += clm_size[index] * 8;
                index++;
            }
            if (r_count > v_count)
            {
                width += class_const.W_V_SCROLL_BAR;
            }
            dgv.Width = width + 4;
            if (form != null)
            {
                form.Width = ((dgv.Left + width) + 4) + 10;
            }
            return dgv.Width;
        }

        public static void dgv_init(DataGridView dgv, int clm_count, int row_count, int row_height, Color cl_hbg)
        {
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            dgv.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            dgv.AllowUserToResizeRows = false;
            dgv.ColumnCount = clm_count;
            dgv.ColumnHeadersHeight = row_height + 2;
            // The user add-row is switched off before RowCount is set, so the grid ends up with
            // exactly row_count rows.
            dgv.AllowUserToAddRows = false;
            dgv.RowCount = row_count;
            dgv.EnableHeadersVisualStyles = false;
            dgv.ColumnHeadersDefaultCellStyle.BackColor = cl_hbg;
            dgv.MultiSelect = false;
        }

        /// <summary>
        /// An unset cell reads as an empty string instead of causing a null dereference.
        /// </summary>
        public static string get_dgv_cell_str(DataGridView dgv, int c, int r)
        {
            if (dgv[c, r].Value == null)
            {
                return "";
            }
            return dgv[c, r].Value.ToString();
        }

        /// <summary>
        /// id must parse as an int, or Convert.ToInt32 throws. A match found by linear search
        /// updates the stored name in place, and a new id is appended at id_count, which is then
        /// incremented. For example, with ids {5,9} and id_count 2, "9" updates row 1, while "7"
        /// goes to row 2 and id_count becomes 3. Both arrays and the grid need room for the new
        /// row. The chosen row is returned through row_list.
        /// </summary>
        public static void put_bin_id_list(DataGridView dgvList, ref int row_list, string id, string name, ref int id_count, int[] id_list, string[] name_list)
        {
            int row = -1;
            int bin_id = Convert.ToInt32(id);
            for (int i = 0; i < id_count; i++)
            {
                if (bin_id == id_list[i])
                {
                    row = i;
                    break;
                }
            }
            if (row == -1)
            {
                row = id_count;
                id_list[id_count] = bin_id;
                name_list[id_count++] = name;
            }
            else
            {
                name_list[row] = name;
            }
            dgvList[1, row].Value = id;
            dgvList[2, row].Value = name;
            row_list = row;
        }

        /// <summary>
        /// Same as put_bin_id_list, but ids are compared as strings with ==. That comparison is
        /// ordinal and case-sensitive, so "a" and "A" count as different ids.
        /// </summary>
        public static void put_str_id_list(DataGridView dgvList, ref int row_list, string id, string name, ref int id_count, string[] id_list, string[] name_list)
        {
            int row = -1;
            for (int i = 0; i < id_count; i++)
            {
                if (id == id_list[i])
                {
                    row = i;
                    break;
                }
            }
            if (row == -1)
            {
                row = id_count;
                id_list[id_count] = id;
                name_list[id_count++] = name;
            }
            else
            {
                name_list[row] = name;
            }
            dgvList[1, row].Value = id;
            dgvList[2, row].Value = name;
            row_list = row;
        }

        public static void setup_dgv_align(DataGridView dgv, int row_count, DataGridViewContentAlignment[] alig, int acount)
        {
            for (int i = 0; i < row_count; i++)
            {
                // Row height comes from class_dgv.ROW_HEIGHT, not from the caller's height
                // setting, so this overrides any height set earlier.
                dgv.Rows[i].Height = ROW_HEIGHT;
                for (int j = 0; j < acount; j++)
                {
                    dgv[j, i].Style.Alignment = alig[j];
                }
            }
        }

        /// <summary>
        /// Every cell is reset to an empty string, so any values must be written after this call.
        /// Column 0 gets the cl_num colour and all other columns get cl_data.
        /// </summary>
        public static void setup_dgv_list(DataGridView dgv, int clm_n, int[] clm_size, string[] header_str, DataGridViewContentAlignment[] alig, Color cl_num, Color cl_data)
        {
            for (int i = 0; i < clm_n; i++)
            {
                dgv.Columns[i].HeaderCell.Style.Alignment = alig[i];
                dgv.Columns[i].HeaderText = header_str[i];
                dgv.Columns[i].Width = clm_size[i] * 8;
                dgv.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            for (int j = 0; j < dgv.RowCount; j++)
            {
                dgv.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgv.Rows[j].Height = ROW_HEIGHT;
                for (int k = 0; k < clm_n; k++)
                {
                    dgv[k, j].Value = "";
                    if (k == 0)
                    {
                        dgv[k, j].Style.BackColor = cl_num;
                    }
                    else
                    {
                        dgv[k, j].Style.BackColor = cl_data;
                    }
                }
            }
        }

        /// <summary>
        /// Clears all cells, turns on full-row selection and both scrollbars, and sets the width to
        /// the plain column sum, with no border or scrollbar allowance.
        /// </summary>
        public static void setup_dgv_width(DataGridView dgv, int clm_count, int[] clm_size, int v_count, int r_max)
        {
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Left = 0;
            int columnCount = dgv.ColumnCount;
            int rowCount = dgv.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                for (int j = 0; j < columnCount; j++)
                {
                    dgv[j, i].Value = "";
                }
            }
            dgv.AllowUserToResizeColumns = true;
            int width = 0;
            int index = 0;
            while (index < clm_count)
            {
                width += clm_size[index] * 8;
                index++;
            }
            dgv.Width = width;
            dgv.ClearSelection();
            dgv.ScrollBars = ScrollBars.Both;
        }

        public static int DEFAULT_ROWS = 0x24;
        /// <summary>
        /// This is a mutable static that setup_dgv_align and setup_dgv_list read, so changing it
        /// changes the row height of every grid laid out afterwards.
        /// </summary>
        public static int ROW_HEIGHT = 0x12;
        public const DataGridViewContentAlignment ALIGN_CENTER = DataGridViewContentAlignment.MiddleCenter;
        public const DataGridViewContentAlignment ALIGN_LEFT = DataGridViewContentAlignment.MiddleLeft;
        public const DataGridViewContentAlignment ALIGN_RIGHT = DataGridViewContentAlignment.MiddleRight;
        public const string STR_CHG_DELETE = "delete";
        public const string STR_CHG_UPDATE = "update";
    }
}
