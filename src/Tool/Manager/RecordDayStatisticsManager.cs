/*
 * Builds per-day statistic entities from a count and a total supplied by the caller, deriving the
 * average. The entity is returned unsaved, for the caller to insert.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Domain.Services;
using Volo.Abp.Uow;
using Volo.Abp.Validation;
using QuaviNia.XTime.Tool.Exceptions;

namespace QuaviNia.XTime.Tool.Tool.Manager;

/// <summary>
/// 记录-天数据统计领域服务
/// </summary>
public class RecordDayStatisticsManager : DomainService
{
    private readonly IToolsRepository _toolsRepository;
    private readonly IToolInfosRepository _toolInfosRepository;
    public RecordDayStatisticsManager(IToolsRepository toolsRepository,
        IToolInfosRepository toolInfosRepository)
    {
        _toolsRepository = toolsRepository;
        _toolInfosRepository = toolInfosRepository;
    }


    /// <summary>
    /// 创建
    /// </summary>
    /// <param name="tenantId"></param>
    /// <param name="toolId"></param>
    /// <param name="modelId"></param>
    /// <param name="userId"></param>
    /// <param name="date"></param>
    /// <param name="count"></param>
    /// <param name="total"></param>
    /// <returns></returns>
    public async Task<RecordDayStatistics> CreateAsync(Guid? tenantId,
        Guid toolId, int modelId,
        Guid userId,long date,int count,decimal total)
    {
       decimal average = 0; 

       // A zero count keeps the average at 0 instead of dividing a decimal by zero, which would
       // throw DivideByZeroException.
       if (count!=0)
        {
            // Decimal division: a total of 10 over a count of 4 gives 2.5, and 10 over 3 gives
            // 3.333…, which goes into a column declared decimal(18,2).
            average= total / count;
        }


        // Date and count are passed through as given, so a negative count yields a negative
        // average.
        return new RecordDayStatistics(
            GuidGenerator.Create(),
            tenantId,
            toolId,
            modelId,
            userId,
            date,
            count,
            total,
            average
        );
    }
 
}
