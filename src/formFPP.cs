/*
 * Reads the first loadable of three backup file candidates into a message object, parses each
 * formatted process program from it into a PrilavelFPP, and shows them as a nested grid of program,
 * code and parameter rows. Load registers the form with the main form while it is hidden, calls
 * setup_fpp_info, and shows the window only when at least one program was parsed; otherwise it
 * reports that there is no data and closes. calc_row_count and disp_list walk the same program,
 * code and parameter nesting, so the grid is sized before any cell is written. Closing disposes
 * every parsed program and tells the main form the window is gone.
 */
using System;
using System.Windows.Forms;


namespace CaltaRa
{
  //* ==========================================================================
  //  FPP
  //* ==========================================================================
  public partial class formFPP : Form
  {
    /// <summary>
    /// Must equal the length of header, alig and clm_size, which the grid setup calls index by
    /// column.
    /// </summary>
    const int N_CLM = 9;

    /// <summary>
    /// Grid column indices; column 0 holds the 1-based program number, and disp_list writes columns
    /// 1 to 8 in this same order.
    /// </summary>
    const int CLM_ID = 1;
    const int CLM_MDLN = 2;
    const int CLM_SOFTREV = 3;
    const int CLM_STATE = 4;
    const int CLM_ORDER = 5;
    const int CLM_CCODE = 6;
    const int CLM_ORDER2 = 7;
    const int CLM_PARA = 8;

    private String[] header = new string[]{
                                            "番号",
                                            "FPPID",
                                            "MDLN",
                                            "SOFTREV",
                                            "STATE",
                                            "順位",
                                            "CCODE",
                                            "順位",
                                            "PARA"
                                           };
    private DataGridViewContentAlignment[] alig = new DataGridViewContentAlignment[] {
                                                              DataGridViewContentAlignment.MiddleCenter,
                                                              DataGridViewContentAlignment.MiddleLeft,
                                                              DataGridViewContentAlignment.MiddleLeft,
                                                              DataGridViewContentAlignment.MiddleLeft,
                                                              DataGridViewContentAlignment.MiddleCenter,
                                                              DataGridViewContentAlignment.MiddleCenter,
                                                              DataGridViewContentAlignment.MiddleLeft,
                                                              DataGridViewContentAlignment.MiddleCenter,
                                                              DataGridViewContentAlignment.MiddleLeft
                                                             };

    private int[] clm_size = new int[]{
                                        5,
                                        32,
                                        8,
                                        8,
                                        6,
                                        5,
                                        15,
                                        5,
                                        15
                                       };

    /// <summary>
    /// Base name of the backup file; make_bkup_file_name combines it with the candidate index, and
    /// ".bkp" is appended only for the name shown in edtFile.
    /// </summary>
    private String bkup_file = "fpp_bkup";
    /// <summary>
    /// Filled by reference through get_id_count and shown in edtDateTime.
    /// </summary>
    private String date_time = "";

    public formMain fm;

    /// <summary>
    /// Number of parsed programs; it stays 0 when no file is read and is reset to 0 on a parse
    /// error, either of which sends Load down the no-data branch.
    /// </summary>
    int id_count;
    String[] id_list;

    /// <summary>
    /// Index (0 to 2) of the candidate file that was read, kept so the displayed file name matches
    /// it.
    /// </summary>
    int     f_index;
    PrilavelFPP[] fpp_class_list;

    /// <summary>
    /// Value returned by fm.set_form_info and handed back to fm.set_location once the form is
    /// shown.
    /// </summary>
    int f_order;
    /// <summary>
    /// Total grid rows: one per parameter, one per code without parameters, or one per program
    /// without codes.
    /// </summary>
    private int row_count;

