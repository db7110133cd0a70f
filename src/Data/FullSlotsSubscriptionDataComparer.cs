/*
 * Matches full-slot subscription records by Id alone, ignoring case with ordinal rules. Two
 * records with null Ids are equal.
 */
namespace QuareFen.BrivoVia.Data;

public class FullSlotsSubscriptionDataComparer : IEqualityComparer<FullSlotsSubscriptionData>
{
    public bool Equals(FullSlotsSubscriptionData? x, FullSlotsSubscriptionData? y)
    {
        if (ReferenceEquals(x, y))
        {
            return true;
        }

        if (x == null || y == null)
        {
            return false;
        }

        return string.Equals(x.Id, y.Id, StringComparison.OrdinalIgnoreCase);
    }

    public int GetHashCode(FullSlotsSubscriptionData obj)
    {
        // Hashes with the same case-insensitive rule as Equals, so "Ab" and "aB" land together. A
        // null Id gives 0.
        return obj.Id?.GetHashCode(StringComparison.OrdinalIgnoreCase) ?? 0;
    }
}
