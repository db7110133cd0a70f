/*
 * Feature keys marking support on Android and iOS devices.
 */
namespace QuareFen.BrivoVia.Features;

public static class SharedFeatureConstants
{
    public const string AndroidDevicesSupport = "OSP-A";

    public const string IOSDevicesSupport = "OSP-I";
}
