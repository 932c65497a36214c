/*
 * Stand-in for Volo.Abp.Validation.Abstractions, which is not served here: the kinds of value a
 * string setting or feature takes.
 */
namespace Volo.Abp.Validation.StringValues;

public interface IStringValueType
{
}

/// <summary>
/// An on/off value, "true" or "false".
/// </summary>
public class ToggleStringValueType : IStringValueType
{
}
