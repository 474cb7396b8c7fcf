namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// The size modes of a ribbon element: small image only, small image and text, large image and text.
    /// </summary>
    public enum RibbonElementSizeMode
    {
        Compact,
        Medium,
        Large
    }
}
