/*
 * Setting definition provider for the tools module; its Define method adds no settings.
 */
using Volo.Abp.Reflection;
using Volo.Abp.Settings;

namespace QuaviNia.XTime.Tool.Settings;

/// <summary>
/// 设置定义提供者
/// </summary>
public class ToolSettingDefinitionProvider : SettingDefinitionProvider
{
    public override void Define(ISettingDefinitionContext context)
    {
    }
}
