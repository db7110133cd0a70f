/*
 * Decides whether two expired-subscription records match. Identical references or two nulls match,
 * and a single null does not. Otherwise the five scalar fields are compared, and only if all of
 * them agree are the post-expiry feature dictionaries compared.
 */
namespace QuareFen.BrivoVia.Data;

public class ExpiredSubscriptionDataComparer : IEqualityComparer<ExpiredSubscriptionData>
{
    public bool Equals(ExpiredSubscriptionData? x, ExpiredSubscriptionData? y)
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
                        && x.WasInTrialPeriod == y.WasInTrialPeriod
                        && x.Origin == y.Origin;

        if (areEqual)
        {
            // A null ExpiredBenefits and one whose Features is null both give null here, so those
            // two records still count as equal.
            areEqual = EqualDictionaries(x.ExpiredBenefits?.Features, y.ExpiredBenefits?.Features);
        }

        return areEqual;
    }

    public int GetHashCode(ExpiredSubscriptionData obj)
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

        // Keys are unique, so equal counts plus no pair of d1 missing from d2 means the same
        // contents. For example, {a:1,b:2} against {a:1,b:3} leaves (b,2) and fails. A null
        // dictionary never equals an empty one.
        return d1.Count == d2.Count
               && !d1.Except(d2).Any();
    }
}
