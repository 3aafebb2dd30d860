/*
 * Contract for an Amazon store backend: initialise hands over the billing service, then item-data,
 * purchase and restore requests follow.
 */
namespace Unibill.Impl
{
    public interface IRawAmazonAppStoreBillingInterface
    {
        void initialise(AmazonAppStoreBillingService amazon);
        void initiateItemDataRequest(string[] productIds);
        void initiatePurchaseRequest(string productId);
        void restoreTransactions();
    }
}
