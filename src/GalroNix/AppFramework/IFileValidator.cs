using System.Windows.Forms;

namespace GalroNix.AppFramework
{
    /// <summary>
    /// Checks files before they are taken.
    /// </summary>
    public interface IFileValidator
    {
        /// <summary>
        /// Whether the file can be opened for changing; if not, warns why, owned by owner.
        /// </summary>
        bool ValidateFile(string file, IWin32Window owner);
    }
}
