/*
 * Keeps Modules in the application's in-memory store, where a database would hold them.
 */
using System;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Module.Module;

public class InMemoryModulesRepository : InMemoryRepository<Modules, Guid>, IModulesRepository, ITransientDependency
{
    public InMemoryModulesRepository(InMemoryStore store)
        : base(store)
    {
    }
}
