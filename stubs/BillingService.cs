// Stand-in for the store's billing service, which cannot be reached from here: every purchase stays unpaid.
using System.Collections.Generic;

namespace Stubs
{
    /// <summary>
    /// Stand-in for the billing service: it holds the store's product data and answers unpaid.
    /// </summary>
    public static class BillingService
    {
        private static readonly Dictionary<string, string> products = new Dictionary<string, string>();

        public static void Register(string id, string name, bool flag)
        {
            products[id] = name;
        }

        /// <summary>
        /// Whether the product was paid for; never, here.
        /// </summary>
        public static bool Purchase(string id)
        {
            return false;
        }
    }
}
