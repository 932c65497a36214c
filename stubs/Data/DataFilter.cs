/*
 * Stand-in for Volo.Abp.Data's data filters, which are not served here. The in-memory store
 * applies no filter, so every row is already visible and disabling a filter changes nothing.
 */
using System;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Data;

public class DataFilter : ISingletonDependency
{
    public IDisposable Disable<TFilter>()
        where TFilter : class
    {
        return NullDisposable.Instance;
    }
}
