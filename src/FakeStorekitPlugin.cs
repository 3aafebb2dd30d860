using System.Linq;

namespace Unibill.Impl
{
    /// <summary>
    /// Answers product data, purchase and restore requests from the inventory, under the ids that
    /// the mapper gives, by calling back into the billing service passed to initialise.
    /// </summary>
    public class FakeStorekitPlugin : IStoreKitPlugin
    {
        private InventoryDatabase db;
        private ProductIdRemapper remapper;
        private AppleAppStoreBillingService callback;
        private string requestProductsResponse;
        /// <summary>
        /// Nothing in this class sets or reads these flags; they stay false unless set from
        /// outside.
        /// </summary>
        public bool available;
        public bool functional;
        public FakeStorekitPlugin(InventoryDatabase db, ProductIdRemapper mapper)
        {
            this.db = db;
            this.remapper = mapper;
            requestProductsResponse = string.Join(",", db.items.Select(mapper.map));
        }

        public void storeKitRequestProductData(string productIdentifiers)
        {
            callback.onProductData(requestProductsResponse);
        }

        public void storeKitPurchaseProduct(string productId)
        {
            callback.onPurchased(productId);
        }

        public void storeKitRestoreTransactions()
        {
            foreach (string item in db.nonConsumables)
            {
                callback.onPurchased(remapper.map(item));
            }
            callback.onRestored();
        }

        public void initialise(AppleAppStoreBillingService callback)
        {
            this.callback = callback;
        }
    }
}
