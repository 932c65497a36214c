/*
 * Stand-in for Volo.Abp.Ddd.Domain's module, which is not served here. Loading it registers every
 * service of this stand-in assembly (repositories' store, data filter, seeder, feature definitions).
 */
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain;

public class AbpDddDomainModule : AbpModule
{
}
