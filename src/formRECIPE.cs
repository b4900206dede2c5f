/*
 * Reads the recipe backup into a grid where a recipe spans one row per attribute. formRecipe_Load
 * hides the form and places its controls, and setup_rcp_info fills rcp_class_list and id_count
 * from the first backup slot that reads. With at least one recipe, disp_rcpid_list counts rows in
 * calc_row_count, creates them in setup_dgv_list and fills them in disp_list, and then the form is
 * shown with the file name and save date. calc_row_count and disp_list must agree on rows per
 * recipe, since disp_list only writes into rows already created. With nothing read it reports
 * through fm and closes; FormClosing calls dispose on every PrilavelRecipe.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CaltaRa
{
    public class formRecipe  : Form
    {
        public  formMain  fm;
        /// <summary>
        /// Seven columns. header, alig and clm_size are parallel arrays of N_CLM entries addressed
        /// by these indexes, with column 0 holding the 1-based recipe number.
        /// </summary>
        private const  int N_CLM = 7;
        private const  int CLM_ID = 1;
        private const  int CLM_STATE = 2;
        private const  int CLM_RCPBODY = 3;
        private const  int CLM_ORDER = 4;
        private const  int CLM_ATTRNAME = 5;
        private const  int CLM_ATTRVAL = 6;

        private int id_count;
        private string[] id_list;
        private int f_index;
        private string bkup_file = "rcp_bkup";
        private string date_time = "";
        private PrilavelRecipe[] rcp_class_list;
        private int f_order;
        private int row_count;

        private string[] header = {"番号","ID","STATE","RCPBODY","順位","ATTR名","ATTR値"};            //項目名 
        private DataGridViewContentAlignment[] alig = {DataGridViewContentAlignment.MiddleCenter,  //調整
                                                       DataGridViewContentAlignment.MiddleLeft,     
                                                       DataGridViewContentAlignment.MiddleCenter,     
                                                       DataGridViewContentAlignment.MiddleLeft,     
                                                       DataGridViewContentAlignment.MiddleCenter,     
                                                       DataGridViewContentAlignment.MiddleLeft,     
                                                       DataGridViewContentAlignment.MiddleLeft}; 
        /// <summary>
        /// Character widths per column in header order, shared by setup_dgv_list and
        /// calc_dgv_width.
        /// </summary>
        private int[] clm_size = {5, 32, 6, 32, 5, 12, 20 };       //各項目の文字数
        //                   "番号","ID","STATE","RCPBODY","順位","ATTR名","ATTR値"

        public formRecipe()
        {
            InitializeComponent();
        }

        /*
         *   フォームロード時の処理
         * 
         */
        private void formRecipe_Load(object sender, EventArgs e)
        {
            //表示位置のダウンロード
            f_order  = f_order = fm.set_form_info(this, dgvList);
            //位置を微妙に調整
            Visible = false;
            // Kept hidden while controls move and the file is read, so a form with no recipes
            // closes without appearing.
            class_loc_set.set_dgv_location(dgvList);
            class_loc_set.set_edt_location(labFile, edtFile, labDate, edtDateTime);
            //背景色設定
            edtDateTime.BackColor = class_const.cl_date;
            edtFile.BackColor = class_const.cl_file;
            //ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙからの取り込み
            setup_rcp_info();
            // Decided by id_count rather than the return of setup_rcp_info: it stays 0 when no
            // slot reads and is reset to 0 on a parse error.
            if (id_count > 0)
            {       //取り込み内容が１以上有れば、指定位置まで移動
                disp_rcpid_list();
                Visible = true;
                edtFile.Text = class_lib.make_bkup_file_name(f_index, (bkup_file + ".bkp"));
                edtDateTime.Text = date_time;
                fm.set_location(f_order);
            }
            else
            {    //フォームを閉じる   
                fm.msg_box_no_info("Recipe");
                fm.remove_form(this);           //ﾌｫｰﾑﾘｽﾄのクローズ処理
                Close();
            }
     
        }
        /*
         *  フォームクローズ前の処理
         *  
         */
        private void formRecipe_FormClosing(object sender, FormClosingEventArgs e)
        {
            //クラス開放
            if (rcp_class_list != null)
            {
                // rcp_class_list is null when no slot read or the count was zero, the case in
                // which Load closes the form.
                for (int index = 0; index < rcp_class_list.Length; index++)
                {
                    if (rcp_class_list[index] != null)
                    {
                        rcp_class_list[index].dispose();
                    }
                }
            }
            //メインフォーム上の他フォームを活性化
            WinAPI.SendMessage(fm.Handle, (int)WinAPI.SEE_M_POST.SEE_M_POST_ACTIVATE, (int)formMain.FORM_KIND_NO.RCP, 0);
            fm.remove_form(this);           //ﾌｫｰﾑﾘｽﾄのクローズ処理
        }
        /*
         *  Recipeの情報をセットアップ
         *  
         */
        private int setup_rcp_info()
        {
            string file_name;
            int ret = -1;
            DSHMSG prilavel_rcp = new DSHMSG();
            //ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙからﾚｼﾋﾟ情報の取り込み
            for (int index = 0; index < 3; index++)
            {
                //サーチ順 bgm,gem,other
                file_name = class_lib.make_bkup_file_name(index, bkup_file);
                // Picks the first of slots 0, 1, 2 whose get_bkup_data result is above zero;
                // f_index keeps it so edtFile names that file.
                if (class_bk_file.get_bkup_data(file_name, ref prilavel_rcp) > 0)
                {
                    //読み込みOK
                    ret = 0;
                    f_index = index;
                    break;
                }
            }
            if (ret != 0)
            {
                fm.out_log("Recipe ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙがみつからないか、読み込みｴﾗｰを検出しました。");
                return -1;
            }
            // date_time is filled here through ref and later shown in edtDateTime.
            id_count = class_bk_file.get_id_count(ref prilavel_rcp, ref date_time);
            if (id_count > 0)
            {
                //Recipe情報を読み込む
                id_list = new string[id_count];                
                rcp_class_list = new PrilavelRecipe[id_count];
                for (int index = 0; index < id_count; index++)
                {
                    rcp_class_list[index] = new PrilavelRecipe();
                    // Each call reads from the same prilavel_rcp, passed by ref, into a new PrilavelRecipe;
                    // any negative result drops all recipes by setting id_count to 0.
                    ret = rcp_lib.get_a_rcp(ref prilavel_rcp, rcp_class_list[index]);
                    if (ret < 0)
                    {
                        fm.out_log("Recipe ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙ上にｴﾗｰを検出しました。 - " + (index + 1).ToString() + "番目");
                        id_count = 0;            //読み込めない状態なので0を返す。
                        break;
                    }
                    id_list[index] = rcp_class_list[index].rcpid;
                }
            }
            return id_count;
        }
        /*
         *  RCPIDリスト画面の表示
         *  
         */
        private void disp_rcpid_list()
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
            // Each recipe needs attr_count rows, or one row when it has none; e.g. recipes with 3,
            // 0 and 2 attributes give 3 + 1 + 2 = 6 rows.
            int cnt = 0;

            for (int index = 0; index < id_count; index++)
            {
                if (rcp_class_list[index].attr_count > 0)
                {
                    for (int attr = 0; attr < rcp_class_list[index].attr_count; attr++)
                    {
                        cnt++;
                    }
                }
                else
                {
                    cnt++;
                }
            }
            return cnt;
        }
        /*
         *   リスト表示を行う
         *
         */
        private void disp_list()
        {
            string temp = "";
            int row = 0;

            // Number, ID, state and body go only on the first row of each recipe; its further
            // attribute rows leave those cells unwritten.
            for (int index = 0; index < id_count; index++)
            {
                //項目-番
                dgvList[0, row].Value = (index + 1).ToString();
                //項目-id
                dgvList[CLM_ID, row].Value = rcp_class_list[index].rcpid;
                //項目-ｽﾃｰﾀｽ
                dgvList[CLM_STATE, row].Value = rcp_class_list[index].state.ToString();
                //項目-RCPBODY
                dgvList[CLM_RCPBODY, row].Value = rcp_class_list[index].rcpbody;
                //項目-順位・attr名・値
                if (rcp_class_list[index].attr_count > 0)
                {
                    for (int attr = 0; attr < rcp_class_list[index].attr_count; attr++)
                    {
                        //順位
                        dgvList[CLM_ORDER,row].Value = attr.ToString();
                        //attr名
                        dgvList[CLM_ATTRNAME, row].Value = rcp_class_list[index].attr_list[attr].name;
                        //attr値
                        temp = PrilavelLib.PrilavelPtrToFmtDataString(rcp_class_list[index].attr_list[attr].value,
                                                            rcp_class_list[index].attr_list[attr].format,
                                                            rcp_class_list[index].attr_list[attr].size);
                        dgvList[CLM_ATTRVAL, row].Value = temp;
                        // row moves once per attribute, so in the 3, 0, 2 example rows 0-2, 3 and
                        // 4-5 are used.
                        row++;
                    }
                }
                else
                {
                    // A recipe without attributes still takes one row, with its attribute cells
                    // not written, matching calc_row_count.
                    row++;
                }
            }
            //列の大きさに調整
            class_dgv.calc_dgv_width(this, dgvList, N_CLM, clm_size, row_count, class_const.ROW_LIMIT);
            // Sizing runs only after all cells are written, from clm_size and row_count.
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
            // Rows are created before dgv_init and disp_list, because disp_list addresses cells by
            // row index up to row_count - 1.
            dgvList.RowCount = row_count;
            //表示初期化
            class_dgv.dgv_init(dgvList, N_CLM, row_count, class_const.ROW_HEIGHT,class_const.cl_RCP_header);
            class_dgv.setup_dgv_list(dgvList,N_CLM,clm_size,header,alig,class_const.cl_number, class_const.cl_item);
        }

        private System.ComponentModel.IContainer components;
        private DataGridViewTextBoxColumn clmNumber;
        private TextBox edtDateTime;
        private Label labFile;
        private DataGridView dgvList;
        private DataGridViewTextBoxColumn clmItem;
        private TextBox edtFile;
        private ToolTip toolTip1;
        private Label labDate;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposing components also disposes toolTip1, which was created inside that
                // container.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with fixed positions; formRecipe_Load later moves the controls via
        /// class_loc_set and recolors the two edit boxes. The Load and FormClosing handlers are
        /// attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.clmNumber = new DataGridViewTextBoxColumn();
            this.edtDateTime = new TextBox();
            this.labFile = new Label();
            this.dgvList = new DataGridView();
            this.clmItem = new DataGridViewTextBoxColumn();
            this.edtFile = new TextBox();
            this.toolTip1 = new ToolTip(this.components);
            this.labDate = new Label();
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
            this.edtDateTime.BackColor = Color.White;
            this.edtDateTime.Location = new Point(312, -1);
            this.edtDateTime.Name = "edtDateTime";
            this.edtDateTime.ReadOnly = true;
            this.edtDateTime.Size = new Size(139, 19);
            this.edtDateTime.TabIndex = 36;
            this.edtDateTime.TextAlign = HorizontalAlignment.Center;
            // 
            // labFile
            // 
            this.labFile.AutoSize = true;
            this.labFile.Location = new Point(4, 2);
            this.labFile.Name = "labFile";
            this.labFile.Size = new Size(45, 12);
            this.labFile.TabIndex = 33;
            this.labFile.Text = "ﾌｧｲﾙ名";
            // 
            // dgvList
            // 
            this.dgvList.BackgroundColor = SystemColors.Control;
            this.dgvList.ColumnHeadersHeight = 18;
            this.dgvList.Columns.AddRange(new DataGridViewColumn[] {
            this.clmNumber,
            this.clmItem});
            this.dgvList.Location = new Point(-1, 27);
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowTemplate.Height = 21;
            this.dgvList.Size = new Size(499, 564);
            this.dgvList.TabIndex = 32;
            // 
            // clmItem
            // 
            this.clmItem.HeaderText = "項目名";
            this.clmItem.Name = "clmItem";
            // 
            // edtFile
            // 
            this.edtFile.BackColor = Color.White;
            this.edtFile.Location = new Point(55, -1);
            this.edtFile.Name = "edtFile";
            this.edtFile.ReadOnly = true;
            this.edtFile.Size = new Size(127, 19);
            this.edtFile.TabIndex = 34;
            // 
            // labDate
            // 
            this.labDate.AutoSize = true;
            this.labDate.Location = new Point(241, 2);
            this.labDate.Name = "labDate";
            this.labDate.Size = new Size(65, 12);
            this.labDate.TabIndex = 35;
            this.labDate.Text = "保存年月日";
            // 
            // formRecipe
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(639, 532);
            this.Controls.Add(this.edtDateTime);
            this.Controls.Add(this.labFile);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.edtFile);
            this.Controls.Add(this.labDate);
            this.Name = "formRecipe";
            this.Text = "Recipe レシピのバックアップ情報";
            this.Load += new EventHandler(this.formRecipe_Load);
            this.FormClosing += new FormClosingEventHandler(this.formRecipe_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
