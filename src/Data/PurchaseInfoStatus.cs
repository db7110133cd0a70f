namespace QuareFen.BrivoVia.Data;

/// <summary>
/// Outcome of a purchase check; the Empty model uses no.
/// </summary>
public enum PurchaseInfoStatus
{
    yes,
    no,
    expired,
    tooManyDevices,
}
