namespace CaltaRa
{
  partial class formHelp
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
      this.btnOK = new System.Windows.Forms.Button();
      this.textBox1 = new System.Windows.Forms.TextBox();
      this.t_exe = new System.Windows.Forms.TextBox();
      this.labExe = new System.Windows.Forms.Label();
      this.txtVersion = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // btnOK
      // 
      this.btnOK.Location = new System.Drawing.Point(137, 91);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 23);
      this.btnOK.TabIndex = 3;
      this.btnOK.Text = "OK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // textBox1
      // 
      this.textBox1.BackColor = System.Drawing.SystemColors.Control;
      this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.textBox1.Location = new System.Drawing.Point(88, 135);
      this.textBox1.Multiline = true;
      this.textBox1.Name = "textBox1";
      this.textBox1.ReadOnly = true;
      this.textBox1.Size = new System.Drawing.Size(200, 31);
      this.textBox1.TabIndex = 4;
      this.textBox1.Text = "（C) 2013 Example Works Ltd.\r\nAll Rights reserved.";
      // 
      // t_exe
      // 
      this.t_exe.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.t_exe.Location = new System.Drawing.Point(145, 52);
      this.t_exe.Name = "t_exe";
      this.t_exe.ReadOnly = true;
      this.t_exe.Size = new System.Drawing.Size(174, 12);
      this.t_exe.TabIndex = 7;
      this.t_exe.Text = "bbbb";
      // 
      // labExe
      // 
      this.labExe.AutoSize = true;
      this.labExe.Location = new System.Drawing.Point(12, 52);
      this.labExe.Name = "labExe";
      this.labExe.Size = new System.Drawing.Size(90, 12);
      this.labExe.TabIndex = 5;
      this.labExe.Text = "PrilavelSeeBack.exe";
      // 
      // txtVersion
      // 
      this.txtVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      this.txtVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txtVersion.Location = new System.Drawing.Point(8, 12);
      this.txtVersion.Name = "txtVersion";
      this.txtVersion.ReadOnly = true;
      this.txtVersion.Size = new System.Drawing.Size(332, 12);
      this.txtVersion.TabIndex = 19;
      this.txtVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // formHelp
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(349, 165);
      this.Controls.Add(this.txtVersion);
      this.Controls.Add(this.t_exe);
      this.Controls.Add(this.labExe);
      this.Controls.Add(this.textBox1);
      this.Controls.Add(this.btnOK);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.Name = "formHelp";
      this.Text = "情報バックアップ・ファイル参照プログラム V-1.1";
      this.Load += new System.EventHandler(this.formHelp_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.TextBox textBox1;
    private System.Windows.Forms.TextBox t_exe;
    private System.Windows.Forms.Label labExe;
    private System.Windows.Forms.TextBox txtVersion;
  }
}
