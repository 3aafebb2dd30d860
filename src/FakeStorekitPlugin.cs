namespace Unibill.Impl
{
    /// <summary>
    /// All methods and the constructor are empty, so the db and mapper arguments are dropped and no
    /// product data or purchase result is ever sent to the callback.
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
        }

        public void storeKitRequestProductData(string productIdentifiers)
        {
        }

        public void storeKitPurchaseProduct(string productId)
        {
        }

        public void storeKitRestoreTransactions()
        {
        }

        public void initialise(AppleAppStoreBillingService callback)
        {
        }
    }
}
