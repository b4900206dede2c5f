/*
 * Reads the process-job backup and lists it one job per grid row. formPrj_Load hides the form and
 * places its controls, then setup_prj_info fills prj_class_list and id_count from the first backup
 * slot that reads. With at least one job, disp_prjid_list sizes the grid with calc_row_count,
 * prepares it in setup_dgv_list and fills it in disp_list, and then the form is shown with the
 * file name and save date. With no jobs it reports through fm and closes. FormClosing calls
 * dispose on every PrilavelPrj, so the array is kept until the form closes, and fm must be set before
 * Load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CaltaRa
{
    public class formPrj : Form
    {
        public formMain fm;
        /// <summary>
        /// Eight columns. header, alig and clm_size are parallel arrays of N_CLM entries addressed
        /// by these indexes, with column 0 holding the 1-based job number.
        /// </summary>
        private const int N_CLM = 8;
        private const int CLM_ID = 1;
        private const int CLM_MF = 2;
        private const int CLM_CAR = 3;
        private const int CLM_RCP = 4;
        private const int CLM_METHOD = 5;
        private const int CLM_PPS = 6;
        private const int CLM_CEID = 7;

        private int id_count;
        private string[] id_list;
        private int f_index;
        private string bkup_file = "prj_bkup";
        private string date_time = "";
        private PrilavelPrj[] prj_class_list;
        private int f_order;


        private int row_count;
        private string[] header = { "番号", "ID", "MF", "CARRIERID", "RECIPEID", "METHOD", "P.P.START", "PAUSE CEID" };           //項目名 
        private DataGridViewContentAlignment[] alig = {DataGridViewContentAlignment.MiddleCenter,  //調整
                                                       DataGridViewContentAlignment.MiddleLeft,     
                                                       DataGridViewContentAlignment.MiddleCenter,     
                                                       DataGridViewContentAlignment.MiddleLeft,     
                                                       DataGridViewContentAlignment.MiddleLeft,     
                                                       DataGridViewContentAlignment.MiddleCenter,     
                                                       DataGridViewContentAlignment.MiddleCenter,     
                                                       DataGridViewContentAlignment.MiddleLeft}; 
        /// <summary>
        /// Width in characters per column, in header order, used by both setup_dgv_list and
        /// calc_dgv_width.
        /// </summary>
        private int[] clm_size = {5, 18, 4, 15, 18, 8, 11, 15};      //各項目の文字数
        //                          番号 "ID", "MF", "CARRIERID", "RECIPEID", "METHOD", "P.P.START", "PAUSE CEID"              

        public formPrj()
        {
            InitializeComponent();
        }
        /*
         *   フォームロード時の処理
         * 
         */
        private void formPrj_Load(object sender, EventArgs e)
        {
            //表示位置のダウンロード
            f_order = fm.set_form_info(this, dgvList);
            //位置を微妙に調整
            Visible = false;
            // Hidden while controls move and the file is read, so a form with no jobs closes
            // unseen.
            class_loc_set.set_dgv_location(dgvList);
            class_loc_set.set_edt_location(labFile, edtFile, labDate, edtDateTime);
            //背景色設定
            edtDateTime.BackColor = class_const.cl_date;
            edtFile.BackColor = class_const.cl_file;
            //ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙからの取り込み
            setup_prj_info();
            // id_count, not the return of setup_prj_info, decides here: it remains 0 when no slot
            // reads and is reset to 0 on a parse error.
            if (id_count > 0)
            {
                //取り込み内容が１以上有れば、指定位置まで移動
                disp_prjid_list();
                Visible = true;
                edtFile.Text = class_lib.make_bkup_file_name(f_index, (bkup_file + ".bkp"));
                edtDateTime.Text = date_time;
                fm.set_location(f_order);
            }
            else
            {
                //フォームを閉じる   
                fm.msg_box_no_info("PJ ﾌﾟﾛｾｽｼﾞｮﾌﾞ");
                fm.remove_form(this);           //ﾌｫｰﾑﾘｽﾄのクローズ処理
                Close();
            }
        }
        /*
         *  フォームクローズ前の処理
         *  
         */
        private void formPrj_FormClosing(object sender, FormClosingEventArgs e)
        {
            //クラス開放
            if (prj_class_list != null)
            {
                // prj_class_list stays null when no slot read or get_id_count gave zero, which is
                // the case when Load closes the form, hence the outer check.
                for (int index = 0; index < prj_class_list.Length; index++)
                {
                    if (prj_class_list[index] != null)
                    {
                        prj_class_list[index].dispose();
                    }
                }
            }
            //メインフォーム上の他フォームを活性化
            WinAPI.SendMessage(fm.Handle, (int)WinAPI.SEE_M_POST.SEE_M_POST_ACTIVATE, (int)formMain.FORM_KIND_NO.PRJ, 0);
            fm.remove_form(this);           //ﾌｫｰﾑﾘｽﾄのクローズ処理
        }
        /*
         *  Prjの情報をセットアップ
         *  
         */
        private int setup_prj_info()
        {
            string file_name;
            int ret = -1;
            DSHMSG prilavel_prj = new DSHMSG();
            //ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙからPJ情報の取り込み
            for (int index = 0; index < 3; index++)
            {
                //サーチ順 bgm,gem,other
                file_name = class_lib.make_bkup_file_name(index, bkup_file);
                // The first of slots 0, 1, 2 for which get_bkup_data returns more than zero wins,
                // and f_index keeps it for the name shown in edtFile; later slots are not opened.
                if (class_bk_file.get_bkup_data(file_name, ref prilavel_prj) > 0)
                {
                    //読み込みOK
                    ret = 0;
                    f_index = index;
                    break;
                }
            }
            // ret is still -1 only if all three slots failed.
            if (ret != 0)
            {
                fm.out_log("PRJ ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙがみつからないか、読み込みｴﾗｰを検出しました。");
                return -1;
            }
            // Also fills date_time through ref; that is the save date Load puts in edtDateTime.
            id_count = class_bk_file.get_id_count(ref prilavel_prj, ref date_time);
            if (id_count > 0)
            {
                //プロジェクト情報を読み込む
                id_list = new string[id_count];
                prj_class_list = new PrilavelPrj[id_count];
                for (int index = 0; index < id_count; index++)
                {
                    prj_class_list[index] = new PrilavelPrj();
                    // All calls read from the one prilavel_prj passed by ref, each into a new PrilavelPrj; a
                    // negative result drops every job by setting id_count to 0.
                    ret = prj_lib.get_a_prj(ref prilavel_prj, prj_class_list[index]);
                    if (ret < 0)
                    {
                        fm.out_log("PRJ ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙ上にｴﾗｰを検出しました。 - " + (index + 1).ToString() + "番目");
                        id_count = 0;            //読み込めない状態なので0を返す。
                        break;
                    }
                    id_list[index] = prj_class_list[index].prjid;
                }
            }
            return id_count;
        }
        /*
         *  PRJIDリスト画面の表示
         *
         */
        private void disp_prjid_list()
        {
            //行カウント数
            row_count = calc_row_count();
            //リスト用のDGVを設定する
            setup_dgv_list();
            //一覧データを貼り付ける
            disp_list();
        }
        /*
         *  表示する一覧の行数を数える
         *
         */
        private int calc_row_count()
        {
            // disp_list advances its row once per job, so this count must stay equal to id_count;
            // e.g. 5 jobs need 5 rows.
            return id_count;     //prjの場合、１対１なのでidの数だけ表示すれば良い。
        }
        /*
         *   リスト表示を行う
         *
         */
        private void disp_list()
        {
            string temp = "";
            int count;

            int row = 0;
            for (int index = 0; index < id_count; index++)
            {
                //項目-番
                dgvList[0, row].Value = (index + 1).ToString();
                //項目-id
                dgvList[CLM_ID, row].Value = prj_class_list[index].prjid;
                //項目-MF
                dgvList[CLM_MF, row].Value = prj_class_list[index].mf.ToString();
                //項目-CARRIERID
                count = prj_class_list[index].carid_count;
                // temp is cleared for each list so one job's carriers do not spill into the next.
                // The IDs up to carid_count are joined with ", ", e.g. A and B give A, B, and a
                // count of 0 leaves the cell empty.
                temp = "";
                for (int carid = 0; carid < count; carid++)
                {
                    if (carid > 0)
                    {
                        temp += ", ";
                    }
                    temp += prj_class_list[index].carid_list[carid];
                }
                dgvList[CLM_CAR, row].Value = temp;
                //項目-RECIPEID
                dgvList[CLM_RCP, row].Value = prj_class_list[index].rcpid;
                //項目-PROCESS METHOD
                dgvList[CLM_METHOD, row].Value = prj_class_list[index].prrecipemethod.ToString();
                //項目-P.P.START
                dgvList[CLM_PPS, row].Value = prj_class_list[index].prprocessstart.ToString();
                //項目-PAUSE CEID
                count = prj_class_list[index].ceid_count;
                // Pause CEIDs are joined the same way, each through ToString, bounded by
                // ceid_count rather than by the list itself.
                temp = "";
                for (int ceid = 0; ceid < count; ceid++)
                {
                    if (ceid > 0)
                    {
                        temp += ", ";
                    }
                    temp += prj_class_list[index].pause_ceid_list[ceid].ToString();
                }
                dgvList[CLM_CEID, row].Value = temp;
                row++;
            }
            //列の大きさに調整
            class_dgv.calc_dgv_width(this, dgvList, N_CLM, clm_size, row_count, class_const.ROW_LIMIT);
            // Sizing runs only after every cell is written, from clm_size and row_count.
            class_dgv.calc_dgv_height(this, dgvList, class_const.ROW_HEIGHT, row_count, class_const.ROW_LIMIT);
            //左寄せ・右寄せ・中央寄せを設定
            class_dgv.setup_dgv_align(dgvList, dgvList.RowCount, alig, N_CLM);  
        }
        /*
         *   リストを表示するためのDGVをセットアップ 
         *
         */
        private void setup_dgv_list()
        {
            // Rows are created before dgv_init and disp_list, because disp_list writes cells by
            // row index and rows 0 to row_count - 1 must already exist.
            dgvList.RowCount = row_count;
            //表示初期化
            class_dgv.dgv_init(dgvList,N_CLM, row_count, class_const.ROW_HEIGHT,class_const.cl_PJ_header);
            class_dgv.setup_dgv_list(dgvList, N_CLM, clm_size, header, alig, class_const.cl_number, class_const.cl_item);
        }

        private System.ComponentModel.IContainer components;
        private DataGridView dgvList;
        private DataGridViewTextBoxColumn clmNumber;
        private DataGridViewTextBoxColumn clmItem;
        private TextBox edtFile;
        private ToolTip toolTip1;
        private Label labFile;
        private TextBox edtDateTime;
        private Label labDate;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposing components also disposes toolTip1, created inside that container.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with fixed positions, some slightly negative; formPrj_Load moves the
        /// controls through class_loc_set afterwards. The Load and FormClosing handlers that drive
        /// the whole form are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvList = new DataGridView();
            this.clmNumber = new DataGridViewTextBoxColumn();
            this.clmItem = new DataGridViewTextBoxColumn();
            this.edtFile = new TextBox();
            this.toolTip1 = new ToolTip(this.components);
            this.labFile = new Label();
            this.edtDateTime = new TextBox();
            this.labDate = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvList
            // 
            this.dgvList.BackgroundColor = SystemColors.Control;
            this.dgvList.ColumnHeadersHeight = 18;
            this.dgvList.Columns.AddRange(new DataGridViewColumn[] {
            this.clmNumber,
            this.clmItem});
            this.dgvList.Location = new Point(-2, 27);
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowTemplate.Height = 21;
            this.dgvList.Size = new Size(499, 564);
            this.dgvList.TabIndex = 37;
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
            this.edtFile.BackColor = Color.White;
            this.edtFile.Location = new Point(54, -1);
            this.edtFile.Name = "edtFile";
            this.edtFile.ReadOnly = true;
            this.edtFile.Size = new Size(127, 19);
            this.edtFile.TabIndex = 39;
            // 
            // labFile
            // 
            this.labFile.AutoSize = true;
            this.labFile.Location = new Point(3, 2);
            this.labFile.Name = "labFile";
            this.labFile.Size = new Size(45, 12);
            this.labFile.TabIndex = 38;
            this.labFile.Text = "ﾌｧｲﾙ名";
            // 
            // edtDateTime
            // 
            this.edtDateTime.BackColor = Color.White;
            this.edtDateTime.Location = new Point(311, -1);
            this.edtDateTime.Name = "edtDateTime";
            this.edtDateTime.ReadOnly = true;
            this.edtDateTime.Size = new Size(139, 19);
            this.edtDateTime.TabIndex = 41;
            this.edtDateTime.TextAlign = HorizontalAlignment.Center;
            // 
            // labDate
            // 
            this.labDate.AutoSize = true;
            this.labDate.Location = new Point(240, 2);
            this.labDate.Name = "labDate";
            this.labDate.Size = new Size(65, 12);
            this.labDate.TabIndex = 40;
            this.labDate.Text = "保存年月日";
            // 
            // formPrj
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(658, 481);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.edtFile);
            this.Controls.Add(this.labFile);
            this.Controls.Add(this.edtDateTime);
            this.Controls.Add(this.labDate);
            this.Name = "formPrj";
            this.Text = "PJ プロセス・ジョブ";
            this.Load += new EventHandler(this.formPrj_Load);
            this.FormClosing += new FormClosingEventHandler(this.formPrj_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
