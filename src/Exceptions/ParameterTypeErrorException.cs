/*
 * Thrown by the tools module with the name of the parameter, or the code, that is at fault.
 */
using Volo.Abp;

namespace QuaviNia.XTime.Tool.Exceptions;

/// <summary>
/// 参数类型错误
/// </summary>
public class ParameterTypeErrorException : BusinessException
{
    public ParameterTypeErrorException(string name)
        : base(message: $"参数类型错误：{name}")
    {
    }
}
