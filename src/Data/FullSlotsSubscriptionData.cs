namespace QuareFen.BrivoVia.Data;

/// <summary>
/// Identifies a subscription whose account slots are all in use.
/// </summary>
public class FullSlotsSubscriptionData
{
    /// <summary>
    /// Full slot Subscription Id
    /// </summary>
    public string? Id { get; set; }
}
