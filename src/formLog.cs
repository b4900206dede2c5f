/*
 * Log window that shows messages and writes them to a file. log() copies a string into unmanaged
 * ANSI memory and sends its pointer in message 3001 to the window handle stored by init_log.
 * WndProc reads the string back, display_log appends it to the text box and to the LogList buffer,
 * and a timestamped copy is written and flushed to the file. tag tracks the lifecycle: it is 0
 * before Load and after closing, 1 once Load has measured the layout and opened the file, and
 * closing is refused unless it is 2.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using System.Runtime.InteropServices;
using System.IO;

namespace CaltaRa
{
  //--------------------------------------------------------------------
  public partial class formLog : Form
  {
    /// <summary>
    /// When the buffer passes 3000 entries the oldest 500 are dropped, so adding the 3001st entry
    /// leaves 2501.
    /// </summary>
    const int MAX_LOG_LINE = 3000;
    const int LOG_MARGINE = 500;

    public  formMain fm;

    int org_h;
    int org_w;
    int ofs_T;
    int ofs_L;
    /// <summary>
    /// td_H and td_W are the gaps between the form size and the text box size, kept constant on
    /// resize; bd_H is the distance from the button's top to the form's bottom. For example, a form
    /// height of 700 with a 638 text box gives td_H 62, so resizing to 800 makes the box 738.
    /// </summary>
    int td_H;
    int bd_H;
    int td_W;

    public int tag;

    /// <summary>
    /// Opened in Load and closed only in the tag 2 branch of FormClosing.
    /// </summary>
    StreamWriter     strm;
    //*********************************************
    static IntPtr   h;
    //*********************************************
    private Object syncObject = new Object();

    /// <summary>
    /// A relative path, so it resolves against the current working directory; the StreamWriter
    /// constructor overwrites any existing file.
    /// </summary>
    private string log_file  = "Eng4ClassDemo.log";
    /// <summary>
    /// Static off-screen copy of the displayed entries, used to rebuild the text box after
    /// trimming.
    /// </summary>
    public static  ListBox LogList = new ListBox();
    /// <summary>
    /// Counts every displayed entry; neither trimming nor the erase button resets it, and labCount
    /// shows it.
    /// </summary>
    private static int log_count = 0;
    private static Object syncObjectLog = new Object();
    /// <summary>
    /// Set to 0 to make log() return without doing anything.
    /// </summary>
    public static int dbg = 1;
    public static int dbg_N = 0;
    //* =================================================================
    //  コンストラクタ
    //* =================================================================
    public formLog()
    {
      InitializeComponent();
    }
    //* =================================================================
    //  Ｆｏｒｍロード・イベント
    //* =================================================================
    private void formLog_Load(object sender, EventArgs e)
    {
      this.Left = fm.Width;
      this.Top  = 0;

      org_h = this.Height;
      org_w = this.Width;

      ofs_T = txtLog.Location.Y;
      ofs_L = txtLog.Location.X;

      td_H = this.Height - txtLog.Height;
      td_W = this.Width  - txtLog.Width;

      bd_H = this.Height - btnErase.Top;

      txtLog.Clear();
      strm = new StreamWriter( log_file );

      this.Focus();

      // Must run before log() is used, because log() sends to the stored handle.
      init_log( this.Handle );

      tag = 1;
    }
    //* =================================================================
    //  Ｆｏｒｍアンロード・イベント
    //* =================================================================
    private void formLog_FormClosing(object sender, FormClosingEventArgs e)
    {
      if( tag != 2 )
      {
        e.Cancel = true;
      }
      else
      {
        strm.Close();
        tag = 0;
      }
    }
    //* =================================================================
    //  Ｆｏｒｍサイズ変更・イベント
    //* =================================================================
    private void formLog_Resize(object sender, EventArgs e)
    {
      // Resize can fire before Load has measured the gaps, which would size the controls from zero
      // offsets.
      if( tag == 0 )
      {
        return;
      }

      txtLog.Height = this.Height - td_H;
      txtLog.Width  = this.Width  - td_W;

      btnErase.Top  = this.Height - bd_H;
      labCount.Top  = this.Height - bd_H + 3;
    }
    //*=====================================================================
    //  formMain.cs側からの情報取得処理
    //*=====================================================================
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    protected override void WndProc(ref Message m)
    {
      IntPtr wp;
      String  ss, ss2;
      DateTime dt;

      switch (m.Msg)
      {
          case wm_msg.WM_log:
            wp = m.WParam;
            // WParam carries the pointer made by log(), which frees that memory as soon as its
            // send returns, so the string must be read during this call.
            ss = Marshal.PtrToStringAnsi(wp);

            if (m.Msg == wm_msg.WM_log)
            {
              display_log( ss );
            }
            ss2 = "";
            // Blank-line entries are written without a timestamp.
            if( ss == "\n" || ss == "\r\n" )
            {
              ;
            }
            else
            {
              dt = DateTime.Now;
              ss2 = dt.ToString("yyyy/MM/dd HH:mm:ss.fff") + " ";
            }
              strm.WriteLine(ss2 + ss);
              // Flushing on every message keeps the file current.
              strm.Flush();

              labCount.Text = log_count.ToString();
            break;
      }
      base.WndProc(ref m);
    }
    //* =================================================================
    //  ログ文字列の処理
    //* =================================================================
    private void display_log(string str)
    {
      txtLog.AppendText(str + "\r\n");

      log_count++;
      LogList.Items.Add(str);
        
      // The text box is hidden while it is refilled, so it is not redrawn after each of the
      // roughly 2500 appends.
      if ( LogList.Items.Count > MAX_LOG_LINE )
      {
        //* --------------------------------------
        //  エリアがオーバなので古いものを消して、再表示する
        //* --------------------------------------
        for( int i=0; i<LOG_MARGINE; i++ )
        {
          LogList.Items.RemoveAt(0);
        }
        txtLog.Clear();
        txtLog.Visible = false;
        for( int i=0; i<LogList.Items.Count; i++ )
        {
          txtLog.AppendText(LogList.Items[i].ToString() + "\r\n");
        }
        txtLog.Visible = true;
      }
    }
    //* =================================================================
    //  表示消去ボタンが押された
    //* =================================================================
    private void btnErase_Click(object sender, EventArgs e)
    {
      // log_count is left unchanged, so labCount keeps the running total.
      txtLog.Clear();
      LogList.Items.Clear();
    }
    //* =================================================================
    //  ログ表示コントロール初期化entry.csから参照
    //* =================================================================
    public void init_log( IntPtr h_log )
    {
      h = h_log;
    }
    //* =================================================================
    //  ログ表示（entry.csから呼出）
    //* =================================================================
    public void log(string str)
    {
      if( dbg == 0 )
      {
        return;
      }

      // The lock lets only one caller at a time allocate, send and free a buffer, and finally
      // releases it even if the send throws.
      Monitor.Enter(syncObjectLog);  // クリティカルセクション 開始

      try
      {
        IntPtr str_w_ptr;

        str_w_ptr = Marshal.StringToCoTaskMemAnsi( str );
        WinAPI.SendMessage(h, wm_msg.WM_log, str_w_ptr, 0 );
        Marshal.FreeCoTaskMem( str_w_ptr );
      }
      finally
      {
        Monitor.Exit(syncObjectLog);
      }
    }
  }
}
