/*
 * Configures the given OpenFileDialog with a title, start folder, default name and filter, shows
 * it modally, and returns the chosen path, or an empty string when the user does not confirm with
 * OK.
 */
namespace CaltaRa
{
    using System.Windows.Forms;

    internal class class_dialog
    {
        public static string open_dlg(System.Windows.Forms.OpenFileDialog dlg, string fname, string dir, string title, string filter)
        {
            string fileName = "";
            dlg.Title = title;
            dlg.InitialDirectory = dir;
            dlg.FileName = fname;
            dlg.Filter = filter;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                fileName = dlg.FileName;
            }
            return fileName;
        }
    }
}
