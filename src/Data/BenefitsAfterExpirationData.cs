namespace QuareFen.BrivoVia.Data;

/// <summary>
/// Holds what a still-active subscription will leave behind once it expires.
/// </summary>
public class BenefitsAfterExpirationData
{
    /// <summary>
    /// Features the user will get after the subscription expires.
    /// </summary>
    public Dictionary<string, string>? Features { get; set; }
}
