/*
 * Values stored against a feature key to mark support.
 */
namespace QuareFen.BrivoVia.Features;

public static class FeatureSupportConstants
{
    public const string Supported = "yes";

    public const string NotSupported = "no";
}
