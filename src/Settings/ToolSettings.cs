/*
 * Constants for the tools settings group name and the module name XTime.Tool.
 */
namespace QuaviNia.XTime.Tool.Settings;

public static class ToolSettings
{
    public const string GroupName = "Tool";

    /// <summary>
    /// 模块名，与数据字典的ModuleName对应有差异
    /// </summary>
    public const string ModuleName = "XTime.Tool";
}
