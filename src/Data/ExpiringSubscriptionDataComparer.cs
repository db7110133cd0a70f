/*
 * Decides whether two expiring-subscription records match. Nulls are handled as reference checks
 * first, then the six scalar fields, including auto-renew eligibility, are compared. The feature
 * dictionaries of the benefits after expiration are compared only when all scalars agree.
 */
using System.Linq;

namespace QuareFen.BrivoVia.Data;

public class ExpiringSubscriptionDataComparer : IEqualityComparer<ExpiringSubscriptionData>
{
    public bool Equals(ExpiringSubscriptionData? x, ExpiringSubscriptionData? y)
    {
        if (ReferenceEquals(x, y))
        {
            return true;
        }

        if (x == null || y == null)
        {
            return false;
        }

        bool areEqual = x.ExpirationTime == y.ExpirationTime
                        && x.HasVariableAccounts == y.HasVariableAccounts
                        && x.NumAccounts == y.NumAccounts
                        && x.InTrialPeriod == y.InTrialPeriod
                        && x.Origin == y.Origin
                        && x.EnableAutoRenewEligible == y.EnableAutoRenewEligible;

        if (areEqual)
        {
            // A missing UserBenefitsAfterExpiration and one with null Features both reduce to
            // null, and those match each other.
            areEqual = EqualDictionaries(x.UserBenefitsAfterExpiration?.Features, y.UserBenefitsAfterExpiration?.Features);
        }

        return areEqual;
    }

    public int GetHashCode(ExpiringSubscriptionData obj)
    {
        return obj.GetHashCode();
    }

    private static bool EqualDictionaries(Dictionary<string, string>? d1, Dictionary<string, string>? d2)
    {
        if (ReferenceEquals(d1, d2))
        {
            return true;
        }

        if (d1 == null || d2 == null)
        {
            return false;
        }

        // Each KeyValuePair is compared by both key and value, so a changed value counts as a
        // difference. With equal counts, an empty Except result proves the contents are equal.
        return d1.Count == d2.Count
               && !d1.Except(d2).Any();
    }
}
