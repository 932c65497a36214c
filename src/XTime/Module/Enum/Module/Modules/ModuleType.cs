/*
 * A module's kind.
 */
namespace QuaviNia.XTime.Module.Enum.Module.Modules;

/// <summary>
/// 模块类型
/// </summary>
public enum ModuleType
{
    应用 = 0
}
