using System;
using System.Drawing;
using System.Windows.Forms;

using GalroNix.Windows.Forms.Ribbons;

namespace __n5a43a965b53e7ddd415ed7fe
{
    /// <summary>
    /// A ribbon button: shows in its largest size mode, and as a split button with a drop-down when so styled.
    /// </summary>
    public class __n5a43a965b53e7ddd415ed7fe : ToolStripSplitButton
    {
        private Image largeImage;
        private Image smallImage;
        private RibbonButtonStyle style;
        private RibbonElementSizeMode maximumSizeMode = RibbonElementSizeMode.Large;

        public __n5a43a965b53e7ddd415ed7fe()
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

        public void __n37afb92a08c4a16e6d0939ba(EventHandler handler)
        {
            ButtonClick += handler;
        }

        /// <summary>
        /// Sets the small image, 16 pixels.
        /// </summary>
        public void __n9c5e2c3198adf7a89248a045(Image image)
        {
            smallImage = image;
            UpdateSizeMode();
        }

        /// <summary>
        /// Sets the smallest size mode.
        /// </summary>
        public void __n5477214a5894d8b7dd1d57ac(RibbonElementSizeMode mode)
        {
            MinimumSizeMode = mode;
        }

        /// <summary>
        /// Sets the largest size mode, the one it shows in.
        /// </summary>
        public void __nd38ff1c02762df30e2b42cc7(RibbonElementSizeMode mode)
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
