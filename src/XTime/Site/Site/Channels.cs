/*
 * A channel of a site, under which tools are placed.
 */
using System;
using Volo.Abp.Domain.Entities.Auditing;

namespace QuaviNia.XTime.Site.Site;

/// <summary>
/// 栏目
/// </summary>
public class Channels : FullAuditedAggregateRoot<Guid>
{
    /// <summary>
    /// 站点标识
    /// </summary>
    public Guid SiteId { get; private set; }

    protected Channels()
    {
    }

    public Channels(Guid id, Guid siteId)
        : base(id)
    {
        SiteId = siteId;
    }
}
