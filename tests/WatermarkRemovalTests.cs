/*
 * End-to-end watermark removal tests. One run goes through the window's view model on a PDF whose
 * watermark is a tagged /Artifact block plus a /Watermark annotation. One shows that text learned
 * from a tagged watermark is later removed from untagged files until the split button's second
 * entry clears it. One checks which paths the converter supports.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

using GalroNix.Windows.Forms.Ribbons;
using Xunit;

namespace Tests
{
    public class WatermarkRemovalTests
    {
        [Fact]
        public void RunRemovesTaggedWatermarkAndAnnotationAndKeepsTheBody()
        {
            TestApplication application = TestApplication.Start();
            string source = application.MakePdf("in.pdf",
                TestApplication.Body + "/Artifact <</Type /Pagination /Subtype /Watermark>> BDC BT /F1 40 Tf (DRAFT) Tj ET EMC\n", true);
            using (var window = application.CreateWindow())
            {
                window.ViewModel.OutputFolder = Directory.CreateDirectory(Path.Combine(application.Folder, "out")).FullName;
                window.ViewModel.Add(new[] { source });
                window.ViewModel.Run();
                // The view model records a state per source path. Done is expected here, and the
                // output is then read from OutputFolder under the source's own name.
                Assert.Equal("Done", window.ViewModel.States[source]);
            }

            List<string> annotations;
            List<string> texts = TestApplication.Read(Path.Combine(application.Folder, "out", "in.pdf"), out annotations);
            Assert.Contains("Body text", texts);
            Assert.DoesNotContain("DRAFT", texts);
            Assert.Empty(annotations);
        }

        [Fact]
        public void LearnedTextIsRemovedFromLaterFilesUntilTheCacheIsCleared()
        {
            TestApplication application = TestApplication.Start();
            string tagged = application.MakePdf("tagged.pdf", TestApplication.Body + "/Artifact <</Subtype /Watermark>> BDC BT (CONFIDENTIAL) Tj ET EMC\n");
            string untagged = application.MakePdf("untagged.pdf", TestApplication.Body + "BT [(CONFIDENTIAL)] TJ ET\n");
            string target = Path.Combine(application.Folder, "out.pdf");
            using (var window = application.CreateWindow())
            {
                TestApplication.Converter.Convert(tagged, target);
                // The untagged file shows the same text with no marker, through TJ instead of Tj.
                // It is stripped only after the tagged file has been converted first.
                TestApplication.Converter.Convert(untagged, target);
                List<string> annotations;
                Assert.DoesNotContain("CONFIDENTIAL", TestApplication.Read(target, out annotations));

                var ribbon = window.Controls.OfType<System.Windows.Forms.ToolStrip>().Single();
                var splitButton = (RibbonButton)ribbon.Items[2];
                ((RibbonButton)splitButton.DropDownItems[1]).PerformButtonClick();
                TestApplication.Converter.Convert(untagged, target);
                Assert.Contains("CONFIDENTIAL", TestApplication.Read(target, out annotations));
            }
        }

        [Fact]
        public void SupportTakesPdfFilesOnly()
        {
            TestApplication application = TestApplication.Start();
            // A file named with an upper-case .PDF extension must be supported, and a plain-text
            // .txt file must not.
            string pdf = application.MakePdf("a.PDF", TestApplication.Body);
            string text = Path.Combine(application.Folder, "a.txt");
            File.WriteAllText(text, "plain");
            Assert.True(TestApplication.Converter.Support(pdf));
            Assert.False(TestApplication.Converter.Support(text));
        }
    }
}
