using System;
using System.Windows.Forms;
using System.IO;

using GalroNix.AppFramework;
using GalroNix.Framework;
using GalroNix.Framework.IO;
using GalroNix.WePDFWatermarkRemover.Core;
using GalroNix.Windows.Converters;

namespace Filters
{
    /// <summary>
    /// Base converter that marks the output files of the restricted edition.
    /// </summary>
    public partial class WatermarkFilter : ConverterBase
    {
        private readonly FileFilter filter;

        /// <summary>
        /// Determines whether converter support conversion of specified document type.
        /// </summary>
        /// <param name="file">File path or URL.</param>
        /// <returns>
        /// 	<c>true</c> if converter support specified document type; otherwise, <c>false</c>.
        /// </returns>
        public override bool Support(string file) {
            // The base check runs first, so the store lookup below only sees files the base filter
            // already accepts.
            if (!base.Support(file)) {
                return false;
            }

            // The null owner window means any prompt raised during this check has no parent form.
            return
                ((IFileValidator)AppContextCommon.Default).ValidateFile(file, null);
        }

        #region Properties

        /// <summary>
        /// Gets filter.
        /// </summary>
        /// <value>The filter.</value>
        public override FileFilter Filter {
            get {
                // This is created once in the constructor and never replaced, so every call
                // returns the same instance.
                return filter;
            }
        }

        #endregion //Properties

        /// <summary>
        /// Writes target as source without its watermarks, with the notice of an unregistered copy.
        /// </summary>
        public override void Convert(string source, string target)
        {
            WatermarkProcessor.RemoveWatermarks(source, target);
            ShowFileNotice(target);
        }

        /// <summary>
        /// This stamps a notice into the output only when the store check below returns false and
        /// the output file exists. A conversion that produced no file is left alone.
        /// </summary>
        protected void ShowFileNotice(String fileName) {
            if (!((StoreClient)AppContextCommonGeneric<WatermarkRemoverContext>.Default).__n8e802dc0119834f006002eea() && File.Exists(fileName)) {
                // The same text is assigned to the app context in MainApplication. Only files that
                // pass this check get the notice.
                if (FileNames.HasExtension(fileName, Resources.StringTable.GetText32())) {
                    // The notice is the product name followed by a fixed suffix.
                    String watermarkMessage =
                        Application.ProductName + Resources.StringTable.GetText33();
                    WatermarkProcessor.AddWatermark(fileName, new string[] { watermarkMessage });
                }
            }
        }

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="WatermarkFilter"/> class.
        /// </summary>
        public WatermarkFilter() {
            // The first argument and the extension list come from the string table. Support defers
            // to the base class before anything else.
            filter = new FileFilter(
                Resources.StringTable.GetText34(), new string[] { Resources.StringTable.GetText35() });
        }

        #endregion //Constructors
    }
}
