/*
 * Exercises each list button of the main window against backup files built with the Secs helpers
 * (L for list, A, U1–U4, I2, I4, F4, B, Bool) and written into App's backup folder. Each test
 * opens a window through App.Open, checks its title, file name and date fields, and compares the
 * dgvList grid cell by cell as text. The tests therefore pin down how each window splits a
 * record's nested lists into extra rows, which columns stay blank on those rows, and how values
 * are formatted. The last test covers a missing file, a bad record, a cut file and records of the
 * wrong shape, and checks that the button works again after each refusal.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static CaltaRa.Tests.Secs;

namespace CaltaRa.Tests
{
    /// <summary>
    /// Each list button, on backup files written here, as the main window opens them.
    /// </summary>
    public class ListWindowTests
    {
        /// <summary>
        /// Picks cells by index, e.g. Cells(row, 5, 6, 7) returns the attribute index, name and
        /// value of a control job row.
        /// </summary>
        static string[] Cells(string[] row, params int[] columns)
        {
            return columns.Select(c => row[c]).ToArray();
        }

        /// <summary>
        /// Secs.Write gives every file the same header time, so every window shows the same date
        /// text.
        /// </summary>
        static void AssertFileAndDate(Form f, string file)
        {
            Assert.Equal(file, f.Controls.Find("edtFile", true)[0].Text);
            Assert.Equal("2026/12/18 12:00:00", f.Controls.Find("edtDateTime", true)[0].Text);
        }

        [Fact]
        public void EC_lists_number_name_id_format_value_and_child_ids()
        {
            using (var app = new App())
            {
                app.Write("EC_bkup0.bkp",
                    L(U4(1), A("MaxTemp"), U4(100), L(L(B(1), U4(200), U4(0))), L(L(A("TempHigh"), U4(5001))),
                      L(U2(2026), U2(12), U2(5), U2(18), U2(12), U2(0), U2(0), U2(0))),
                    L(U4(2), A("RecipeName"), A("RCP-A"), L(), L()),
                    L(U4(3), A("Group"), L(), L(U4(1), U4(2)), L(), L()),
                    L(U4(4), A("Gain"), U4(36), F4(1.5f), L(), L(), L()));
                // The EC button reads EC_bkup0.bkp from the backup folder.
                var f = app.Open<formVariable>("btnEC");
                var rows = App.Rows(App.Grid(f));
                Assert.Equal("EC 装置定数の参照", f.Text);
                AssertFileAndDate(f, "EC_bkup0.bkp");
                Assert.Equal(5, rows.Length);
                Assert.Equal(new[] { "1", "MaxTemp", "1", "U4", "100" }, rows[0]);
                Assert.Equal(new[] { "2", "RecipeName", "2", "A", "\"RCP-A\"" }, rows[1]);
                Assert.Equal(new[] { "3", "Group", "3", "L", "" }, rows[2]);
                Assert.Equal("1 2 ", rows[3][4]);
                // The Gain record carries seven items with a U4 before its F4; the grid shows the
                // F4 as its format and value.
                Assert.Equal(new[] { "4", "Gain", "4", "F4", "1.5" }, rows[4]);
            }
        }

        [Fact]
        public void SV_reads_the_next_file_when_the_first_is_missing()
        {
            using (var app = new App())
            {
                app.Write("SV_bkup1.bkp", L(U4(10), A("Clock"), A("2026121812000000"), L(), L()));
                var f = app.Open<formVariable>("btnSV");
                AssertFileAndDate(f, "SV_bkup1.bkp");
                Assert.Equal(new[] { "1", "Clock", "10", "A", "\"2026121812000000\"" }, App.Rows(App.Grid(f)).Single());
            }
        }

        [Fact]
        public void DV_lists_data_variables()
        {
            using (var app = new App())
            {
                app.Write("DV_bkup0.bkp", L(U4(20), A("Count"), I4(-5), L(), L()));
                var f = app.Open<formVariable>("btnDVVAL");
                Assert.Equal("DVVAL 装置データ変数の参照", f.Text);
                Assert.Equal(new[] { "1", "Count", "20", "I4", "-5" }, App.Rows(App.Grid(f)).Single());
            }
        }

        [Fact]
        public void CE_lists_events_with_one_row_per_linked_report()
        {
            using (var app = new App())
            {
                app.Write("ce_bkup0.bkp",
                    L(U4(100), A("ProcessStart"), U4(1), L(L(A("RP1"), U4(1)), L(A("RP2"), U4(2)))),
                    L(U4(101), A("ProcessEnd"), U4(0), L()));
                var f = app.Open<formCE>("btnCE");
                AssertFileAndDate(f, "ce_bkup0.bkp");
                Assert.Equal(new[] {
                    new[] { "1", "ProcessStart", "100", "o", "0", "RP1", "1" },
                    new[] { "", "", "", "", "1", "RP2", "2" },
                    new[] { "2", "ProcessEnd", "101", "x", "", "", "" } }, App.Rows(App.Grid(f)));
            }
        }

        [Fact]
        public void Report_takes_one_row_per_linked_variable_and_one_without()
        {
            using (var app = new App())
            {
                app.Write("rp_bkup0.bkp",
                    L(U4(1), A("RP1"), L(L(A("Clock"), U4(10)), L(A("Count"), U4(20)))),
                    L(U4(2), A("RP2"), L()));
                var f = app.Open<formReport>("btnReport");
                AssertFileAndDate(f, "rp_bkup0.bkp");
                Assert.Equal(new[] {
                    new[] { "1", "RP1", "1", "0", "Clock", "10" },
                    new[] { "", "", "", "1", "Count", "20" },
                    new[] { "2", "RP2", "2", "", "", "" } }, App.Rows(App.Grid(f)));
            }
        }

        [Fact]
        public void PP_lists_programs()
        {
            using (var app = new App())
            {
                app.Write("pp_bkup0.bkp", L(U4(1), A("PP-1"), A("BODY1")), L(U4(0), A("PP-2"), A("")));
                var f = app.Open<formPP>("btnPP");
                AssertFileAndDate(f, "pp_bkup0.bkp");
                Assert.Equal(new[] {
                    new[] { "1", "PP-1", "\"BODY1\"", "1" },
                    new[] { "2", "PP-2", "\"\"", "0" } }, App.Rows(App.Grid(f)));
            }
        }

        [Fact]
        public void FPP_lists_program_command_code_and_parameter_rows()
        {
            using (var app = new App())
            {
                app.Write("fpp_bkup0.bkp",
                    L(U4(1), A("FPP-1"), A("MDL"), A("1.0"),
                      L(L(U2(7), L(A("x"), I2(-3, 4))), L(A("CC2"), L()))),
                    L(U4(2), A("FPP-2"), A("MDL"), A("1.1"), L()));
                var f = app.Open<formFPP>("btnFPP");
                AssertFileAndDate(f, "fpp_bkup0.bkp");
                Assert.Equal(new[] {
                    new[] { "1", "FPP-1", "MDL", "1.0", "1", "0", "7", "0", "x" },
                    new[] { "", "", "", "", "", "", "", "1", "-3 4" },
                    new[] { "", "", "", "", "", "1", "CC2", "", "" },
                    new[] { "2", "FPP-2", "MDL", "1.1", "2", "", "", "", "" } }, App.Rows(App.Grid(f)));
            }
        }

        [Fact]
        public void Recipe_takes_one_row_per_attribute()
        {
            using (var app = new App())
            {
                app.Write("rcp_bkup0.bkp",
                    L(U4(1), A("RCP-A"), L(L(A("Temp"), F4(2.5f)), L(A("Wet"), Bool(1))), A("rbody")),
                    L(U4(2), A("RCP-B"), L(), A("")));
                var f = app.Open<formRecipe>("btnRCP");
                AssertFileAndDate(f, "rcp_bkup0.bkp");
                Assert.Equal(new[] {
                    new[] { "1", "RCP-A", "1", "rbody", "0", "Temp", "2.5" },
                    new[] { "", "", "", "", "1", "Wet", "true" },
                    new[] { "2", "RCP-B", "2", "", "", "", "" } }, App.Rows(App.Grid(f)));
            }
        }

        [Fact]
        public void PJ_lists_process_jobs()
        {
            using (var app = new App())
            {
                app.Write("prj_bkup0.bkp",
                    L(A("PJ-1"), U4(13), L(A("CAR1"), A("CAR2")), U4(1), A("RCP-A"), U4(1), L(U4(100), U4(101))),
                    L(A("PJ-2"), U4(14), L(), U4(2), A("RCP-B"), U4(0), L()));
                var f = app.Open<formPrj>("btnPJ");
                AssertFileAndDate(f, "prj_bkup0.bkp");
                Assert.Equal(new[] {
                    new[] { "1", "PJ-1", "13", "CAR1, CAR2", "RCP-A", "1", "1", "100, 101" },
                    new[] { "2", "PJ-2", "14", "", "RCP-B", "2", "0", "" } }, App.Rows(App.Grid(f)));
            }
        }

        [Fact]
        public void CJ_lists_jobs_and_a_selected_job_shows_its_attribute_grids()
        {
            using (var app = new App())
            {
                app.Write("cj_bkup0.bkp",
                    L(U4(0), U4(1), U4(0), A("OBJSPEC"), U4(0), A("ControlJob"), A("CJ-1"), L(
                        L(A("ObjID"), A("CJ-1")),
                        L(A("CarrierInputSpec"), L(A("CAR1"), A("CAR2"))),
                        L(A("CurrentPRJob"), L(A("PJ-1"))),
                        L(A("MtrlOutByStatus"), L(L(U1(1), L(A("CAR3"), L(U1(1), U1(2)))))),
                        L(A("MtrlOutSpec"), L(L(L(A("CAR4"), L()), L(A("CAR5"), L())), L(L(A("CAR6"), L(U1(1))), L(A("CAR7"), L(U1(3)))))),
                        L(A("PauseEvent"), L(U4(100), U4(101))),
                        L(A("ProcessingCtrlSpec"), L(L(A("PJ-9"), L(L(A("R1"), U4(5))), L(L(U1(2), A("ok")))))),
                        L(A("PRJobStatusList"), L(L(A("PJ-8"), U1(3)))),
                        L(A("StartMethod"), Bool(1)),
                        L(A("State"), U1(2)))),
                    L(U4(1), U4(2), U4(0), A(""), U4(0), A("ControlJob"), A("CJ-2"), L()));
                var f = app.Open<formCj>("btnCJ");
                AssertFileAndDate(f, "cj_bkup0.bkp");
                var g = App.Grid(f);
                var rows = App.Rows(g);
                Assert.Equal(11, rows.Length);
                Assert.Equal(new[] { "1", "CJ-1", "OBJSPEC", "ControlJob", "1", "0", "ObjID", "CJ-1" }, rows[0]);
                Assert.Equal(new[] { "1", "CarrierInputSpec", "(参照)" }, Cells(rows[1], 5, 6, 7));
                Assert.Equal(new[] { "8", "StartMethod", "true" }, Cells(rows[8], 5, 6, 7));
                Assert.Equal(new[] { "9", "State", "2" }, Cells(rows[9], 5, 6, 7));
                Assert.Equal(new[] { "2", "CJ-2", "", "ControlJob", "2", "", "", "" }, rows[10]);

                // Row 3 is a later row of CJ-1, yet the detail window opens for CJ-1, as its title
                // shows.
                App.ClickRow(g, 3);
                App.Press(f, "btnAttr");
                var detail = App.Shown<formCjAttr>();
                Assert.Equal("CJ 属性情報 - CJID =CJ-1", detail.Text);
                var grids = detail.Controls.OfType<DataGridView>().Where(d => d.Visible).ToArray();
                // Seven attributes of CJ-1 have list values, and each gets one visible grid.
                Assert.Equal(7, grids.Length);
                var texts = grids.SelectMany(d => App.Rows(d)).SelectMany(r => r).ToArray();
                // Every nested value must appear somewhere in those grids, whatever the grid or
                // column.
                Assert.Subset(texts.ToHashSet(), new[] { "CAR1", "CAR2", "PJ-1", "CAR3", "CAR4", "CAR5", "100", "101", "PJ-9", "R1", "5", "ok", "PJ-8", "3" }.ToHashSet());
                // The MtrlOutSpec grid is the one with a SRC-CARID header. Each source/destination
                // pair takes a row that starts with the attribute's main-grid index (4), its name
                // and the pair index. An empty slot list leaves its cells blank, and a one-slot
                // list shows slot index 0 and the slot.
                var spec = grids.Single(d => d.Columns.Cast<DataGridViewColumn>().Any(c => c.HeaderText == "SRC-CARID"));
                Assert.Equal(new[] {
                    new[] { "4", "MtrlOutSpec", "0", "CAR4", "", "", "CAR5", "", "" },
                    new[] { "4", "MtrlOutSpec", "1", "CAR6", "0", "1", "CAR7", "0", "3" } }, App.Rows(spec));
            }
        }
    

        [Fact]
        public void Carrier_takes_one_row_per_slot()
        {
            using (var app = new App())
            {
                app.Write("car_bkup0.bkp",
                    L(U4(0), U4(1), U4(25), A("PRODUCT"), A("CAR1"), U4(2), U4(3), U4(4), A("LP1"),
                      L(L(U4(3), U1(1), A("M1"), A("W1")), L(U4(1), U1(2), A(""), A(""), A("LP1-2")))),
                    L(U4(1), U4(1), U4(13), A(""), A("CAR2"), U4(0), U4(0), U4(0), A("LP2"), L()));
                var f = app.Open<formCar>("btnCarrier");
                AssertFileAndDate(f, "car_bkup0.bkp");
                Assert.Equal(new[] {
                    new[] { "1", "CAR1", "1", "25", "PRODUCT", "2", "3", "4", "LP1", "0", "1", "3", "M1", "W1", "" },
                    new[] { "", "", "", "", "", "", "", "", "", "1", "2", "1", "", "", "LP1-2" },
                    new[] { "2", "CAR2", "1", "13", "", "0", "0", "0", "LP2", "", "", "", "", "", "" } }, App.Rows(App.Grid(f)));
            }
        }

        [Fact]
        public void Substrate_lists_substrates_and_a_selected_one_shows_its_location_history()
        {
            using (var app = new App())
            {
                app.Write("subst_bkup0.bkp",
                    L(U4(0), U4(1), A("W1"), A("ACQ1"), A("LOT1"), A("LP1.01"), A("CAR1.01"), A("CAR1.02"), A("B1"), A("P1"),
                      U4(11), U4(12), U4(13), U4(14), U4(15), U4(16), U4(17),
                      L(L(A("LP1"), A("2026121812000000"), A("2026121812010000")), L(A("PM1"), A("2026121812010000"), A("")))),
                    L(U4(1), U4(2), A("W2"), A(""), A(""), A(""), A(""), A(""), A(""), A(""),
                      U4(0), U4(0), U4(0), U4(0), U4(0), U4(0), U4(0), L()));
                var f = app.Open<formSubst>("btnSubstrate");
                AssertFileAndDate(f, "subst_bkup0.bkp");
                var g = App.Grid(f);
                Assert.Equal(new[] {
                    new[] { "1", "W1", "1", "ACQ1", "LOT1", "LP1.01", "CAR1.01", "CAR1.02", "B1", "P1", "11", "12", "13", "15", "16", "17", "参照" },
                    new[] { "2", "W2", "2", "", "", "", "", "", "", "", "0", "0", "0", "0", "0", "0", "" } }, App.Rows(g));

                // A double-click on W2, whose history is empty, opens no window and logs that W2
                // has no history.
                App.ClickRow(g, 1, twice: true);
                Assert.Null(App.Shown<formSubstLocHist>());
                Assert.Contains("W2 にはLocation履歴はありません。", app.Log);

                // The history button uses the selected row, so W1 is selected first; its history
                // rows are numbered from 1.
                App.ClickRow(g, 0);
                App.Press(f, "btnHist");
                var hist = App.Shown<formSubstLocHist>();
                Assert.Equal("W1", hist.Controls.Find("edtID", true)[0].Text);
                Assert.Equal(new[] {
                    new[] { "1", "LP1", "2026121812000000", "2026121812010000" },
                    new[] { "2", "PM1", "2026121812010000", "" } }, App.Rows(App.Grid(hist)));
            }
        }

        [Fact]
        public void A_missing_or_broken_backup_says_so_closes_and_frees_its_button()
        {
            using (var app = new App())
            {
                Assert.Null(app.Open<formPP>("btnPP"));
                Assert.Equal(1, app.Boxes);
                Assert.Contains("PP ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙがみつからないか、読み込みｴﾗｰを検出しました。", app.Log);

                app.Write("pp_bkup0.bkp", L(U4(1), A("PP-1"), A("BODY1")), L(U4(1), A("PP-2")));
                Assert.Null(app.Open<formPP>("btnPP"));
                Assert.Equal(2, app.Boxes);
                Assert.Contains("PP ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙ上にｴﾗｰを検出しました。 - 2番目", app.Log);

                app.Write("pp_bkup0.bkp", L(U4(1), A("PP-1"), A("BODY1")));
                // A valid file now opens while the box count stays at 2, which shows the refused
                // opens left the button usable.
                Assert.NotNull(app.Open<formPP>("btnPP"));
                Assert.Equal(2, app.Boxes);

                byte[] ec = Secs.Bytes(L(U4(1), A("LongName"), U4(44), U4(5), L(), L(), L()));
                // Keeping only the first 40 bytes cuts the first record, so the error names record
                // 1; writing the whole bytes back opens fine.
                File.WriteAllBytes(Path.Combine(app.Backup, "EC_bkup0.bkp"), ec.Take(40).ToArray());
                Assert.Null(app.Open<formVariable>("btnEC"));
                Assert.Equal(3, app.Boxes);
                Assert.Contains("EC ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙ上にｴﾗｰを検出しました。 - 1番目", app.Log);
                File.WriteAllBytes(Path.Combine(app.Backup, "EC_bkup0.bkp"), ec);
                Assert.NotNull(app.Open<formVariable>("btnEC"));

                // An event without its name, a job attribute that is no name and value, a job whose
                // pause event list holds an attribute, a carrier slot whose material id is a number.
                int boxes = app.Boxes;
                // Writes one bad record, expects no window and exactly one more box, and expects
                // the log's last line to name record 1 for that kind.
                void Refused<T>(string file, string button, string kind, byte[] record) where T : Form
                {
                    app.Write(file, record);
                    Assert.Null(app.Open<T>(button));
                    Assert.Equal(++boxes, app.Boxes);
                    Assert.EndsWith(kind + " ﾊﾞｯｸｱｯﾌﾟﾌｧｲﾙ上にｴﾗｰを検出しました。 - 1番目\r\n", app.Log);
                }
                // Builds a control-job record like CJ-1 that carries only the given attributes.
                byte[] Job(params byte[][] attrs) => L(U4(0), U4(1), U4(0), A(""), U4(0), A("ControlJob"), A("CJ-1"), L(attrs));
                // This record has no A name where the event name belongs.
                Refused<formCE>("ce_bkup0.bkp", "btnCE", "CE", L(U4(100), U4(1), L(), U4(0)));
                Refused<formCj>("cj_bkup0.bkp", "btnCJ", "CJ", Job(L(A("ObjID"), A("CJ-1")), L(A("State"))));
                Refused<formCj>("cj_bkup0.bkp", "btnCJ", "CJ", Job(L(A("PauseEvent"), L(L(A("CurrentPRJob"), L()))), L(A("ObjID"), A("CJ-1"))));
                Refused<formCar>("car_bkup0.bkp", "btnCarrier", "Carrier",
                    L(U4(0), U4(1), U4(25), A(""), A("CAR1"), U4(0), U4(0), U4(0), A("LP1"), L(L(U4(3), U1(1), U4(9), A("W1")))));
            }
        }
    }
}
