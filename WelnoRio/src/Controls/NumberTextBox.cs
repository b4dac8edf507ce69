/*
 * Restricts a text box to digit input. Typed non-digit characters are rejected, except that a
 * minus sign passes when IsNegative is set. Pasting with Ctrl+V or from the default context menu
 * is blocked.
 */
using System;
using System.Windows.Forms;

namespace WelnoRio.Controls
{
    internal class NumberTextBox : TextBox
    {
        private bool isNegative = false;

        public NumberTextBox()
        {
            // An empty context menu replaces the default one, so right-clicking offers no Paste
            // item.
            this.ContextMenu = new ContextMenu();
        }

        public bool IsNegative
        {
            get { return isNegative; }
            set { isNegative = value; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (this.ReadOnly)
            {
                return;
            }
            else
            {
                // Codes up to 32 cover control keys such as Backspace, plus the space character,
                // and all of them pass through unfiltered.
                if (e.KeyChar <= 32)
                {
                    return;
                }
                else
                {
                    if (!Char.IsDigit(e.KeyChar))
                    {
                        if (isNegative && e.KeyChar == '-')
                            return;
                        e.Handled = true;
                    }
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks Ctrl+V as handled, so it never reaches the text box and pasted
            // text cannot bypass the key filter.
            if (keyData == (Keys.Control | Keys.V))
                return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
