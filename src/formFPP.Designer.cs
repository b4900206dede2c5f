namespace CaltaRa
{
  partial class formFPP
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.edtDateTime = new System.Windows.Forms.TextBox();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.edtFile = new System.Windows.Forms.TextBox();
      this.clmItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.labFile = new System.Windows.Forms.Label();
      this.clmNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvList = new System.Windows.Forms.DataGridView();
      this.labDate = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
      this.SuspendLayout();
      // 
      // edtDateTime
      // 
      this.edtDateTime.BackColor = System.Drawing.Color.White;
      this.edtDateTime.Location = new System.Drawing.Point(315, 5);
      this.edtDateTime.Name = "edtDateTime";
      this.edtDateTime.ReadOnly = true;
      this.edtDateTime.Size = new System.Drawing.Size(139, 19);
      this.edtDateTime.TabIndex = 31;
      this.edtDateTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // edtFile
      // 
      this.edtFile.BackColor = System.Drawing.Color.White;
      this.edtFile.Location = new System.Drawing.Point(58, 5);
      this.edtFile.Name = "edtFile";
      this.edtFile.ReadOnly = true;
      this.edtFile.Size = new System.Drawing.Size(127, 19);
      this.edtFile.TabIndex = 29;
      // 
      // clmItem
      // 
      this.clmItem.HeaderText = "項目名";
      this.clmItem.Name = "clmItem";
      // 
      // labFile
      // 
      this.labFile.AutoSize = true;
      this.labFile.Location = new System.Drawing.Point(7, 8);
      this.labFile.Name = "labFile";
      this.labFile.Size = new System.Drawing.Size(45, 12);
      this.labFile.TabIndex = 28;
      this.labFile.Text = "ﾌｧｲﾙ名";
      // 
      // clmNumber
      // 
      this.clmNumber.HeaderText = "番号";
      this.clmNumber.Name = "clmNumber";
      this.clmNumber.Width = 40;
      // 
      // dgvList
      // 
      this.dgvList.BackgroundColor = System.Drawing.SystemColors.Control;
      this.dgvList.ColumnHeadersHeight = 18;
      this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmNumber,
            this.clmItem});
      this.dgvList.Location = new System.Drawing.Point(2, 33);
      this.dgvList.Name = "dgvList";
      this.dgvList.RowHeadersVisible = false;
      this.dgvList.RowTemplate.Height = 21;
      this.dgvList.Size = new System.Drawing.Size(499, 564);
      this.dgvList.TabIndex = 27;
      // 
      // labDate
      // 
      this.labDate.AutoSize = true;
      this.labDate.Location = new System.Drawing.Point(244, 8);
      this.labDate.Name = "labDate";
      this.labDate.Size = new System.Drawing.Size(65, 12);
      this.labDate.TabIndex = 30;
      this.labDate.Text = "保存年月日";
      // 
      // formFPP
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(670, 568);
      this.Controls.Add(this.edtDateTime);
      this.Controls.Add(this.edtFile);
      this.Controls.Add(this.labFile);
      this.Controls.Add(this.dgvList);
      this.Controls.Add(this.labDate);
      this.Name = "formFPP";
      this.Text = "FPP　書式付プロセス・プログラム";
      this.Load += new System.EventHandler(this.formFPP_Load);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formFPP_FormClosing);
      ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.TextBox edtDateTime;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.TextBox edtFile;
    private System.Windows.Forms.DataGridViewTextBoxColumn clmItem;
    private System.Windows.Forms.Label labFile;
    private System.Windows.Forms.DataGridViewTextBoxColumn clmNumber;
    private System.Windows.Forms.DataGridView dgvList;
    private System.Windows.Forms.Label labDate;
  }
}
