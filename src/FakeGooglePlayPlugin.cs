namespace Unibill.Impl
{
    public class FakeGooglePlayPlugin : IRawGooglePlayInterface
    {
        private GooglePlayBillingService callback;
        /// <summary>
        /// Never set here, so it stays false unless assigned from outside.
        /// </summary>
        public bool available;

        private InventoryDatabase db;
        private ProductIdRemapper remapper;

        public FakeGooglePlayPlugin(InventoryDatabase db, ProductIdRemapper remapper)
        {
        }

        /// <summary>
        /// Only the callback is kept; publicKey is ignored and purchase or restore never calls back
        /// into it.
        /// </summary>
        public void initialise(GooglePlayBillingService callback, string publicKey)
        {
            this.callback = callback;
        }

        public void purchase(string product)
        {
        }

        public void restoreTransactions()
        {
        }
    }
}
