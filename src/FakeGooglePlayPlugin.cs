/*
 * Simulates Google Play billing by calling back into the service given to initialise, which must
 * be called before purchase or restore: a purchase succeeds at once, and a restore replays each
 * inventory non-consumable and then signals completion.
 */
namespace Unibill.Impl
{
    public class FakeGooglePlayPlugin : IRawGooglePlayInterface
    {
        private GooglePlayBillingService callback;
        public bool available;

        private InventoryDatabase db;
        private ProductIdRemapper remapper;

        public FakeGooglePlayPlugin(InventoryDatabase db, ProductIdRemapper remapper)
        {
            this.db = db;
            this.remapper = remapper;
        }

        /// <summary>
        /// Only the callback is kept, for purchase and restore to report to; publicKey is ignored.
        /// </summary>
        public void initialise(GooglePlayBillingService callback, string publicKey)
        {
            this.callback = callback;
        }

        public void purchase(string product)
        {
            // The product id is passed back unchanged, while restore sends mapped ids.
            callback.onPurchased(product);
        }

        public void restoreTransactions()
        {
            foreach (string item in db.nonConsumables)
            {
                callback.onPurchased(remapper.map(item));
            }
            // This comes only after every restored purchase has been reported.
            callback.onRestored();
        }
    }
}
