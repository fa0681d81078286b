/*
 * Checks that starting AlarmCloseDomainModule loads AlarmCloseDomainSharedModule ahead of it in
 * module order, and that the container resolves AlarmCloseSettingDefinitionProvider.
 */
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;
using Xunit;
using Zalvotia.Ics.AlarmClose.Settings;

namespace Zalvotia.Ics.AlarmClose;

public class AlarmCloseDomainModuleTests
{
    [Fact]
    public void Module_starts_after_shared_module_and_serves_setting_provider()
    {
        using var application = AbpApplicationFactory.Create<AlarmCloseDomainModule>();
        application.Initialize();

        var modules = application.ServiceProvider.GetRequiredService<IModuleContainer>().Modules
            .Select(m => m.Type).ToList();
        // The range fails if the shared module is absent (index -1) or at or after the domain
        // module; with the domain module at 3, it must sit at 0 to 2.
        Assert.InRange(modules.IndexOf(typeof(AlarmCloseDomainSharedModule)), 0, modules.IndexOf(typeof(AlarmCloseDomainModule)) - 1);
        // GetService returns null rather than throwing, so this checks registration.
        Assert.NotNull(application.ServiceProvider.GetService<AlarmCloseSettingDefinitionProvider>());

        application.Shutdown();
    }
}
