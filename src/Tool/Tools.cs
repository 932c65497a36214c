/*
 * Defines the tool aggregate: a tenant-scoped, fully audited entity placed in a site and channel,
 * carrying code, template code, titles, images, type, status and sort. Code, template code and
 * title go through Check.NotNullOrWhiteSpace with length limits, and Type and Status must be
 * defined enum values. The other texts are stored unchecked. Code, template code, title, site and
 * channel can change only inside this assembly, so ToolsManager can run its uniqueness and channel
 * checks first.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using Volo.Abp;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;
using QuaviNia.XTime.Enum;
using QuaviNia.XTime.Tool.Enum;
using QuaviNia.XTime.Tool.Exceptions;

namespace QuaviNia.XTime.Tool.Tool;

/// <summary>
/// 工具
/// </summary>
public class Tools : FullAuditedAggregateRoot<Guid>, IMultiTenant
{
    /// <summary>
    /// 租户编号
    /// </summary>
    public Guid? TenantId { get; set; }

    /// <summary>
    /// 站点标识
    /// </summary>
    public Guid SiteId { get; internal set; }

    /// <summary>
    /// 栏目标识
    /// </summary>
    public Guid ChannelId { get; internal set; }

    /// <summary>
    /// 工具代码
    /// </summary>
    [MaxLength(length: 50, ErrorMessage = "{0}长度不能超过{1}。")]
    public string Code { get; internal set; } = string.Empty;

    /// <summary>
    /// 模板代码
    /// </summary>
    [MaxLength(length: 50, ErrorMessage = "{0}长度不能超过{1}。")]
    public string TemplateCode { get; internal set; } = string.Empty;

    /// <summary>
    /// 名称
    /// </summary>
    [MaxLength(length: 200, ErrorMessage = "{0}长度不能超过{1}。")]
    public string Title { get; private set; }
    /// <summary>
    /// 副标题
    /// </summary>
    [MaxLength(length: 200, ErrorMessage = "{0}长度不能超过{1}。")]
    public string SubTitle { get; private set; }


    /// <summary>
    /// 工具类型
    /// </summary>
    public ToolType Type { get; set; }

    /// <summary>
    /// 小图标
    /// </summary>
    [MaxLength(length: 500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string ICO { get; private set; } = string.Empty;
    /// <summary>
    /// 图片
    /// </summary>
    [MaxLength(length: 500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string Thumb { get; private set; } = string.Empty;

    /// <summary>
    /// Unlike Thumb and ICO, Image carries no length attribute, and its setter stores any value.
    /// </summary>
    public string Image { get; private set; } = string.Empty;

    /// <summary>
    /// 简介
    /// </summary>
    [MaxLength(length: 500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string Synopsis { get; private set; }

    /// <summary>
    /// 状态
    /// </summary>
    public Status Status { get; private set; }

    /// <summary>
    /// 排序
    /// </summary>
    public int Sort { get; private set; } = 0;

    /// <summary>
    /// Used by the ORM; it skips all validation.
    /// </summary>
    protected Tools()
    {
    }

    /// <summary>
    /// Site and channel are stored as passed. ToolsManager passes Guid.Empty for both and fills
    /// them from the channel afterwards.
    /// </summary>
    internal Tools(Guid id,
        Guid? tenantId,
        Guid siteId,
        Guid channelId,
        string title, string subTitle, ToolType type, string code, string templateCode, string iCO, string thumb,string image,
        string synopsis, Status status, int sort)
        : base(id)
    {
        TenantId = tenantId;
        SiteId = siteId;
        ChannelId = channelId;
        // Each setter validates its own field, so the first invalid argument in this order (title,
        // type, code, template code, status) throws before the object is complete.
        SetTitle(title);
        SetSubTitle(subTitle);
        SetType(type);
        SetCode(code);
        // A blank template code falls back to the code: templateCode "" with code "bmi" gives
        // TemplateCode "bmi". Code is set first, so a blank code throws before this fallback could
        // copy it.
        this.SetTemplateCode(string.IsNullOrWhiteSpace(templateCode) ? code : templateCode);
        SetICO(iCO);
        this.SetThumb(thumb);
        this.SetImage(image);
        SetSynopsis(synopsis);
        SetStatus(status);
        SetSort(sort);
    }
    /// <summary>
    /// Internal, so callers outside the assembly go through ToolsManager.UpdateAsync, which checks
    /// that the new code is unused.
    /// </summary>
    internal Tools ChangeCode([NotNull] string code)
    {
        SetCode(code);

        return this;
    }
    private void SetCode([NotNull] string code)
    {
        // Throws ArgumentException for null, empty, whitespace-only or longer-than-50 values.
        // Otherwise it stores the value unchanged, without trimming.
        Code = Check.NotNullOrWhiteSpace(code, nameof(code), 50);
    }
    /// <summary>
    /// Unlike the constructor, this path has no fallback: a blank template code throws
    /// ArgumentException instead of copying the code.
    /// </summary>
    internal Tools ChangeTemplateCode([NotNull] string templateCode)
    {
        SetTemplateCode(templateCode);

        return this;
    }
    private void SetTemplateCode([NotNull] string templateCode)
    {
        TemplateCode = Check.NotNullOrWhiteSpace(templateCode, nameof(templateCode), 50);
    }

    internal Tools ChangeTitle([NotNull] string title)
    {
        SetTitle(title);

        return this;
    }
    private void SetTitle([NotNull] string title)
    {
        // Same rule as the code, but with a 200 character limit.
        Title = Check.NotNullOrWhiteSpace(title, nameof(title), 200);
    }

    /// <summary>
    /// Public and unchecked: null, empty or overlong subtitles are stored, leaving any length limit
    /// to later validation or storage.
    /// </summary>
    public Tools ChangeSubTitle(string subTitle)
    {
        SetSubTitle(subTitle);
        return this;
    }
    private void SetSubTitle(string subTitle)
    {
        this.SubTitle = subTitle;
    }
    


    public Tools ChangeICO(string ico)
    {
        SetICO(ico);
        return this;
    }
    private void SetICO(string ico)
    {
        this.ICO = ico;
    }
    public Tools ChangeThumb(string thumb)
    {
        this.SetThumb(thumb);
        return this;
    }
     
    private void SetThumb(string thumb)
    {
        this.Thumb = thumb;
    }

    public Tools ChangeImage(string image)
    {
        this.SetImage(image);
        return this;
    }

    private void SetImage(string image)
    {
        this.Image = image;
    }

    public Tools ChangeSynopsis(string synopsis)
    {
        SetSynopsis(synopsis);
        return this;
    }
    private void SetSynopsis(string synopsis)
    {
        this.Synopsis = synopsis;
    }
    private Tools SetType(ToolType type)
    {
        // Enum.IsDefined rejects any number cast to ToolType that has no named member, throwing
        // ParameterTypeErrorException before the field changes.
        if (!System.Enum.IsDefined(typeof(ToolType), type))
        {
            throw new ParameterTypeErrorException(nameof(type));
        }
        this.Type = type;
        return this;
    }

    /// <summary>
    /// Public, yet validated the same way as in the constructor. Type, by contrast, has no Change
    /// method here.
    /// </summary>
    public Tools ChangeStatus(Status status)
    {
        SetStatus(status);
        return this;
    }
    private Tools SetStatus(Status status)
    {
        if (!System.Enum.IsDefined(typeof(Status), status))
        {
            throw new ParameterTypeErrorException(nameof(status));
        }
        this.Status = status;
        return this;
    }

    public Tools ChangeSort(int sort)
    {
        SetSort(sort);
        return this;
    }
    /// <summary>
    /// Any int is accepted, negatives included.
    /// </summary>
    private void SetSort(int sort)
    {
        Sort = sort;
    }
}
