/*
 * Thrown by the tools module with the name of the parameter, or the code, that is at fault.
 */
using Volo.Abp;

namespace QuaviNia.XTime.Tool.Exceptions;

/// <summary>
/// 代码已存在
/// </summary>
public class CodeAlreadyExistsErrorException : BusinessException
{
    public CodeAlreadyExistsErrorException(string name)
        : base(message: $"代码已存在：{name}")
    {
    }
}
