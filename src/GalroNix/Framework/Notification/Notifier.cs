/*
 * Shows a modal warning box with one OK button, owned by the given window.
 */
using System.Windows.Forms;

namespace GalroNix.Framework.Notification
{
    /// <summary>
    /// Shows warning message boxes.
    /// </summary>
    public static class Notifier
    {
        public static void Warn(IWin32Window owner, string message, string caption)
        {
            // A null caption falls back to the product name.
            MessageBox.Show(owner, message, caption ?? Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
