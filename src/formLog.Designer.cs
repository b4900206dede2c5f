namespace CaltaRa
{
  partial class formLog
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
      this.txtLog = new System.Windows.Forms.TextBox();
      this.labCount = new System.Windows.Forms.Label();
      this.btnErase = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // txtLog
      // 
      this.txtLog.AcceptsReturn = true;
      this.txtLog.Font = new System.Drawing.Font("ＭＳ 明朝", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.txtLog.Location = new System.Drawing.Point(0, -1);
      this.txtLog.MaxLength = 65000;
      this.txtLog.Multiline = true;
      this.txtLog.Name = "txtLog";
      this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.txtLog.Size = new System.Drawing.Size(334, 638);
      this.txtLog.TabIndex = 102;
      this.txtLog.Text = "textBox1";
      this.txtLog.WordWrap = false;
      // 
      // labCount
      // 
      this.labCount.Location = new System.Drawing.Point(168, 646);
      this.labCount.Name = "labCount";
      this.labCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.labCount.Size = new System.Drawing.Size(74, 16);
      this.labCount.TabIndex = 99;
      this.labCount.Text = "0";
      // 
      // btnErase
      // 
      this.btnErase.Location = new System.Drawing.Point(3, 643);
      this.btnErase.Name = "btnErase";
      this.btnErase.Size = new System.Drawing.Size(40, 24);
      this.btnErase.TabIndex = 98;
      this.btnErase.Text = "消去";
      this.btnErase.Click += new System.EventHandler(this.btnErase_Click);
      // 
      // formLog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(328, 669);
      this.Controls.Add(this.txtLog);
      this.Controls.Add(this.labCount);
      this.Controls.Add(this.btnErase);
      this.Name = "formLog";
      this.Text = "バックアップファイルのリスト構造表示";
      this.Load += new System.EventHandler(this.formLog_Load);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formLog_FormClosing);
      this.Resize += new System.EventHandler(this.formLog_Resize);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    internal System.Windows.Forms.TextBox txtLog;
    internal System.Windows.Forms.Label labCount;
    internal System.Windows.Forms.Button btnErase;
  }
}
