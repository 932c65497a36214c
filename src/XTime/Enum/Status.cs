/*
 * The state of a record, such as a tool: in use or not.
 */
namespace QuaviNia.XTime.Enum;

/// <summary>
/// 状态
/// </summary>
public enum Status
{
    启用 = 0,
    禁用 = 1
}
