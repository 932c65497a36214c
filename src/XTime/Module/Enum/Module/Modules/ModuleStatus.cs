/*
 * Whether a module is offered.
 */
namespace QuaviNia.XTime.Module.Enum.Module.Modules;

/// <summary>
/// 模块状态
/// </summary>
public enum ModuleStatus
{
    上架 = 0
}
