using GalroNix.WePDFWatermarkRemover.Core;

namespace GalroNix.AppFramework
{
    /// <summary>
    /// Base of the running app context.
    /// </summary>
    public abstract class AppContextCommon
    {
        /// <summary>
        /// The running app context.
        /// </summary>
        public static AppContextCommon Default
        {
            get { return AppContextCommonGeneric<WatermarkRemoverContext>.Default; }
        }
    }
}
