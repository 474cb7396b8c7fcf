/*
 * Serves as the running app context, the single StoreClient instance the framework makes, and
 * checks that an input PDF opens for changing before it is taken.
 */
using System;
using System.Windows.Forms;

using GalroNix.AppFramework;
using GalroNix.Framework.Notification;
using PdfSharp.Pdf.IO;

namespace GalroNix.WePDFWatermarkRemover.Core
{
    /// <summary>
    /// The running app context of this program.
    /// </summary>
    public class WatermarkRemoverContext : StoreClient, IFileValidator
    {
        /// <summary>
        /// The extension of output files.
        /// </summary>
        public static string OutputExtension { get; set; }

        public static AppProcessMode ProcessMode { get; set; }

        public bool ValidateFile(string file, IWin32Window owner)
        {
            try
            {
                // Opens the document and disposes it at once, since only a successful open
                // matters; any exception becomes a warning and false.
                PdfReader.Open(file, PdfDocumentOpenMode.Modify).Dispose();
                return true;
            }
            catch (Exception exc)
            {
                Notifier.Warn(owner, file + ": " + exc.Message, null);
                return false;
            }
        }
    }
}
