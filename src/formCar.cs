/*
 * Reads the first readable carrier backup among three candidate files, turns each carrier into a
 * PrilavelCar and shows them in a grid with one row per slot, or one row for a carrier with no slots.
 * Load drives the whole sequence: it registers with the main form, reads the backup, and then
 * either sizes and fills the grid or reports that there is no information and closes. The carrier
 * array and id_count are set by setup_car_info and then read by the row count and the grid fill,
 * so setup must run before anything is displayed. When the form closes, each carrier in the array
 * is disposed and the main form is sent a window message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CaltaRa {
    public class formCar : Form {
        /// <summary>
        /// Column count; header, alig and clm_size each hold exactly 15 entries to match. Column 0
        /// is the running carrier number, and the constants below index the remaining columns.
        /// </summary>
        private const int N_CLM = 15;
        private const int CLM_ID = 1;
        private const int CLM_STATE = 2;
        private const int CLM_CAPACITY = 3;
        private const int CLM_USAGE = 4;
        private const int CLM_MOSTAT = 5;
        private const int CLM_IDSTAT = 6;
        private const int CLM_ACCSTAT = 7;
        private const int CLM_LOCATION = 8;
        private const int CLM_ORDER = 9;
        private const int CLM_SLOTID = 10;
        private const int CLM_S_STATE = 11;
        private const int CLM_MID = 12;
        private const int CLM_SUBSTID = 13;
        private const int CLM_SUBSTLOC = 14;

        /// <summary>
        /// Must be assigned before the form loads, because Load calls it at once.
        /// </summary>
        public formMain fm;
        /// <summary>
        /// Base name only: make_bkup_file_name combines it with an index from 0 to 2 to build each
        /// candidate, and ".bkp" is added only for the name shown on screen.
        /// </summary>
        private string bkup_file = "car_bkup";
        /// <summary>
        /// Filled by get_id_count with the save date read from the backup.
        /// </summary>
        private string date_time = "";
        private string[] header = new string[] {
   "番号","CARID","STATE", "CAPA", "USAGE", "MPSTAT", "IDSTAT", "ACSTAT", "LOCATION",
   "ORDER", "SLOTID", "STATE", "MID","SUBSTID", "SBLOC" };
        private DataGridViewContentAlignment[] alig = new DataGridViewContentAlignment[] {
            DataGridViewContentAlignment.MiddleCenter,  // 0
            DataGridViewContentAlignment.MiddleLeft,  // 1
            DataGridViewContentAlignment.MiddleCenter,  // 2
            DataGridViewContentAlignment.MiddleCenter,  // 3
            DataGridViewContentAlignment.MiddleLeft,  // 4
            DataGridViewContentAlignment.MiddleCenter, // 5
            DataGridViewContentAlignment.MiddleCenter, // 6
            DataGridViewContentAlignment.MiddleCenter, // 7
            DataGridViewContentAlignment.MiddleLeft,  // 8
            DataGridViewContentAlignment.MiddleCenter, // 9
            DataGridViewContentAlignment.MiddleRight,  // 10
            DataGridViewContentAlignment.MiddleCenter, // 11
            DataGridViewContentAlignment.MiddleLeft,   // 12
            DataGridViewContentAlignment.MiddleLeft,   // 13
            DataGridViewContentAlignment.MiddleLeft    // 14
        };
        private int[] clm_size = new int[] {
            5, 12, 7, 7, 8, 7, 7, 7, 10, 6, 7, 6, 10, 10, 10
        };

        /// <summary>
        /// Number of carriers that were read; a parse error resets it to 0, which makes Load close
        /// the form.
        /// </summary>
        private int id_count;
        private string[] id_list;
        /// <summary>
        /// Index (0 to 2) of the candidate backup that was actually read, reused to show its file
        /// name.
        /// </summary>
        private int f_index;
        private PrilavelCar[] car_class_list;
        /// <summary>
        /// Value returned by set_form_info, passed back later to set_location.
        /// </summary>
        private int f_order;

        private IContainer components;
        private DataGridViewTextBoxColumn clmNumber;
        private TextBox edtDateTime;
        private Label labFile;
        private DataGridView dgvList;
        private DataGridViewTextBoxColumn clmItem;
        private TextBox edtFile;
        private ToolTip toolTip1;
        private Label labDate;
        private Button btnPrint;

        public formCar() {
            InitializeComponent();
        }

        private void formCar_Load(object sender, EventArgs e) {
            f_order = fm.set_form_info(this, dgvList);
            // Stays hidden until the backup has been read, so the form appears only when there is
            // data to show.
            this.Visible = false;
            class_loc_set.set_dgv_location(dgvList);
            class_loc_set.set_edt_location(labFile, edtFile, labDate,
                edtDateTime);
            edtDateTime.BackColor = class_const.cl_date;
            edtFile.BackColor = class_const.cl_file;
            setup_car_info();
            // When no file is read, setup returns -1 without touching id_count, so it keeps its
            // default 0 and this branch closes the form.
            if (id_count > 0) {
                disp_carid_list();
                this.Visible = true;
                edtFile.Text = class_lib.make_bkup_file_name(f_index,
                    bkup_file + ".bkp");
                edtDateTime.Text = date_time;
                fm.set_location(f_order);
            } else {
                fm.msg_box_no_info("Carrier");
                fm.remove_form(this);
                this.Close();
            }
        }

        private void formCar_FormClosing(object sender, FormClosingEventArgs e) {
            // The list is still null when no backup was read.
            if(car_class_list != null) {
                for(int i = 0; i < car_class_list.Length; i++) {
                    if (car_class_list[i] != null) {
                        car_class_list[i].dispose();
                    }
                }
            }
            // Sends window message 3009 to the main form with this form's kind number BTN_CAR
            // (10) as the first parameter, before the form unregisters itself.
            WinAPI.SendMessage(fm.Handle, wm_msg.WM_btn, class_const.BTN_CAR, 0);
            fm.remove_form(this);
        }

        /// <summary>
        /// Tries candidate indexes 0, 1, 2 in that order and keeps the first whose get_bkup_data
        /// returns more than 0. From the same msg it then reads the count and date, and then each
        /// carrier in turn. Returns id_count, or -1 when no candidate could be read.
        /// </summary>
        private int setup_car_info() {
            string bk_name;
            int result = -1;
            DSHMSG msg = new DSHMSG();
            for(int i = 0;i < 3;i ++) {  // 0 - 2 までチェックする
                bk_name = class_lib.make_bkup_file_name(i, bkup_file);
                if (class_bk_file.get_bkup_data(bk_name, ref msg) > 0) {
                    result = 0;
                    f_index = i;
                    break;
                }
            }
            if (result != 0) {
                fm.out_log("Carrier ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙがみつからないか、読み込みｴﾗｰを検出しました。");
                return -1;
            }
            // The same msg is passed to every get_a_car call, one call per carrier in file order.
            id_count = class_bk_file.get_id_count(ref msg, ref date_time);
            if(id_count > 0) {
                id_list = new string[id_count];
                car_class_list = new PrilavelCar[id_count];
                for(int i = 0; i < id_count; i ++) {
                    car_class_list[i] = new PrilavelCar();
                    result = car_lib.get_a_car(ref msg, car_class_list[i]);
                    if(result < 0) {
                        fm.out_log("Carrier ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙ上にｴﾗｰを検出しました。 - " + (i + 1).ToString() + "番目");
                        // One bad carrier discards them all: with id_count at 0, Load shows no
                        // grid. For example, a failure on the third carrier logs "3番目".
                        id_count = 0; break;
                    }
                    id_list[i] = car_class_list[i].carid;
                }
            }

            return id_count;
        }

        private int row_count;
        private void disp_carid_list() {
            row_count = calc_row_count();
            setup_dgv_list();
            disp_list();
        }

        // dgvListに表示する件数
        private int calc_row_count() {
            int count = 0;
            // Example: carriers with 25, 0 and 13 slots give 25 + 1 + 13 = 39 rows. This must
            // advance exactly as disp_list does, or the fill would write past the last row.
            for(int i = 0;i < id_count;i ++) {
                if (car_class_list[i].slot_count > 0) {
                    count += car_class_list[i].slot_count;
                } else {
                    count ++;
                }
            }
            return count;
        }

        private void disp_list() {
            // The grid row runs separately from the carrier index. Carrier fields go only on the
            // first row of each carrier's block, and slot fields go on every row. For example, a
            // first carrier with 2 slots fills rows 0 and 1, so the second carrier starts at row
            // 2.
            int dgv_row = 0;
            for(int i = 0;i < id_count;i ++) {
                dgvList[0, dgv_row].Value = (i + 1).ToString();
                dgvList[CLM_ID, dgv_row].Value = car_class_list[i].carid;
                dgvList[CLM_STATE, dgv_row].Value = car_class_list[i].state.ToString();
                dgvList[CLM_CAPACITY, dgv_row].Value = car_class_list[i].capacity.ToString();
                dgvList[CLM_USAGE, dgv_row].Value = car_class_list[i].usage;
                dgvList[CLM_MOSTAT, dgv_row].Value = car_class_list[i].map_status.ToString();
                dgvList[CLM_IDSTAT, dgv_row].Value = car_class_list[i].id_status.ToString();
                dgvList[CLM_ACCSTAT, dgv_row].Value = car_class_list[i].acc_status.ToString();
                dgvList[CLM_LOCATION, dgv_row].Value = car_class_list[i].location;
                if (car_class_list[i].slot_count > 0) {
                    for (int k = 0; k < car_class_list[i].slot_count; k++) {
                        // Order is the 0-based position of the slot within its carrier.
                        dgvList[CLM_ORDER, dgv_row].Value = k.ToString();
                        dgvList[CLM_SLOTID, dgv_row].Value = car_class_list[i].slot_list[k].id.ToString();
                        dgvList[CLM_S_STATE, dgv_row].Value = car_class_list[i].slot_list[k].state.ToString();
                        dgvList[CLM_MID, dgv_row].Value = car_class_list[i].slot_list[k].mid;
                        dgvList[CLM_SUBSTID, dgv_row].Value = car_class_list[i].slot_list[k].substid;
                        dgvList[CLM_SUBSTLOC, dgv_row].Value = car_class_list[i].slot_list[k].location;
                        dgv_row++;
                    }
                } else {
                    dgv_row++;
                }
            }
            // dgvListのサイズを決める
            class_dgv.calc_dgv_width(this, dgvList, N_CLM, clm_size, row_count, class_const.ROW_LIMIT);
            // Sizing uses row_count, so it runs after the rows are created in setup_dgv_list.
            class_dgv.calc_dgv_height(this, dgvList, class_const.ROW_HEIGHT, row_count, class_const.ROW_LIMIT);
            // Alignment is applied to every row only after all the values are in place.
            class_dgv.setup_dgv_align(dgvList, dgvList.RowCount, alig, N_CLM);
        }

        private void setup_dgv_list() {
            // Rows are created before the fill, so every index that disp_list writes already
            // exists.
            dgvList.RowCount = row_count;
            class_dgv.dgv_init(dgvList, N_CLM,row_count, class_const.ROW_HEIGHT, class_const.cl_CAR_header);
            class_dgv.setup_dgv_list(dgvList, N_CLM, clm_size, header, alig, class_const.cl_number, class_const.cl_item);
        }

        private void btnPrint_Click(object sender, EventArgs e) {
            class_print pt = new class_print();
            pt.print_form(this);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the Load and FormClosing handlers that drive the form. The
        /// print button is created hidden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.clmNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edtDateTime = new System.Windows.Forms.TextBox();
            this.labFile = new System.Windows.Forms.Label();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.clmItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edtFile = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.labDate = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // clmNumber
            // 
            this.clmNumber.HeaderText = "番号";
            this.clmNumber.Name = "clmNumber";
            this.clmNumber.Width = 40;
            // 
            // edtDateTime
            // 
            this.edtDateTime.BackColor = System.Drawing.Color.White;
            this.edtDateTime.Location = new System.Drawing.Point(315, 4);
            this.edtDateTime.Name = "edtDateTime";
            this.edtDateTime.ReadOnly = true;
            this.edtDateTime.Size = new System.Drawing.Size(139, 19);
            this.edtDateTime.TabIndex = 36;
            this.edtDateTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labFile
            // 
            this.labFile.AutoSize = true;
            this.labFile.Location = new System.Drawing.Point(7, 7);
            this.labFile.Name = "labFile";
            this.labFile.Size = new System.Drawing.Size(45, 12);
            this.labFile.TabIndex = 33;
            this.labFile.Text = "ﾌｧｲﾙ名";
            // 
            // dgvList
            // 
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvList.ColumnHeadersHeight = 18;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmNumber,
            this.clmItem});
            this.dgvList.Location = new System.Drawing.Point(2, 32);
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowTemplate.Height = 21;
            this.dgvList.Size = new System.Drawing.Size(499, 564);
            this.dgvList.TabIndex = 32;
            // 
            // clmItem
            // 
            this.clmItem.HeaderText = "項目名";
            this.clmItem.Name = "clmItem";
            // 
            // edtFile
            // 
            this.edtFile.BackColor = System.Drawing.Color.White;
            this.edtFile.Location = new System.Drawing.Point(58, 4);
            this.edtFile.Name = "edtFile";
            this.edtFile.ReadOnly = true;
            this.edtFile.Size = new System.Drawing.Size(127, 19);
            this.edtFile.TabIndex = 34;
            // 
            // labDate
            // 
            this.labDate.AutoSize = true;
            this.labDate.Location = new System.Drawing.Point(244, 7);
            this.labDate.Name = "labDate";
            this.labDate.Size = new System.Drawing.Size(65, 12);
            this.labDate.TabIndex = 35;
            this.labDate.Text = "保存年月日";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(484, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(47, 23);
            this.btnPrint.TabIndex = 37;
            this.btnPrint.Text = "ﾌﾟﾘﾝﾄ";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // formCar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 489);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.edtDateTime);
            this.Controls.Add(this.labFile);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.edtFile);
            this.Controls.Add(this.labDate);
            this.Name = "formCar";
            this.Text = "formCar";
            this.Load += new System.EventHandler(this.formCar_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formCar_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
