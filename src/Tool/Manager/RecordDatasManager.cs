/*
 * Builds record entities for users' tool records, turning an optional record moment into the
 * numeric day and second keys the entity stores. CreateAsync returns an unsaved entity, so the
 * caller must insert it. UpdateAsync only replaces the suggestion on an entity the caller already
 * holds.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using System.Threading.Tasks;
using Volo.Abp.Domain.Services;
using Volo.Abp.Uow;
using Volo.Abp.Validation;
using QuaviNia.XTime.Tool.Exceptions;

namespace QuaviNia.XTime.Tool.Tool.Manager;

/// <summary>
/// 记录数据领域服务
/// </summary>
public class RecordDatasManager : DomainService
{
    private readonly IToolsRepository _toolsRepository;
    private readonly IToolInfosRepository _toolInfosRepository;
    public RecordDatasManager(IToolsRepository toolsRepository,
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
    /// <param name="record"></param>
    /// <returns></returns>
    [UnitOfWork]
    public async Task<RecordDatas> CreateAsync(Guid? tenantId,Guid toolId, int modelId,
        Guid userId, string record,string suggest, DateTime? recordDateTime)
    {
        // Local server time. It becomes the record's creation date and also the fallback moment
        // when no record time is given.
        var createDate = DateTime.Now;

        long date= 0;
        // A null recordDateTime and DateTime.MaxValue both mean no record time, so the day then
        // comes from createDate.
        if (recordDateTime != null && recordDateTime != DateTime.MaxValue)
        {
            // Formatting and then parsing yields year Y, month M, day D as Y×10000 + M×100 + D, so
            // numeric order equals day order.
            date = long.Parse(recordDateTime.Value.ToString("yyyyMMdd"));
        }
        else
        {
            date = long.Parse(createDate.ToString("yyyyMMdd"));
        }

        long dateTime = 0;
        if (recordDateTime != null && recordDateTime != DateTime.MaxValue)
        {
            // Adds hours, minutes and seconds as six more digits, so the value equals Date×1000000
            // + H×10000 + m×100 + s. Both keys always come from the same moment.
            dateTime = long.Parse(recordDateTime.Value.ToString("yyyyMMddHHmmss"));
        }
        else
        {
            dateTime = long.Parse(createDate.ToString("yyyyMMddHHmmss"));
        }

        // The entity is only built here; nothing in this method saves it.
        return new RecordDatas(
            GuidGenerator.Create(),
            tenantId,
            toolId,
            modelId,
            userId,
            record,
            date, dateTime,
            createDate,
            suggest
        );
    }


    /// <summary>
    /// Changes only the suggestion and returns the same instance; record, dates and ids stay as
    /// created.
    /// </summary>
    public async Task<RecordDatas> UpdateAsync([NotNull] RecordDatas recordDatas,
        string suggest)
    {
        recordDatas.ChangeSuggest(suggest);

        return recordDatas;
    }
 

}
