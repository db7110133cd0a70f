/*
 * Builds two purchase snapshots that differ only in the insertion order of their feature maps. It
 * prints each snapshot's status, plan, expiry and feature pairs, then prints whether the two
 * compare equal. Last, it prints whether a freshly built no-purchase model equals
 * PurchaseInfoModel.Empty. Snapshot is a local function that captures expires, so both snapshots
 * share the same date.
 */
using QuareFen.BrivoVia.Data;
using QuareFen.BrivoVia.Features;

// Two snapshots of the same purchase, whose feature maps were filled in another order.
var expires = new DateTime(2027, 6, 30);
var first = Snapshot(new()
{
    [MobiPdfFeatureConstants.PdfExtraPremiumFeature] = FeatureSupportConstants.Supported,
    [MobiPdfFeatureConstants.PdfExtraOCRFeature] = FeatureSupportConstants.NotSupported,
});
var second = Snapshot(new()
{
    [MobiPdfFeatureConstants.PdfExtraOCRFeature] = FeatureSupportConstants.NotSupported,
    [MobiPdfFeatureConstants.PdfExtraPremiumFeature] = FeatureSupportConstants.Supported,
});

// The cast on the first tuple gives the array the element type (string, IPurchaseInfo), so the
// loop reads every property through the interface.
foreach (var (name, info) in new[] { ("first", (IPurchaseInfo)first), ("second", second) })
{
    Console.WriteLine($"{name}: status {info.Status}, plan {info.PlanName}, expires {info.Expires:yyyy-MM-dd}");
    Console.WriteLine($"  features: {string.Join(", ", info.Features.Select(feature => $"{feature.Key}={feature.Value}"))}");
}

Console.WriteLine($"first equals second: {first.Equals(second)}");
var noPurchase = new PurchaseInfoModel(PurchaseInfoStatus.no, string.Empty, DateTime.MinValue, new Dictionary<string, string>());
Console.WriteLine($"a fresh \"no purchase\" model equals PurchaseInfoModel.Empty: {noPurchase.Equals(PurchaseInfoModel.Empty)}");

PurchaseInfoModel Snapshot(Dictionary<string, string> features) => new(
    PurchaseInfoStatus.yes,
    "yearly",
    expires,
    features,
    new Dictionary<string, string>(),
    0,
    0,
    string.Empty,
    [new ExpiringSubscriptionData { ExpirationTime = 1_814_400_000, NumAccounts = 1, Origin = OriginConstants.MicrosoftStoreId }],
    null,
    [new FullSlotsSubscriptionData { Id = "SUB-1" }]);
