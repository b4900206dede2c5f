/*
 * Covers the main window apart from its list contents. Start and close read and write backup.txt
 * (engine index, then folder) and back_dir.txt. The file dialog picks the folder every list window
 * reads. A button opens at most one window, and the window menu cascades and closes them. The log
 * window keeps a line count and writes each line to Eng4ClassDemo.log with a time stamp. The tree
 * menu and PrilavelDecode dump the items of a file. The about box reads the exe in the start
 * folder. The help menu hands a page path to the IE_PROGRAM browser.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using static CaltaRa.Tests.Secs;

namespace CaltaRa.Tests
{
    /// <summary>
    /// The main window, its menus and the log window.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>
        /// FileShare.ReadWrite lets the read succeed while the program may still hold the log file
        /// open for writing.
        /// </summary>
        static string Read(string path)
        {
            using (var s = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var r = new StreamReader(s))
            {
                return r.ReadToEnd();
            }
        }

        [Fact]
        public void Start_opens_main_and_log_window_and_keeps_engine_and_folder()
        {
            using (var app = new App(start: false))
            {
                string other = Path.Combine(app.Root, "other");
                File.WriteAllText(Path.Combine(app.Dir, "backup.txt"), "0\n" + other + "\n");
                app.Start();
                var engine = (ComboBox)app.Main.Controls.Find("cbEngine", true)[0];
                var dir = app.Main.Controls.Find("edtDir", true)[0];
                Assert.True(app.Main.Visible);
                Assert.True(app.LogWindow.Visible);
                Assert.Equal(0, engine.SelectedIndex);
                Assert.Equal(0, formMain.ENG_TYPE);
                Assert.Equal(other, dir.Text);
                Assert.Equal(app.Backup, app.Main.get_bkup_dir());

                engine.SelectedIndex = 2;
                app.Main.Close();
                Assert.Equal(new[] { "2", other }, File.ReadAllLines(Path.Combine(app.Dir, "backup.txt")));
                Assert.Equal(new[] { other }, File.ReadAllLines(Path.Combine(app.Dir, "back_dir.txt")));
            }
        }

        [Fact]
        public void Exit_menu_closes_the_program_like_the_close_box()
        {
            using (var app = new App())
            {
                File.Delete(Path.Combine(app.Dir, "back_dir.txt"));
                app.Menu("終了(&X)");
                Assert.True(app.Main.IsDisposed);
                Assert.Equal(new[] { app.Backup }, File.ReadAllLines(Path.Combine(app.Dir, "back_dir.txt")));
            }
        }

        [Fact]
        public void The_folder_of_the_chosen_file_is_read_by_every_list_window()
        {
            using (var app = new App())
            {
                string other = Path.Combine(app.Root, "other");
                Directory.CreateDirectory(other);
                app.DialogFile = Secs.Write(other, "ce_bkup0.bkp", L(U4(7), A("E7"), U4(1), L()));
                app.Click("btnDir");
                Assert.Equal(other, app.Main.Controls.Find("edtDir", true)[0].Text);
                var f = app.Open<formCE>("btnCE");
                Assert.Equal("E7", App.Rows(App.Grid(f))[0][1]);
            }
        }

        [Fact]
        public void A_second_click_brings_the_open_window_forward_and_closing_frees_the_button()
        {
            using (var app = new App())
            {
                app.Write("rp_bkup0.bkp", L(U4(1), A("RP1"), L()));
                var first = app.Open<formReport>("btnReport");
                Assert.Same(first, app.Open<formReport>("btnReport"));
                Assert.Single(Application.OpenForms.OfType<formReport>());

                first.Close();
                var second = app.Open<formReport>("btnReport");
                Assert.NotNull(second);
                Assert.NotSame(first, second);
            }
        }

        [Fact]
        public void Window_menu_cascades_the_list_windows_below_the_main_window_and_closes_them()
        {
            using (var app = new App())
            {
                app.Write("rp_bkup0.bkp", L(U4(1), A("RP1"), L()));
                app.Write("pp_bkup0.bkp", L(U4(1), A("PP-1"), A("B")));
                app.Write("ce_bkup0.bkp", L(U4(7), A("E7"), U4(1), L()));
                var rp = app.Open<formReport>("btnReport");
                var pp = app.Open<formPP>("btnPP");
                rp.Left = pp.Left = 600;
                app.Menu("重ねて表示(&M)");
                int bottom = app.Main.Top + app.Main.Height;
                Assert.Equal(new[] { bottom, app.Main.Left }, new[] { rp.Top, rp.Left });
                Assert.Equal(new[] { bottom + 18, app.Main.Left + 18 }, new[] { pp.Top, pp.Left });

                rp.Close();
                var ce = app.Open<formCE>("btnCE");
                // f_list is private, so its order list is read by reflection. The closed window
                // has left it and the new one is appended, giving pp then ce in the first count
                // entries.
                var list = (FormList)typeof(formMain).GetField("f_list", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app.Main);
                Assert.Equal(new Form[] { pp, ce }, list.order_list.Take(list.count).Select(i => list.f_list[i]));

                // Closing all disposes every list window, and the PP button opens a fresh one
                // afterwards.
                app.Menu("全変数画面を閉じる(&Q)");
                Assert.True(rp.IsDisposed && pp.IsDisposed && ce.IsDisposed);
                Assert.NotNull(app.Open<formPP>("btnPP"));
            }
        }

        [Fact]
        public void Log_window_shows_counts_and_writes_each_line_with_a_time_stamp()
        {
            using (var app = new App())
            {
                var log = app.LogWindow;
                var count = log.Controls.Find("labCount", true)[0];
                app.Main.out_log("first line");
                int first = int.Parse(count.Text);
                app.Main.out_log("second line");
                Assert.Equal("first line\r\nsecond line\r\n", app.Log);
                Assert.Equal((first + 1).ToString(), count.Text);
                Assert.Matches(new Regex(@"^\d{4}/\d\d/\d\d \d\d:\d\d:\d\d\.\d{3} first line\r?\n\d{4}/\d\d/\d\d \d\d:\d\d:\d\d\.\d{3} second line\r?\n\z"),
                    Read(Path.Combine(app.Dir, "Eng4ClassDemo.log")));

                App.Press(log, "btnErase");
                Assert.Equal("", app.Log);
                Assert.Equal((first + 1).ToString(), count.Text);
            }
        }

        [Fact]
        public void Tree_menu_dumps_every_item_of_the_chosen_file_into_the_log()
        {
            using (var app = new App())
            {
                app.DialogFile = Secs.Write(app.Backup, "any.bkp", L(U4(7), A("x"), L()), L(B(1, 255), I2(-2)));
                app.Menu("ﾂﾘｰ構造で表示(&T)");
                Assert.Equal(string.Join("\r\n",
                    "<L [2]",
                    "  <A [16] \"2026121812000000\">",
                    "  <L [2]",
                    "    <L [3]",
                    "      <U4 [1] 7>",
                    "      <A [1] \"x\">",
                    "      <L [0]",
                    "    <L [2]",
                    "      <B [2] 0x01 0xFF>",
                    "      <I2 [1] -2>", ""), app.Log);
                Assert.Contains("<U4 [1] 7>", Read(Path.Combine(app.Dir, "Eng4ClassDemo.log")));
            }
        }

        [Fact]
        public void Item_dump_of_a_file_that_ends_early_sends_what_it_read_and_fails()
        {
            using (var app = new App())
            {
                byte[] whole = Secs.Bytes(L(U4(7), A("x")));
                string cut = Path.Combine(app.Backup, "cut.bkp");
                File.WriteAllBytes(cut, whole.Take(whole.Length - 3).ToArray());
                Assert.True(formMain.PrilavelDecode(cut, app.LogWindow.Handle, wm_msg.WM_log) < 0);
                Assert.Equal("<L [2]\r\n  <A [16] \"2026121812000000\">\r\n  <L [1]\r\n    <L [2]\r\n      <U4 [1] 7>\r\n", app.Log);
                Assert.True(formMain.PrilavelDecode(Path.Combine(app.Backup, "none.bkp"), app.LogWindow.Handle, wm_msg.WM_log) < 0);
            }
        }

        [Fact]
        public void About_box_shows_caption_exe_name_version_and_exe_time()
        {
            using (var app = new App())
            {
                string exe = Path.Combine(app.Dir, "CaltaRa.exe");
                File.Copy(typeof(formMain).Assembly.Location, exe);
                app.Menu("ﾊﾞｰｼﾞｮﾝ情報(&V)");
                var help = App.Shown<formHelp>();
                Assert.Equal("情報バックアップ・ファイル参照プログラム情報", help.Text);
                Assert.Equal("CaltaRa.exe", help.Controls.Find("labExe", true)[0].Text);
                Assert.Contains("PrilavelSeeBack Version-1.1", help.Controls.Find("txtVersion", true)[0].Text);
                Assert.Equal("生成日時 " + File.GetLastWriteTime(exe), help.Controls.Find("t_exe", true)[0].Text);
            }
        }

        [Fact]
        public void Help_menu_opens_the_help_page_beside_the_start_folder_in_the_browser()
        {
            string browser = formMain.IE_PROGRAM;
            using (var app = new App(start: false))
            {
                string repo = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
                string doc = Path.Combine(app.Root, "doc");
                Directory.CreateDirectory(doc);
                foreach (string page in Directory.GetFiles(Path.Combine(repo, "doc")))
                {
                    File.Copy(page, Path.Combine(doc, Path.GetFileName(page)));
                }
                string opened = Path.Combine(app.Root, "opened.txt");
                formMain.IE_PROGRAM = Path.Combine(app.Root, "browser.sh");
                File.WriteAllText(formMain.IE_PROGRAM, "#!/bin/sh\nprintf '%s' \"$1\" > " + opened + "\n");
                Process.Start("chmod", "+x " + formMain.IE_PROGRAM).WaitForExit();
                app.Start();

                app.Menu("ﾍﾙﾌﾟ(&H)");
                // Polls for up to 100 × 50 ms, 5 seconds, since the browser runs as a separate
                // process.
                for (int i = 0; i < 100 && !File.Exists(opened); i++) { System.Threading.Thread.Sleep(50); }
                Assert.Equal(0, app.Boxes);
                string page_path = File.ReadAllText(opened).Trim();
                // The argument is HINT_HTM in the start folder, and the page it names has to exist
                // and hold the program title.
                Assert.Equal(app.Dir + "\\" + formMain.HINT_HTM, page_path);
                Assert.Contains("情報バックアップ・ファイル参照プログラム", File.ReadAllText(page_path));
            }
            formMain.IE_PROGRAM = browser;
        }
    }
}
