/*
 * Tests how licences change the converter's output. GiveLicense builds a StoreLicense from a key
 * and entry strings and passes it to the same Accept the payment dialog uses. Texts reads back the
 * shown texts of an output's first page. The tests cover the unregistered demo notice, a
 * restricted licence's source limit, how GetRemainingCount reads the first entry, and the count
 * shown in the window's conversion label.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using GalroNix.AppFramework;
using Xunit;

namespace Tests
{
    public class StoreTests
    {
        private static void GiveLicense(string key, params string[] entries)
        {
            StoreLicense license = new StoreLicense { LicenseKey = key, __n187bd9610b9b564d36a524bb = new StoreLicenseEntries() };
            license.__n187bd9610b9b564d36a524bb.__nd7d7ed6c5818bdd5915ccc03.AddRange(entries);
            __n8a4736d86724e8d475b52d61.__n8a4736d86724e8d475b52d61.__n4795c6844391e295c941fee6.Accept(license);
        }

        private static List<string> Texts(string path)
        {
            List<string> annotations;
            return TestApplication.Read(path, out annotations);
        }

        [Fact]
        public void OutputOfAnUnregisteredCopyGetsTheDemoNotice()
        {
            TestApplication application = TestApplication.Start();
            string target = Path.Combine(application.Folder, "out.pdf");
            TestApplication.Converter.Convert(application.MakePdf("in.pdf", TestApplication.Body), target);
            List<string> texts = Texts(target);
            // An unregistered copy gets one extra text after the body, and it must begin with the
            // program assembly's product name.
            Assert.Equal(2, texts.Count);
            Assert.StartsWith(typeof(Startup.MainApplication).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product, texts[1]);
        }

        [Fact]
        public void RestrictedLicenceTakesNewSourcesUpToItsLimit()
        {
            TestApplication application = TestApplication.Start();
            // With a limit of 1, the first new source is taken in full, with no notice and no
            // pending warning.
            GiveLicense("first", StoreClient.__nb73c0c1f7bf97def5ea3a313 + "1");
            History.RecentFileConverter converter = TestApplication.Converter;
            string first = application.MakePdf("first.pdf", TestApplication.Body);
            string second = application.MakePdf("second.pdf", TestApplication.Body);
            string target = Path.Combine(application.Folder, "out.pdf");

            converter.Convert(first, target);
            Assert.Equal(new[] { "Body text" }, Texts(target));
            Assert.False(converter.warningPending);

            // The limit is reached: the new source gets the two lines of the limit notice.
            converter.Convert(second, target);
            // Body plus the two notice lines make three texts. The warning flag is set, and the
            // remaining count still reads the licence's 1.
            Assert.Equal(3, Texts(target).Count);
            Assert.True(converter.warningPending);
            Assert.Equal(1, converter.GetRemainingCount());

            // A recorded source converts again without using the allowance.
            converter.warningPending = false;
            converter.Convert(first, target);
            Assert.Single(Texts(target));
            Assert.False(converter.warningPending);

            // A new licence key clears the list.
            GiveLicense("second", StoreClient.__nb73c0c1f7bf97def5ea3a313 + "1");
            // With the list cleared, second is now the one new source the limit allows, so it
            // converts without the notice.
            converter.Convert(second, target);
            Assert.Single(Texts(target));
            Assert.False(converter.warningPending);
        }

        [Fact]
        public void RemainingCountReadsTheFirstEntry()
        {
            TestApplication.Start();
            History.RecentFileConverter converter = TestApplication.Converter;
            // With no licence, or a licence with no entries, the count is -1. An entry without the
            // StoreClient prefix, or with a non-numeric tail, gives 0, and only the prefix plus
            // digits gives the number, 7 here.
            Assert.Equal(-1, converter.GetRemainingCount());
            GiveLicense("key");
            Assert.Equal(-1, converter.GetRemainingCount());
            GiveLicense("key", "7");
            Assert.Equal(0, converter.GetRemainingCount());
            GiveLicense("key", StoreClient.__nb73c0c1f7bf97def5ea3a313 + "many");
            Assert.Equal(0, converter.GetRemainingCount());
            GiveLicense("key", StoreClient.__nb73c0c1f7bf97def5ea3a313 + "7");
            Assert.Equal(7, converter.GetRemainingCount());
        }

        [Fact]
        public void ConversionLabelShowsTheRemainingCount()
        {
            TestApplication application = TestApplication.Start();
            string description = TestApplication.Converter.Filter.Description;
            using (Form window = application.CreateWindow())
            {
                // Without a licence the label equals the filter description. Once a licence with
                // 42 is held, a newly created window's label must start with that description and
                // contain 42.
                Assert.Equal(description, window.Controls.Find("conversionLabel", true).Single().Text);
            }
            GiveLicense("key", StoreClient.__nb73c0c1f7bf97def5ea3a313 + "42");
            using (Form window = application.CreateWindow())
            {
                string label = window.Controls.Find("conversionLabel", true).Single().Text;
                Assert.StartsWith(description, label);
                Assert.Contains("42", label);
            }
        }
    }
}
