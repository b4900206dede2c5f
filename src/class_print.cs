/*
 * Captures a window's current look into a bitmap and prints it as one page on the default printer,
 * drawn at the page's margin corner.
 */
namespace CaltaRa
{
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// Prints an image of a window on the default printer.
    /// </summary>
    internal class class_print
    {
        private Bitmap image;

        public void print_form(Form f)
        {
            image = new Bitmap(f.Width, f.Height);
            f.DrawToBitmap(image, new Rectangle(0, 0, f.Width, f.Height));
            PrintDocument doc = new PrintDocument();
            doc.PrintPage += (sender, e) => e.Graphics.DrawImage(image, e.MarginBounds.Location);
            // Print runs the PrintPage handler before it returns, so the bitmap is no longer
            // needed when it is disposed next.
            doc.Print();
            image.Dispose();
        }
    }
}
