/*
 * Loads control-job records from the first readable of three backup generations and shows them in
 * a grid, one block of rows per job. formCj_Load calls setup_cj_info to fill cj_class_list and
 * id_count, then disp_cjid_list to size the grid and write the cells. If no job is read, the form
 * reports this and closes itself. The parent form fm must be assigned before Show, because Load
 * uses it first. Selecting a row and pressing the button or double-clicking opens one formCjAttr
 * for that job, and closing this form closes that window too.
 */
using System;
using System.Windows.Forms;

namespace CaltaRa
{
    public partial class formCj : Form
    {
        /// <summary>
        /// Column 0 is the running job number and has no constant of its own; header, alig and
        /// clm_size are indexed by these same column numbers.
        /// </summary>
        const int N_CLM = 8;                //  表示項目数
        const int CLM_ID     = 1;           //  CJ_ID
        const int CLM_OBJSPEC = 2;          //  OBJSPEC
        const int CLM_OBJTYPE = 3;          //  OBJTYPE
        const int CLM_STATE  = 4;           //  STATE
        const int CLM_ORDER = 5;            //  順位
        const int CLM_ATTRID = 6;           //  ATTR_ID
        const int CLM_REFER  = 7;           //  内容

        string bkup_file = "cj_bkup";       //  バックアップ・ファイル名
        string date_time = "";              //  バックアップの保存年月日
        string[] header = new string[ N_CLM ]
            { "番号", "ID", "OBJSPEC", "OBJTYPE", "STATE", "順位", "ATTRID", "ATTR値/参照" };           //  項目名
        DataGridViewContentAlignment[] alig = new DataGridViewContentAlignment[ N_CLM ] 
            { DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleLeft, 
            DataGridViewContentAlignment.MiddleLeft,DataGridViewContentAlignment.MiddleLeft, 
            DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, 
            DataGridViewContentAlignment.MiddleLeft,DataGridViewContentAlignment.MiddleCenter } ;
        /// <summary>
        /// These width units go to class_dgv.calc_dgv_width and setup_dgv_list along with the
        /// column count.
        /// </summary>
        int[] clm_size = new int [ N_CLM]                   //  項目毎の幅
            { 5, 18, 10, 10, 6, 5, 14, 18 };
        public formMain fm;
        int id_count = 0;           //  id_listの項目数
        string [ ] id_list;         //  CJ_IDのリスト

        /// <summary>
        /// Holds the generation (0 to 2) that loaded successfully, so the displayed file name
        /// matches the file actually read.
        /// </summary>
        int f_index = 0;            //  読み込んだバックアップ・ファイルの番号
        PrilavelCj[] cj_class_list;      //  CJのクラスリスト
        /// <summary>
        /// This value is returned by fm.set_form_info and is handed back to fm.set_location once
        /// the form is shown.
        /// </summary>
        int f_order = 0;            //  起動した位置

        int row_count;      //  行数
        /// <summary>
        /// Set by cell clicks; btnAttr_Click may move it up to the first row of the clicked job.
        /// </summary>
        int row_pos = 0;          //  選択されている位置
        /// <summary>
        /// Stays null until the detail window is opened, so a second request focuses that window
        /// instead of opening another.
        /// </summary>
        public formCjAttr f_attr = null;

        public formCj()
        {
            InitializeComponent();
        }
        //  通常画面の場合
        private void formCj_Load(object sender, EventArgs e)
        {
            //  モニタを探し、コントロールを設置するForm, 及びコントロールに位置を設定
            f_order = fm.set_form_info(this, dgvList);
            // The form stays hidden while loading, so it never appears when there is nothing to
            // show.
            Visible = false;

            //  編集位置を生成済みのdgvやeditから設定する
            class_loc_set.set_dgv_location(dgvList);
            class_loc_set.set_edt_location(labFile, edtFile, labDate, edtDateTime);
            edtDateTime.BackColor = class_const.cl_date;
            edtFile.BackColor = class_const.cl_file;

            // The return value is not used; a missing file or a read error leaves id_count at 0,
            // which sends control to the message and close path below.
            setup_cj_info();

            if (id_count > 0) {
                disp_cjid_list();
                Visible = true;
                // The name is rebuilt from f_index, so it shows whichever of the three generations
                // supplied the data.
                edtFile.Text = class_lib.make_bkup_file_name(f_index, bkup_file + ".bkp");
                edtDateTime.Text = date_time;
                fm.set_location(f_order);
                return;
            }
            // No jobs means the form unregisters from the parent and closes before it is ever made
            // visible.
            fm.msg_box_no_info("CJｺﾝﾄﾛｰﾙｼﾞｮﾌﾞ");
            fm.remove_form(this);
            Close();
        }

