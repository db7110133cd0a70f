/*
 * Holds the single premium feature key for the synchronizer.
 */
namespace QuareFen.BrivoVia.Features;

public static class SynchronizerFeatureConstants
{
    public const string SynchronizerPremiumFeature = "MDP-W";
}
