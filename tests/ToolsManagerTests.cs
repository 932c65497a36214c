/*
 * Exercises ToolsManager's create, update and channel-move rules against a fresh ToolApplication,
 * resolving the manager and repositories from it. Helpers store a channel with random ids, build a
 * tool through the manager with mostly empty arguments, and insert that tool so later
 * code-uniqueness checks can find it. The application is disposed after each test.
 */
using System;
using System.Threading.Tasks;
using QuaviNia.XTime.Enum;
using QuaviNia.XTime.Site.Site;
using QuaviNia.XTime.Tool.Enum;
using QuaviNia.XTime.Tool.Exceptions;
using QuaviNia.XTime.Tool.Tool;
using QuaviNia.XTime.Tool.Tool.Manager;
using Xunit;

namespace QuaviNia.XTime.Tool.Tests;

public class ToolsManagerTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new class instance per test, so each test gets its own application.
    /// </summary>
    private readonly ToolApplication _application = new();
    private readonly ToolsManager _manager;

    public ToolsManagerTests()
    {
        _manager = _application.Get<ToolsManager>();
    }

    public void Dispose()
    {
        _application.Dispose();
    }

    private async Task<Channels> StoreChannelAsync()
    {
        return await _application.Get<IChannelsRepository>().InsertAsync(new Channels(Guid.NewGuid(), Guid.NewGuid()));
    }

    private Task<Tools> CreateAsync(Guid channelId, string code, string title = "Title", ToolType type = ToolType.计算)
    {
        // Only the code, title, channel and type vary; the result is not inserted here.
        return _manager.CreateAsync(null, channelId, title, null, type, code, "", "", "", "", null, Status.启用, 0);
    }

    private async Task<Tools> StoreToolAsync(string code)
    {
        // Each stored tool gets its own new channel, so duplicate-code checks here compare codes
        // across channels.
        return await _application.Get<IToolsRepository>().InsertAsync(await CreateAsync((await StoreChannelAsync()).Id, code));
    }

    [Fact]
    public async Task Create_Takes_The_Code_As_Template_And_The_Channels_Site()
    {
        var channel = await StoreChannelAsync();

        var tool = await CreateAsync(channel.Id, "bmi");

        Assert.Equal("bmi", tool.TemplateCode);
        Assert.Equal(channel.SiteId, tool.SiteId);
        Assert.Equal(channel.Id, tool.ChannelId);
    }

    [Fact]
    public async Task Create_Rejects_A_Code_Stored_In_Another_Case()
    {
        await StoreToolAsync("bmi");

        // "bmi" is stored and "BMI" in a different channel is refused, so the code check ignores
        // case and channel.
        await Assert.ThrowsAsync<CodeAlreadyExistsErrorException>(async () => await CreateAsync((await StoreChannelAsync()).Id, "BMI"));
    }

    [Fact]
    public async Task Create_Rejects_Invalid_Arguments()
    {
        var channel = await StoreChannelAsync();

        // A blank code, an empty title or Guid.Empty fail as bad values, an unknown channel id as
        // missing data, and the undefined enum value 99 as a bad type.
        await Assert.ThrowsAsync<ParameterValueErrorException>(() => CreateAsync(channel.Id, " "));
        await Assert.ThrowsAsync<ParameterValueErrorException>(() => CreateAsync(channel.Id, "bmi", title: ""));
        await Assert.ThrowsAsync<ParameterValueErrorException>(() => CreateAsync(Guid.Empty, "bmi"));
        await Assert.ThrowsAsync<DataNotExistsErrorException>(() => CreateAsync(Guid.NewGuid(), "bmi"));
        await Assert.ThrowsAsync<ParameterTypeErrorException>(() => CreateAsync(channel.Id, "bmi", type: (ToolType)99));
    }

    [Fact]
    public async Task Update_Keeps_Its_Own_Code_In_Another_Case_But_Not_Anothers()
    {
        var tool = await StoreToolAsync("bmi");
        await StoreToolAsync("bmr");

        // "BMI" is accepted because the only case-insensitive match is this tool itself.
        await _manager.UpdateAsync(tool, "New", null, "BMI", "bmi2", "", "", "", null, Status.禁用, 1);

        Assert.Equal("BMI", tool.Code);
        Assert.Equal("New", tool.Title);
        // "BMR" matches the other stored tool's "bmr", so it is refused.
        await Assert.ThrowsAsync<CodeAlreadyExistsErrorException>(() => _manager.UpdateAsync(tool, "New", null, "BMR", "bmi2", "", "", "", null, Status.禁用, 1));
    }

    [Fact]
    public async Task SetChannelId_Moves_Site_And_Channel()
    {
        var tool = await StoreToolAsync("bmi");
        var channel = await StoreChannelAsync();

        // The tool takes the new channel's SiteId as well as its id.
        await _manager.SetChannelIdAsync(tool, channel.Id);

        Assert.Equal(channel.SiteId, tool.SiteId);
        Assert.Equal(channel.Id, tool.ChannelId);
    }
}
