/*
 * Where a navigation entry opens its page.
 */
namespace QuaviNia.XTime.Enum;

/// <summary>
/// 打开方式
/// </summary>
public enum TargetType
{
    _ = 0
}
