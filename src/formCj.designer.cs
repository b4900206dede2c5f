using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CaltaRa
{
    partial class formCj
    {
        /// <summary>
        ///必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent( )
        {
            this.components = new System.ComponentModel.Container();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.clmNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.edtFile = new System.Windows.Forms.TextBox();
            this.labFile = new System.Windows.Forms.Label();
            this.edtDateTime = new System.Windows.Forms.TextBox();
            this.labDate = new System.Windows.Forms.Label();
            this.btnAttr = new System.Windows.Forms.Button();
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
            this.dgvList.Location = new System.Drawing.Point(1, 30);
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowTemplate.Height = 21;
            this.dgvList.Size = new System.Drawing.Size(499, 564);
            this.dgvList.TabIndex = 42;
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
            // edtFile
            // 
            this.edtFile.BackColor = System.Drawing.Color.White;
            this.edtFile.Location = new System.Drawing.Point(57, 2);
            this.edtFile.Name = "edtFile";
            this.edtFile.ReadOnly = true;
            this.edtFile.Size = new System.Drawing.Size(127, 19);
            this.edtFile.TabIndex = 44;
            // 
            // labFile
            // 
            this.labFile.AutoSize = true;
            this.labFile.Location = new System.Drawing.Point(6, 5);
            this.labFile.Name = "labFile";
            this.labFile.Size = new System.Drawing.Size(45, 12);
            this.labFile.TabIndex = 43;
            this.labFile.Text = "ﾌｧｲﾙ名";
            // 
            // edtDateTime
            // 
            this.edtDateTime.BackColor = System.Drawing.Color.White;
            this.edtDateTime.Location = new System.Drawing.Point(314, 2);
            this.edtDateTime.Name = "edtDateTime";
            this.edtDateTime.ReadOnly = true;
            this.edtDateTime.Size = new System.Drawing.Size(139, 19);
            this.edtDateTime.TabIndex = 46;
            this.edtDateTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labDate
            // 
            this.labDate.AutoSize = true;
            this.labDate.Location = new System.Drawing.Point(243, 5);
            this.labDate.Name = "labDate";
            this.labDate.Size = new System.Drawing.Size(65, 12);
            this.labDate.TabIndex = 45;
            this.labDate.Text = "保存年月日";
            // 
            // btnAttr
            // 
            this.btnAttr.Location = new System.Drawing.Point(513, 4);
            this.btnAttr.Name = "btnAttr";
            this.btnAttr.Size = new System.Drawing.Size(91, 22);
            this.btnAttr.TabIndex = 47;
            this.btnAttr.Text = "ATTR値参照";
            this.toolTip1.SetToolTip(this.btnAttr, "選択されているCJIDのATTRの詳細画面を表示します。\r\n");
            this.btnAttr.UseVisualStyleBackColor = true;
            this.btnAttr.Click += new System.EventHandler(this.btnAttr_Click);
            // 
            // formCj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(683, 587);
            this.Controls.Add(this.btnAttr);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.edtFile);
            this.Controls.Add(this.labFile);
            this.Controls.Add(this.edtDateTime);
            this.Controls.Add(this.labDate);
            this.Name = "formCj";
            this.Text = "CJ コントロール・ジョブ";
            this.Load += new System.EventHandler(this.formCj_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formCj_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private DataGridView dgvList;
        private DataGridViewTextBoxColumn clmNumber;
        private DataGridViewTextBoxColumn clmItem;
        ToolTip toolTip1;
        private TextBox edtFile;
        private Label labFile;
        private TextBox edtDateTime;
        private Label labDate;
        private Button btnAttr;
    }
}
