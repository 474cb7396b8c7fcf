using System.Windows.Forms;

namespace __n3c5b8c911306db8f4c53e0c6
{
    /// <summary>
    /// Shows warning message boxes.
    /// </summary>
    public static class __n3c5b8c911306db8f4c53e0c6
    {
        public static void Warn(IWin32Window owner, string message, string caption)
        {
            MessageBox.Show(owner, message, caption ?? Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
