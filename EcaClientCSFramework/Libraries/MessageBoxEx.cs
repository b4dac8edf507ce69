/*
 * Shows a standard Windows Forms message box, passing text, caption, buttons and icon straight
 * through.
 */
using System.Windows.Forms;

namespace Common
{
    /// <summary>The maker's message box.</summary>
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
