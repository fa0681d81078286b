using Volo.Abp.Modularity;

namespace Zalvotia.Ics.AlarmClose
{
    /// <summary>
    /// Domain-shared module; AlarmCloseDomainModule depends on it.
    /// </summary>
    public class AlarmCloseDomainSharedModule : AbpModule
    {

    }
}
