/*
 * Shows the location history of one substrate as a grid with a running number, location, in time
 * and out time per entry. The caller sets fm and subst_class before Show; Load then registers the
 * form with fm, shows the substrate ID and builds one row per history entry from hist_list.
 * Closing only unregisters the form, since the substrate object belongs to the substrate list,
 * which disposes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CaltaRa
{
	public class formSubstLocHist : System.Windows.Forms.Form
	{
		public formSubstLocHist()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// N_CLM must equal the lengths of header, alig and clm_size; CLM_LOC, CLM_IN and CLM_OUT
		/// index them.
		/// </summary>
		private const int N_CLM = 4;
		private System.String[] header = new string[]{"番号", "LOCATION", "IN TIME", "OUT_Time"};
		private System.Windows.Forms.DataGridViewContentAlignment[] alig = new System.Windows.Forms.DataGridViewContentAlignment[]{System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter};
		private int[] clm_size = new int[]{5, 20, 20, 20};
		
		private const int CLM_LOC = 1;
		private const int CLM_IN = 2;
		private const int CLM_OUT = 3;
		
		public formMain fm;
		/// <summary>
		/// Set by the substrate list; hist_count gives the row count, and hist_list must hold at
		/// least that many entries.
		/// </summary>
		public PrilavelSubst subst_class;
		private int id_count;
		private int f_order;
		private int row_count;
		
		private void  formSubstLocHist_Load(System.Object sender, System.EventArgs e)
		{
			f_order = fm.set_form_info(this, dgvList);
			// Moves the window 50 pixels to the right of where set_form_info left it, before the
			// grid is built.
			this.Left += 50;
			class_loc_set.set_dgv_location(dgvList);
			id_count = subst_class.hist_count;
			edtID.Text = subst_class.substid;
			
			disp_hist_list();
			
			// f_order from set_form_info is handed back here once the grid is filled.
			fm.set_location(f_order);
		}
		
		private void  formSubstLocHist_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			fm.remove_form(this);
		}
		
		private void  disp_hist_list()
		{
			// Rows equal hist_count; with 0 the grid gets no rows and disp_list writes nothing.
			row_count = id_count;
			setup_dgv_list();
			disp_list();
		}
		
		private void  disp_list()
		{
			int row, i;
			
			row = 0;
			for (i = 0; i < id_count; i++)
			{
				dgvList[0, row].Value = (i + 1).ToString();
				dgvList[CLM_LOC, row].Value = (subst_class.hist_list[i].location);
				dgvList[CLM_IN, row].Value = (subst_class.hist_list[i].time_in);
				dgvList[CLM_OUT, row].Value = (subst_class.hist_list[i].time_out);
				row++;
			}
			
			class_dgv.calc_dgv_width(this, dgvList, N_CLM, clm_size, row_count, class_const.ROW_LIMIT);
			class_dgv.calc_dgv_height(this, dgvList, class_const.ROW_HEIGHT, row_count, class_const.ROW_LIMIT);
			class_dgv.setup_dgv_align(dgvList, dgvList.RowCount, alig, N_CLM);
		}
		
		private void  setup_dgv_list()
		{
			class_dgv.dgv_init(dgvList, N_CLM, row_count, class_const.ROW_HEIGHT, class_const.cl_PP_header);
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
		private DataGridViewTextBoxColumn clmItem;
		private DataGridView dgvList;
		private DataGridViewTextBoxColumn clmNumber;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.TextBox edtID;
		private System.Windows.Forms.Label labFile;
		[System.Diagnostics.DebuggerStepThrough()]private void  InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.clmItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvList = new System.Windows.Forms.DataGridView();
			this.clmNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.edtID = new System.Windows.Forms.TextBox();
			this.labFile = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize) (this.dgvList)).BeginInit();
			this.SuspendLayout();
			//
			//clmItem
			//
			this.clmItem.HeaderText = "項目名";
			this.clmItem.Name = "clmItem";
			//
			//dgvList
			//
			this.dgvList.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dgvList.ColumnHeadersHeight = 18;
			this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{this.clmNumber, this.clmItem});
			this.dgvList.Location = new System.Drawing.Point(0, 58);
			this.dgvList.Name = "dgvList";
			this.dgvList.RowHeadersVisible = false;
			this.dgvList.RowTemplate.Height = 21;
			this.dgvList.Size = new System.Drawing.Size(499, 254);
			this.dgvList.TabIndex = 43;
			//
			//clmNumber
			//
			this.clmNumber.HeaderText = "番号";
			this.clmNumber.Name = "clmNumber";
			this.clmNumber.Width = 40;
			//
			//edtID
			//
			this.edtID.BackColor = System.Drawing.Color.White;
			this.edtID.Location = new System.Drawing.Point(68, 12);
			this.edtID.Name = "edtID";
			this.edtID.ReadOnly = true;
			this.edtID.Size = new System.Drawing.Size(127, 19);
			this.edtID.TabIndex = 45;
			//
			//labFile
			//
			this.labFile.AutoSize = true;
			this.labFile.Location = new System.Drawing.Point(9, 15);
			this.labFile.Name = "labFile";
			this.labFile.Size = new System.Drawing.Size(53, 12);
			this.labFile.TabIndex = 44;
			this.labFile.Text = "SUBSTID";
			//
			//formSubstLocHist
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(608, 447);
			this.Controls.Add(this.edtID);
			this.Controls.Add(this.labFile);
			this.Controls.Add(this.dgvList);
			this.Name = "formSubstLocHist";
			this.Text = "Substrate 基板 Location 履歴";
			((System.ComponentModel.ISupportInitialize) (this.dgvList)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
			this.Load += new System.EventHandler(this.formSubstLocHist_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formSubstLocHist_FormClosing);
		}
		#endregion
	}
}
