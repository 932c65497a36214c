/*
 * Creates and updates a tool's extra information, allowing at most one info per tool id.
 * CreateAsync first looks for an existing info for that tool id and throws if one exists;
 * otherwise it returns the new entity unsaved. UpdateAsync overwrites description, config and
 * reference data together, so callers must pass all three even to change one.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Domain.Services;
using Volo.Abp.Uow;
using Volo.Abp.Validation;
using QuaviNia.XTime.Tool.Exceptions;

namespace QuaviNia.XTime.Tool.Tool.Manager;

/// <summary>
/// 工具信息领域服务
/// </summary>
public class ToolInfosManager : DomainService
{
    private readonly IToolsRepository _toolsRepository;
    private readonly IToolInfosRepository _toolInfosRepository;
    public ToolInfosManager(IToolsRepository toolsRepository,
        IToolInfosRepository toolInfosRepository)
    {
        _toolsRepository = toolsRepository;
        _toolInfosRepository = toolInfosRepository;
    }


    /// <summary>
    /// 创建
    /// </summary>
    /// <param name="toolId"></param>
    /// <param name="description"></param>
    /// <param name="config"></param>
    /// <param name="referenceData"></param>
    /// <returns></returns>
    [UnitOfWork]
    public async Task<ToolInfos> CreateAsync(Guid toolId,
        string description,
        string config, string referenceData)
    {
        // The lookup runs under the repository's active data filters, so only rows visible in the
        // current tenant count. A hit throws CodeAlreadyExistsErrorException naming toolId.
        var existing = await _toolInfosRepository.FirstOrDefaultAsync(x => x.ToolId == toolId).ConfigureAwait(false);
        if (existing != null)
        {
            throw new CodeAlreadyExistsErrorException(nameof(toolId));
        }
        // Built through the internal constructor, which stores the texts as given.
        return new ToolInfos(toolId, description, config, referenceData
        );
    }


    public async Task<ToolInfos> UpdateAsync([NotNull] ToolInfos toolInfos,
        string description,
        string config, string referenceData)
    {
        // Each call stores its value unchecked, null included. Order doesn't matter, since the
        // three fields are independent.
        toolInfos.ChangeConfig(config);
        toolInfos.ChangeDescription(description);
        toolInfos.ChangeReferenceData(referenceData);
        return toolInfos;
    }
}
