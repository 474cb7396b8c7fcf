/*
 * Paints a title string at the panel's top-left corner over the normal panel background. The
 * title, font and padding setters each store their value and invalidate the panel, so the next
 * paint uses it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A panel with a title drawn across its top.
    /// </summary>
    public class TabHost : Panel
    {
        /// <summary>
        /// The looks of the panel.
        /// </summary>
        public enum TabPanelStyles
        {
            Metro
        }

        private string title;
        private Font titleFont;
        private int titlePadding;

        public TabPanelStyles PanelStyle { get; private set; }

        public void SetPanelStyle(TabPanelStyles style)
        {
            PanelStyle = style;
        }

        public void SetPanelColor(Color color)
        {
            BackColor = color;
        }

        public void SetTitlePadding(int padding)
        {
            titlePadding = padding;
            Invalidate();
        }

        public void SetTitleFont(Font font)
        {
            titleFont = font;
            Invalidate();
        }

        public void SetTitle(string value)
        {
            title = value;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Padding is used for both coordinates, so a padding of 8 puts the text at (8, 8).
            // With no title font set, the panel's own Font is used.
            TextRenderer.DrawText(e.Graphics, title, titleFont ?? Font, new Point(titlePadding, titlePadding), ForeColor);
        }
    }
}
