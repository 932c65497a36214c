/*
 * The tools module's shared layer, which the domain module depends on; it holds the localization
 * resource type and the tools' enums.
 */
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Tool;

public class ToolDomainSharedModule : AbpModule
{
}
