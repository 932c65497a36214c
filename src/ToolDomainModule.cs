/*
 * Makes the tools domain module load only after the ABP domain, tools shared and site domain
 * modules.
 */
using Volo.Abp.Domain;
using Volo.Abp.Modularity;
using QuaviNia.XTime.Site;

namespace QuaviNia.XTime.Tool;

[DependsOn(
    typeof(AbpDddDomainModule),
    typeof(ToolDomainSharedModule),
    typeof(SiteDomainModule)
)]
public class ToolDomainModule : AbpModule
{
  
}
