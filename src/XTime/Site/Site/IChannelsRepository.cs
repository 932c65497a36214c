/*
 * The rows of Channels (channels of sites).
 */
using System;
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Site.Site;

public interface IChannelsRepository : IRepository<Channels, Guid>
{
}
