/*
 * Stand-in for Volo.Abp.Data's data seeding, which is not served here. The host calls
 * IDataSeeder.SeedAsync, which runs every registered IDataSeedContributor in turn.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Data;

public class DataSeedContext
{
}

public interface IDataSeedContributor
{
    Task SeedAsync(DataSeedContext context);
}

public interface IDataSeeder
{
    Task SeedAsync(DataSeedContext context);
}

public class DataSeeder : IDataSeeder, ITransientDependency
{
    private readonly IEnumerable<IDataSeedContributor> _contributors;

    public DataSeeder(IEnumerable<IDataSeedContributor> contributors)
    {
        _contributors = contributors;
    }

    public async Task SeedAsync(DataSeedContext context)
    {
        foreach (var contributor in _contributors)
        {
            await contributor.SeedAsync(context).ConfigureAwait(false);
        }
    }
}
