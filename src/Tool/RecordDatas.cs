/*
 * Stores one user's record for a tool, scoped to a tenant, with a day key and a second-precision
 * timestamp, both kept as numbers, plus a suggestion that can be rewritten later. Instances are
 * built only inside this assembly, by RecordDatasManager, which derives Date and DateTime. After
 * creation only the suggestion changes, through ChangeSuggest, while TenantId and ModelId keep
 * public setters.
 */
using System;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace QuaviNia.XTime.Tool.Tool;

/// <summary>
/// 记录数据
/// </summary>
public class RecordDatas : Entity<Guid>,IMultiTenant
{
    /// <summary>
    /// 租户编号
    /// </summary>
    public Guid? TenantId { get; set; }

    /// <summary>
    /// 工具编号
    /// </summary>
    public Guid ToolId { get; private set; }

    /// <summary>
    /// 模型编号
    /// 0为未定义
    /// </summary>
    public int ModelId { get; set; }

    /// <summary>
    /// 用户编号
    /// </summary>
    public Guid UserId { get; private set; }

    /// <summary>
    /// 记录
    /// </summary>
    public string Record { get; private set; }

    /// <summary>
    /// 记录日期
    /// 截至天，格式yyyyMMdd
    /// </summary>
    public long Date { get; private set; }


    /// <summary>
    /// 记录日期时间
    /// </summary>
    public long DateTime { get; private set; }


    /// <summary>
    /// 创建日期
    /// </summary>
    public DateTime CreateDate { get; private set; } = System.DateTime.Now;

    /// <summary>
    /// 建议
    /// </summary>
    public string Suggest { get; private set; }

    /// <summary>
    /// Used by the ORM when loading rows; the stored values replace the initializer defaults.
    /// </summary>
    protected RecordDatas() { }

    /// <summary>
    /// Stores every value as given, with no checks. The createDate argument overrides the
    /// property's initializer, and Date and DateTime are expected in yyyyMMdd and yyyyMMddHHmmss
    /// numeric form.
    /// </summary>
    internal RecordDatas(Guid id,Guid? tenantId,Guid toolId,int modelId,Guid userId,string record,long date,long dateTime,DateTime createDate,
        string suggest)
        : base(id)
    {
        TenantId = tenantId;
        ToolId = toolId;
        ModelId = modelId;
        UserId = userId;
        Record = record;
        Date = date;
        DateTime = dateTime;
        this.CreateDate = createDate;
        this.Suggest = suggest;
    }

    /// <summary>
    /// Returns the same instance so calls can be chained; null or empty suggestions are accepted.
    /// </summary>
    public RecordDatas ChangeSuggest(string suggest)
    {
        SetSuggest(suggest);
        return this;
    }
    private void SetSuggest(string suggest)
    {
        this.Suggest = suggest;
    }
}
