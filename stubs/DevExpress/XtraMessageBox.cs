/*
 * Stand-in for DevExpress.XtraEditors.XtraMessageBox: shows the message through the WinForms
 * MessageBox and returns the button the user chose. Where a program runs unattended (its tests), Answer
 * may be set: each message is then handed to it and its result returned, and no window opens.
 */
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        /// <summary>Set by an unattended run: takes text, caption and buttons, returns the answer.</summary>
        public static Func<string, string, MessageBoxButtons, DialogResult> Answer;

        public static DialogResult Show(string text)
        {
            return Answer != null ? Answer(text, null, MessageBoxButtons.OK) : MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return Answer != null ? Answer(text, caption, MessageBoxButtons.OK) : MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return Answer != null ? Answer(text, caption, buttons) : MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Answer != null ? Answer(text, caption, buttons) : MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Answer != null ? Answer(text, caption, buttons) : MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
