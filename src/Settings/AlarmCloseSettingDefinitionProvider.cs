/*
 * Settings definition provider for this module; its Define method registers no settings.
 */
using Volo.Abp.Settings;

namespace Zalvotia.Ics.AlarmClose.Settings;

public class AlarmCloseSettingDefinitionProvider : SettingDefinitionProvider
{
    public override void Define(ISettingDefinitionContext context)
    {
    }
}
