/*
 * Shows one kind of equipment backup in a table: 0 is EC, 1 is SV, and any other value is DV. On
 * Load, set_caption picks the file stem, the labels and the header colour. setup_v_info then reads
 * the first of three candidate files that loads and parses each entry into a PrilavelV. disp_list fills
 * one row per entry, plus one extra row for each entry that has child IDs. If no entries are read,
 * the form reports this and closes itself. On closing, it disposes every entry read so far and
 * tells the parent form which kind was closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CaltaRa
{
    /// <summary>
    /// 装置variableの内容を表示するフォーム
    /// </summary>
    public class formVariable : System.Windows.Forms.Form
    {
        //定数の定義
        private int N_CLM = 5;
        /// <summary>
        /// Widths for the five columns, in column order, passed to class_dgv for both column setup
        /// and width calculation.
        /// </summary>
        private int[] clm_size = new int[] { 5, 28, 6, 6, 64 };	//各カラムのサイズ
        private string[] dgv_list_header = new string[] { "番号", "名前", "ID", "ﾌｫｰﾏｯﾄ", "  値" };   //List のタイトル

        /// <summary>
        /// Entry i sets the alignment of column i, so it must keep N_CLM entries in the same order
        /// as clm_size and the headers.
        /// </summary>
        private DataGridViewContentAlignment[] alig = new DataGridViewContentAlignment[]{
            DataGridViewContentAlignment.MiddleCenter,
            DataGridViewContentAlignment.MiddleLeft,
            DataGridViewContentAlignment.MiddleRight,
            DataGridViewContentAlignment.MiddleCenter,
            DataGridViewContentAlignment.MiddleLeft };

        //フォームの終了を親フォームへ通知するメッセージ
        private const int WM_FM_V_CLOSE = wm_msg.WM_btn;

        //フォームからアクセスされる public 変数群
        public formMain fm;		//親フォームへの参照用
        public string title;
        /// <summary>
        /// Must be set by the caller before Load, since set_caption and the close message both
        /// depend on it.
        /// </summary>
        public int vtype;			//目的の種類(EC/SV/DV)

        //  自分のフォーム内部だけで使われる private 変数群
        private string bkup_file = "";	//バックアップファイル名
        private string date_time = "";
        private string str_initial = "";
        /// <summary>
        /// Set by set_caption to a prefix ending in an underscore.
        /// </summary>
        public string VHEAD = "";

        // ローカル変数
        private int id_count = 0;	//id の総数
        private int[] id_list;		//EC/SV/DV_id のリスト
        private string[] name_list;	//EC/SV/DV_name
        private int row_list;		//リストで選択されている行
        private int f_index;		//バックアップファイル index 値
        private PrilavelV[] v_class_list;	//EC/SV/DVVAL クラス
        private Color cl_v_header;	//EC/SV/DV dgv ヘッダー色
        private int row_count;		//表示行数 (リスト型の追加分を含む)
        /// <summary>
        /// Counts entries for which get_a_v returned a positive value; disp_list adds it to the
        /// grid's row count.
        /// </summary>
        private int extra_count;	//リスト型の EC/SV/DV が存在したときその追加分
        /// <summary>
        /// Returned by fm.set_form_info and handed back to fm.set_location once the table is shown.
        /// </summary>
        private int f_order;

        //フォームのコントロール
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label labFile;
        private System.Windows.Forms.TextBox edtFile;
        private System.Windows.Forms.TextBox edtDateTime;
        private System.Windows.Forms.Label labDate;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public formVariable()
        {
            InitializeComponent();		//フォームを初期化します。
        }
        private void formVariable_Load(object sender, System.EventArgs e)
        {
            //フォーム位置設定、関連フォーム位置保存
            f_order = fm.set_form_info(this, dgvList);

            // Kept hidden until data is confirmed, so a form that will close straight away is
            // never drawn.
            this.Visible = false;
            // Must run before setup_v_info, which relies on the bkup_file and str_initial values
            // set here.
            set_caption(vtype);			//キャプション設定
            setup_v_info(vtype);
            class_loc_set.set_dgv_location(dgvList);
            class_loc_set.set_edt_location(labFile, edtFile, labDate, edtDateTime);
            edtDateTime.BackColor = class_const.cl_date;
            edtFile.BackColor = class_const.cl_file;
            if (id_count > 0)
            {	//file が見つかり、ID が存在する場合のみ
                // The extra child rows count too, so the grid is sized for every row it shows.
                row_count = id_count + extra_count;
                disp_vid_list();
                this.Visible = true;
                // The displayed name adds ".bkp" to the stem, while setup_v_info builds names from
                // the stem alone.
                edtFile.Text = class_lib.make_bkup_file_name(f_index, bkup_file + ".bkp");
                edtDateTime.Text = date_time;
				fm.set_location(f_order);
            }
            else
            {
                // Taken when no file loaded or any entry failed to parse, because both paths leave
                // id_count at 0.
                fm.msg_box_no_info(str_initial);
                fm.remove_form(this);
                this.Close();
            }
        }
        private void formVariable_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every entry created so far is disposed, even when a later one failed to parse.
            if (v_class_list != null)
            {
                for (int i = 0; i < v_class_list.Length; i++)
                {
                    if (v_class_list[i] != null) { v_class_list[i].dispose(); }
                }
                v_class_list = null;
            }
            // The wParam tells the parent which kind closed; a vtype outside 0 to 2 sends no
            // message.
            switch (vtype)
            {
                case 0:
                    WinAPI.SendMessage(fm.Handle, WM_FM_V_CLOSE, 0, 0);	//EC CLOSE Message
                    break;
                case 1:
                    WinAPI.SendMessage(fm.Handle, WM_FM_V_CLOSE, 1, 0);	//SV CLOSE Message
                    break;
                case 2:
                    WinAPI.SendMessage(fm.Handle, WM_FM_V_CLOSE, 2, 0);	//DV CLOSE Message
                    break;
            }
            fm.remove_form(this);
        }
        private void set_caption(int t)
        {
            string st = "";
            if (t == 0) {
                st = "EC 装置定数の参照";
                str_initial = "EC";
                VHEAD = "EC_";
                cl_v_header = class_const.cl_EC_header;
                bkup_file = "EC_bkup";
            } else if (t == 1) {
                st = "SV 装置状態変数の参照";
                str_initial = "SV";
                VHEAD = "SV_";
                cl_v_header = class_const.cl_SV_header;
                bkup_file = "SV_bkup";
            } else {
                st = "DVVAL 装置データ変数の参照";
                str_initial = "DVVAL";
                VHEAD = "DV_";
                cl_v_header = class_const.cl_DV_header;
                bkup_file = "DV_bkup";
            }
            this.Text = st;
        }
        /// <summary>
        /// dgvList に hint を仕込みます。
        /// </summary>
        private void setup_hint()
        {
            toolTip1.SetToolTip(dgvList, "登録済みの変数ID表です。");
        }
        /// <summary>
        /// バックアップファイルから EC / SV / DV 情報を読み込み、各 variable のクラスを作成します。
        /// </summary>
        private int setup_v_info(int v_type)
        {
            string st;
            int i, ret = -1;
            DSHMSG pMsg = new DSHMSG();

            // Tries indexes 0, 1 and 2 in order and stops at the first one for which get_bkup_data
            // returns more than 0. If none succeeds, ret stays at -1.
            for (i = 0; i < 3; i++) {
                st = class_lib.make_bkup_file_name(i, bkup_file);
                if (class_bk_file.get_bkup_data(st, ref pMsg) > 0) {
                    ret = 0;
                    f_index = i;
                    break;
                }
            }
            if (ret != 0) {
                fm.out_log(str_initial + " ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙがみつからないか、読み込みｴﾗｰを検出しました。");
                return -1;
            }
            // Reads the entry count from the loaded message and fills date_time through the ref
            // argument.
            id_count = class_bk_file.get_id_count(ref pMsg, ref date_time);
            if (id_count > 0)
            {
                id_list = new int[id_count];
                name_list = new string[id_count];
                v_class_list = new PrilavelV[id_count];

                for (i = 0; i < id_count; i++)
                {
                    v_class_list[i] = new PrilavelV();
                    // get_a_v reads the next entry from pMsg in sequence, so entries must be
                    // parsed in order.
                    ret = v_lib.get_a_v(ref pMsg, v_class_list[i]);
                    // One bad entry zeroes id_count and discards the whole file, so Load then
                    // shows the no-information path.
                    if (ret < 0) {
                        fm.out_log(str_initial + " ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙ上にｴﾗｰを検出しました。 - " + (i+1).ToString() + "番目");
                        id_count = 0;
                        break;
                    } else if(ret > 0) {
                        extra_count++;
                    }
                    id_list[i] = (int)v_class_list[i].id;
                    name_list[i] = v_class_list[i].name;
                }
            }
            return id_count;
        }
        /// <summary>
        /// variable ID の表示処理
        /// </summary>
        private void disp_vid_list()
        {
            setup_dgv_list();
            disp_list();
        }
        /// <summary>
        /// EC / SV / DV ID 一覧を表示します。
        /// </summary>
        private void disp_list()
        {
            // Entries with child IDs take two rows, so each entry's row is i + extra. For example,
            // if entry 0 has children 5 and 7, it fills row 0, the text "5 7 " goes in column 4 of
            // row 1, and entry 1 lands in row 2. RowCount is then 2 + 1 = 3.
            string st = "";
            dgvList.RowCount = id_count + extra_count;
            int extra = 0;
            for (int i = 0; i < id_count; i++)
            {
                dgvList[0, i + extra].Value = (i + 1).ToString();		//id no.
                dgvList[1, i + extra].Value = v_class_list[i].name;		//item name
                dgvList[2, i + extra].Value = v_class_list[i].id.ToString();	//id
                st = HSMS.get_ic_name(v_class_list[i].format);			//format name
                dgvList[3, i + extra].Value = st;
                st = PrilavelLib.PrilavelPtrToFmtDataString(v_class_list[i].value, v_class_list[i].format, 1);	//value
                // Formats 16 and 17 are the string formats, and their values are shown inside
                // double quotes.
                if(v_class_list[i].format == 16 || v_class_list[i].format == 17) {	//文字列型
                    st = "\"" + st + "\"";
                }
                dgvList[4, i + extra].Value = st;
                dgvList.Columns[2].HeaderCell.Style.Alignment = alig[2];
                if (v_class_list[i].list_vcount > 0)
                {	//EC/SV/DV で、配下にリスト型があった。
                    st = "";
                    for (int j = 0; j < v_class_list[i].list_vcount; j++)
                    {
                        st += v_class_list[i].list_vid_list[j].ToString() + " ";
                    }
                    // extra is incremented before the write, so the child ID list goes on the row
                    // just below its entry, in the value column only.
                    extra++;
                    dgvList[4, i + extra].Value = st;
                }
            }
            class_dgv.calc_dgv_width(this, dgvList, N_CLM, clm_size, row_count, class_const.ROW_LIMIT);
            class_dgv.calc_dgv_height(this, dgvList, class_const.ROW_HEIGHT, row_count, class_const.ROW_LIMIT);
            // Alignment is applied over the full RowCount, which includes the extra child rows.
            class_dgv.setup_dgv_align(dgvList, dgvList.RowCount, alig, N_CLM);
        }
        /// <summary>
        /// variableの参照画面の表設定
        /// </summary>
        private void setup_dgv_list()
        {
            // Resets the grid and applies the header colour chosen by set_caption; it must run
            // before setup_dgv_list adds the columns.
            class_dgv.dgv_init(dgvList, N_CLM, class_const.ROW_MAX, class_const.ROW_HEIGHT, cl_v_header);
            class_dgv.setup_dgv_list(dgvList, N_CLM, clm_size, dgv_list_header,
                alig, class_const.cl_number, class_const.cl_item);
        }
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only records the clicked row; the header row gives -1.
            row_list = e.RowIndex;
        }
		private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
			row_list = e.RowIndex;
		}

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns toolTip1 as well as the rest of the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// フォームのコントロールを作成し、配置します。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.clmNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.labFile = new System.Windows.Forms.Label();
            this.edtFile = new System.Windows.Forms.TextBox();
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
            this.dgvList.TabIndex = 13;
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
            // labFile
            // 
            this.labFile.AutoSize = true;
            this.labFile.Location = new System.Drawing.Point(8, 9);
            this.labFile.Name = "labFile";
            this.labFile.Size = new System.Drawing.Size(45, 12);
            this.labFile.TabIndex = 14;
            this.labFile.Text = "ﾌｧｲﾙ名";
            // 
            // edtFile
            // 
            this.edtFile.BackColor = System.Drawing.Color.White;
            this.edtFile.Location = new System.Drawing.Point(59, 6);
            this.edtFile.Name = "edtFile";
            this.edtFile.ReadOnly = true;
            this.edtFile.Size = new System.Drawing.Size(127, 19);
            this.edtFile.TabIndex = 15;
            // 
            // edtDateTime
            // 
            this.edtDateTime.BackColor = System.Drawing.Color.White;
            this.edtDateTime.Location = new System.Drawing.Point(294, 6);
            this.edtDateTime.Name = "edtDateTime";
            this.edtDateTime.ReadOnly = true;
            this.edtDateTime.Size = new System.Drawing.Size(139, 19);
            this.edtDateTime.TabIndex = 21;
            this.edtDateTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labDate
            // 
            this.labDate.AutoSize = true;
            this.labDate.Location = new System.Drawing.Point(223, 9);
            this.labDate.Name = "labDate";
            this.labDate.Size = new System.Drawing.Size(65, 12);
            this.labDate.TabIndex = 20;
            this.labDate.Text = "保存年月日";
            // 
            // formVariable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 611);
            this.Controls.Add(this.edtDateTime);
            this.Controls.Add(this.labDate);
            this.Controls.Add(this.edtFile);
            this.Controls.Add(this.labFile);
            this.Controls.Add(this.dgvList);
            this.Name = "formVariable";
            this.Text = "formVariable";
            this.Load += new System.EventHandler(this.formVariable_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formVariable_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
