/*
 * Test harness built on the program's startup class. Start gives each test its own temporary
 * folder, points XDG_CONFIG_HOME at it and empties the shared converter registry. The registry is
 * then expected to hold exactly one History.RecentFileConverter, which Converter returns. MakePdf
 * and Read write and inspect one-page PDFs with PdfSharp, and tests run one at a time because they
 * share the registry and an environment variable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using GalroNix.Framework;
using GalroNix.WeConvert.Presentation;
using GalroNix.Windows.Converters;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Annotations;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The program as MainApplication joins it, in its own empty application-data folder.
    /// </summary>
    public class TestApplication : Startup.MainApplication
    {
        /// <summary>
        /// The content of a page's body text.
        /// </summary>
        public const string Body = "BT /F1 12 Tf 72 700 Td (Body text) Tj ET\n";

        public readonly string Folder;

        private TestApplication(string folder)
        {
            Folder = folder;
        }

        public static TestApplication Start()
        {
            // A new GUID folder per call keeps files written under the configuration folder from
            // carrying over from one test to the next.
            string folder = Path.Combine(Path.GetTempPath(), "wm-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            // Clearing before construction leaves only this instance's converter for Converter's
            // Single(). A leftover from an earlier test would make Single() throw.
            DefaultObject<ConverterRegistry>.Default.Converters.Clear();
            return new TestApplication(folder);
        }

        public MainWindow CreateWindow()
        {
            return (MainWindow)CreateMainForm();
        }

        public static History.RecentFileConverter Converter
        {
            get { return (History.RecentFileConverter)DefaultObject<ConverterRegistry>.Default.Converters.Single(); }
        }

        /// <summary>
        /// Writes a one-page PDF with the content given, and a /Watermark annotation when asked.
        /// </summary>
        public string MakePdf(string name, string content, bool watermarkAnnotation = false)
        {
            string path = Path.Combine(Folder, name);
            using (PdfDocument document = new PdfDocument())
            {
                PdfPage page = document.AddPage();
                // The content is parsed from ASCII bytes, so it must be valid content-stream
                // syntax, as Body is.
                page.Contents.ReplaceContent(ContentReader.ReadContent(Encoding.ASCII.GetBytes(content)));
                if (watermarkAnnotation)
                {
                    PdfRubberStampAnnotation annotation = new PdfRubberStampAnnotation();
                    // The rubber-stamp annotation's Subtype is overwritten with /Watermark, the
                    // annotation kind the removal test expects to disappear.
                    annotation.Elements.SetName("/Subtype", "/Watermark");
                    page.Annotations.Add(annotation);
                }
                document.Save(path);
            }
            return path;
        }

        /// <summary>
        /// The texts shown on the first page, and the subtypes of its annotations.
        /// </summary>
        public static List<string> Read(string path, out List<string> annotations)
        {
            using (PdfDocument document = PdfReader.Open(path, PdfDocumentOpenMode.Import))
            {
                PdfPage page = document.Pages[0];
                annotations = page.Annotations.Cast<PdfAnnotation>().Select(annotation => annotation.Elements.GetName("/Subtype")).ToList();
                // Only text-showing operators count. Tj has one string operand, while TJ has an
                // array of strings and spacing numbers. Keeping only CString items drops the
                // numbers, so [(CONFIDENTIAL)] TJ reads as CONFIDENTIAL.
                return ContentReader.ReadContent(page).OfType<COperator>()
                    .Where(op => op.Name == "Tj" || op.Name == "TJ")
                    .Select(op => string.Concat((op.Operands[0] as CArray ?? op.Operands).OfType<CString>().Select(text => text.Value))).ToList();
            }
        }
    }
}
