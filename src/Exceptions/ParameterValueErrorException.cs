/*
 * Thrown by the tools module with the name of the parameter, or the code, that is at fault.
 */
using Volo.Abp;

namespace QuaviNia.XTime.Tool.Exceptions;

/// <summary>
/// 参数值错误
/// </summary>
public class ParameterValueErrorException : BusinessException
{
    public ParameterValueErrorException(string name)
        : base(message: $"参数值错误：{name}")
    {
    }
}
