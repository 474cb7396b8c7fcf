/*
 * Checks the ribbon layout: exactly one ToolStrip with three items. The third is a split-drop-down
 * RibbonButton with two entries, the first labelled like the button and the second labelled
 * differently.
 */
using System.Linq;
using System.Windows.Forms;

using GalroNix.Windows.Forms.Ribbons;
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
                var splitButton = Assert.IsType<RibbonButton>(ribbon.Items[2]);
                Assert.Equal(RibbonButtonStyle.SplitDropDown, splitButton.Style);
                Assert.Equal(2, splitButton.DropDownItems.Count);
                Assert.Equal(splitButton.Text, splitButton.DropDownItems[0].Text);
                Assert.NotEqual(splitButton.Text, splitButton.DropDownItems[1].Text);
            }
        }
    }
}
