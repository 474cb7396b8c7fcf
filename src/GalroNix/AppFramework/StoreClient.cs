using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.AppFramework
{
    /// <summary>
    /// The client of the store: the product's data, its licence and its purchase.
    /// </summary>
    public class StoreClient : AppContextCommon
    {
        private static string version;
        private static string productId;
        private StoreLicense license;

        public static StoreClient Current
        {
            get { return (StoreClient)Default; }
        }

        /// <summary>
        /// The product's name in the store.
        /// </summary>
        public static string __n2b074417222bfbd48fae85c6 { get; set; }

        /// <summary>
        /// The prefix of a file-limit entry of a licence.
        /// </summary>
        public static string __nb73c0c1f7bf97def5ea3a313 { get; set; }

        /// <summary>
        /// Whether offers are shown to an unregistered copy.
        /// </summary>
        public static bool __n70a2c6c822457502c368f5f8 { get; set; }

        /// <summary>
        /// Builds the conversion label from the converters' descriptions.
        /// </summary>
        public static Func<string, string> ConversionLabelHook { get; set; }

        /// <summary>
        /// The product name and version.
        /// </summary>
        public static string ProductNameAndVersion
        {
            get { return __n2b074417222bfbd48fae85c6 + " " + version; }
        }

        public static void SetVersion(string value)
        {
            version = value;
        }

        /// <summary>
        /// Hands the store's product data to the billing service.
        /// </summary>
        public static void __ne2955cf692fd34e913bcbf79(string id, string name, bool flag)
        {
            productId = id;
            Stubs.BillingService.Register(id, name, flag);
        }

        public Icon Icon { get; private set; }

        /// <summary>
        /// Whether a licence is held.
        /// </summary>
        public bool __n8e802dc0119834f006002eea()
        {
            return license != null;
        }

        /// <summary>
        /// Whether the licence has limit entries.
        /// </summary>
        public bool __na09f1785d198035a3377c87a()
        {
            return license != null && license.__n187bd9610b9b564d36a524bb != null && license.__n187bd9610b9b564d36a524bb.__nd7d7ed6c5818bdd5915ccc03.Count > 0;
        }

        /// <summary>
        /// The licence held, or an empty one.
        /// </summary>
        public StoreLicense __nfa453896eca9390a37305472()
        {
            return license ?? new StoreLicense();
        }

        internal void SetLicense(StoreLicense value)
        {
            license = value;
        }

        public void SetIcon(Icon value)
        {
            Icon = value;
        }

        public void Purchase()
        {
            if (!Stubs.BillingService.Purchase(productId))
            {
                MessageBox.Show("The purchase was not made.", __n2b074417222bfbd48fae85c6, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
