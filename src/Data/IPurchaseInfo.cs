/*
 * Read-only view of a user's purchase state: status, expiry, plan, storage details, two feature
 * maps and three arrays of subscription records.
 */
namespace QuareFen.BrivoVia.Data;

public interface IPurchaseInfo
{
    PurchaseInfoStatus Status { get; }

    DateTime Expires { get; }

    string? PlanName { get; }

    long StorageSize { get; }

    int StorageTier { get; }

    string? StorageTitle { get; }

    IReadOnlyDictionary<string, string> Features { get; }

    IReadOnlyDictionary<string, string> Available { get; }

    ExpiringSubscriptionData[] ExpiringSubscriptions { get; }

    ExpiredSubscriptionData[] ExpiredSubscriptions { get; }

    FullSlotsSubscriptionData[] SubscriptionsWithFullSlots { get; }
}
