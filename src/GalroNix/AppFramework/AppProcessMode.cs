namespace GalroNix.AppFramework
{
    /// <summary>
    /// The program an app context runs for.
    /// </summary>
    public enum AppProcessMode
    {
        WePDFWatermarkRemover
    }
}