    public formFPP()
    {
      InitializeComponent();
    }
    //* =================================================================
    //  Ｆｏｒｍロード・イベント
    //* =================================================================
    private void formFPP_Load(object sender, EventArgs e)
    {
      // Registration happens first and the form stays hidden, so nothing flashes on screen if the
      // backup turns out to be empty.
      f_order = fm.set_form_info( this, dgvList);
      this.Visible = false;

      class_loc_set.set_dgv_location( dgvList );
      class_loc_set.set_edt_location( labFile, edtFile, labDate, edtDateTime );

      edtDateTime.BackColor = class_const.cl_date;
      edtFile.BackColor = class_const.cl_file;
      //* =====================================
      setup_fpp_info();
      // The return value of setup_fpp_info is not used; id_count alone decides, and it is 0 both
      // when no file was found and when parsing failed.
      if( id_count > 0 )
      {
        disp_fppid_list();
        this.Visible = true;
        edtFile.Text = class_lib.make_bkup_file_name( f_index, bkup_file + ".bkp" );
        edtDateTime.Text = date_time;
        fm.set_location( f_order );
      }
      else
      {
        // Unregisters from the main form before Close, so the empty form is not kept in the main
        // form's list.
        fm.msg_box_no_info("FPP");
        fm.remove_form(this);
        Close();
        return;
      }
    }
    //* =================================================================
    //  Ｆｏｒｍアンロード・イベント
    //* =================================================================
    private void formFPP_FormClosing(object sender, FormClosingEventArgs e)
    {
      // The list exists only when a file was read with at least one ID, so it is null when loading
      // stopped early.
      if( fpp_class_list != null )
      {
        for ( int i=0; i<fpp_class_list.Length; i++ )
        {
          if( fpp_class_list[i] != null )
            fpp_class_list[i].dispose();
        }
      }

      // Notifies the main form window by message before removing this form from its list.
      WinAPI.SendMessage(fm.Handle, wm_msg.WM_btn, class_const.BTN_FPP, 0);
      fm.remove_form( this );
    }
    //* =================================================================
    //  バックアップファイル読み込み
    //* =================================================================
    private int setup_fpp_info()
    {
      int ret;
      String fn;
      DSHMSG upp_dat;
      
      ret = -1;

      // One DSHMSG receives the file contents and is then passed by reference to get_id_count and
      // to every get_a_fpp call, with no index given.
      upp_dat = new DSHMSG();

      // Candidates are tried in the order 0, 1, 2, and the first whose get_bkup_data result is
      // positive wins; for example, if 0 fails and 1 succeeds, f_index becomes 1 and candidate 2
      // is never read.
      for ( int i=0; i<3; i++ )
      {
        fn = class_lib.make_bkup_file_name( i, bkup_file );
        if(class_bk_file.get_bkup_data( fn, ref upp_dat) > 0)
        {
          ret = 0;
          f_index = i;
          break;
        }
      }

      // ret is still -1 here only when all three candidates failed.
      if ( ret != 0 )
      {
        fm.out_log("FPP ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙがみつからないか、読み込みｴﾗｰを検出しました。");
        return -1;
      }

      id_count = class_bk_file.get_id_count(ref upp_dat, ref date_time);

      if( id_count > 0 )
      {
        id_list = new string[id_count];
        fpp_class_list = new PrilavelFPP[id_count];

        for ( int i=0; i<id_count; i++ )
        {
          fpp_class_list[i] = new PrilavelFPP();

          // A negative result means this program could not be parsed.
          ret = fpp_lib.get_a_fpp( ref upp_dat, fpp_class_list[i] );

          if ( ret < 0 )
          {
            fm.out_log("FPP ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙ上にｴﾗｰを検出しました。" + " - " + (i+1).ToString() + "番目" );
            // Zeroing the count discards the programs already parsed, so a single bad entry makes
            // the whole backup count as empty.
            id_count = 0;
            break;
          }

          id_list[i] = fpp_class_list[i].fppid;
        }
      }
      return id_count;
    }
    //* =================================================================
    //  FPPIDリストを表示する
    //* =================================================================
    private void disp_fppid_list()
    {
      row_count = calc_row_count();

      setup_dgv_list();
      disp_list();
    }
    //* =================================================================
    //  リスト行数カウント
    //* =================================================================
    private int calc_row_count()
    {
      int count;

      count = 0;
      // Mirrors the loops in disp_list; a program with two codes holding 3 and 0 parameters gives
      // 3 + 1 = 4 rows, and a program with no codes gives 1, so the two together need 5 rows.
      for ( int i=0; i<id_count; i++ )
      {
        if( fpp_class_list[i].ccode_count > 0 )
        {
          //*------------------------------
          for( int j=0; j<fpp_class_list[i].ccode_count; j++ )
          {
            if( fpp_class_list[i].ccode_list[j].para_count > 0 )
            {
              count += fpp_class_list[i].ccode_list[j].para_count;
            }
            else
            {
              count++;
            }
          }
          //*------------------------------
        }
        else
        {
          count++;
        }
      }

      return count;
    }
    //* =================================================================
    //  リスト表示
    //* =================================================================
    private void disp_list()
    {
      String str;
      int row;

      str = "";
      row = 0;
      // row advances only where a leaf row ends, so program fields land on the program's first row
      // and code text on the code's first row, leaving the rows below blank in those columns.
      for ( int i=0; i<id_count; i++ )
      {
        dgvList[0, row].Value = ( i+1 ).ToString();
        dgvList[CLM_ID, row].Value = fpp_class_list[i].fppid;
        dgvList[CLM_MDLN, row].Value = fpp_class_list[i].mdln;
        dgvList[CLM_SOFTREV, row].Value = fpp_class_list[i].softrev;
        dgvList[CLM_STATE, row].Value = fpp_class_list[i].state.ToString();

        //*------------------------------
        if( fpp_class_list[i].ccode_count > 0 )
        {
          for( int j=0; j<fpp_class_list[i].ccode_count; j++ )
          {
            // The code and parameter order columns show 0-based positions, unlike the 1-based
            // program number in column 0.
            dgvList[CLM_ORDER, row].Value = j.ToString();

            // Converts the raw code into display text using its stored format and size.
            str = PrilavelLib.PrilavelPtrToFmtDataString(
                  fpp_class_list[i].ccode_list[j].ccode,
                  fpp_class_list[i].ccode_list[j].ccode_format,
                  fpp_class_list[i].ccode_list[j].ccode_size);

            dgvList[CLM_CCODE, row].Value = str;

            if( fpp_class_list[i].ccode_list[j].para_count > 0 )
            {
              for( int m=0; m<fpp_class_list[i].ccode_list[j].para_count; m++ )
              {
                dgvList[CLM_ORDER2, row].Value = m.ToString();

                str = PrilavelLib.PrilavelPtrToFmtDataString(
                      fpp_class_list[i].ccode_list[j].para_list[m].value,
                      fpp_class_list[i].ccode_list[j].para_list[m].format,
                      fpp_class_list[i].ccode_list[j].para_list[m].size);

                dgvList[CLM_PARA, row].Value = str;

                row++;
              }
            }
            else
            {
              row++;
            }
          }
         //*------------------------------
        }
        else
        {
          row++;
        }
      }
      // Sizing runs after all cells are filled and uses row_count, the same count the grid was
      // created with.
      class_dgv.calc_dgv_width( this, dgvList, N_CLM, clm_size, row_count, class_const.ROW_LIMIT);
      class_dgv.calc_dgv_height( this, dgvList, class_const.ROW_HEIGHT, row_count, class_const.ROW_LIMIT );
      class_dgv.setup_dgv_align(dgvList, dgvList.RowCount, alig, N_CLM );
    }
    //* =================================================================
    //  リスト表示準備
    //* =================================================================
    private void setup_dgv_list()
    {
      // The row count must be set before disp_list writes cells, because indexing a row at or
      // beyond RowCount throws.
      dgvList.RowCount = row_count;

      class_dgv.dgv_init(dgvList, N_CLM, row_count, class_const.ROW_HEIGHT, class_const.cl_FPP_header);
      class_dgv.setup_dgv_list(dgvList, N_CLM, this.clm_size, this.header, this.alig,
                               class_const.cl_number, class_const.cl_item);
    }
  }
}
