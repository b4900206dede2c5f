/*
 * Starts formMain in a fresh temporary folder tree per test and drives it the way a user would.
 * The constructor builds Root/work and Root/backup, writes back_dir.txt and optionally calls
 * Start. Start makes work the process current directory, then shows the form. A 50 ms WinForms
 * timer closes and counts message boxes and answers file dialogs while the tests press buttons,
 * click menus, read grids as text and raise grid cell events. Dispose closes every open form,
 * restores the old current directory and deletes the tree. Tests run one at a time because each
 * App changes the process-wide current directory and shares Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CaltaRa.Tests
{
    /// <summary>
    /// Runs formMain as Program does, from a start folder of its own (Root/work) whose back_dir.txt
    /// names the backup folder Root/backup, and drives it through its buttons and menus. Message
    /// boxes are closed and counted; a file dialog is answered with DialogFile (cancelled when it is
    /// null).
    /// </summary>
    sealed class App : IDisposable
    {
        /// <summary>
        /// Made unique per instance from a GUID, so no two App trees share files; Dispose deletes
        /// it recursively.
        /// </summary>
        public readonly string Root;
        public readonly string Dir;
        public readonly string Backup;
        public formMain Main;
        public int Boxes;
        public string DialogFile;
        /// <summary>
        /// Captured at construction, before Start changes it, so Dispose can put it back.
        /// </summary>
        readonly string cwd = Environment.CurrentDirectory;
        /// <summary>
        /// A WinForms timer ticks on the UI thread, so it still fires inside a modal dialog's
        /// message loop; that is how a box raised during a Click gets closed and the Click returns.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 50 };

        /// <summary>
        /// Passing false lets a test put files such as backup.txt or a replaced IE_PROGRAM in place
        /// before formMain reads them, then call Start itself.
        /// </summary>
        public App(bool start = true)
        {
            Root = Path.Combine(Path.GetTempPath(), "caltara-" + Guid.NewGuid().ToString("N"));
            Dir = Path.Combine(Root, "work");
            Backup = Path.Combine(Root, "backup");
            Directory.CreateDirectory(Dir);
            Directory.CreateDirectory(Backup);
            // The backup path is written with a trailing newline, so the form finds Backup as the
            // first line.
            File.WriteAllText(Path.Combine(Dir, "back_dir.txt"), Backup + "\n");
            timer.Tick += answer_dialogs;
            if (start) { Start(); }
        }

        public void Start()
        {
            // Set before the form is constructed, so the start files it reads (back_dir.txt,
            // backup.txt) are the ones in Dir.
            Environment.CurrentDirectory = Dir;
            // Started before Show, so a box or dialog raised while the form loads is answered too.
            timer.Start();
            Main = new formMain();
            Main.Show();
        }

        void answer_dialogs(object sender, EventArgs e)
        {
            // A snapshot is taken because closing a form changes OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // The message box form type is not public, so it is matched by its type name.
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Boxes++;
                    f.Close();
                }
                else if (f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm")
                {
                    // A null DialogFile cancels the dialog by closing it.
                    if (DialogFile == null) { f.Close(); continue; }
                    // The first editable drop-down combo box holds the file name; typing the path
                    // there and pressing the accept button chooses that file.
                    Controls(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = DialogFile;
                    ((Button)f.AcceptButton).PerformClick();
                }
            }
        }

        static IEnumerable<Control> Controls(Control c)
        {
            // Yields each child and then its descendants, depth first, so nested controls are
            // found too.
            return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Controls(k)));
        }

        public void Write(string name, params byte[][] records)
        {
            // Each call writes one file into Backup through Secs.Write, replacing any earlier file
            // of that name.
            Secs.Write(Backup, name, records);
        }

        public void Click(string button)
        {
            Press(Main, button);
        }

        /// <summary>
        /// Searches all descendants by name; the [0] index throws when no such button exists.
        /// </summary>
        public static void Press(Form f, string button)
        {
            ((Button)f.Controls.Find(button, true)[0]).PerformClick();
        }

        public void Menu(string text)
        {
            // Menu items are looked up by their text across the whole menuFile tree, with the last
            // match winning when texts repeat.
            MenuStrip strip = (MenuStrip)Main.Controls.Find("menuFile", true)[0];
            Items(strip.Items).Last(i => i.Text == text).PerformClick();
        }

        static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            // Flattens the menu tree in pre-order: each item, then its drop-down items.
            return items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(
                i is ToolStripMenuItem m ? Items(m.DropDownItems) : Enumerable.Empty<ToolStripItem>()));
        }

        /// <summary>Clicks a list button and returns the window it opened, or null.</summary>
        public T Open<T>(string button) where T : Form
        {
            // The window clicks are processed synchronously, so any form the button opens is
            // already in OpenForms when Shown runs.
            Click(button);
            // Returns the newest visible window of type T, which is also the existing window when
            // the button only brings it forward; null when the button opened nothing.
            return Shown<T>();
        }

        public static T Shown<T>() where T : Form
        {
            // Hidden or disposed forms are skipped, so a window closed after an error is not
            // returned.
            return Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && !f.IsDisposed);
        }

        public static DataGridView Grid(Form f)
        {
            return (DataGridView)f.Controls.Find("dgvList", true)[0];
        }

        /// <summary>The grid's rows, each as its cells' texts.</summary>
        public static string[][] Rows(DataGridView g)
        {
            // Null cell values become empty strings, so blank cells compare equal to "".
            return g.Rows.Cast<DataGridViewRow>().Select(r =>
                r.Cells.Cast<DataGridViewCell>().Select(c => c.Value == null ? "" : c.Value.ToString()).ToArray()).ToArray();
        }

        /// <summary>Raises the grid's cell click (or double-click) on a row, as a mouse click does.</summary>
        public static void ClickRow(DataGridView g, int row, bool twice = false)
        {
            // OnCellClick and OnCellDoubleClick are protected, so reflection raises them; column 1
            // is always used, as the handlers only look at the row.
            typeof(DataGridView).GetMethod(twice ? "OnCellDoubleClick" : "OnCellClick",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(g, new object[] { new DataGridViewCellEventArgs(1, row) });
        }

        public formLog LogWindow
        {
            // Single throws unless exactly one log window is open.
            get { return Application.OpenForms.OfType<formLog>().Single(); }
        }

        public string Log
        {
            // The log window's text box, read as one string with CRLF line ends.
            get { return LogWindow.Controls.Find("txtLog", true)[0].Text; }
        }

        public void Dispose()
        {
            timer.Stop();
            // Forms close newest first, so list windows close before the main window that opened
            // them.
            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
            {
                if (f is formLog) { ((formLog)f).tag = 2; }
                f.Close();
            }
            // The current directory is restored first, since Dir lies inside Root and a folder in
            // use as the current directory cannot be deleted on Windows.
            Environment.CurrentDirectory = cwd;
            Directory.Delete(Root, true);
        }
    }
}
