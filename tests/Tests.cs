/*
 * Drives three fake store backends against the billing callbacks, checking product data, purchase
 * order and the restore flag. The Google Play and StoreKit fakes share an inventory of gold and a
 * non-consumable sword, with a remapper that renames only sword.
 */
#:package xunit.v3@3.2.2
#:project ../src/Stores.csproj
using Unibill.Impl;
using Xunit;

public class FakeStoreTests
{
    /// <summary>
    /// xUnit builds a new class instance per test, so these fields are fresh each time. Only sword
    /// is non-consumable, so a restore is expected to report sword alone.
    /// </summary>
    private InventoryDatabase db = new InventoryDatabase { items = { "gold", "sword" }, nonConsumables = { "sword" } };
    /// <summary>
    /// gold has no entry and keeps its own id.
    /// </summary>
    private ProductIdRemapper remapper = new ProductIdRemapper { ["sword"] = "com.sword" };

    [Fact]
    public void amazonAnswersItemDataPurchaseAndRestore()
    {
        var amazon = new AmazonAppStoreBillingService();
        var store = new FakeRawAmazonAppStoreBillingInterface();
        store.initialise(amazon);
        store.initiateItemDataRequest(new[] { "gold", "sword" });
        store.initiatePurchaseRequest("gold");
        store.restoreTransactions();
        Assert.Equal("gold,sword", amazon.products);
        // The Amazon fake gets no remapper, so ids come back exactly as requested.
        Assert.Equal(new[] { "gold" }, amazon.purchased);
        Assert.True(amazon.restored);
    }

    [Fact]
    public void googlePlayReportsPurchaseThenMappedNonConsumables()
    {
        var callback = new GooglePlayBillingService();
        var store = new FakeGooglePlayPlugin(db, remapper);
        store.initialise(callback, "key");
        store.purchase("gold");
        store.restoreTransactions();
        // The purchase is recorded first, then the restore appends the non-consumable sword under
        // its mapped id.
        Assert.Equal(new[] { "gold", "com.sword" }, callback.purchased);
        Assert.True(callback.restored);
    }

    [Fact]
    public void storeKitAnswersProductDataPurchaseAndRestore()
    {
        var callback = new AppleAppStoreBillingService();
        var store = new FakeStorekitPlugin(db, remapper);
        store.initialise(callback);
        store.storeKitRequestProductData("gold,sword");
        store.storeKitPurchaseProduct("gold");
        store.storeKitRestoreTransactions();
        // Each id is remapped, but the result stays one comma-joined string in the original order.
        Assert.Equal("gold,com.sword", callback.products);
        Assert.Equal(new[] { "gold", "com.sword" }, callback.purchased);
        Assert.True(callback.restored);
    }
}
