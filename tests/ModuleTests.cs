/*
 * Each test starts a fresh application through ToolApplication and checks how the tools domain
 * module is wired. The tests cover four things: the module's managers and seed contributor
 * resolve, seeding is repeatable and stores the XTime.Tool module once, and that module carries
 * one navigation tree for the SystemManageWeb client. The feature providers add an XTime.Tool
 * toggle under the Module group. When a Module group is already present, the providers reuse it
 * rather than adding a second group, which AddGroup would reject with an exception.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using Volo.Abp.Data;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;
using QuaviNia.XTime.Module.Module;
using QuaviNia.XTime.Tool.Localization;
using QuaviNia.XTime.Tool.Tool.Manager;
using Xunit;

namespace QuaviNia.XTime.Tool.Tests;

public class ModuleTests
{
    [Fact]
    public void Application_Starts_And_Resolves_The_Module_Services()
    {
        // A fresh application per test gives a fresh singleton in-memory store, so rows from one
        // test never reach another.
        using var application = new ToolApplication();

        Assert.NotNull(application.Get<ToolsManager>());
        Assert.NotNull(application.Get<ToolInfosManager>());
        Assert.NotNull(application.Get<RecordDatasManager>());
        Assert.NotNull(application.Get<RecordDayStatisticsManager>());
        Assert.NotNull(application.Get<ModulesDataSeedContributor>());
    }

    [Fact]
    public async Task Seeding_Twice_Stores_The_Tools_Module_Once()
    {
        using var application = new ToolApplication();
        var seeder = application.Get<IDataSeeder>();

        await seeder.SeedAsync(new DataSeedContext());
        // The second run must find the row the first run stored and add nothing; Assert.Single
        // below fails if the module was inserted twice.
        await seeder.SeedAsync(new DataSeedContext());

        var module = Assert.Single(await application.Get<IModulesRepository>().GetListAsync(x => x.Code == "XTime.Tool"));
        // Config is stored as JSON text, so the test parses it and walks ClientNavigations, then
        // Navigations, then ChildNavigations, expecting exactly one entry at each level.
        var client = Assert.Single(JsonDocument.Parse(module.Config).RootElement.GetProperty("ClientNavigations").EnumerateArray());
        Assert.Equal("SystemManageWeb", client.GetProperty("ApplicationClientCode").GetString());
        var parent = Assert.Single(client.GetProperty("Navigations").EnumerateArray());
        Assert.Equal("工具管理", parent.GetProperty("Title").GetString());
        Assert.Equal("tools", parent.GetProperty("Url").GetString());
        Assert.Equal("XTime.Admin.Tools", parent.GetProperty("Permission").GetString());
        var child = Assert.Single(parent.GetProperty("ChildNavigations").EnumerateArray());
        Assert.Equal("工具列表", child.GetProperty("Title").GetString());
        Assert.Equal("/modules/tool/pages/tools/index", child.GetProperty("PageFilePath").GetString());
    }

    [Fact]
    public void Features_Add_The_Module_Group_With_The_Tool_Feature()
    {
        using var application = new ToolApplication();

        // Other providers may add further groups, so the Module group is picked out by name.
        var group = Assert.Single(application.Get<FeatureDefinitionManager>().GetGroups(), x => x.Name == "Module");

        var feature = Assert.Single(group.Features, x => x.Name == "XTime.Tool");
        Assert.Equal("true", feature.DefaultValue);
        Assert.IsType<ToggleStringValueType>(feature.ValueType);
        Assert.True(feature.IsVisibleToClients);
        Assert.Equal(typeof(ToolResource), feature.DisplayName.ResourceType);
        Assert.Equal("XTime.Tool", feature.DisplayName.Name);
    }

    [Fact]
    public void Features_Reuse_A_Module_Group_Another_Provider_Added()
    {
        using var application = new ToolApplication();
        // The test uses a context of its own, not the manager's, so the group added first is
        // already there when the providers run.
        var context = new FeatureDefinitionContext();
        var existing = context.AddGroup("Module", LocalizableString.Create<ToolResource>("XTime.Module"));

        foreach (var provider in application.Get<IEnumerable<FeatureDefinitionProvider>>())
        {
            provider.Define(context);
        }

        // The provider must add its feature to the existing instance and create no second Module
        // group.
        Assert.Same(existing, Assert.Single(context.Groups));
        Assert.Equal("XTime.Tool", Assert.Single(existing.Features).Name);
    }
}
