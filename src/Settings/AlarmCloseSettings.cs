/*
 * Holds this module's settings group name as a compile-time constant.
 */
namespace Zalvotia.Ics.AlarmClose.Settings;

public static class AlarmCloseSettings
{
    public const string GroupName = "AlarmClose";
}
