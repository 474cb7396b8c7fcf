using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A flat button framed in its accent color.
    /// </summary>
    public class ThemedButton : Button
    {
        public ThemedButton()
        {
            FlatStyle = FlatStyle.Flat;
        }

        public void SetAccentColor(Color color)
        {
            FlatAppearance.BorderColor = color;
            FlatAppearance.MouseOverBackColor = color;
        }
    }
}
