/*
 * Stand-in for Volo.Abp.Settings, which is not served here: the base of a module's setting
 * definitions.
 */
namespace Volo.Abp.Settings;

public interface ISettingDefinitionContext
{
}

public abstract class SettingDefinitionProvider
{
    public abstract void Define(ISettingDefinitionContext context);
}
