/*
 * Groups feature keys for a product: all relevant keys, the main ones, and those excluded from key
 * redemption.
 */
using System.Collections.Generic;

namespace QuareFen.BrivoVia.Features;

public interface IProductRelevantFeatures
{
    IEnumerable<string> Features { get; }

    IEnumerable<string> MainFeatures { get; }

    IEnumerable<string> FeaturesExcludedFromKeyRedemption { get; }
}
