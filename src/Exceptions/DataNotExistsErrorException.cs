/*
 * Thrown by the tools module with the name of the parameter, or the code, that is at fault.
 */
using Volo.Abp;

namespace QuaviNia.XTime.Tool.Exceptions;

/// <summary>
/// 数据不存在
/// </summary>
public class DataNotExistsErrorException : BusinessException
{
    public DataNotExistsErrorException(string name)
        : base(message: $"数据不存在：{name}")
    {
    }
}
