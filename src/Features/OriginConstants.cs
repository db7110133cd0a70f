namespace QuareFen.BrivoVia.Features;

/// <summary>
/// String IDs the accounts service uses to tell where a subscription came from. Compare them
/// against SubscriptionData.Origin and related fields.
/// </summary>
public class OriginConstants
{
    /// <summary>
    /// ID of Quarefen store in OSS Accounts. Represents subscriptions obtained
    /// from web purchase.
    /// </summary>
    public const string QuareFenStoreId = "web_paypal";

    /// <summary>
    /// Name of Quarefen store in OSS Accounts
    /// </summary>
    public const string QuareFenStoreName = "QuareFen Store";

    /// <summary>
    /// Partner trial ID
    /// </summary>
    public const string PartnerTrialId = "PARTNER_TRIAL";

    /// <summary>
    /// Windows Store (AKA Microsoft Store) ID in OSS Accounts.
    /// </summary>
    public const string MicrosoftStoreId = "Windows-Store";

    /// <summary>
    /// ID of Admin account in OSS Accounts.
    /// </summary>
    public const string BrivoViaAdminId = "admin";
}
