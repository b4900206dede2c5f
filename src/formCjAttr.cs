/*
 * Shows the attributes of one control job, held in cj_class, as a vertical stack of grids, one for
 * each attribute whose attr_index it recognizes. fm, fcj and cj_class must be set before the form
 * is shown: Load uses fm and cj_class, FormClosing uses fm and fcj. Load registers the form with
 * fm and hides the eight designer grids. For each attribute it then picks a cj_ helper by
 * attr_index to fill the next unused grid, and set_location_size puts that grid below the last one
 * and grows the form. Closing unregisters the form from fm and clears fcj.f_attr.
 */
namespace CaltaRa
{
    public class formCjAttr : System.Windows.Forms.Form
    {
        /// <summary>
        /// Gap in pixels between stacked grids, also added as padding to the form's width and
        /// height.
        /// </summary>
        private const int H_OFFSET = 4;

        /// <summary>
        /// Read in Load, in FormClosing and, for its Height, in set_location_size; it must be set
        /// before the form is shown.
        /// </summary>
        public formMain fm = null;

        // 当フォーム起動時のformCjのフォーム
        public formCj fcj;

        // Cj情報
        PrilavelCj cj_class;

        // 属性DataGridViewリスト
        private System.Windows.Forms.DataGridView[] dgv_list = new System.Windows.Forms.DataGridView[8];

        // DataGridViewの表示開始座標
        private int[] top_list = new int[8];

        // 表示位置
        int dgv_index;

        //  属性数
        int a_count;

        // Setup時の項目名表示のDataGridView初期位置
        int dgv_top;           // 属性項目表示DataGridViewのTop座標
        /// <summary>
        /// Starts at 0 and only grows, so the form's width follows the widest grid shown.
        /// </summary>
        int dgv_width;         // 属性項目表示DataGridViewの幅（暫定）
        /// <summary>
        /// Height wanted for all grids placed so far, before set_location_size caps it at the
        /// screen limit.
        /// </summary>
        int form_height;       // Form高さ


        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public formCjAttr()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the form is shown, since Load reads cj_class.cjid, attr_count and
        /// attr_list.
        /// </summary>
        public void set_cj_class(PrilavelCj cc)
        {
            cj_class = cc;
        }

        private void formCjAttr_Load(object sender, System.EventArgs e)
        {
            fm.set_form_info(this, null);
            // Moves the window 200 pixels right of where it opened and fixes its top at 50.
            this.Left = this.Left + 200;
            this.Top = 50;
            this.Text = "CJ 属性情報 - CJID =" + cj_class.cjid;
            // 属性項目表示DataGridViewをリストに格納
            set_dgv_list();
            // 属性数
            a_count = cj_class.attr_count;
            // Runs after set_dgv_list, which must fill dgv_list first.
            dgv_show_attr();
        }

        private void formCjAttr_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Both fm and fcj must be non-null here, or closing throws NullReferenceException.
            fm.remove_form(this);
            fcj.f_attr = null;
        }

        ///<summary>
        /// 属性DataGridViewのリストを作成
        ///</summary> 
        private void set_dgv_list()
        {
            // Slot order is dgv1 to dgv8, and every grid starts hidden; dgv_show_attr shows only
            // the grids it fills, so unused slots stay hidden.
            dgv_list[0] = dgv1;
            dgv_list[0].Visible = false;
            dgv_list[1] = dgv2;
            dgv_list[1].Visible = false;
            dgv_list[2] = dgv3;
            dgv_list[2].Visible = false;
            dgv_list[3] = dgv4;
            dgv_list[3].Visible = false;
            dgv_list[4] = dgv5;
            dgv_list[4].Visible = false;
            dgv_list[5] = dgv6;
            dgv_list[5].Visible = false;
            dgv_list[6] = dgv7;
            dgv_list[6].Visible = false;
            dgv_list[7] = dgv8;
            dgv_list[7].Visible = false;
        }

