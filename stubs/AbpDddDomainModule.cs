// Stand-in for Volo.Abp.Ddd.Domain: the module that AlarmCloseDomainModule depends on.
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain;

public class AbpDddDomainModule : AbpModule
{
}
