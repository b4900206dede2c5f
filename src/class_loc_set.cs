namespace CaltaRa
{
    using System.Windows.Forms;

    /// <summary>
    /// Places the controls every list window shares: the file name and save date boxes on the top
    /// line, the grid below them.
    /// </summary>
    internal class class_loc_set
    {
        const int DGV_TOP = 35;

        public static void set_dgv_location(DataGridView dgv)
        {
            dgv.Left = 0;
            dgv.Top = DGV_TOP;
        }

        public static void set_edt_location(Label lab_file, TextBox edt_file, Label lab_date, TextBox edt_date)
        {
            lab_file.Left = 8;
            lab_file.Top = 9;
            edt_file.Left = lab_file.Right + 6;
            edt_file.Top = 6;
            lab_date.Left = edt_file.Right + 30;
            lab_date.Top = 9;
            edt_date.Left = lab_date.Right + 6;
            edt_date.Top = 6;
        }
    }
}