        //--------------------------------------------------------------------------
        // ＣＪの属性情報をDataGridView配置し表示
        //--------------------------------------------------------------------------
        private void dgv_show_attr()
        {
            // Restarted on each call: dgv_index is the next free grid, and dgv_top is the y of the
            // next grid, starting 2 pixels below the top.
            dgv_index = 0;
            dgv_top = 2;
            // dgv_list has eight slots, so at most eight attributes with a recognized attr_index
            // can be shown; a ninth would index past its end.
            for (int a = 0; a < cj_class.attr_count; a++)
            {
                // Runs before the switch, so an attribute with an unrecognized attr_index still
                // re-adds the current grid but leaves it hidden and dgv_index unchanged, and the
                // next attribute reuses that grid.
                this.Controls.Add(dgv_list[dgv_index]);
                switch (cj_class.attr_list[a].attr_index)
                {
                    case class_const.CJ_CARRIERINPUTSPEC:
                        disp_CarrierInputSpec(a, dgv_index);
                        dgv_list[dgv_index].Visible = true;
                        dgv_index++;
                        break;
                    case class_const.CJ_CURRENTPRJOB:
                        disp_CurrentPRJob(a, dgv_index);
                        dgv_list[dgv_index].Visible = true;
                        dgv_index++;
                        break;
                    case class_const.CJ_MTRLOUTBYSTATUS:
                        disp_MtrlOutByStatus(a, dgv_index);
                        dgv_list[dgv_index].Visible = true;
                        dgv_index++;
                        break;
                    case class_const.CJ_MTRLOUTSPEC:
                        disp_MtrlOutSpec(a, dgv_index);
                        dgv_list[dgv_index].Visible = true;
                        dgv_index++;
                        break;
                    case class_const.CJ_PAUSEEVENT:
                        disp_PauseEvent(a, dgv_index);
                        dgv_list[dgv_index].Visible = true;
                        dgv_index++;
                        break;
                    case class_const.CJ_PROCESSINGCTRLSPEC:
                        disp_ProcessingCtrlSpec(a, dgv_index);
                        dgv_list[dgv_index].Visible = true;
                        dgv_index++;
                        break;
                    case class_const.CJ_PRJOBSTATUSLIST:
                        disp_PRJobStatusList(a, dgv_index);
                        dgv_list[dgv_index].Visible = true;
                        dgv_index++;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Puts grid x at the left edge and at dgv_top, then moves dgv_top below it: a 56-pixel
        /// grid placed at 2 sends the next one to 2 + 56 + 4 = 62, and form_height becomes 66.
        /// </summary>
        private void set_location_size(int x)
        {
            dgv_list[x].Left = 0;
            dgv_list[x].Top = dgv_top;
            dgv_top = dgv_list[x].Top + dgv_list[x].Height + H_OFFSET;
            // The form widens only when a wider grid appears, to the grid width plus H_OFFSET, 8
            // pixels and the scroll bar width; an 80-pixel grid gives 92 + W_V_SCROLL_BAR.
            if (dgv_list[x].Width > dgv_width)
            {
                dgv_width = dgv_list[x].Width;
                this.Width = dgv_width + H_OFFSET + 8 + class_const.W_V_SCROLL_BAR;
            }
            form_height = dgv_top + H_OFFSET;
            // Above SCREEN_HEIGHT - 100 the height is capped there and the scroll bar width is
            // added; when W_V_SCROLL_BAR is positive this makes the next test true, so the form
            // gets SCREEN_HEIGHT - fm.Height - 100 and relies on AutoScroll for the rest.
            if (form_height > class_const.SCREEN_HEIGHT - 100)
            {
                form_height = class_const.SCREEN_HEIGHT - 100;
                form_height += class_const.W_V_SCROLL_BAR;
            }
            if (form_height > class_const.SCREEN_HEIGHT - 100)
                this.Height = class_const.SCREEN_HEIGHT - fm.Height - 100;
            else
                this.Height = form_height;
        }

        /// <summary>
        /// Each disp_ method follows this pattern: a cj_ helper fills grid index from attribute i
        /// of cj_class, then set_location_size places it, reading the grid's Height and Width after
        /// the helper has filled it.
        /// </summary>
        private void disp_CarrierInputSpec(int i, int index)
        {
            cj_carInSpec c1 = new cj_carInSpec();
            c1.disp_attr_info(cj_class, i, dgv_list[index]);
            set_location_size(index);
        }

        private void disp_CurrentPRJob(int i, int index)
        {
            cj_CurrentPRJob c1 = new cj_CurrentPRJob();
            c1.disp_attr_info(cj_class, i, dgv_list[index]);
            set_location_size(index);
        }

        private void disp_MtrlOutByStatus(int i, int index)
        {
            cj_MtrlOutByStatus c1 = new cj_MtrlOutByStatus();
            c1.disp_attr_info(cj_class, i, dgv_list[index]);
            set_location_size(index);
        }

        private void disp_MtrlOutSpec(int i, int index)
        {
            cj_MtrlOutSpec c1 = new cj_MtrlOutSpec();
            c1.disp_attr_info(cj_class, i, dgv_list[index]);
            set_location_size(index);
        }

        private void disp_PauseEvent(int i, int index)
        {
            cj_PauseEvent c1 = new cj_PauseEvent();
            c1.disp_attr_info(cj_class, i, dgv_list[index]);
            set_location_size(index);
        }

        private void disp_ProcessingCtrlSpec(int i, int index)
        {
            cj_ProcessingCtrlSpec c1 = new cj_ProcessingCtrlSpec();
            c1.disp_attr_info(cj_class, i, dgv_list[index]);
            set_location_size(index);
        }

        private void disp_PRJobStatusList(int i, int index)
        {
            cj_PRJobStatusList c1 = new cj_PRJobStatusList();
            c1.disp_attr_info(cj_class, i, dgv_list[index]);
            set_location_size(index);
        }

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.clmNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv8 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv7 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv6 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv5 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv5)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv1
            // 
            this.dgv1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv1.ColumnHeadersHeight = 18;
            this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmNumber,
            this.clmItem});
            this.dgv1.Location = new System.Drawing.Point(2, 3);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowHeadersVisible = false;
            this.dgv1.RowTemplate.Height = 21;
            this.dgv1.Size = new System.Drawing.Size(80, 56);
            this.dgv1.TabIndex = 43;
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
            // dgv2
            // 
            this.dgv2.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv2.ColumnHeadersHeight = 18;
            this.dgv2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgv2.Location = new System.Drawing.Point(88, 3);
            this.dgv2.Name = "dgv2";
            this.dgv2.RowHeadersVisible = false;
            this.dgv2.RowTemplate.Height = 21;
            this.dgv2.Size = new System.Drawing.Size(80, 56);
            this.dgv2.TabIndex = 44;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "番号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 40;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "項目名";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dgv3
            // 
            this.dgv3.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv3.ColumnHeadersHeight = 18;
            this.dgv3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.dgv3.Location = new System.Drawing.Point(174, 3);
            this.dgv3.Name = "dgv3";
            this.dgv3.RowHeadersVisible = false;
            this.dgv3.RowTemplate.Height = 21;
            this.dgv3.Size = new System.Drawing.Size(80, 56);
            this.dgv3.TabIndex = 45;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "番号";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 40;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "項目名";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dgv4
            // 
            this.dgv4.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv4.ColumnHeadersHeight = 18;
            this.dgv4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.dgv4.Location = new System.Drawing.Point(260, 3);
            this.dgv4.Name = "dgv4";
            this.dgv4.RowHeadersVisible = false;
            this.dgv4.RowTemplate.Height = 21;
            this.dgv4.Size = new System.Drawing.Size(80, 56);
            this.dgv4.TabIndex = 46;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "番号";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 40;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "項目名";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // dgv8
            // 
            this.dgv8.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv8.ColumnHeadersHeight = 18;
            this.dgv8.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            this.dgv8.Location = new System.Drawing.Point(260, 65);
            this.dgv8.Name = "dgv8";
            this.dgv8.RowHeadersVisible = false;
            this.dgv8.RowTemplate.Height = 21;
            this.dgv8.Size = new System.Drawing.Size(80, 56);
            this.dgv8.TabIndex = 50;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "番号";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Width = 40;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "項目名";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // dgv7
            // 
            this.dgv7.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv7.ColumnHeadersHeight = 18;
            this.dgv7.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10});
            this.dgv7.Location = new System.Drawing.Point(174, 65);
            this.dgv7.Name = "dgv7";
            this.dgv7.RowHeadersVisible = false;
            this.dgv7.RowTemplate.Height = 21;
            this.dgv7.Size = new System.Drawing.Size(80, 56);
            this.dgv7.TabIndex = 49;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "番号";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.Width = 40;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "項目名";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            // 
            // dgv6
            // 
            this.dgv6.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv6.ColumnHeadersHeight = 18;
            this.dgv6.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12});
            this.dgv6.Location = new System.Drawing.Point(88, 65);
            this.dgv6.Name = "dgv6";
            this.dgv6.RowHeadersVisible = false;
            this.dgv6.RowTemplate.Height = 21;
            this.dgv6.Size = new System.Drawing.Size(80, 56);
            this.dgv6.TabIndex = 48;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "番号";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.Width = 40;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "項目名";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            // 
            // dgv5
            // 
            this.dgv5.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv5.ColumnHeadersHeight = 18;
            this.dgv5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14});
            this.dgv5.Location = new System.Drawing.Point(2, 65);
            this.dgv5.Name = "dgv5";
            this.dgv5.RowHeadersVisible = false;
            this.dgv5.RowTemplate.Height = 21;
            this.dgv5.Size = new System.Drawing.Size(80, 56);
            this.dgv5.TabIndex = 47;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.HeaderText = "番号";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.Width = 40;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.HeaderText = "項目名";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            // 
            // formCjAttr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(392, 366);
            this.Controls.Add(this.dgv8);
            this.Controls.Add(this.dgv7);
            this.Controls.Add(this.dgv6);
            this.Controls.Add(this.dgv5);
            this.Controls.Add(this.dgv4);
            this.Controls.Add(this.dgv3);
            this.Controls.Add(this.dgv2);
            this.Controls.Add(this.dgv1);
            this.Name = "formCjAttr";
            this.Text = "formCjAttr";
            this.Load += new System.EventHandler(this.formCjAttr_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formCjAttr_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv5)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The eight grids share one designer setup, 80 × 56 with a 番号 and a 項目名 column;
        /// set_location_size replaces their designer positions, two rows of four, for each grid
        /// shown.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmItem;
        private System.Windows.Forms.DataGridView dgv2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridView dgv3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridView dgv4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridView dgv8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridView dgv7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridView dgv6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridView dgv5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
    }
    #endregion
}
