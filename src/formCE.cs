/*
 * Reads the first readable collection-event backup among ce_bkup0, ce_bkup1 and ce_bkup2, turns
 * each event into a PrilavelCE and shows them in a grid with one row per linked report. An event with
 * no report or with one report takes a single row. Load registers with the main form, reads the
 * backup, and then fills the grid or reports no information and closes. setup_ce_info sets
 * id_count and ce_class_list, which the row count and the fill then read. Cell clicks record the
 * selected row index in row_list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CaltaRa {
    public class formCE : Form {
        /// <summary>
        /// Column count; header, alig and clm_size each hold exactly 7 entries to match.
        /// </summary>
        private const int N_CLM = 7;
        private const int CLM_NAME = 1;
        private const int CLM_ID = 2;
        private const int CLM_ENA = 3;
        private const int CLM_ORDER = 4;
        private const int CLM_LINK = 5;
        private const int CLM_RPID = 6;

        public formMain fm;
        /// <summary>
        /// Candidate names are built by appending the index digit directly, as in "ce_bkup1"; the
        /// displayed name goes through make_bkup_file_name with ".bkp".
        /// </summary>
        private string bkup_file = "ce_bkup";   // + "0"
        private string date_time = "";
        private string[] header = new string[] {
   "番号", "名前", "ID", "CEED", "順位", "LINK_REPORT", "RPID" };
        private DataGridViewContentAlignment[] alig = new DataGridViewContentAlignment[] {
            DataGridViewContentAlignment.MiddleCenter,  // 0
            DataGridViewContentAlignment.MiddleLeft,  // 1
            DataGridViewContentAlignment.MiddleRight,  // 2
            DataGridViewContentAlignment.MiddleCenter,  // 3
            DataGridViewContentAlignment.MiddleCenter,  // 4
            DataGridViewContentAlignment.MiddleLeft, // 5
            DataGridViewContentAlignment.MiddleRight  // 6
        };
        private int[] clm_size = new int[] {
            5, 32, 6, 6, 6, 32, 6
        };
        /// <summary>
        /// Number of events that were read; a parse error resets it to 0, so Load closes the form.
        /// </summary>
        private int id_count;
        private int[] id_list;
        private string[] name_list;
        /// <summary>
        /// Row index of the last clicked cell; a click on the column header gives -1.
        /// </summary>
        private int row_list;
        private int f_index;
        private PrilavelCE[] ce_class_list;

        private int f_order;

        private IContainer components;
        private ToolTip toolTip1;
        private DataGridView dgvList;
        private DataGridViewTextBoxColumn clmNumber;
        private DataGridViewTextBoxColumn clmItem;
        private TextBox edtFile;
        private Label labFile;
        private TextBox edtDateTime;
        private Label labDate;

        public formCE() {
            InitializeComponent();
        }

        private void formCE_Load(object sender, EventArgs e) {
            f_order = fm.set_form_info(this, dgvList);
            // Stays hidden until the backup has been read, so the form appears only when there is
            // data to show.
            this.Visible = false;
            class_loc_set.set_dgv_location(dgvList);
            class_loc_set.set_edt_location(labFile, edtFile, labDate,
                edtDateTime);
            edtDateTime.BackColor = class_const.cl_date;
            edtFile.BackColor = class_const.cl_file;
            setup_ce_info();
            // When no file is read, setup returns -1 and id_count keeps its default 0, so this
            // branch closes the form.
            if (id_count > 0) {
                disp_ceid_list();
                this.Visible = true;
                edtFile.Text = class_lib.make_bkup_file_name(f_index,
                     bkup_file + ".bkp");
                edtDateTime.Text = date_time;
                fm.set_location(f_order);
            } else {
                fm.msg_box_no_info("CEｲﾍﾞﾝﾄ");
                fm.remove_form(this);
                this.Close();
            }
        }

        private void formCE_FormClosing(object sender, FormClosingEventArgs e) {
            // Sends window message 3009 to the main form with 3 as the first parameter, then
            // unregisters the form.
            WinAPI.SendMessage(fm.Handle, wm_msg.WM_btn, class_const.BTN_CE, 0);
            fm.remove_form(this);
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e) {
            row_list = e.RowIndex;
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            row_list = e.RowIndex;
        }

        /// <summary>
        /// Keeps the first candidate, from index 0 to 2, whose get_bkup_data returns more than 0.
        /// It reads the count and date, then reads every event from the same msg in order. Returns
        /// id_count, or -1 when no file could be read.
        /// </summary>
        private int setup_ce_info() {
            string bk_name;
            int result = -1;
            DSHMSG msg = new DSHMSG();
            for (int i = 0; i < 3; i++) {  // 0 - 2 までチェックする
                bk_name = bkup_file + i.ToString();
                if (class_bk_file.get_bkup_data(bk_name, ref msg) > 0) {
                    result = 0;
                    f_index = i;
                    break;
                }
            }
            if (result != 0) {
                fm.out_log("CE ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙがみつからないか、読み込みｴﾗｰを検出しました。");
                return -1;
            }
            id_count = class_bk_file.get_id_count(ref msg, ref date_time);
            if (id_count > 0) {
                id_list = new int[id_count];
                name_list = new string[id_count];
                ce_class_list = new PrilavelCE[id_count];
                for (int i = 0; i < id_count; i++) {
                    ce_class_list[i] = new PrilavelCE();
                    result = ce_lib.get_a_ce(ref msg, ce_class_list[i]);
                    if (result < 0) {
                        fm.out_log("CE ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙ上にｴﾗｰを検出しました。 - "
                             + (i + 1).ToString() + "番目");
                        // One bad event discards them all, so nothing is displayed and the form
                        // closes.
                        id_count = 0;
                        break;
                    }
                    id_list[i] = (int)ce_class_list[i].ceid;
                    name_list[i] = ce_class_list[i].name;
                }
            }
            return id_count;
        }

        private int row_count;
        private void disp_ceid_list() {
            row_count = calc_row_count();
            setup_dgv_list();
            disp_list();
        }

        // dgvListに表示する件数
        private int calc_row_count() {
            int count = 0;
            for (int i = 0; i < id_count; i++) {
                // An event with zero reports and an event with one report both take one row. For
                // example, events with 0, 1 and 3 reports give 1 + 1 + 3 = 5 rows, which matches
                // how disp_list advances.
                if (ce_class_list[i].rp_count <= 1) {
                    count++;
                } else {
                    count += ce_class_list[i].rp_count;
                }
            }
            return count;
        }

        private void disp_list() {
            string eye_cht = "";
            int dgv_row = 0;

            // The name, ID and enabled mark go on the first row of each event. The order, report
            // name and RPID columns repeat on every report row.
            for (int i = 0; i < id_count; i++) {
                dgvList[0, dgv_row].Value = (i + 1).ToString();
                dgvList[CLM_NAME, dgv_row].Value = ce_class_list[i].name;
                dgvList[CLM_ID, dgv_row].Value = ce_class_list[i].ceid.ToString();
                // Shows the enabled flag as "o" when set and "x" when clear.
                if (ce_class_list[i].enabled) {
                    eye_cht = "o";
                } else {
                    eye_cht = "x";
                }
                dgvList[CLM_ENA, dgv_row].Value = eye_cht;
                int cnt = ce_class_list[i].rp_count;
                // With no reports, the single row is skipped past, leaving its report columns
                // empty.
                if(cnt == 0) {
                    dgv_row ++;
                } else {
                    for(int j = 0;j < cnt;j ++) {
                        // Order is the 0-based position of the report within its event.
                        dgvList[CLM_ORDER, dgv_row].Value = j.ToString();
                        dgvList[CLM_LINK, dgv_row].Value = ce_class_list[i].rpname_list[j];
                        dgvList[CLM_RPID, dgv_row].Value = ce_class_list[i].rpid_list[j].ToString();
                        dgv_row ++;
                    }
                }
            }
            // dgvListのサイズを決める
            class_dgv.calc_dgv_width(this, dgvList, N_CLM, clm_size, row_count, class_const.ROW_LIMIT);
            // Sizing uses row_count, so it runs after dgv_init has created the rows.
            class_dgv.calc_dgv_height(this, dgvList, class_const.ROW_HEIGHT, row_count, class_const.ROW_LIMIT);
            // Alignment is applied to every row only after all the values are in place.
            class_dgv.setup_dgv_align(dgvList, dgvList.RowCount, alig, N_CLM);
        }

        private void setup_dgv_list() {
            // row_count must already be computed, because dgv_init uses it to create the grid
            // rows.
            class_dgv.dgv_init(dgvList, N_CLM, row_count, class_const.ROW_HEIGHT, class_const.cl_CE_header);
            class_dgv.setup_dgv_list(dgvList, N_CLM, clm_size, header, alig, class_const.cl_number, class_const.cl_item);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires Load, FormClosing and the two cell click handlers.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.clmNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edtFile = new System.Windows.Forms.TextBox();
            this.labFile = new System.Windows.Forms.Label();
            this.edtDateTime = new System.Windows.Forms.TextBox();
            this.labDate = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvList
            // 
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvList.ColumnHeadersHeight = 18;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmNumber,
            this.clmItem});
            this.dgvList.Location = new System.Drawing.Point(2, 35);
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowTemplate.Height = 21;
            this.dgvList.Size = new System.Drawing.Size(499, 564);
            this.dgvList.TabIndex = 14;
            this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // clmNumber
            // 
            this.clmNumber.HeaderText = "番号";
            this.clmNumber.Name = "clmNumber";
            this.clmNumber.Width = 40;
            // 
            // clmItem
            // 
            this.clmItem.HeaderText = "項目名";
            this.clmItem.Name = "clmItem";
            // 
            // edtFile
            // 
            this.edtFile.BackColor = System.Drawing.Color.White;
            this.edtFile.Location = new System.Drawing.Point(60, 6);
            this.edtFile.Name = "edtFile";
            this.edtFile.ReadOnly = true;
            this.edtFile.Size = new System.Drawing.Size(127, 19);
            this.edtFile.TabIndex = 17;
            // 
            // labFile
            // 
            this.labFile.AutoSize = true;
            this.labFile.Location = new System.Drawing.Point(9, 9);
            this.labFile.Name = "labFile";
            this.labFile.Size = new System.Drawing.Size(45, 12);
            this.labFile.TabIndex = 16;
            this.labFile.Text = "ﾌｧｲﾙ名";
            // 
            // edtDateTime
            // 
            this.edtDateTime.BackColor = System.Drawing.Color.White;
            this.edtDateTime.Location = new System.Drawing.Point(319, 6);
            this.edtDateTime.Name = "edtDateTime";
            this.edtDateTime.ReadOnly = true;
            this.edtDateTime.Size = new System.Drawing.Size(139, 19);
            this.edtDateTime.TabIndex = 19;
            this.edtDateTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labDate
            // 
            this.labDate.AutoSize = true;
            this.labDate.Location = new System.Drawing.Point(248, 9);
            this.labDate.Name = "labDate";
            this.labDate.Size = new System.Drawing.Size(65, 12);
            this.labDate.TabIndex = 18;
            this.labDate.Text = "保存年月日";
            // 
            // formCE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 553);
            this.Controls.Add(this.edtDateTime);
            this.Controls.Add(this.labDate);
            this.Controls.Add(this.edtFile);
            this.Controls.Add(this.labFile);
            this.Controls.Add(this.dgvList);
            this.Name = "formCE";
            this.Text = "CE 収集イベントのバックアップ情報";
            this.Load += new System.EventHandler(this.formCE_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formCE_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
