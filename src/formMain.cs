/*
 * Main window of the backup viewer: it remembers the engine type and backup folder between runs
 * and opens one list window per information kind. On load it reads back_dir.txt and backup.txt,
 * sets up class_bk_file for the chosen folder, and opens the log window. Each button keeps at most
 * one window of its kind, held in its own field. A child window registers through set_form_info,
 * can be placed with set_location, and reports its closing by posting message 3009 with its kind
 * number, which clears the field and re-enables the button. On closing, both settings files are
 * written again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace CaltaRa
{
    public partial class formMain : Form
    {
        /// <summary>
        /// Engine indexes, in the same order as the cbEngine items PRILAVELEng3, PRILAVELEng4 and PRILAVELGemLib,
        /// so a combo index can be stored straight into ENG_TYPE.
        /// </summary>
        public const int K_PRILAVELEng3 = 0;
        public const int K_PRILAVELEng4 = 1;
        public const int K_PRILAVELGemLib = 2;
        /// <summary>
        /// Filled once at load with the startup current directory; backup.txt and the help page are
        /// resolved from it even if the current directory changes later.
        /// </summary>
        public static string BASE_DIR = "";
        /// <summary>
        /// Starts as K_PRILAVELEng4 and is rewritten whenever the combo selection changes.
        /// </summary>
        public static int ENG_TYPE = K_PRILAVELEng4;
        public static string IE_PROGRAM = @"C:\Program Files\Internet Explorer\IEXPLORE.EXE";
        public static string HINT_HTM = @"..\doc\PRILAVEL-SEEBACK-12-30804-01ーDSH-BackupFile.htm";

        /// <summary>
        /// Kind numbers of the list windows; child windows send them back as the WParam of message
        /// 3009, and formVariable also gets one as vtype.
        /// </summary>
        const int K_EC = 0;
        const int K_SV = 1;
        const int K_DVVAL = 2;
        const int K_CE = 3;
        const int K_Report = 4;
        const int K_PP = 5;
        const int K_FPP = 6;
        const int K_Recipe = 7;
        const int K_Prj = 8;
        const int K_Cj = 9;
        const int K_Carier = 10;
        const int K_Substr = 11;
        public enum FORM_KIND_NO { PP = K_PP, RCP = K_Recipe, PRJ = K_Prj }

        /// <summary>
        /// Two-line settings file in BASE_DIR: first the engine combo index, then the directory
        /// text.
        /// </summary>
        const string BKUP_SAVE_FILE = "backup.txt";
        public formMain fm = null;
        public string base_dir,bkup_dir;
        formLog flog = null;
        StreamWriter strmW = null;
        StreamReader strmR = null;
        /// <summary>
        /// Registry of open child windows and their grids, indexed by the slot number that put_form
        /// returns.
        /// </summary>
        FormList f_list = new FormList();
        /// <summary>
        /// A null field means no window of that kind is open; enable_btn sets it back to null when
        /// the window reports closing.
        /// </summary>
        formVariable f_ec, f_sv, f_dv;
        formCE f_ce = null;
        formReport f_rp = null;
        formPP f_pp = null;
        formFPP f_fpp=null;
        formRecipe f_rcp = null;
        formPrj f_prj = null;
        formCj f_cj = null;
        formCar f_car = null;
        formSubst f_subst = null;
        /// <summary>
        /// Relative name, so it resolves against whatever the current directory is when it is read
        /// or written.
        /// </summary>
        string FILE_NAME_BACK_DIR = "back_dir.txt";

        public formMain()
        {
            InitializeComponent();
        }

        private void formMain_Load(object sender, EventArgs e)
        {
            this.Top = 0;
            this.Left = 0;
            // Must run before restore_engine_index and the help menu, which both build paths from
            // BASE_DIR.
            BASE_DIR = System.IO.Directory.GetCurrentDirectory();
            flog = new formLog();
            flog.fm = this;
            flog.Icon = this.Icon;
            flog.Show();
            // Setting SelectedIndex also raises SelectedIndexChanged, which writes the same index
            // into ENG_TYPE.
            this.cbEngine.SelectedIndex = ENG_TYPE = K_PRILAVELEng4;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;

            Rectangle r = Screen.PrimaryScreen.Bounds;
            class_const.SCREEN_WIDTH = r.Width;
            class_const.SCREEN_HEIGHT = r.Height;
            // Usable bottom edge, 60 pixels above the screen bottom; for a 1080-pixel screen it is
            // 1020.
            class_const.CLIENT_BOTTOM = class_const.SCREEN_HEIGHT - 30 - 30;
            fm = this;
             base_dir = Environment.CurrentDirectory;
           // Default folder, kept only when back_dir.txt is missing or empty (restore_back_dir
           // returns -1).
           bkup_dir = this.edtDir.Text = @"\dsheng4\backup";
           if (restore_back_dir() == 0)
           { bkup_dir = this.edtDir.Text; }
            class_bk_file.init_class_bk_file(bkup_dir);
            HSMS.init_icode_name();
            v_lib.fm_h = this.Handle;

            // Height taken by the border and title bar; with ClientSize 93 and Height 132 it would
            // be 39.
            class_const.TITLE_BAR_H = this.Height - this.ClientSize.Height;
            // Runs after bkup_dir and class_bk_file are set up, so a directory line in backup.txt
            // changes only the text box, not bkup_dir.
            restore_engine_index();

        }
        private void restore_engine_index()
        {
            int w;
            string s1;
            string fn = formMain.BASE_DIR + "\\" + BKUP_SAVE_FILE;

            w = -1;


            // A missing file leaves the combo and text box unchanged.
            if (System.IO.File.Exists(fn))
            {
                strmR = new System.IO.StreamReader(fn);

                if ((s1 = strmR.ReadLine()) != null)
                { w = System.Convert.ToInt32(s1);
                    if (w >= 0 && w < 3)
                    {
                        this.cbEngine.SelectedIndex = w;
                        formMain.ENG_TYPE = w;
                    }
        
                }
                if ((s1 = strmR.ReadLine()) != null)
                {
                    this.edtDir.Text = s1;
                }

                strmR.Close();
                
            }


        }
        private void save_engine_index()
        {
            string fn = formMain.BASE_DIR + "\\" + BKUP_SAVE_FILE;
            // Overwrites any earlier file; the line order must match what restore_engine_index
            // reads.
            strmW = new System.IO.StreamWriter(fn);
            string s1 = this.cbEngine.SelectedIndex.ToString();
            strmW.WriteLine(s1);
            s1 = this.edtDir.Text;
            strmW.WriteLine(s1);
            strmW.Close();

        }
        private void formMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // back_dir.txt is written relative to the current directory at closing time, while
            // backup.txt always goes to BASE_DIR.
            save_back_dir();
            save_engine_index();
            flog.tag = 2;
        }
        //---------------------------------------------------------------------
        int restore_back_dir()
        {
            // Returns 0 when a directory line was read into edtDir, and -1 when the file is
            // missing or empty.
            int ret = 0;
            if (!System.IO.File.Exists(FILE_NAME_BACK_DIR))
            {
                return -1;
            }
            StreamReader strmR = new System.IO.StreamReader(FILE_NAME_BACK_DIR);
            string s;
            if (((s = strmR.ReadLine()) != null))
            {
                edtDir.Text = s;
            }
            else { ret = -1; }

            strmR.Close();
            return ret;
        }
        //---------------------------------------------------------------------
        void save_back_dir()
        {
            StreamWriter strmW = new StreamWriter(FILE_NAME_BACK_DIR);
            strmW.WriteLine(edtDir.Text);
            strmW.Close();
        }

        private void btnDir_Click(object sender, EventArgs e)
        {
            // The dialog opens on this file name in bkup_dir; only the folder of the chosen file
            // is kept.
            string bk="sv_bkup0.bkp";
            string fn = class_dialog.open_dlg(dlgOpen,bk, bkup_dir,   "情報ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙ(*.bkp)",
                 "ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙ(*.bkp)|*.bkp|All files(*.*)|*.*");
            // An empty string from open_dlg is treated as a cancelled dialog, and nothing changes.
            if (fn != "")
            {
                this.edtDir.Text = System.IO.Path.GetDirectoryName(fn);
                bkup_dir = this.edtDir.Text;
                // Re-run so that class_bk_file uses the new folder.
                class_bk_file.init_class_bk_file(bkup_dir);
            }
        }

        private void btnEC_Click(object sender, EventArgs e)
        {
            // A second click on the button does not open another window; it brings the existing
            // one to the front.
            if (f_ec == null)
            {
                f_ec = new formVariable();
                f_ec.vtype = K_EC;
                f_ec.fm = this;
                f_ec.Show();
            }
            else
            { f_ec.Focus(); }
        }

        private void btnSV_Click(object sender, EventArgs e)
        {
            if (f_sv == null)
            {
                f_sv = new formVariable();
                f_sv.vtype = K_SV;
                f_sv.fm = this;
                f_sv.Show();
            }
            else
            { f_sv.Focus(); }
        }

        private void btnDVVAL_Click(object sender, EventArgs e)
        {
            if (f_dv == null)
            {
                f_dv = new formVariable();
                f_dv.vtype = K_DVVAL;
                f_dv.fm = this;
                f_dv.Show();
            }
            else
            { f_dv.Focus(); }
        }

        private void btnCE_Click(object sender, EventArgs e)
        {
            if (f_ce == null)
            {
                f_ce = new formCE();
                f_ce.fm = this;
                f_ce.Show();
            }
            else
            { f_ce.Focus(); }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            if (f_rp == null)
            {
                f_rp = new formReport();
                f_rp.fm = this;
                f_rp.Show();
            }
            else
            { f_rp.Focus(); }

        }

        private void btnPP_Click(object sender, EventArgs e)
        {
            if (f_pp == null)
            {
                f_pp = new formPP();
                f_pp.fm = this;
                f_pp.Show();
            }
            else
            { f_pp.Focus(); }
        }

        private void btnFPP_Click(object sender, EventArgs e)
        {
            if (f_fpp == null)
            {
                f_fpp = new formFPP();
                f_fpp.fm = this;
                f_fpp.Show();
            }
            else
            { f_fpp.Focus(); }
        }

        private void btnRCP_Click(object sender, EventArgs e)
        {
            if (f_rcp == null)
            {
                f_rcp = new formRecipe();
                f_rcp.fm = this;
                f_rcp.Show();
            }
            else
            { f_rcp.Focus(); }
        }
        private void btnPJ_Click(object sender, EventArgs e)
        {
            if (f_prj == null)
            {
                f_prj = new formPrj();
                f_prj.fm = this;
                f_prj.Show();
            }
            else
            { f_prj.Focus(); }
        }
        private void btnCJ_Click(object sender, EventArgs e)
        {
            if (f_cj == null)
            {
                f_cj = new formCj();
                f_cj.fm = this;
                f_cj.Show();
            }
            else
            { f_cj.Focus(); }
        }

        private void btnCarrier_Click(object sender, EventArgs e)
        {
            if (f_car == null)
            {
                f_car = new formCar();
                f_car.fm = this;
                f_car.Show();
            }
            else
            { f_car.Focus(); }
        }

        private void btnSubstrate_Click(object sender, EventArgs e)
        {
            if (f_subst == null)
            {
                f_subst = new formSubst();
                f_subst.fm = this;
                f_subst.Show();
            }
            else
            { f_subst.Focus(); }
        }

        /// <summary>
        /// Registers the window and its grid in f_list, fixes its border and icon, disables
        /// maximizing and returns the slot number used by set_location.
        /// </summary>
        public int set_form_info(Form f, DataGridView dgv)
        {
            int list_no = f_list.put_form( f,dgv);
            f.FormBorderStyle = FormBorderStyle.FixedSingle;
            f.Icon = fm.Icon;
            f.MaximizeBox = false;
            class_lib.DoBeep(1);
            return list_no;
        }
        public void set_location(int x)
        {
            // Windows cascade below the main window: slot x moves down by x times LOC_Y_D and
            // right by x times LOC_X_D from the main window's bottom-left corner.
            int t = f_list.f_list[x].Top = this.Top + this.Height + (x * class_const.LOC_Y_D);
            f_list.f_list[x].Left = this.Left + (x * class_const.LOC_X_D);
            int h = f_list.f_list[x].Height;
            f_list.f_list[x].Focus();
           
            // Example with CLIENT_BOTTOM 1020: t 700 and h 400 give a bottom of 1100, so dh is 80
            // and the height becomes 320; the grid is then shortened so its bottom plus 35 pixels
            // stays inside the window.
            if (t + h > class_const.CLIENT_BOTTOM)
            {
                int dh = (t + h) - class_const.CLIENT_BOTTOM;
                f_list.f_list[x].Height = h - dh;
                if (f_list.dgv_list[x] != null)
                {
                    if (f_list.dgv_list[x].Top + f_list.dgv_list[x].Height+35 > f_list.f_list[x].Height)
                    { f_list.dgv_list[x].Height = f_list.f_list[x].Height - f_list.dgv_list[x].Top-35; }
                }

            }


        }
        public void remove_form(Form f)
        {
            f_list.del_form(f);
        }
        private void btnReorder_Click(object sender, EventArgs e)
        {
            // The count is read once and every registered slot is placed again, from 0 upward.
            int maxx = f_list.count;
            for (int i = 0; i < maxx; i++) { set_location(i); }
        }
        public string get_bkup_dir()
        {
            return this.bkup_dir;
        }
        public bool exists_bkup_file(string fname)
        {
            // Joined with a backslash, so bkup_dir is expected without a trailing separator.
            string s = bkup_dir + "\\" + fname;
            return System.IO.File.Exists(s) ;

        }

        public void out_log(string str)
        {
            flog.log(str);
        }
        public void msg_box_no_info(string vname)
        {
            System.Windows.Forms.MessageBox.Show(vname+"情報ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙ : 存在しないか、あるいは読込みｴﾗｰを検出しました。");
        }

        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
        protected override void WndProc(ref Message m)
        {
            int x;

            switch (m.Msg)
            {
                // A child window posts 3009 with its kind number in WParam when it closes; the
                // message is still passed to base.WndProc afterwards.
                case wm_msg.WM_btn:
                    x = ((int)m.WParam);
                    enable_btn(x);
                    break;
                case wm_msg.WM_LOG:
                    string s = Marshal.PtrToStringAnsi(m.WParam);
                    break;
            }

            base.WndProc(ref m);
        }
        void enable_btn(int x)
        {
            // An unknown kind number matches default and changes nothing.
            switch (x)
            {
                default:
                    break;
                // Clearing the field lets the next button click create a fresh window.
                case K_EC: this.btnEC.Enabled = true; f_ec = null; break;
                case K_SV: this.btnSV.Enabled = true; f_sv = null; break;
                case K_DVVAL: this.btnDVVAL.Enabled = true; f_dv = null; break;
                case K_CE: this.btnCE.Enabled = true; f_ce = null; break;
                case K_Report: this.btnReport.Enabled = true; f_rp = null; break;
                case K_PP: this.btnPP.Enabled = true; f_pp = null; break;
                case K_FPP: this.btnFPP.Enabled = true; f_fpp= null; break;
                case K_Recipe : this.btnRCP.Enabled = true; f_rcp = null; break;
                case K_Prj: this.btnPJ.Enabled = true; f_prj = null; break;
                case K_Cj: this.btnCJ.Enabled = true; f_cj = null; break;
                case K_Carier: this.btnCarrier.Enabled = true; f_car = null; break;
                case K_Substr: this.btnSubstrate.Enabled = true; f_subst = null; break;
            }
        }

        private void menuLayou_Click(object sender, EventArgs e)
        {
            int maxx = f_list.count;
            for (int i = 0; i < maxx; i++) { set_location(i); }
        }

        private void menuCloseAll_Click(object sender, EventArgs e)
        {
            // The count is taken before the loop and slot 0 is closed on every pass, so each close
            // is expected to drop that window from f_list and move the next one into slot 0.
            int maxx = f_list.count;
            {
                for (int i = 0; i < maxx; i++)
                { f_list.f_list[0].Close(); }
            }
        }

        private void menuHelpDoc_Click(object sender,  EventArgs e)
        {
            string cd = System.Environment.CurrentDirectory;

            // Switches to BASE_DIR so the relative help path is resolved from the program folder;
            // the earlier directory is restored on both exits.
            Environment.CurrentDirectory = formMain.BASE_DIR;
            string t= Environment.CurrentDirectory + "\\" + formMain.HINT_HTM;
            if(!File.Exists(t))
            {
                MessageBox.Show("!! " +t+ " ﾌｧｲﾙが見つかりませんでした。");
                Environment.CurrentDirectory = cd;
                return;
            }
            var info = new ProcessStartInfo();
            info.FileName = formMain.IE_PROGRAM;
            // The path is passed to the browser as its only argument, quoted so that spaces and
            // backslashes in it stay.
            info.Arguments = "\"" + t + "\"";
            Process.Start(info);
            Environment.CurrentDirectory = cd;


        }

        private void menuTreeDsip_Click(object sender, EventArgs e)
        {
            string fn;

            // Unlike btnDir, the dialog here suggests no file name.
            fn = class_dialog.open_dlg(dlgOpen, "", bkup_dir, "情報ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙ(*.bkp)",
                   "ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙ(*.bkp)|*.bkp|All files(*.*)|*.*");
            if (fn != "")
            {
                if (!File.Exists(fn))
                { MessageBox.Show(fn+" がみつかりません。"); return; }

                // The native decoder gets the chosen file, the log window handle and message id
                // 3001.
                formMain.PrilavelDecode(fn, flog.Handle, wm_msg.WM_log);
            }

          }

        private void cbEngine_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only ENG_TYPE changes here; the file is written at closing time.
            formMain.ENG_TYPE = this.cbEngine.SelectedIndex;
        }

        private void 終了XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void menuVersion_Click(object sender, EventArgs e)
        {
            formHelp fh = new formHelp();
            fh.Show();

        }
        [System.Runtime.InteropServices.DllImport("PrilavelSeeBackDll.dll", EntryPoint = "_PrilavelDecode@12", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]

        public static extern int PrilavelDecode(string sname, IntPtr m_h, int msgid);
    }
}
