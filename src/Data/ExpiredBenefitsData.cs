namespace QuareFen.BrivoVia.Data;

/// <summary>
/// Holds what an already-expired subscription left the user with.
/// </summary>
public class ExpiredBenefitsData
{
    /// <summary>
    /// Features the user has got after the subscription expires.
    /// </summary>
    public Dictionary<string, string>? Features { get; set; }
}
