/*
 * Tests the equality comparers for expiring, expired and full-slots subscription entries. Two
 * generic helpers carry most of the checks. AssertEveryChangeDiffers mutates one field at a time
 * on a fresh baseline. AssertMapRules checks null entries and the benefit feature maps, which the
 * builders wrap inside a benefits object.
 */
using QuareFen.BrivoVia.Data;
using Xunit;

namespace QuareFen.BrivoVia.Tests;

public class SubscriptionComparerTests
{
    private static ExpiringSubscriptionData Expiring(Dictionary<string, string>? benefits = null) => new()
    {
        ExpirationTime = 100,
        NumAccounts = 2,
        HasVariableAccounts = true,
        InTrialPeriod = false,
        Origin = "web_paypal",
        EnableAutoRenewEligible = true,
        UserBenefitsAfterExpiration = new BenefitsAfterExpirationData { Features = benefits },
    };

    private static ExpiredSubscriptionData Expired(Dictionary<string, string>? benefits = null) => new()
    {
        ExpirationTime = 100,
        NumAccounts = 2,
        HasVariableAccounts = true,
        WasInTrialPeriod = false,
        Origin = "web_paypal",
        ExpiredBenefits = new ExpiredBenefitsData { Features = benefits },
    };

    [Fact]
    public void Expiring_ComparesEveryFieldAndTheBenefitMaps()
    {
        var comparer = new ExpiringSubscriptionDataComparer();

        // InTrialPeriod is set to null rather than flipped, so a null flag is expected to differ
        // from false.
        AssertEveryChangeDiffers(comparer, () => Expiring(), s => s.ExpirationTime++, s => s.NumAccounts++, s => s.HasVariableAccounts = false, s => s.InTrialPeriod = null, s => s.Origin = "Windows-Store", s => s.EnableAutoRenewEligible = false);
        AssertMapRules(comparer, Expiring);
    }

    [Fact]
    public void Expired_ComparesEveryFieldAndTheBenefitMaps()
    {
        var comparer = new ExpiredSubscriptionDataComparer();

        AssertEveryChangeDiffers(comparer, () => Expired(), s => s.ExpirationTime++, s => s.NumAccounts++, s => s.HasVariableAccounts = false, s => s.WasInTrialPeriod = null, s => s.Origin = "Windows-Store");
        AssertMapRules(comparer, Expired);
    }

    [Fact]
    public void FullSlots_MatchesIdsRegardlessOfCase()
    {
        var comparer = new FullSlotsSubscriptionDataComparer();
        // "ABC" and "abc" must be equal under the comparer and share a hash code, so both the set
        // and Distinct keep two of the three entries.
        FullSlotsSubscriptionData[] entries = [new() { Id = "ABC" }, new() { Id = "abc" }, new() { Id = "abd" }];

        Assert.True(comparer.Equals(entries[0], entries[1]));
        Assert.False(comparer.Equals(entries[0], null));
        Assert.Equal(2, new HashSet<FullSlotsSubscriptionData>(entries, comparer).Count);
        Assert.Equal(2, entries.Distinct(comparer).Count());
    }

    /// <summary>
    /// make is called anew for each side, so the comparer is checked on equal but distinct
    /// instances, and every change starts from an untouched baseline.
    /// </summary>
    private static void AssertEveryChangeDiffers<T>(IEqualityComparer<T> comparer, Func<T> make, params Action<T>[] changes)
    {
        Assert.True(comparer.Equals(make(), make()));
        foreach (var change in changes)
        {
            var changed = make();
            change(changed);
            Assert.False(comparer.Equals(make(), changed));
        }
    }

    /// <summary>
    /// The class constraint lets null stand for a missing entry. The asserts expect a null map to
    /// differ from an empty one, and maps with the same pairs to match regardless of insertion
    /// order.
    /// </summary>
    private static void AssertMapRules<T>(IEqualityComparer<T> comparer, Func<Dictionary<string, string>?, T> make)
        where T : class
    {
        Assert.True(comparer.Equals(null, null));
        Assert.False(comparer.Equals(make(null), null));
        Assert.False(comparer.Equals(null, make(null)));
        Assert.True(comparer.Equals(make(null), make(null)));
        Assert.False(comparer.Equals(make(null), make([])));
        Assert.True(comparer.Equals(make(new() { ["a"] = "yes", ["b"] = "no" }), make(new() { ["b"] = "no", ["a"] = "yes" })));
        Assert.False(comparer.Equals(make(new() { ["a"] = "yes" }), make(new() { ["a"] = "no" })));
    }
}
