using System;
using System.Drawing;
using System.Windows.Forms;

using GalroNix.Windows.Forms.Ribbons;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// A ribbon button: shows in its largest size mode, and as a split button with a drop-down when so styled.
    /// </summary>
    public class RibbonButton : ToolStripSplitButton
    {
        private Image largeImage;
        private Image smallImage;
        private RibbonButtonStyle style;
        private RibbonElementSizeMode maximumSizeMode = RibbonElementSizeMode.Large;

        public RibbonButton()
        {
            ImageScaling = ToolStripItemImageScaling.None;
            Style = RibbonButtonStyle.Normal;
            UpdateSizeMode();
        }

        /// <summary>
        /// The large image, 32 pixels.
        /// </summary>
        public new Image Image
        {
            get { return largeImage; }
            set { largeImage = value; UpdateSizeMode(); }
        }

        public RibbonButtonStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                DropDownButtonWidth = value == RibbonButtonStyle.SplitDropDown ? 11 : 0;
            }
        }

        public string ToolTipDescription
        {
            get { return ToolTipText; }
            set { ToolTipText = value; }
        }

        public RibbonElementSizeMode MinimumSizeMode { get; private set; }

        public void AddClickHandler(EventHandler handler)
        {
            ButtonClick += handler;
        }

        /// <summary>
        /// Sets the small image, 16 pixels.
        /// </summary>
        public void SetSmallImage(Image image)
        {
            smallImage = image;
            UpdateSizeMode();
        }

        /// <summary>
        /// Sets the smallest size mode.
        /// </summary>
        public void SetMinimumSizeMode(RibbonElementSizeMode mode)
        {
            MinimumSizeMode = mode;
        }

        /// <summary>
        /// Sets the largest size mode, the one it shows in.
        /// </summary>
        public void SetMaximumSizeMode(RibbonElementSizeMode mode)
        {
            maximumSizeMode = mode;
            UpdateSizeMode();
        }

        private void UpdateSizeMode()
        {
            base.Image = maximumSizeMode == RibbonElementSizeMode.Large ? largeImage : smallImage;
            DisplayStyle = maximumSizeMode == RibbonElementSizeMode.Compact ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
            TextImageRelation = maximumSizeMode == RibbonElementSizeMode.Large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
        }
    }
}
