/*
 * Keeps ToolInfos in the application's in-memory store, where a database would hold them.
 */
using Volo.Abp.DependencyInjection;
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Tool.Tool;

public class InMemoryToolInfosRepository : InMemoryRepository<ToolInfos>, IToolInfosRepository, ITransientDependency
{
    public InMemoryToolInfosRepository(InMemoryStore store)
        : base(store)
    {
    }
}
