/*
 * Holds one per-day summary for a user, tool and model within a tenant: the number of records,
 * their total and their mean. The constructor stores all three numbers as given, and
 * RecordDayStatisticsManager derives the mean from total and count. Count, Total and Average have
 * public setters, so code that changes one of them must recompute Average itself.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace QuaviNia.XTime.Tool.Tool;

/// <summary>
/// 记录-天数据统计
/// </summary>
public class RecordDayStatistics: Entity<Guid>,IMultiTenant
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
    /// 记录日期
    /// 截至天，格式yyyyMMdd
    /// </summary>
    public long Date { get; private set; }


    /// <summary>
    /// 记录条数
    /// </summary>
    public int Count { get; set; }

    /// <summary>
    /// 值总和
    /// </summary>
    [Column(TypeName = "decimal(18,2)")]
    public decimal Total { get; set; }

    /// <summary>
    /// 均值
    /// </summary>
    [Column(TypeName = "decimal(18,2)")]
    public decimal Average { get; set; }

    /// <summary>
    /// Used by the ORM when loading rows.
    /// </summary>
    protected RecordDayStatistics() { }

    /// <summary>
    /// This constructor is public, so statistics can also be built without the manager, and then
    /// nothing ties average to total divided by count.
    /// </summary>
    public RecordDayStatistics(Guid id, Guid? tenantId, Guid toolId, int modelId, Guid userId, long date, int count, decimal total, decimal average)
        :base(id)
    {
        TenantId = tenantId;
        ToolId = toolId;
        ModelId = modelId;
        UserId = userId;
        Date = date;
        this.Count = count;
        this.Total = total;
        this.Average = average;
    }

}
