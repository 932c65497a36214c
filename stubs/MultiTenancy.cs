/*
 * Stand-in for Volo.Abp.MultiTenancy, which is not served here: the marker of tenant-scoped
 * entities.
 */
namespace Volo.Abp.MultiTenancy;

public interface IMultiTenant
{
}
