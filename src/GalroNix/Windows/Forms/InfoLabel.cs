using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A label of information text.
    /// </summary>
    public class InfoLabel : Label
    {
    }
}
