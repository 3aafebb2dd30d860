namespace Unibill.Impl
{
    /// <summary>
    /// Answers item data, purchase and restore requests by calling back into the billing service
    /// passed to initialise.
    /// </summary>
    public class FakeRawAmazonAppStoreBillingInterface : IRawAmazonAppStoreBillingInterface
    {
        private AmazonAppStoreBillingService amazon;
        public FakeRawAmazonAppStoreBillingInterface()
        {
        }

        public void initialise(AmazonAppStoreBillingService amazon)
        {
            this.amazon = amazon;
        }

        public void initiateItemDataRequest(string[] productIds)
        {
            amazon.onProductData(string.Join(",", productIds));
        }

        public void initiatePurchaseRequest(string productId)
        {
            amazon.onPurchased(productId);
        }

        public void restoreTransactions()
        {
            amazon.onRestored();
        }
    }
}
