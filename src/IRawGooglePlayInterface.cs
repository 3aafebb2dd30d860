/*
 * Contract for a Google Play backend, initialised with a callback service and public key before
 * purchases or restores.
 */
namespace Unibill.Impl
{
    public interface IRawGooglePlayInterface
    {
        void initialise(GooglePlayBillingService callback, string publicKey);
        void purchase(string product);
        void restoreTransactions();
    }
}
