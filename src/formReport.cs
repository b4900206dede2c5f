/*
 * Loads the report backup, parses every report definition in it and fills a grid with one row per
 * linked variable, or a single row for a report that has none. On Load, setup_rp_info searches
 * three indexed backup file names and fills id_count, rp_class_list and date_time; disp_rpid_list
 * then counts rows, sets up the grid and fills it, in that order. The form stays hidden during
 * this and is shown only when at least one report parsed; otherwise a no-info message appears and
 * the form closes. fm must be set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CaltaRa
{
	public class formReport : System.Windows.Forms.Form
	{
		public formReport()
		{
			InitializeComponent();
		} 
		
		private System.String bkup_file = "rp_bkup";
		private System.String date_time = "";
		
		/// <summary>
		/// N_CLM must equal the lengths of header, alig and clm_size, which the CLM_ constants
		/// index; column 0 holds the running number.
		/// </summary>
		private const int N_CLM = 6;
		private System.String[] header = new string[]{"番号", "名前", "RPID", "順位", "LINK_V", "VID"};
		private System.Windows.Forms.DataGridViewContentAlignment[] alig = new System.Windows.Forms.DataGridViewContentAlignment[]{System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleRight};
		private int[] clm_size = new int[]{5, 32, 6, 6, 32, 6};
		
		private const int CLM_NAME = 1;
		private const int CLM_ID = 2;
		private const int CLM_ORDER = 3;
		private const int CLM_LINK = 4;
		private const int CLM_VID = 5;
		
		/// <summary>
		/// Owning main form; Load, FormClosing and the log calls all use it, so it has to be
		/// assigned before Show.
		/// </summary>
		public formMain fm;
		private int id_count;
		private int[] id_list;
		private System.String[] name_list;
		private int f_index;
		private PrilavelReport[] rp_class_list;
		private int f_order;
		private int row_count;
		
		private void  formReport_Load(System.Object sender, System.EventArgs e)
		{
			
			// The value returned here is kept in f_order and later handed back to set_location to
			// place the form.
			f_order = fm.set_form_info(this, dgvList);
			this.Visible = false;
			
			class_loc_set.set_dgv_location(dgvList);
			class_loc_set.set_edt_location(labFile, edtFile, labDate, edtDateTime);
			
			edtDateTime.BackColor = class_const.cl_date;
			edtFile.BackColor = class_const.cl_file;
			
			setup_rp_info();
			
			// id_count is still 0 both when no backup file could be read and when a record failed
			// to parse, so both cases take the message branch.
			if (id_count > 0)
			{
				disp_rpid_list();
				this.Visible = true;
				
				// The displayed name is rebuilt from f_index with ".bkp" appended, while the
				// search itself used the bare base name.
				edtFile.Text = class_lib.make_bkup_file_name(f_index, bkup_file + ".bkp");
				edtDateTime.Text = date_time;
				fm.set_location(f_order);
			}
			else
			{
				fm.msg_box_no_info("Report");
				Close();
			}
		}
		
		private void  formReport_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Sends the main window a message carrying this form's code 4, then unregisters the
			// form from fm.
			WinAPI.SendMessage(fm.Handle, wm_msg.WM_btn, class_const.BTN_RP, 0);
			fm.remove_form(this);
		}
		
		private int setup_rp_info()
		{
			System.String bfp;
			int rc = - 1;
			DSHMSG d;
			int i;
			d = new DSHMSG();
			
			// Tries indexes 0, 1 and 2 and stops at the first file for which get_bkup_data returns
			// a positive value; f_index records which one was used.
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
				fm.out_log("Report ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙがみつからないか、読み込みｴﾗｰを検出しました。");
				return - 1;
			}
			
			// Returns the record count and fills date_time through its ref argument.
			id_count = class_bk_file.get_id_count(ref d, ref date_time);
			
			if (id_count > 0)
			{
				id_list = new int[id_count];
				name_list = new System.String[id_count];
				rp_class_list = new PrilavelReport[id_count];
				
				// The get_a_rp calls run in order on the same message d; the first failure logs
				// the 1-based record number and sets id_count to 0, discarding reports already
				// read.
				for (i = 0; i < id_count; i++)
				{
					rp_class_list[i] = new PrilavelReport();
					rc = rp_lib.get_a_rp(ref d, rp_class_list[i]);
					if (rc < 0)
					{
						fm.out_log("Report ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙ上にｴﾗｰを検出しました。 - " + (i + 1).ToString() + "番目");
						id_count = 0;
						break;
					}
					id_list[i] = (int) (rp_class_list[i].rpid);
					name_list[i] = rp_class_list[i].name;
				}
			}
			
			return id_count;
		}
		
		private void  disp_rpid_list()
		{
			row_count = calc_row_count();
			setup_dgv_list();
			disp_list();
		}
		
		/// <summary>
		/// Example: three reports with v_count 0, 1 and 4 need 1 + 1 + 4 = 6 rows; the grid is
		/// created with this count before disp_list writes into it.
		/// </summary>
		private int calc_row_count()
		{
			int rc = 0;
			int i;
			
			for (i = 0; i < id_count; i++)
			{
				if (rp_class_list[i].v_count <= 1)
				{
					rc++;
				}
				else
				{
					rc += rp_class_list[i].v_count;
				}
			}
			
			return rc;
		}
		
		private void  disp_list()
		{
			int row;
			int i, j, v_count;
			
			row = 0;
			for (i = 0; i < id_count; i++)
			{
				// Number, name and RPID go only on a report's first row; its further variable rows
				// leave those cells blank, and the order column counts from 0.
				dgvList[0, row].Value = (i + 1).ToString();
				dgvList[CLM_NAME, row].Value = rp_class_list[i].name;
				dgvList[CLM_ID, row].Value = rp_class_list[i].rpid.ToString();
				
				v_count = rp_class_list[i].v_count;
				if (v_count == 0)
				{
					row++;
				}
				else
				{
					for (j = 0; j < v_count; j++)
					{
						dgvList[CLM_ORDER, row].Value = j.ToString();
						dgvList[CLM_LINK, row].Value = rp_class_list[i].vname_list[j];
						dgvList[CLM_VID, row].Value = rp_class_list[i].vid_list[j].ToString();
						row++;
					}
				}
			}
			
			// Grid width and height are computed from row_count, and the form height is then set
			// to end a fixed margin below the grid.
			class_dgv.calc_dgv_width(this, dgvList, N_CLM, clm_size, row_count, class_const.ROW_LIMIT);
			class_dgv.calc_dgv_height(this, dgvList, class_const.ROW_HEIGHT, row_count, class_const.ROW_LIMIT);
			
			this.Height = dgvList.Top + dgvList.Height + 25 + 8;
			class_dgv.setup_dgv_align(dgvList, dgvList.RowCount, alig, N_CLM);
		}
		
		private void  setup_dgv_list()
		{
			
			class_dgv.dgv_init(dgvList, N_CLM, row_count, class_const.ROW_HEIGHT, class_const.cl_RP_header);
			class_dgv.setup_dgv_list(dgvList, N_CLM, clm_size, header, alig, class_const.cl_number, class_const.cl_item);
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
		private System.Windows.Forms.ToolTip toolTip1;
		private DataGridView dgvList;
		private DataGridViewTextBoxColumn clmNumber;
		private DataGridViewTextBoxColumn clmItem;
		private System.Windows.Forms.TextBox edtFile;
		private System.Windows.Forms.Label labFile;
		private System.Windows.Forms.TextBox edtDateTime;
		private System.Windows.Forms.Label labDate;
		[System.Diagnostics.DebuggerStepThrough()]private void  InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.dgvList = new System.Windows.Forms.DataGridView();
			this.clmNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.edtFile = new System.Windows.Forms.TextBox();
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
			this.dgvList.Location = new System.Drawing.Point(2, 35);
			this.dgvList.Name = "dgvList";
			this.dgvList.RowHeadersVisible = false;
			this.dgvList.RowTemplate.Height = 21;
			this.dgvList.Size = new System.Drawing.Size(499, 564);
			this.dgvList.TabIndex = 15;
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
			this.edtFile.Location = new System.Drawing.Point(58, 6);
			this.edtFile.Name = "edtFile";
			this.edtFile.ReadOnly = true;
			this.edtFile.Size = new System.Drawing.Size(127, 19);
			this.edtFile.TabIndex = 17;
			//
			//labFile
			//
			this.labFile.AutoSize = true;
			this.labFile.Location = new System.Drawing.Point(7, 9);
			this.labFile.Name = "labFile";
			this.labFile.Size = new System.Drawing.Size(45, 12);
			this.labFile.TabIndex = 16;
			this.labFile.Text = "ﾌｧｲﾙ名";
			//
			//edtDateTime
			//
			this.edtDateTime.BackColor = System.Drawing.Color.White;
			this.edtDateTime.Location = new System.Drawing.Point(315, 6);
			this.edtDateTime.Name = "edtDateTime";
			this.edtDateTime.ReadOnly = true;
			this.edtDateTime.Size = new System.Drawing.Size(139, 19);
			this.edtDateTime.TabIndex = 21;
			this.edtDateTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//labDate
			//
			this.labDate.AutoSize = true;
			this.labDate.Location = new System.Drawing.Point(244, 9);
			this.labDate.Name = "labDate";
			this.labDate.Size = new System.Drawing.Size(65, 12);
			this.labDate.TabIndex = 20;
			this.labDate.Text = "保存年月日";
			//
			//formReport
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(697, 507);
			this.Controls.Add(this.edtDateTime);
			this.Controls.Add(this.labDate);
			this.Controls.Add(this.edtFile);
			this.Controls.Add(this.labFile);
			this.Controls.Add(this.dgvList);
			this.Name = "formReport";
			this.Text = "Report レポートのバックアップ情報";
			((System.ComponentModel.ISupportInitialize) (this.dgvList)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

			
			Load += new System.EventHandler(formReport_Load);
			FormClosing += new System.Windows.Forms.FormClosingEventHandler(formReport_FormClosing);
			
		}
		#endregion
	}
}
