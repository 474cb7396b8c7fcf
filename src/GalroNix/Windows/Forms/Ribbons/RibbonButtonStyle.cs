namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// How a ribbon button shows: a plain button, or a split button with a drop-down.
    /// </summary>
    public enum RibbonButtonStyle
    {
        Normal,
        SplitDropDown
    }
}
