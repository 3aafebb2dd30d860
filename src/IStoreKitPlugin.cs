/*
 * Contract for a StoreKit backend; product ids arrive as one comma-separated string, as the tests
 * pass them.
 */
namespace Unibill.Impl
{
    public interface IStoreKitPlugin
    {
        void storeKitRequestProductData(string productIdentifiers);
        void storeKitPurchaseProduct(string productId);
        void storeKitRestoreTransactions();
        void initialise(AppleAppStoreBillingService callback);
    }
}
