using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

using GalroNix.Framework;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Annotations;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using PdfSharp.Snippets.Font;

namespace GalroNix.WePDFWatermarkRemover.Core
{
    /// <summary>
    /// The PDF work: removing watermarks and stamping notices.
    /// </summary>
    public static class WatermarkProcessor
    {
        static WatermarkProcessor()
        {
            GlobalFontSettings.FontResolver = new FailsafeFontResolver();
        }

        /// <summary>
        /// The Creator written into each PDF saved here.
        /// </summary>
        public static string Creator { get; set; }

        /// <summary>
        /// Writes target as source without its watermarks: the /Watermark annotations and the
        /// marked-content sequences tagged as watermark artifacts, whose texts go into the watermark
        /// cache, and the text-showing operators whose text the cache holds.
        /// </summary>
        public static void RemoveWatermarks(string source, string target)
        {
            WatermarkCache cache = DefaultObject<WatermarkCache>.Default;
            using (PdfDocument document = PdfReader.Open(source, PdfDocumentOpenMode.Modify))
            {
                foreach (PdfPage page in document.Pages)
                {
                    foreach (PdfAnnotation annotation in page.Annotations.Cast<PdfAnnotation>().ToList())
                    {
                        if (annotation.Elements.GetName("/Subtype") == "/Watermark")
                        {
                            page.Annotations.Remove(annotation);
                        }
                    }

                    CSequence content = ContentReader.ReadContent(page);
                    CSequence kept = new CSequence();
                    // The depth of marked-content sequences inside the watermark being removed.
                    int depth = 0;
                    for (int index = 0; index < content.Count; index++)
                    {
                        COperator op = (COperator)content[index];
                        OpCodeName code = op.OpCode.OpCodeName;
                        string text = IsTextShowing(code) ? GetText(op) : null;
                        if (depth > 0)
                        {
                            if (code == OpCodeName.BDC || code == OpCodeName.BMC)
                            {
                                depth++;
                            }
                            else if (code == OpCodeName.EMC)
                            {
                                depth--;
                            }
                            else if (!string.IsNullOrEmpty(text))
                            {
                                cache.Add(text);
                            }
                        }
                        else if (IsWatermark(content, index, page))
                        {
                            depth = 1;
                            // An inline property dictionary comes as an operator of its own before its BDC.
                            if (code == OpCodeName.Dictionary)
                            {
                                index++;
                            }
                        }
                        else if (text == null || !cache.Contains(text))
                        {
                            kept.Add(op);
                        }
                    }
                    page.Contents.ReplaceContent(kept);
                }
                document.Info.Creator = Creator;
                document.Save(target);
            }
        }

        /// <summary>
        /// Stamps the lines of text on every page of the PDF, in place.
        /// </summary>
        public static void AddWatermark(string file, string[] lines)
        {
            using (PdfDocument document = PdfReader.Open(file, PdfDocumentOpenMode.Modify))
            {
                XFont font = new XFont("Arial", 14, XFontStyleEx.Bold);
                foreach (PdfPage page in document.Pages)
                {
                    using (XGraphics graphics = XGraphics.FromPdfPage(page, XGraphicsPdfPageOptions.Append))
                    {
                        for (int line = 0; line < lines.Length; line++)
                        {
                            graphics.DrawString(lines[line], font, XBrushes.Red, 20, 30 + line * 20);
                        }
                    }
                }
                document.Info.Creator = Creator;
                document.Save(file);
            }
        }

        private static bool IsTextShowing(OpCodeName code)
        {
            return code == OpCodeName.Tj || code == OpCodeName.TJ || code == OpCodeName.QuoteSingle || code == OpCodeName.QuoteDouble;
        }

        /// <summary>
        /// The text shown by a text-showing operator.
        /// </summary>
        private static string GetText(COperator op)
        {
            StringBuilder text = new StringBuilder();
            foreach (CObject operand in op.Operands)
            {
                CSequence parts = operand as CArray ?? new CSequence { operand };
                foreach (CString part in parts.OfType<CString>())
                {
                    text.Append(part.Value);
                }
            }
            return text.ToString();
        }

        /// <summary>
        /// Whether the operator at index begins a marked-content sequence tagged as a watermark
        /// artifact, with its properties inline or in the page's /Properties resources.
        /// </summary>
        private static bool IsWatermark(CSequence content, int index, PdfPage page)
        {
            COperator op = (COperator)content[index];
            if (op.Operands.Count != 2 || !(op.Operands[0] is CName tag) || tag.Name != "/Artifact")
            {
                return false;
            }
            if (op.OpCode.OpCodeName == OpCodeName.Dictionary)
            {
                return index + 1 < content.Count && ((COperator)content[index + 1]).OpCode.OpCodeName == OpCodeName.BDC
                    && op.Operands[1] is CString properties && Regex.IsMatch(properties.Value, @"/Subtype\s*/Watermark\b");
            }
            if (op.OpCode.OpCodeName == OpCodeName.BDC && op.Operands[1] is CName name)
            {
                PdfDictionary resources = page.Resources.Elements.GetDictionary("/Properties");
                PdfDictionary named = resources == null ? null : resources.Elements.GetDictionary(name.Name);
                return named != null && named.Elements.GetName("/Subtype") == "/Watermark";
            }
            return false;
        }
    }
}
