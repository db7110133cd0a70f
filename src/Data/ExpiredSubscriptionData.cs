namespace QuareFen.BrivoVia.Data;

/// <summary>
/// Describes one subscription that has already expired. PurchaseInfoModel compares instances of
/// this type with ExpiredSubscriptionDataComparer.
/// </summary>
public class ExpiredSubscriptionData
{
    /// <summary>
    /// Timestamp of subscription expiration.
    /// </summary>
    public long ExpirationTime { get; set; }

    /// <summary>
    /// Number of accounts covered by the subscription.
    /// </summary>
    public int NumAccounts { get; set; }

    /// <summary>
    /// Indicates whether the user can add/remove accounts using the standard
    /// procedure of adding/removing accounts.
    /// The accounts of variable subscriptions aren't counted within
    /// NumAccounts. This means that NumAccounts will indicate the number of
    /// guaranteed available accounts the user can use.
    /// </summary>
    public bool HasVariableAccounts { get; set; }

    /// <summary>
    /// Indicates whether the subscription was in its trial period before
    /// expiring. If false, the trial period (if any) ended before the
    /// subscription expired.
    /// </summary>
    public bool? WasInTrialPeriod { get; set; }

    /// <summary>
    /// ID of the store where the purchase occurred.
    /// </summary>
    public string? Origin { get; set; }

    /// <summary>
    /// The features the user got after the subscription expired.
    /// </summary>
    public ExpiredBenefitsData? ExpiredBenefits { get; set; }
}
