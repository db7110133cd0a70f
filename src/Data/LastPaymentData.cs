namespace QuareFen.BrivoVia.Data;

/// <summary>
/// Holds details taken from the payload of a subscription's most recent payment.
/// </summary>
public class LastPaymentData
{
    /// <summary>
    /// Email address of the customer who made the last payment.
    /// </summary>
    public string? CustomerEmail { get; set; }
}
