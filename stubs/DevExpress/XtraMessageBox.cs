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

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Answer != null ? Answer(text, caption, buttons) : MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
