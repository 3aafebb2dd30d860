/*
 * Billing callbacks that record what a store reports: product data as one string, each purchased
 * id in arrival order, and whether a restore completed. The three store subclasses add nothing to
 * the base.
 */
using System.Collections.Generic;

namespace Unibill.Impl
{
    public class BillingService
    {
        public string products;
        public List<string> purchased = new List<string>();
        public bool restored;

        public void onProductData(string productIds)
        {
            // Replaces any earlier product data rather than merging with it.
            products = productIds;
        }

        public void onPurchased(string productId)
        {
            // Duplicates are kept, so buying the same id twice records it twice.
            purchased.Add(productId);
        }

        public void onRestored()
        {
            restored = true;
        }
    }

    public class GooglePlayBillingService : BillingService
    {
    }

    public class AmazonAppStoreBillingService : BillingService
    {
    }

    public class AppleAppStoreBillingService : BillingService
    {
    }
}
