/*
 * Thin wrappers over the WinForms MessageBox and the file dialogs, each with a fixed title and
 * icon. The file dialogs let the caller configure the dialog (filters and so on) through a
 * callback before it is shown. They dispose the dialog afterwards and return the chosen path
 * through an out parameter, which is null when the dialog is cancelled.
 */
using System;
using System.Windows.Forms;

namespace Keyboard_GAP.App.Core.Common
{
    /// <summary>
    /// Modal message boxes and file dialogs.
    /// </summary>
    public static class DialogHelper
    {
        public static void Info(string text) => MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

        public static void Alert(string text) => MessageBox.Show(text, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);

        public static void Error(string text) => MessageBox.Show(text, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

        /// <summary>
        /// Runs onYes before returning when the user answers yes.
        /// </summary>
        public static void Confirm(string text, Action onYes)
        {
            // Only a Yes answer runs onYes; No or closing the box does nothing.
            if (MessageBox.Show(text, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                onYes();
        }

        /// <summary>
        /// Unlike OpenFileDialog, this method does not switch threads, so the caller must already
        /// be on a UI thread.
        /// </summary>
        public static bool SaveFileDialog(IWin32Window owner, out string fileName, Action<SaveFileDialog> config)
        {
            using (var dialog = new SaveFileDialog())
            {
                config?.Invoke(dialog);
                var ok = dialog.ShowDialog(owner) == DialogResult.OK;
                fileName = ok ? dialog.FileName : null;
                return ok;
            }
        }

        /// <summary>
        /// May be called from a worker thread: the dialog is shown on the owner's UI thread.
        /// </summary>
        public static bool OpenFileDialog(Control owner, out string fileName, Action<OpenFileDialog> config)
        {
            // From a worker thread, the method calls itself again on the owner's thread through
            // Invoke. The inner call sees InvokeRequired as false and takes the direct path. The
            // local variable name exists because a lambda cannot capture an out parameter, and
            // Invoke blocks until the dialog closes and returns the boxed bool.
            if (owner != null && owner.InvokeRequired)
            {
                string name = null;
                var ok = (bool)owner.Invoke(new Func<bool>(() => OpenFileDialog(owner, out name, config)));
                fileName = name;
                return ok;
            }

            // A null owner skips the thread switch and shows the dialog on the current thread.
            using (var dialog = new OpenFileDialog())
            {
                config?.Invoke(dialog);
                var ok = dialog.ShowDialog(owner) == DialogResult.OK;
                fileName = ok ? dialog.FileName : null;
                return ok;
            }
        }
    }
}
