/*
 * Immutable purchase snapshot that implements IPurchaseInfo. The full constructor copies the
 * feature maps and replaces null subscription arrays with empty ones. The short constructor fills
 * every storage, availability and subscription value with zero or empty. Equality compares fields,
 * maps and arrays through the three subscription comparers.
 */
using System.Linq;

namespace QuareFen.BrivoVia.Data;

[Serializable]
public class PurchaseInfoModel : IPurchaseInfo
{
    /// <summary>
    /// Shared instance built through the short constructor: status no, empty plan name,
    /// DateTime.MinValue expiry, and no features, available entries, storage or subscriptions.
    /// </summary>
    public static readonly PurchaseInfoModel Empty = new(PurchaseInfoStatus.no, string.Empty, DateTime.MinValue, new Dictionary<string, string>());

    private readonly Dictionary<string, string> features;

    private readonly Dictionary<string, string> available;

    public PurchaseInfoModel(
        PurchaseInfoStatus status,
        string planName,
        DateTime expires,
        IReadOnlyDictionary<string, string> features,
        IReadOnlyDictionary<string, string> available,
        long storageSize,
        int storageTier,
        string storageTitle,
        ExpiringSubscriptionData[]? expiringSubscriptions,
        ExpiredSubscriptionData[]? expiredSubscriptions,
        FullSlotsSubscriptionData[]? paymentsFullSubscription)
    {
        this.Status = status;
        this.PlanName = planName;
        this.Expires = expires;
        this.StorageSize = storageSize;
        this.StorageTier = storageTier;
        this.StorageTitle = storageTitle;
        // ToDictionary takes a private copy, so later changes to the caller's map don't reach this
        // model. Source keys are already unique, so the copy cannot hit a duplicate key.
        this.features = features.ToDictionary(feature => feature.Key, feature => feature.Value);
        this.available = available.ToDictionary(feature => feature.Key, feature => feature.Value);
        // Arrays are kept by reference, not copied. A null array becomes an empty array, so Equals
        // and callers never see null.
        this.ExpiringSubscriptions = expiringSubscriptions ?? [];
        this.ExpiredSubscriptions = expiredSubscriptions ?? [];
        this.SubscriptionsWithFullSlots = paymentsFullSubscription ?? [];
    }

    /// <summary>
    /// Everything not passed in becomes zero, an empty string, an empty dictionary or an empty
    /// array.
    /// </summary>
    public PurchaseInfoModel(PurchaseInfoStatus status, string planName, DateTime expires, IReadOnlyDictionary<string, string> features)
        : this(
            status,
            planName,
            expires,
            features,
            new Dictionary<string, string>(),
            0,
            0,
            string.Empty,
            [],
            [],
            [])
    {
    }

    public PurchaseInfoStatus Status { get; private set; }

    public DateTime Expires { get; private set; }

    public string? PlanName { get; private set; }

    public long StorageSize { get; private set; }

    public int StorageTier { get; private set; }

    public string? StorageTitle { get; }

    public IReadOnlyDictionary<string, string> Features => this.features;

    public IReadOnlyDictionary<string, string> Available => this.available;

    public ExpiringSubscriptionData[] ExpiringSubscriptions { get; }

    public ExpiredSubscriptionData[] ExpiredSubscriptions { get; }

    public FullSlotsSubscriptionData[] SubscriptionsWithFullSlots { get; }

    public override bool Equals(object? obj)
    {
        return this.Equals(obj as PurchaseInfoModel);
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    /// <summary>
    /// StorageTier and StorageTitle do not take part in this comparison. Each map is checked with
    /// count plus Except, which is order-free. The subscription arrays use SequenceEqual, so the
    /// same records in a different order are unequal.
    /// </summary>
    private bool Equals(PurchaseInfoModel? other)
    {
        return other != null
               && object.Equals(this.Status, other.Status) //enums can be compared in this manner https://stackoverflow.com/questions/88656/how-do-i-specifically-check-for-an-enum-value
               && object.Equals(this.Expires, other.Expires)
               && object.Equals(this.PlanName, other.PlanName)
               && object.Equals(this.StorageSize, other.StorageSize)
               && this.features.Count == other.Features.Count && !this.features.Except(other.Features).Any()
               && this.available.Count == other.Available.Count && !this.available.Except(other.Available).Any()
               && this.ExpiringSubscriptions.SequenceEqual(other.ExpiringSubscriptions, new ExpiringSubscriptionDataComparer())
               && this.ExpiredSubscriptions.SequenceEqual(other.ExpiredSubscriptions, new ExpiredSubscriptionDataComparer())
               && this.SubscriptionsWithFullSlots.SequenceEqual(other.SubscriptionsWithFullSlots, new FullSlotsSubscriptionDataComparer());
    }
}
