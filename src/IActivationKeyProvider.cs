using System.Diagnostics.CodeAnalysis;

namespace QuareFen.BrivoVia;

/// <summary>
/// Supplies the stored activation key, when there is one.
/// </summary>
public interface IActivationKeyProvider
{
    /// <summary>
    ///  Attempts to get the current activation key.
    /// </summary>
    bool TryGetActivationKey([NotNullWhen(true)] out string? activationKey);
}