        //  画面を閉じる操作がされたとき
        private void formCj_FormClosing(object sender, FormClosingEventArgs e)
        {
            //  クラスの破棄
            if (cj_class_list != null)
            {
                // Every job read so far is released, even when a later one failed.
                for (int i = 0; i < cj_class_list.Length; i++)
                {
                    if (cj_class_list[i] != null)
                    {
                        cj_class_list[i].dispose();
                    }
                }
            }
            //  子画面も閉じる
            if (f_attr != null)
            {
                f_attr.Close();
            }
            //  親画面を有効にする
            WinAPI.SendMessage(fm.Handle, wm_msg.WM_btn, class_const.BTN_CJ, 0);
            // The form unregisters from the parent on every close, whether or not it was ever
            // shown.
            fm.remove_form(this);
        }

        //  バックアップ・ファイルからデータを取り出す
        int setup_cj_info()
        {
            string fnm;                 //  オリジナル・ファイル名
            int result = -1;
            DSHMSG dh = new DSHMSG();

            // Generations are tried in order 0, 1, 2; the first one whose get_bkup_data returns a
            // positive value wins, and later ones are not read.
            for (int i = 0; i < 3; i++) {
                fnm = class_lib.make_bkup_file_name(i, bkup_file);
                if (class_bk_file.get_bkup_data(fnm, ref dh) > 0) {
                    result = 0;
                    f_index = i;
                    break;
                }
            }
            if (result != 0) {
                fm.out_log("CJ ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙがみつからないか、読み込みｴﾗｰを検出しました。");
                return -1;
            }
            //  CJ_IDがヘッダ情報から取り出され、データの構造体が生成される
            id_count = class_bk_file.get_id_count(ref dh, ref date_time);
            if (id_count > 0) {
                id_list = new string[id_count];     //  cjidを一旦保存
                cj_class_list = new PrilavelCj[id_count];  //  クラスを生成
                for (int i = 0; i < id_count; i++) {
                    cj_class_list[i] = new PrilavelCj();      //  クラスの生成
                    int err = cj_lib.get_a_cj(ref dh, cj_class_list[i]);
                    if (err < 0) {
                        fm.out_log("CJ ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙ上にｴﾗｰを検出しました。 - "
                            + (i + 1).ToString() + "番目");
                        // One bad job discards the whole list: the count drops to 0, so nothing is
                        // displayed even if earlier jobs were read.
                        id_count = 0;
                        break;                          //  エラーの場合
                    }
                    id_list[i] = cj_class_list[i].cjid;
                }
            }
            return id_count;
        }

