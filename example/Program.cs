/*
 * Does the host's part: starts an application with ToolDomainModule, seeds its data, prints the
 * seeded tools module entry and the feature definitions, and shuts down.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Data;
using Volo.Abp.Features;
using QuaviNia.XTime.Module.Module;
using QuaviNia.XTime.Tool;

// The switch is set before the application is built, so the configuration the application reads
// already has telemetry turned off.
Environment.SetEnvironmentVariable("Abp__Telemetry__IsEnabled", "false");
// Without UTF-8 output, the Chinese titles inside the printed module config would not show
// readably on the console.
Console.OutputEncoding = System.Text.Encoding.UTF8;

using var application = await AbpApplicationFactory.CreateAsync<ToolDomainModule>();
// Services are resolved from application.ServiceProvider only after this call.
await application.InitializeAsync();

// Seeding runs each registered contributor in turn, and that is what stores the tools module row;
// without it the lookup below returns an empty list and nothing is printed.
await application.ServiceProvider.GetRequiredService<IDataSeeder>().SeedAsync(new DataSeedContext());
// The match on the code is exact, and seeding stores the module once even if run twice, so one
// line is expected here.
var modules = await application.ServiceProvider.GetRequiredService<IModulesRepository>()
    .GetListAsync(x => x.Code == "XTime.Tool");
foreach (var module in modules)
{
    Console.WriteLine($"Module {module.Code}: {module.Config}");
}

// The first GetGroups call runs every feature definition provider and keeps the groups they add.
foreach (var group in application.ServiceProvider.GetRequiredService<FeatureDefinitionManager>().GetGroups())
{
    foreach (var feature in group.Features)
    {
        // For the tools feature this prints a ToggleStringValueType value type and the display
        // name ToolResource:XTime.Tool.
        Console.WriteLine($"Feature {group.Name}/{feature.Name}: default {feature.DefaultValue}, " +
            $"{feature.ValueType.GetType().Name}, visible to clients {feature.IsVisibleToClients}, " +
            $"display name {feature.DisplayName.ResourceType.Name}:{feature.DisplayName.Name}");
    }
}

// The application is shut down here, and the using declaration then disposes it when the program
// ends.
await application.ShutdownAsync();
