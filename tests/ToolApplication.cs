/*
 * Starts an application with ToolDomainModule, as a host does, for one test.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;

namespace QuaviNia.XTime.Tool.Tests;

public sealed class ToolApplication : IDisposable
{
    private readonly IAbpApplicationWithInternalServiceProvider _application;

    public ToolApplication()
    {
        // The switch is set before Create, so it is already in place when the application reads
        // its configuration.
        Environment.SetEnvironmentVariable("Abp__Telemetry__IsEnabled", "false");
        _application = AbpApplicationFactory.Create<ToolDomainModule>();
        _application.Initialize();
    }

    public T Get<T>()
    {
        return _application.ServiceProvider.GetRequiredService<T>();
    }

    public void Dispose()
    {
        // The modules are shut down first, and only then is the service provider disposed.
        _application.Shutdown();
        _application.Dispose();
    }
}
