/*
 * Loads the substrate backup, parses each substrate record and shows one grid row per substrate
 * with its identifiers, locations and status values. Loading follows the same path as the report
 * list: the first readable of three indexed backup files is parsed into subst_class_list, the grid
 * is sized, set up and filled, and the form stays hidden unless at least one record parsed.
 * Clicking a row stores it in r_pos, and the button or a double-click opens a history window for
 * that substrate. On closing, each parsed substrate is disposed and the form unregisters from fm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CaltaRa
{
	public class formSubst : System.Windows.Forms.Form
	{
		public formSubst()
		{
			InitializeComponent();
		}

		private System.String bkup_file = "subst_bkup";
		private System.String date_time = "";
		
		/// <summary>
		/// N_CLM must equal the lengths of header, alig and clm_size; the CLM_ constants index all
		/// three, with column 0 for the running number.
		/// </summary>
		private const int N_CLM = 17;
		private System.String[] header = new string[]{"番号", "SUBSTID", "STATE", "ACQID", "LOTID", "LOC", "SOURCE", "DEST", "BATLOC", "POSBAT", "IDSTA", "MAPSTA", "PRSTA", "LOCSTA", "USAGE", "TYPE", "LOCHIST"};
		private System.Windows.Forms.DataGridViewContentAlignment[] alig = new System.Windows.Forms.DataGridViewContentAlignment[]{System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter};
		private int[] clm_size = new int[]{5, 12, 6, 8, 8, 8, 8, 8, 8, 8, 6, 6, 6, 6, 6, 6, 7};
		
		private const int CLM_ID = 1;
		private const int CLM_STATE = 2;
		private const int CLM_ACQID = 3;
		private const int CLM_LOTID = 4;
		private const int CLM_LOC = 5;
		private const int CLM_SRC = 6;
		private const int CLM_DST = 7;
		private const int CLM_BATLOC = 8;
		private const int CLM_POSBAT = 9;
		private const int CLM_IDSTA = 10;
		private const int CLM_MAPSTA = 11;
		private const int CLM_PRSTA = 12;
		private const int CLM_LOCSTA = 13;
		private const int CLM_USAGE = 14;
		private const int CLM_TYPE = 15;
		private const int CLM_LOCHIST = 16;
		
		/// <summary>
		/// Must be assigned before the form loads; each history window opened from here is handed
		/// the same reference.
		/// </summary>
		public formMain fm;
		private int id_count;
		private System.String[] id_list;
		private int f_index;
		private PrilavelSubst[] subst_class_list;
		private int f_order;
		private int row_count;
		
		private void  formSubst_Load(System.Object sender, System.EventArgs e)
		{
			// The returned value is kept in f_order and handed back to set_location once the grid
			// is filled.
			f_order = fm.set_form_info(this, dgvList);
			this.Visible = false;
			
			class_loc_set.set_dgv_location(dgvList);
			class_loc_set.set_edt_location(labFile, edtFile, labDate, edtDateTime);
			
			edtDateTime.BackColor = class_const.cl_date;
			edtFile.BackColor = class_const.cl_file;
			
			setup_subst_info();
			
			if (id_count > 0)
			{
				disp_substid_list();
				this.Visible = true;
				
				edtFile.Text = class_lib.make_bkup_file_name(f_index, bkup_file + ".bkp");
				edtDateTime.Text = date_time;
				fm.set_location(f_order);
			}
			else
			{
				// On failure the form unregisters from fm and closes; FormClosing then runs and
				// calls remove_form again.
				fm.msg_box_no_info("Substrate");
				fm.remove_form(this);
				Close();
			}
		}
		
		private void  formSubst_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Every substrate created so far is disposed, even when a later record failed; empty
			// slots are skipped.
			if (!(subst_class_list == null))
			{
				for (int i = 0; i < subst_class_list.Length; i++)
				{
					if (!(subst_class_list[i] == null))
					{
						subst_class_list[i].dispose();
					}
				}
			}
			// Sends the main window a message carrying this form's code 11, then unregisters the
			// form.
			WinAPI.SendMessage(fm.Handle, wm_msg.WM_btn, class_const.BTN_SUBST, 0);
			fm.remove_form(this);
		}
		
		private int setup_subst_info()
		{
			System.String bfp;
			int rc = - 1;
			DSHMSG d;
			int i;
			d = new DSHMSG();
			
			// Same search as the report list: indexes 0 to 2, the first positive get_bkup_data
			// result wins, and f_index keeps it for the displayed file name.
			for (i = 0; i < 3; i++)
			{
				bfp = class_lib.make_bkup_file_name(i, bkup_file);
				if (class_bk_file.get_bkup_data(bfp, ref d) > 0)
				{
					rc = 0;
					f_index = i;
					break;
				}
			}
			
			if (rc != 0)
			{
				fm.out_log("Substrate ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙがみつからないか、読み込みｴﾗｰを検出しました。");
				return - 1;
			}
			
			// Returns the record count and fills date_time through its ref argument.
			id_count = class_bk_file.get_id_count(ref d, ref date_time);
			
			if (id_count > 0)
			{
				id_list = new System.String[id_count];
				subst_class_list = new PrilavelSubst[id_count];
				
				// The get_a_subst calls run in order on the same message d; a failure logs the
				// 1-based record number and sets id_count to 0, so no substrate is shown at all.
				for (i = 0; i < id_count; i++)
				{
					subst_class_list[i] = new PrilavelSubst();
					rc = subst_lib.get_a_subst(ref d, subst_class_list[i]);
					if (rc < 0)
					{
						fm.out_log("Substrate ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙ上にｴﾗｰを検出しました。 - " + (i + 1).ToString() + "番目");
						id_count = 0;
						break;
					}
					id_list[i] = subst_class_list[i].substid;
				}
			}
			
			return id_count;
		}
		
		private void  disp_substid_list()
		{
			row_count = calc_row_count();
			setup_dgv_list();
			disp_list();
		}
		
		/// <summary>
		/// Always one row per substrate, unlike the report list where linked variables add rows.
		/// </summary>
		private int calc_row_count()
		{
			return id_count;
		}
		
		private void  disp_list()
		{
			int row;
			int i;
			
			row = 0;
			for (i = 0; i < id_count; i++)
			{
				dgvList[0, row].Value = (i + 1).ToString();
				// Column 1 holds substid, which btnHist_Click reads back from dgvList[CLM_ID, r_pos]
				// for its log text.
				dgvList[CLM_ID, row].Value = subst_class_list[i].substid;
				dgvList[CLM_STATE, row].Value = subst_class_list[i].state.ToString();
				dgvList[CLM_ACQID, row].Value = (subst_class_list[i].acquired_id);
				dgvList[CLM_LOTID, row].Value = (subst_class_list[i].lot_id);
				dgvList[CLM_LOC, row].Value = (subst_class_list[i].location);
				dgvList[CLM_SRC, row].Value = (subst_class_list[i].source);
				dgvList[CLM_DST, row].Value = (subst_class_list[i].destination);
				dgvList[CLM_BATLOC, row].Value = (subst_class_list[i].batch_location);
				dgvList[CLM_POSBAT, row].Value = (subst_class_list[i].pos_in_batch);
				dgvList[CLM_IDSTA, row].Value = (subst_class_list[i].id_status.ToString());
				dgvList[CLM_MAPSTA, row].Value = (subst_class_list[i].material_status.ToString());
				dgvList[CLM_PRSTA, row].Value = (subst_class_list[i].proc_state.ToString());
				dgvList[CLM_LOCSTA, row].Value = (subst_class_list[i].loc_state.ToString());
				dgvList[CLM_USAGE, row].Value = (subst_class_list[i].usage.ToString());
				dgvList[CLM_TYPE, row].Value = (subst_class_list[i].type.ToString());
				// The text written here is exactly what btnHist_Click compares against, so both
				// must change together; an empty cell means the substrate has no history entries.
				if (subst_class_list[i].hist_count > 0)
				{
					dgvList[CLM_LOCHIST, row].Value = "参照";
				}
				else
				{
					dgvList[CLM_LOCHIST, row].Value = "";
				}
				row++;
			}
			
			class_dgv.calc_dgv_width(this, dgvList, N_CLM, clm_size, row_count, class_const.ROW_LIMIT);
			class_dgv.calc_dgv_height(this, dgvList, class_const.ROW_HEIGHT, row_count, class_const.ROW_LIMIT);
			class_dgv.setup_dgv_align(dgvList, dgvList.RowCount, alig, N_CLM);
		}
		
		private void  setup_dgv_list()
		{
			// The grid gets row_count rows here, one per substrate, before disp_list indexes them.
			dgvList.RowCount = row_count;
			class_dgv.dgv_init(dgvList, N_CLM, row_count, class_const.ROW_HEIGHT, class_const.cl_SUBST_header);
			class_dgv.setup_dgv_list(dgvList, N_CLM, clm_size, header, alig, class_const.cl_number, class_const.cl_item);
		}
		
		/// <summary>
		/// Most recently opened history window; each request replaces this reference with a new
		/// window.
		/// </summary>
		private formSubstLocHist fs_h;
		/// <summary>
		/// Row of the last click; it is 0 until a cell is clicked, so pressing the button first
		/// targets the first row.
		/// </summary>
		private int r_pos;
		
		private void  btnHist_Click(System.Object sender, System.EventArgs e)
		{
			// Header clicks give row -1, and rows at or beyond id_count have no parsed substrate,
			// so both are rejected.
			if (r_pos < 0 || r_pos >= id_count)
			{
				return;
			}
			
			System.String sid = dgvList[CLM_ID, r_pos].Value.ToString();
			
			if (dgvList[CLM_LOCHIST, r_pos].Value.ToString() == "参照")
			{
				// A new window is created on every request and given fm and the selected PrilavelSubst;
				// its Load reads both, so they are set before Show.
				fs_h = new formSubstLocHist();
				fs_h.fm = (formMain) fm;
				fs_h.subst_class = subst_class_list[r_pos];
				fs_h.Show();
				class_lib.DoBeep(1);
			}
			else
			{
				// Without history only a log line and a beep are produced.
				fm.out_log(sid + " にはLocation履歴はありません。");
				class_lib.DoBeep(1);
			}
		}
		
		private void  dgvList_CellClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			r_pos = e.RowIndex;
		}
		
		private void  dgvList_CellDoubleClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// r_pos is set before the shared handler runs, so a double-click acts on the row that
			// was double-clicked.
			r_pos = e.RowIndex;
			btnHist_Click(sender, e);
		}
		

		
		#region Windows フォーム デザイナで生成されたコード  
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		//Windows フォーム デザイナでの使用のためにのみ必要です。
		private System.ComponentModel.IContainer components;
		private DataGridView dgvList;
		private DataGridViewTextBoxColumn clmNumber;
		private DataGridViewTextBoxColumn clmItem;
		private System.Windows.Forms.TextBox edtFile;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button btnHist;
		private System.Windows.Forms.Label labFile;
		private System.Windows.Forms.TextBox edtDateTime;
		private System.Windows.Forms.Label labDate;
		
		[System.Diagnostics.DebuggerStepThrough()]private void  InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dgvList = new System.Windows.Forms.DataGridView();
			this.clmNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.edtFile = new System.Windows.Forms.TextBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.btnHist = new System.Windows.Forms.Button();
			this.labFile = new System.Windows.Forms.Label();
			this.edtDateTime = new System.Windows.Forms.TextBox();
			this.labDate = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize) (this.dgvList)).BeginInit();
			this.SuspendLayout();
			//
			//dgvList
			//
			this.dgvList.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dgvList.ColumnHeadersHeight = 18;
			this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{this.clmNumber, this.clmItem});
			this.dgvList.Location = new System.Drawing.Point(- 1, 28);
			this.dgvList.Name = "dgvList";
			this.dgvList.RowHeadersVisible = false;
			this.dgvList.RowTemplate.Height = 21;
			this.dgvList.Size = new System.Drawing.Size(499, 564);
			this.dgvList.TabIndex = 37;
			this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
			this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
			//
			//clmNumber
			//
			this.clmNumber.HeaderText = "番号";
			this.clmNumber.Name = "clmNumber";
			this.clmNumber.Width = 40;
			//
			//clmItem
			//
			this.clmItem.HeaderText = "項目名";
			this.clmItem.Name = "clmItem";
			//
			//edtFile
			//
			this.edtFile.BackColor = System.Drawing.Color.White;
			this.edtFile.Location = new System.Drawing.Point(55, 0);
			this.edtFile.Name = "edtFile";
			this.edtFile.ReadOnly = true;
			this.edtFile.Size = new System.Drawing.Size(127, 19);
			this.edtFile.TabIndex = 39;
			//
			//btnHist
			//
			this.btnHist.Location = new System.Drawing.Point(473, 3);
			this.btnHist.Name = "btnHist";
			this.btnHist.Size = new System.Drawing.Size(91, 22);
			this.btnHist.TabIndex = 48;
			this.btnHist.Text = "Loction履歴";
			this.toolTip1.SetToolTip(this.btnHist, "選択されているIDのﾛｹｰｼｮﾝ履歴を表示します。");
			this.btnHist.UseVisualStyleBackColor = true;
			this.btnHist.Click += new System.EventHandler(this.btnHist_Click);
			//
			//labFile
			//
			this.labFile.AutoSize = true;
			this.labFile.Location = new System.Drawing.Point(4, 3);
			this.labFile.Name = "labFile";
			this.labFile.Size = new System.Drawing.Size(45, 12);
			this.labFile.TabIndex = 38;
			this.labFile.Text = "ﾌｧｲﾙ名";
			//
			//edtDateTime
			//
			this.edtDateTime.BackColor = System.Drawing.Color.White;
			this.edtDateTime.Location = new System.Drawing.Point(312, 0);
			this.edtDateTime.Name = "edtDateTime";
			this.edtDateTime.ReadOnly = true;
			this.edtDateTime.Size = new System.Drawing.Size(139, 19);
			this.edtDateTime.TabIndex = 41;
			this.edtDateTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//labDate
			//
			this.labDate.AutoSize = true;
			this.labDate.Location = new System.Drawing.Point(241, 3);
			this.labDate.Name = "labDate";
			this.labDate.Size = new System.Drawing.Size(65, 12);
			this.labDate.TabIndex = 40;
			this.labDate.Text = "保存年月日";
			//
			//formSubst
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(638, 586);
			this.Controls.Add(this.btnHist);
			this.Controls.Add(this.dgvList);
			this.Controls.Add(this.edtFile);
			this.Controls.Add(this.labFile);
			this.Controls.Add(this.edtDateTime);
			this.Controls.Add(this.labDate);
			this.Name = "formSubst";
			this.Text = "formSubst";
			((System.ComponentModel.ISupportInitialize) (this.dgvList)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
			this.Load += new System.EventHandler(this.formSubst_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formSubst_FormClosing);
		}
		#endregion
	}
}
