using System.Windows.Forms;

namespace __n8beef052cb89447feebeb00e
{
    /// <summary>
    /// Checks files before they are taken.
    /// </summary>
    public interface __n8beef052cb89447feebeb00e
    {
        /// <summary>
        /// Whether the file can be opened for changing; if not, warns why, owned by owner.
        /// </summary>
        bool __n50e7275eae6566eec903fdb6(string file, IWin32Window owner);
    }
}
