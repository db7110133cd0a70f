namespace QuareFen.BrivoVia.Data;

/// <summary>
/// One subscription as reported by the accounts service, including ownership, validity window,
/// origin and feature flags.
/// </summary>
public class SubscriptionData
{
    /// <summary>
    /// Maximum number of accounts to which the subscription can propagate.
    /// </summary>
    public int MaxAccounts { get; set; }

    /// <summary>
    /// Unique identifier of the master account of which this subscription depends.
    /// </summary>
    public string? MasterId { get; set; }

    /// <summary>
    /// Role of the user on the subscription.
    /// Used by the server to determine its behavior.
    /// </summary>
    public string? CurrentUserRole { get; set; }

    /// <summary>
    /// Timestamp of subscription start.
    /// </summary>
    public long? ValidFrom { get; set; }

    /// <summary>
    /// Timestamp of subscription expiration.
    /// </summary>
    public long? ValidTo { get; set; }

    /// <summary>
    /// ID of the store where the purchase occurred.
    /// </summary>
    public string? Origin { get; set; }

    /// <summary>
    /// ID of the point of sale where the purchase occurred.<br></br>
    /// Special Values:
    /// "google_play" - Purchases made through Google Play.
    /// "amazon" - Purchases made through Amazon.
    /// </summary>
    public string? OriginId { get; set; }

    /// <summary>
    /// Name of the store where the purchase occurred.
    /// </summary>
    public string? OriginName { get; set; }

    /// <summary>
    /// The identifier of the subscription.
    /// </summary>
    public long Id { get; set; }

    /// <summary>
    /// Whether the subscription is a trial or not.
    /// </summary>
    public bool? InTrial { get; set; }

    /// <summary>
    /// Payload from the last payment.
    /// </summary>
    public LastPaymentData? LastPaymentPayload { get; set; }

    /// <summary>
    /// Features supported by the subscription.
    /// Format:
    /// <list type="bullet">
    ///     <item>Key - ID of the feature.</item>
    ///     <item>Value - Metadata(optional). "yes" or "no" for features.</item>
    /// </list>
    /// </summary>
    public Dictionary<string, string>? Features { get; set; }
}
