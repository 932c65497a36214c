/*
 * The sites module's domain layer, which the tools module depends on for its channels.
 */
using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Site;

[DependsOn(typeof(AbpDddDomainModule))]
public class SiteDomainModule : AbpModule
{
}
