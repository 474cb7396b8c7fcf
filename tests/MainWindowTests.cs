using System.Linq;
using System.Windows.Forms;

using Xunit;

namespace Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void RibbonHoldsTheSplitButtonWithItsTwoEntries()
        {
            using (Form window = TestApplication.Start().CreateWindow())
            {
                ToolStrip ribbon = window.Controls.OfType<ToolStrip>().Single();
                Assert.Equal(3, ribbon.Items.Count);
                var splitButton = Assert.IsType<__n5a43a965b53e7ddd415ed7fe.__n5a43a965b53e7ddd415ed7fe>(ribbon.Items[2]);
                Assert.Equal(GalroNix.Windows.Forms.Ribbons.RibbonButtonStyle.SplitDropDown, splitButton.Style);
                Assert.Equal(2, splitButton.DropDownItems.Count);
                Assert.Equal(splitButton.Text, splitButton.DropDownItems[0].Text);
                Assert.NotEqual(splitButton.Text, splitButton.DropDownItems[1].Text);
            }
        }
    }
}
