namespace QuareFen.BrivoVia.Data;

/// <summary>
/// Describes one active subscription that has an expiration date. PurchaseInfoModel compares
/// instances of this type with ExpiringSubscriptionDataComparer.
/// </summary>
public class ExpiringSubscriptionData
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
    /// The benefits the user will get after the subscription expires.
    /// If the user has no benefits after expiration, this will be null or empty.
    /// </summary>
    public BenefitsAfterExpirationData? UserBenefitsAfterExpiration { get; set; }

    /// <summary>
    /// Indicates whether the subscription is in its trial period.
    /// </summary>
    public bool? InTrialPeriod { get; set; }

    /// <summary>
    /// ID of the store where the purchase occurred.
    /// </summary>
    public string? Origin { get; set; }

    /// <summary>
    /// Indicates whether this subscription is currently eligible for
    /// auto-renew.
    /// </summary>
    public bool EnableAutoRenewEligible { get; set; }
}
