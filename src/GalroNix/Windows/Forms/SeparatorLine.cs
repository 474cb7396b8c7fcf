using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A sunken horizontal line between parts of a form.
    /// </summary>
    public class SeparatorLine : Label
    {
        public SeparatorLine()
        {
            AutoSize = false;
            BorderStyle = BorderStyle.Fixed3D;
        }
    }
}
