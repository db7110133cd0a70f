/*
 * Exposes a premium flag and takes updates from two purchase-info snapshots, login state,
 * subscriptions and a settings flag. It also takes upgradable subscription ids keyed by string.
 */
namespace QuareFen.BrivoVia.Services;

public interface IPremiumService
{
    bool IsPremium { get; }

    void Update(
        Data.IPurchaseInfo purchaseInfo1,
        Data.IPurchaseInfo purchaseInfo2,
        bool isUserLogged,
        IEnumerable<Data.SubscriptionData> subscriptions,
        bool updateSettings);

    void UpdateUpgradableSubscriptionIds(IReadOnlyDictionary<string, IEnumerable<string>> upgradableSubscriptionIds);
}
