// Stand-in for Volo.Abp.Settings: the provider base that a settings system collects from the container.
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Settings;

public interface ISettingDefinitionContext
{
}

public abstract class SettingDefinitionProvider : ITransientDependency
{
    public abstract void Define(ISettingDefinitionContext context);
}
