/*
 * Static wrappers over MessageBox.Show that return the user's DialogResult, so the program shows
 * all its dialogs from one place.
 */
using System.Windows.Forms;

namespace RenreRen
{
    /// <summary>
    /// The program's message boxes.
    /// </summary>
    public class MessageBoxExs
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }
}
