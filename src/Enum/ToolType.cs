/*
 * A tool's kind.
 */
namespace QuaviNia.XTime.Tool.Enum;

/// <summary>
/// 工具类型
/// </summary>
public enum ToolType
{
    计算 = 0,
    记录 = 1
}