        //  一覧表示の内容
        void disp_cjid_list()
        {
            // The row count must be known first, because setup_dgv_list sets RowCount from it
            // before disp_list writes any cells.
            row_count = calc_row_count();           //  行数を計算

            setup_dgv_list();                      //  コントロールのi検査・修正
            disp_list();
        }
        //  ATTR情報があるため、行数の計算を調整
        int calc_row_count()
        {
            int result = 0;
            // Each job takes one row per ATTR, or one row if it has none; for example, jobs with
            // 3, 0 and 2 ATTRs need 3 + 1 + 2 = 6 rows.
            for (int i = 0; i < id_count; i++) {
                if (cj_class_list[i].attr_count > 0) {      
                    result += cj_class_list[i].attr_count;      
                } else {
                    result++;                               //  ATTRがない場合ATTRは表示しないため
                }
            }
            return result;
        }
        //  バックアップ・ファイルのID一覧
        void disp_list()
        {
            int rcount;
            // Only a job's first row gets the number, ID, spec, type and state; its later ATTR
            // rows fill just columns 5 to 7.
            int now_row = 0;    //  次を書く行
            for (int i = 0; i < id_count; i++) {
                //  1カラムまでの描き込み
                dgvList[0,          now_row].Value = (i + 1).ToString();
                dgvList[CLM_ID,     now_row].Value = cj_class_list[i].cjid;
                dgvList[CLM_OBJSPEC,now_row].Value = cj_class_list[i].objspec;
                dgvList[CLM_OBJTYPE,now_row].Value = cj_class_list[i].objtype;
                dgvList[CLM_STATE,  now_row].Value = cj_class_list[i].state.ToString();

                rcount = cj_class_list[i].attr_count;
                if (rcount > 0) {
                    // now_row advances once per ATTR here; a job without ATTRs advances it once in
                    // the else branch, so the rows written match calc_row_count.
                    for (int j = 0; j < rcount; j++, now_row++) {
                        dgvList[CLM_ORDER,  now_row].Value = j.ToString();
                        dgvList[CLM_ATTRID, now_row].Value = cj_class_list[i].attr_list[j].attrid;
                        switch ( cj_class_list[i].attr_list[j].attr_index) {
                            case class_const.CJ_OBJID:      //  文字列
                            case class_const.CJ_DATACOLLECTIONPLAN:
                                {
                                dgvList[CLM_REFER,  now_row].Value = cj_class_list[i].attr_list[j].str_data;
                                }
                            break;
                            case class_const.CJ_PROCESSORDERMGMT: //  数値
                            case class_const.CJ_STATE:
                                {
                                dgvList[CLM_REFER,  now_row].Value = cj_class_list[i].attr_list[j].num_data.ToString();
                                }
                            break;
                            case class_const.CJ_STARTMETHOD: //  True-False
                                {
                                // Zero shows "false" and any other value shows "true".
                                if (cj_class_list[i].attr_list[j].num_data == 0) {
                                    dgvList[CLM_REFER, now_row].Value = "false";
                                } else {
                                    dgvList[CLM_REFER, now_row].Value = "true";
                                }
                                }
                                break;
                            // Kind 9 and any unlisted kind show a placeholder instead of a value;
                            // the detail window is the place to inspect them.
                            case class_const.CJ_PRJOBSTATUSLIST: //  表
                            default:                        //  未対応
                                {
                                dgvList[CLM_REFER,  now_row].Value = "(参照)";
                                }
                            break;
                        }
                    }
                }
                else
                {
                    now_row++;
                }
            }

            //  画面表示の調整
            class_dgv.calc_dgv_width(this, dgvList, N_CLM, clm_size, row_count, class_const.ROW_LIMIT);
            class_dgv.calc_dgv_height(this, dgvList, class_const.ROW_HEIGHT, row_count, class_const.ROW_LIMIT);
            class_dgv.setup_dgv_align(dgvList, dgvList.RowCount, alig, N_CLM);      //  表示位置の指定 21.2.1
       }
        //  行数が変わったとき
        //  一覧リスト
        void setup_dgv_list()
        {
            // RowCount is set before writing, because disp_list indexes rows up to row_count - 1
            // directly.
            dgvList.RowCount = row_count;
            class_dgv.dgv_init(dgvList, N_CLM, row_count, class_const.ROW_HEIGHT, class_const.cl_CJ_header);
            class_dgv.setup_dgv_list(dgvList, N_CLM, clm_size, header, alig, class_const.cl_number, class_const.cl_item);
        }
        private void btnAttr_Click(object sender, EventArgs e)
        {
            if (f_attr == null) {
                int i;
                //  スペースが入っていたら、下を選択して上に戻る
                if (( dgvList[0, row_pos].Value.ToString()== "")
                    || ( dgvList[CLM_ID, row_pos].Value.ToString() == "")) {
                    // A click on a later ATTR row of a job finds empty number and ID cells, so the
                    // loop walks up to that job's first row, where both are filled; for example,
                    // row 2 of a job starting at row 0 resolves to row 0.
                    for (i = row_pos; i >= 0; i--) {
                        if (( dgvList[0, i].Value.ToString() != "")
                            && ( dgvList[CLM_ID, i].Value.ToString() != "")) {
                            row_pos = i;
                            break;
                        }
                    }
                }
                string s_id = dgvList[CLM_ID, row_pos].Value.ToString();
                // The number column holds i + 1 from disp_list, so subtracting 1 gives the job's
                // index in cj_class_list.
                int ix = System.Convert.ToInt32( dgvList[0, row_pos].Value.ToString()) - 1;
                f_attr = new formCjAttr(); 
                f_attr.Top       = 0;
                // The detail window opens at the top of the screen, just to the right of this
                // form.
                f_attr.Left      = this.Left + this.Width;
                f_attr.set_cj_class(cj_class_list[ix]);
                f_attr.fm = fm;
                // The back reference fcj lets the detail window reach this form.
                f_attr.fcj = this;
                f_attr.Show( );
            } else {
                f_attr.Focus();
            }
            class_lib.DoBeep(1);                   //  情報ビープ
        }
        //  CELL選択
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;            //  ヘッダは対象外
            row_pos = e.RowIndex;
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;            //  ヘッダは対象外
            row_pos = e.RowIndex;
            // A double-click first records the row, then follows the same path as the button.
            btnAttr_Click(sender, e);
        }

    }
}
