using System;
using System.Windows.Forms;

using PdfSharp.Pdf.IO;

namespace __n1a3e5e7db256973a77cc24d7
{
    /// <summary>
    /// The running app context of this program.
    /// </summary>
    public class __n1a3e5e7db256973a77cc24d7 : GalroNix.AppFramework.StoreClient, __n8beef052cb89447feebeb00e.__n8beef052cb89447feebeb00e
    {
        /// <summary>
        /// The extension of output files.
        /// </summary>
        public static string __n14ea7a901955d74768a3ef82 { get; set; }

        public static GalroNix.AppFramework.AppProcessMode __n39e82771aa9db68033cfdf48 { get; set; }

        public bool __n50e7275eae6566eec903fdb6(string file, IWin32Window owner)
        {
            try
            {
                PdfReader.Open(file, PdfDocumentOpenMode.Modify).Dispose();
                return true;
            }
            catch (Exception exc)
            {
                __n3c5b8c911306db8f4c53e0c6.__n3c5b8c911306db8f4c53e0c6.Warn(owner, file + ": " + exc.Message, null);
                return false;
            }
        }
    }
}
