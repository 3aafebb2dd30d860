/*
 * Feeds the command-line product ids to an Amazon store wired to a billing service, then prints
 * the product data and first purchase it recorded.
 */
#:project src/Stores.csproj
using Unibill.Impl;

var amazon = new AmazonAppStoreBillingService();
var store = new FakeRawAmazonAppStoreBillingInterface();
store.initialise(amazon);
store.initiateItemDataRequest(args);
// Needs at least one command-line argument, since args[0] is read directly.
store.initiatePurchaseRequest(args[0]);
Console.WriteLine(amazon.products);
Console.WriteLine(amazon.purchased[0]);
