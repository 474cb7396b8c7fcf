using GalroNix.AppFramework;

namespace __n8a4736d86724e8d475b52d61
{
    /// <summary>
    /// The licence check: the store client holds the licence that the licence server gives.
    /// </summary>
    public class __n8a4736d86724e8d475b52d61
    {
        public static readonly __n8a4736d86724e8d475b52d61 __n4795c6844391e295c941fee6 = new __n8a4736d86724e8d475b52d61();

        /// <summary>
        /// Asks the licence server for this copy's licence.
        /// </summary>
        public void __n0d832035cbe3ab553ce4ffc7()
        {
            Accept(Stubs.LicenseServer.Request(StoreClient.__n2b074417222bfbd48fae85c6, null));
        }

        /// <summary>
        /// The store client holds the licence given; null leaves the copy unregistered.
        /// </summary>
        public void Accept(StoreLicense license)
        {
            StoreClient.Current.SetLicense(license);
        }
    }
}
