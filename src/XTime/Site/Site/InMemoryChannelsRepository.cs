/*
 * Keeps Channels in the application's in-memory store, where a database would hold them.
 */
using System;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Site.Site;

public class InMemoryChannelsRepository : InMemoryRepository<Channels, Guid>, IChannelsRepository, ITransientDependency
{
    public InMemoryChannelsRepository(InMemoryStore store)
        : base(store)
    {
    }
}
