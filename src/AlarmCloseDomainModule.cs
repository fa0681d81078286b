/*
 * Declares the ABP domain module; DependsOn makes the DDD domain and shared modules load before
 * it.
 */
using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.AlarmClose
{
    [DependsOn(
        typeof(AbpDddDomainModule),
        typeof(AlarmCloseDomainSharedModule)
    )]
    public class AlarmCloseDomainModule : AbpModule
    {

    }
}
