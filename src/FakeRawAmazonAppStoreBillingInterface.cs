namespace Unibill.Impl
{
    /// <summary>
    /// Every member is an empty body, so no item data, purchase or restore result ever reaches the
    /// billing service passed to initialise.
    /// </summary>
    public class FakeRawAmazonAppStoreBillingInterface : IRawAmazonAppStoreBillingInterface
    {
        private AmazonAppStoreBillingService amazon;
        public FakeRawAmazonAppStoreBillingInterface()
        {
        }

        public void initialise(AmazonAppStoreBillingService amazon)
        {

        }

        public void initiateItemDataRequest(string[] productIds)
        {
        }

        public void initiatePurchaseRequest(string productId)
        {
        }

        public void restoreTransactions()
        {
        }
    }
}
