/*
 * About box that, on load, fills in the caption, the executable name, the version text and the
 * executable's last-write time; the OK button closes it.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace CaltaRa
{
  //--------------------------------------------------------------------
  public partial class formHelp : Form
  {
    private const string CAPTION    = "情報バックアップ・ファイル参照プログラム情報";
    private const string SEEBACK_NAME = "CaltaRa.exe";

    public formHelp()
    {
      InitializeComponent();
    }
    //* =================================================================
    //  Ｆｏｒｍロード・イベント
    //* =================================================================
    private void formHelp_Load(object sender, EventArgs e)
    {
      this.Text = CAPTION;

      labExe.Text = SEEBACK_NAME;

      txtVersion.Text = " PrilavelSeeBack " + "Version-" + "1.1" + "\n";

      // Looks for the executable in formMain.BASE_DIR; get_time_stamp falls back to " : N/A" when
      // the file is not there.
      t_exe.Text =  "生成日時 " + get_time_stamp( formMain.BASE_DIR + "\\", SEEBACK_NAME );

      btnOK.Focus();
    }
    //* =================================================================
    //  実行ファイルのタイムスタンプを入手
    //* =================================================================
    string get_time_stamp(String dir, string fname)
    {
      DateTime fa;

      String f;

      f = dir + fname;

      // File.Exists also returns false for an unreadable or invalid path, so those cases show the
      // fallback too.
      if ( File.Exists(f) )
      {
        fa = File.GetLastWriteTime( f );

        // Formatted with the current culture's default date and time pattern.
        return fa.ToString();
      }
      return " : N/A";
    }
    //* =================================================================
    //  'OK'ボタンがクリックされた。
    //* =================================================================
    private void btnOK_Click(object sender, EventArgs e)
    {
      Close();
    }

  }
}
