using System.Diagnostics;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A link label that opens its target when clicked.
    /// </summary>
    public class HyperlinkLabel : LinkLabel
    {
        private string target;

        public void SetLink(string value)
        {
            target = value;
        }

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            Process.Start(target);
        }
    }
}
