/*
 * Reads the process-program backup and lists it in a read-only grid. formPP_Load hides the form
 * and places its controls, then calls setup_pp_info, which fills pp_class_list and id_count from
 * the first backup slot that reads. Only when id_count is above zero does Load run disp_ppid_list
 * (setup_dgv_list, then disp_list), show the form and fill the file-name and date boxes. Otherwise
 * it reports through fm and closes. The fm field must be assigned before the form loads, because
 * Load and FormClosing both call through it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace CaltaRa
{
    public class formPP : Form
    {
        public formMain fm;

        /// <summary>
        /// Grid column count. header, alig and clm_size each hold N_CLM entries in column order,
        /// addressed by CLM_ID to CLM_STATE, with column 0 for the 1-based row number, so a new
        /// column needs all four extended together.
        /// </summary>
        private const  int N_CLM = 4;
        private const  int CLM_ID = 1;
        private const  int CLM_PPBODY = 2;
        private const  int CLM_STATE = 3;

        private int id_count;
        private string[] id_list;
        /// <summary>
        /// Search slot (0 to 2) of the file that was read; Load passes it back to
        /// class_lib.make_bkup_file_name with the .bkp suffix, so the shown name belongs to the
        /// loaded file.
        /// </summary>
        private int f_index;
        private string bkup_file = "pp_bkup";
        private string date_time = "";
        private PrilavelPP[] pp_class_list;
        private int f_order;
        private int row_count;

        private string[] header = {"番号","PPID","PPBODY","STATE"};                        //項目名 
        private DataGridViewContentAlignment[] alig = {DataGridViewContentAlignment.MiddleCenter,  //調整
                                                       DataGridViewContentAlignment.MiddleLeft,     
                                                       DataGridViewContentAlignment.MiddleLeft,     
                                                       DataGridViewContentAlignment.MiddleCenter}; 
        private int[] clm_size = {5, 32, 64, 6};      //各項目の文字数
        //                                         "番号","PPID","PPBODY","STATE",

        public formPP()
        {
            InitializeComponent();
        }

        /*
         *   フォームロード時の処理
         * 
         */
        private void formPP_Load(object sender, EventArgs e)
        {
            //表示位置のダウンロード
            f_order = fm.set_form_info(this, dgvList);
            //位置を微妙に調整
            Visible = false;
            // The form stays hidden while controls move and the file is read, so a form that finds
            // no data closes without ever being shown.
            class_loc_set.set_dgv_location(dgvList);
            class_loc_set.set_edt_location(labFile, edtFile, labDate, edtDateTime);
            //背景色設定
            edtDateTime.BackColor = class_const.cl_date;
            edtFile.BackColor = class_const.cl_file;
            //ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙからの取り込み
            setup_pp_info();
            // Load tests id_count rather than the return of setup_pp_info: it keeps its default 0
            // when no slot reads and is reset to 0 on a parse error, so both failures take the
            // closing branch.
            if (id_count > 0)
            {       //取り込み内容が１以上有れば、指定位置まで移動
                disp_ppid_list();
                Visible = true;
                edtFile.Text = class_lib.make_bkup_file_name(f_index, (bkup_file + ".bkp"));
                edtDateTime.Text = date_time;
                fm.set_location(f_order);
            }
            else
            {           //フォームを閉じる   
                fm.msg_box_no_info("PP");
                fm.remove_form(this);           //ﾌｫｰﾑﾘｽﾄのクローズ処理
                Close();
            }
        }
        /*
         *  フォームクローズ前の処理
         *  
         */
        private void formPP_FormClosing(object sender, FormClosingEventArgs e)
        {
            //メインフォーム上の他フォームを活性化
            WinAPI.SendMessage(fm.Handle,(int)WinAPI.SEE_M_POST.SEE_M_POST_ACTIVATE,(int)formMain.FORM_KIND_NO.PP,0);
            fm.remove_form(this);           //ﾌｫｰﾑﾘｽﾄのクローズ処理
        }
        /*
         *  PPの情報をセットアップ
         *  
         */
        private int setup_pp_info()
        {
            string file_name;
            int ret = -1;
            DSHMSG prilavel_pp = new DSHMSG();
            // Slots are tried as 0, 1, 2, and the first for which get_bkup_data returns more than
            // zero wins; e.g. if slot 0 fails and slot 1 reads, f_index becomes 1 and slot 2 is
            // never opened.
            for (int index = 0; index < 3; index++)
            {
                //サーチ順 bgm,gem,other
                file_name = class_lib.make_bkup_file_name(index, bkup_file);
                if (class_bk_file.get_bkup_data(file_name,ref prilavel_pp) > 0)
                {
                    //読み込みOK
                    ret = 0;
                    f_index = index;
                    break;
                }
            }
            if (ret != 0)
            {
                fm.out_log("PP ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙがみつからないか、読み込みｴﾗｰを検出しました。");
                return -1;
            }
            id_count = class_bk_file.get_id_count(ref prilavel_pp, ref date_time);
            if (id_count > 0)
            {
                id_list = new string[id_count];
                pp_class_list = new PrilavelPP[id_count];
                for (int index = 0; index < id_count; index++)
                {
                    pp_class_list[index] = new PrilavelPP();
                    // Every call reads from the same prilavel_pp, passed by ref, into a fresh PrilavelPP;
                    // one negative result discards the whole list by setting id_count to 0, even
                    // when earlier entries parsed.
                    ret = pp_lib.get_a_pp(ref prilavel_pp,pp_class_list[index]);
                    if ( ret < 0 )
                    {
                        fm.out_log("PP ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙ上にｴﾗｰを検出しました。 - " + (index + 1).ToString() + "番目");
                        id_count = 0;            //読み込めない状態なので0を返す。
                        break;
                    }
                    id_list[index] = pp_class_list[index].ppid;
                }
            }
            return id_count;
        }
        /*
         *  PPIDリスト画面の表示
         *
         */
        private void disp_ppid_list()
        {
            //行カウント数
            row_count = id_count;
            //リスト用のDGVを設定する
            setup_dgv_list();
            //一覧データを貼り付ける
            disp_list();
        }
        /*
         *   リスト表示を行う
         *
         */
        private void disp_list()
        {
            int row = 0;
            for (int index = 0; index < id_count; index++)
            {
                //項目-番
                dgvList[0,row].Value = (index + 1).ToString();
                //項目-PPID
                dgvList[CLM_ID,row].Value = pp_class_list[index].ppid;
                //項目-PPBODY
                dgvList[CLM_PPBODY, row].Value = ("\"" + pp_class_list[index].ppbody + "\"");
                //項目-STATE
                dgvList[CLM_STATE, row].Value = pp_class_list[index].state.ToString();
                // One row per program, so rows 0 to id_count - 1 are written, matching row_count.
                row++;
            }
            //列の大きさに調整
            class_dgv.calc_dgv_width(this, dgvList, N_CLM, clm_size, row_count, class_const.ROW_LIMIT);
            class_dgv.calc_dgv_height(this,dgvList, class_const.ROW_HEIGHT, row_count, class_const.ROW_LIMIT);
            //左寄せ・右寄せ・中央寄せを設定
            class_dgv.setup_dgv_align(dgvList, dgvList.RowCount, alig, N_CLM);   
        }
        /*
         *   リストを表示するためのDGVをセットアップ 
         */
        private void setup_dgv_list()
        {
            //表示初期化
            class_dgv.dgv_init(dgvList, N_CLM, row_count, class_const.ROW_HEIGHT, class_const.cl_PP_header);
            class_dgv.setup_dgv_list(dgvList,N_CLM,clm_size,header,alig,class_const.cl_number, class_const.cl_item);
        }

        private System.ComponentModel.IContainer components;
        private TextBox edtDateTime;
        private TextBox edtFile;
        private Label labFile;
        private DataGridView dgvList;
        private DataGridViewTextBoxColumn clmNumber;
        private DataGridViewTextBoxColumn clmItem;
        private ToolTip toolTip1;
        private Label labDate;

        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes toolTip1, which InitializeComponent creates
            // inside that container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with fixed positions and white edit boxes; formPP_Load later moves the
        /// controls through class_loc_set and recolors edtFile and edtDateTime. The Load and
        /// FormClosing handlers are attached here, so without this call nothing is read.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.edtDateTime = new TextBox();
            this.edtFile = new TextBox();
            this.labFile = new Label();
            this.dgvList = new DataGridView();
            this.clmNumber = new DataGridViewTextBoxColumn();
            this.clmItem = new DataGridViewTextBoxColumn();
            this.toolTip1 = new ToolTip(this.components);
            this.labDate = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // edtDateTime
            // 
            this.edtDateTime.BackColor = Color.White;
            this.edtDateTime.Location = new Point(314, 4);
            this.edtDateTime.Name = "edtDateTime";
            this.edtDateTime.ReadOnly = true;
            this.edtDateTime.Size = new Size(139, 19);
            this.edtDateTime.TabIndex = 26;
            this.edtDateTime.TextAlign = HorizontalAlignment.Center;
            // 
            // edtFile
            // 
            this.edtFile.BackColor = Color.White;
            this.edtFile.Location = new Point(57, 4);
            this.edtFile.Name = "edtFile";
            this.edtFile.ReadOnly = true;
            this.edtFile.Size = new Size(127, 19);
            this.edtFile.TabIndex = 24;
            // 
            // labFile
            // 
            this.labFile.AutoSize = true;
            this.labFile.Location = new Point(6, 7);
            this.labFile.Name = "labFile";
            this.labFile.Size = new Size(45, 12);
            this.labFile.TabIndex = 23;
            this.labFile.Text = "ﾌｧｲﾙ名";
            // 
            // dgvList
            // 
            this.dgvList.BackgroundColor = SystemColors.Control;
            this.dgvList.ColumnHeadersHeight = 18;
            this.dgvList.Columns.AddRange(new DataGridViewColumn[] {
            this.clmNumber,
            this.clmItem});
            this.dgvList.Location = new Point(1, 33);
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowTemplate.Height = 21;
            this.dgvList.Size = new Size(499, 564);
            this.dgvList.TabIndex = 22;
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
            // labDate
            // 
            this.labDate.AutoSize = true;
            this.labDate.Location = new Point(243, 7);
            this.labDate.Name = "labDate";
            this.labDate.Size = new Size(65, 12);
            this.labDate.TabIndex = 25;
            this.labDate.Text = "保存年月日";
            // 
            // formPP
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(685, 509);
            this.Controls.Add(this.edtDateTime);
            this.Controls.Add(this.edtFile);
            this.Controls.Add(this.labFile);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.labDate);
            this.Name = "formPP";
            this.Text = "PP\u3000プロセス・プログラム";
            this.Load += new EventHandler(this.formPP_Load);
            this.FormClosing += new FormClosingEventHandler(this.formPP_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
