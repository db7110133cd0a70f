/*
 * Exposes a sequence of feature key strings and nothing else.
 */
namespace MiraLor.WindowsStore.SubscriptionFeaturesProvider;

public interface IInAppDefaultFeatures
{
    IEnumerable<string> Features { get; }
}
