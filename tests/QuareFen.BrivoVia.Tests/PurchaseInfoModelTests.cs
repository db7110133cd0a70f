/*
 * xUnit tests for PurchaseInfoModel check three things. The full constructor keeps its arguments
 * and copies the maps. Empty matches a no-purchase model from the four-argument constructor.
 * Equals compares by value across status, plan, expiry, storage size, both maps and the three
 * subscription lists. Most tests build models through Model, whose optional parameters each vary
 * one field from a fixed baseline.
 */
using QuareFen.BrivoVia.Data;
using QuareFen.BrivoVia.Features;
using Xunit;

namespace QuareFen.BrivoVia.Tests;

public class PurchaseInfoModelTests
{
    private static readonly DateTime Expiry = new(2027, 1, 31);

    /// <summary>
    /// With default arguments every call builds an identical model, so two calls compare equal.
    /// Null expires or maps fall back to Expiry and one-entry maps, so a test passes [] to vary a
    /// map. Storage tier and title stay fixed at 3 and "50 GB".
    /// </summary>
    private static PurchaseInfoModel Model(
        PurchaseInfoStatus status = PurchaseInfoStatus.yes,
        string plan = "premium",
        DateTime? expires = null,
        long storageSize = 50,
        Dictionary<string, string>? features = null,
        Dictionary<string, string>? available = null,
        long expiringTime = 1,
        long expiredTime = 2,
        string fullSlotsId = "sub-1")
    {
        return new PurchaseInfoModel(
            status,
            plan,
            expires ?? Expiry,
            features ?? new() { [MobiPdfFeatureConstants.PdfExtraPremiumFeature] = FeatureSupportConstants.Supported },
            available ?? new() { [MobiPdfFeatureConstants.PdfExtraOCRFeature] = FeatureSupportConstants.NotSupported },
            storageSize,
            3,
            "50 GB",
            [new ExpiringSubscriptionData { ExpirationTime = expiringTime }],
            [new ExpiredSubscriptionData { ExpirationTime = expiredTime }],
            [new FullSlotsSubscriptionData { Id = fullSlotsId }]);
    }

    [Fact]
    public void FullConstructor_KeepsItsValuesAndCopiesTheCallersMaps()
    {
        var features = new Dictionary<string, string> { ["a"] = "yes" };
        var available = new Dictionary<string, string> { ["b"] = "no" };

        // The three subscription lists are passed as null, and the assertions below expect them to
        // be exposed as empty.
        IPurchaseInfo info = new PurchaseInfoModel(PurchaseInfoStatus.expired, "plan", Expiry, features, available, 7, 2, "title", null, null, null);
        // The caller's maps are changed after construction, and the asserts still expect "yes" and
        // "b", so the model must hold its own copies.
        features["a"] = "no";
        available.Clear();

        Assert.Equal((PurchaseInfoStatus.expired, "plan", Expiry, 7L, 2, "title"), (info.Status, info.PlanName, info.Expires, info.StorageSize, info.StorageTier, info.StorageTitle));
        Assert.Equal("yes", info.Features["a"]);
        Assert.Equal("no", info.Available["b"]);
        Assert.Empty(info.ExpiringSubscriptions);
        Assert.Empty(info.ExpiredSubscriptions);
        Assert.Empty(info.SubscriptionsWithFullSlots);
    }

    [Fact]
    public void Empty_IsNoPurchaseAndEqualsTheShortConstructor()
    {
        IPurchaseInfo empty = PurchaseInfoModel.Empty;

        Assert.Equal((PurchaseInfoStatus.no, "", DateTime.MinValue, 0L, 0, ""), (empty.Status, empty.PlanName, empty.Expires, empty.StorageSize, empty.StorageTier, empty.StorageTitle));
        Assert.Empty(empty.Features);
        Assert.Empty(empty.Available);
        Assert.Empty(empty.ExpiringSubscriptions);
        Assert.Empty(empty.ExpiredSubscriptions);
        Assert.Empty(empty.SubscriptionsWithFullSlots);
        // A model from the four-argument constructor with an empty map is expected to equal Empty,
        // so the omitted arguments must end up as zeros, empty strings and empty lists.
        Assert.True(new PurchaseInfoModel(PurchaseInfoStatus.no, string.Empty, DateTime.MinValue, new Dictionary<string, string>()).Equals(empty));
    }

    [Fact]
    public void Equals_MatchesByValueAndRejectsNullOrAnotherType()
    {
        Assert.True(Model().Equals(Model()));
        Assert.False(Model().Equals(null));
        Assert.False(Model().Equals("premium"));
    }

    [Fact]
    public void Equals_FailsWhenAnyComparedFieldDiffers()
    {
        var model = Model();

        // Each call changes exactly one argument from the baseline; storage tier and title are not
        // varied here.
        Assert.False(model.Equals(Model(status: PurchaseInfoStatus.tooManyDevices)));
        Assert.False(model.Equals(Model(expires: Expiry.AddDays(1))));
        Assert.False(model.Equals(Model(plan: "basic")));
        Assert.False(model.Equals(Model(storageSize: 51)));
        Assert.False(model.Equals(Model(features: [])));
        Assert.False(model.Equals(Model(available: [])));
        Assert.False(model.Equals(Model(expiringTime: 9)));
        Assert.False(model.Equals(Model(expiredTime: 9)));
        Assert.False(model.Equals(Model(fullSlotsId: "sub-2")));
    }

    [Fact]
    public void Equals_FeatureMapsMatchOnTheSamePairsInAnyOrder()
    {
        var model = Model(features: new() { ["a"] = "yes", ["b"] = "no" }, available: new() { ["c"] = "yes", ["d"] = "no" });

        // A different insertion order must still match, while changing one value in either map
        // breaks equality.
        Assert.True(model.Equals(Model(features: new() { ["b"] = "no", ["a"] = "yes" }, available: new() { ["d"] = "no", ["c"] = "yes" })));
        Assert.False(model.Equals(Model(features: new() { ["a"] = "yes", ["b"] = "yes" }, available: new() { ["c"] = "yes", ["d"] = "no" })));
        Assert.False(model.Equals(Model(features: new() { ["a"] = "yes", ["b"] = "no" }, available: new() { ["c"] = "yes", ["d"] = "yes" })));
    }

    [Fact]
    public void Status_PrintsLowercase()
    {
        // The names are lowercase except tooManyDevices, and the expected sequence also fixes the
        // order of the four underlying values.
        Assert.Equal(["yes", "no", "expired", "tooManyDevices"], Enum.GetValues<PurchaseInfoStatus>().Select(status => status.ToString()));
    }
}
