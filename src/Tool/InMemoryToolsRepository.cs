/*
 * Keeps Tools in the application's in-memory store, where a database would hold them.
 */
using System;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Tool.Tool;

public class InMemoryToolsRepository : InMemoryRepository<Tools, Guid>, IToolsRepository, ITransientDependency
{
    public InMemoryToolsRepository(InMemoryStore store)
        : base(store)
    {
    }
}
