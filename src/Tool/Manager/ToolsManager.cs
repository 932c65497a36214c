/*
 * Creates and updates tools while keeping tool codes unique regardless of letter case and tying
 * each tool to an existing channel. CreateAsync validates code and title, rejects a taken code and
 * builds the entity with empty site and channel ids. SetChannelIdAsync then copies both ids from
 * the stored channel. UpdateAsync rechecks code uniqueness against other tools before applying
 * every field, and all entities are returned unsaved for the caller to persist.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Domain.Services;
using Volo.Abp.Uow;
using Volo.Abp.Validation;
using QuaviNia.XTime.Enum;
using QuaviNia.XTime.Site.Site;
using QuaviNia.XTime.Tool.Enum;
using QuaviNia.XTime.Tool.Exceptions;

namespace QuaviNia.XTime.Tool.Tool.Manager;

/// <summary>
/// 工具领域服务
/// </summary>
public class ToolsManager : DomainService
{
    private readonly IToolsRepository _toolsRepository;
    private readonly IChannelsRepository _channelsRepository;

    public ToolsManager(IToolsRepository toolsRepository,
        IChannelsRepository channelsRepository
        )
    {
        _toolsRepository = toolsRepository;
        _channelsRepository = channelsRepository;
    }
    [UnitOfWork]
    public async Task<Tools> CreateAsync(Guid? tenantId,
        Guid channelId,
        string title,string subTitle,ToolType type, string code, string templateCode, string iCO, string thumb,
        string image,string synopsis, Status status, int sort)
    {

        // Null, empty and whitespace-only values fail here with ParameterValueErrorException,
        // before any repository call.
        if (string.IsNullOrWhiteSpace(code))
        {
            throw new ParameterValueErrorException(nameof(code));
        }
        if (string.IsNullOrWhiteSpace(title))
        {
            throw new ParameterValueErrorException(nameof(title));
        }
        // Comparing lowercased codes makes "Calc" and "calc" clash. The query only sees rows that
        // the repository's active data filters allow.
        var existing = await _toolsRepository.FirstOrDefaultAsync(x => x.Code.ToLower() == code.ToLower()).ConfigureAwait(false);
        if (existing != null)
        {
            throw new CodeAlreadyExistsErrorException(code);
        }

        // Site and channel start as Guid.Empty and are filled just after. The constructor's own
        // checks on title, type, code and status run before the channel lookup.
        var tool = new Tools(
          GuidGenerator.Create(),
          tenantId,
          Guid.Empty,
          Guid.Empty,
          title, subTitle, type, code, templateCode, iCO, thumb,image, synopsis, status, sort);

        // Throws if channelId is empty or names no channel, so a tool with empty site and channel
        // is never returned.
        await SetChannelIdAsync(tool, channelId).ConfigureAwait(false); 


 

        return tool;
    }

    /// <summary>
    /// Type is not part of the update, so a tool keeps the type it was created with.
    /// </summary>
    public async Task<Tools> UpdateAsync([NotNull] Tools tool,
        string title,string subTitle, string code, string templateCode, string iCO, string thumb,string image,
        string synopsis, Status status, int sort)
    {
        Check.NotNull(tool, nameof(tool));
        Check.NotNullOrWhiteSpace(code, nameof(code));
        // The tool's own row may match, so a clash counts only when it belongs to another id.
        // Renaming "Calc" to "calc" on the same tool passes.
        var existing = await _toolsRepository.FirstOrDefaultAsync(x => x.Code.ToLower() == code.ToLower()).ConfigureAwait(false);
        if (existing != null && existing.Id != tool.Id)
        {
            throw new CodeAlreadyExistsErrorException(code);
        }

        // The setters run one by one on the passed entity. If a later one throws, say on a blank
        // title or template code, the earlier ones have already changed the entity.
        tool.ChangeCode(code);
        tool.ChangeTemplateCode(templateCode);
        tool.ChangeThumb(thumb);
        tool.ChangeICO(iCO);
        tool.ChangeTitle(title);
        tool.ChangeStatus(status);
        tool.ChangeSubTitle(subTitle);
        tool.ChangeSynopsis(synopsis);
        tool.ChangeImage(image);
        tool.ChangeSort(sort);
        return tool;
    }

    [UnitOfWork]
    public async Task SetChannelIdAsync([NotNull] Tools tool, Guid channelId)
    {

        Check.NotNull(tool, nameof(tool));
        // Guid.Empty is rejected before any lookup.
        if (channelId == Guid.Empty)
        {
            throw new ParameterValueErrorException(nameof(channelId));
        }

        var channel = await _channelsRepository.FirstOrDefaultAsync(x => x.Id == channelId).ConfigureAwait(false);

        if (channel == null)
        {
            throw new DataNotExistsErrorException(nameof(channelId));
        }

        // The site comes from the channel, so after this call a tool's site always matches its
        // channel's site.
        tool.SiteId = channel.SiteId;
        tool.ChannelId = channel.Id;
    }


}
