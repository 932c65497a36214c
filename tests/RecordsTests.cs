/*
 * These tests call the tool record managers directly. A tool may have only one info row, and
 * updating that row replaces its three texts. Record data take integer date keys from the record
 * time, or from their creation time when none is usable. Day statistics divide the total by the
 * count.
 */
using System;
using System.Threading.Tasks;
using QuaviNia.XTime.Tool.Exceptions;
using QuaviNia.XTime.Tool.Tool;
using QuaviNia.XTime.Tool.Tool.Manager;
using Xunit;

namespace QuaviNia.XTime.Tool.Tests;

public class RecordsTests
{
    [Fact]
    public async Task ToolInfos_Allow_One_Info_A_Tool_And_Update_Its_Texts()
    {
        using var application = new ToolApplication();
        var manager = application.Get<ToolInfosManager>();
        var toolId = Guid.NewGuid();

        // CreateAsync hands back the entity, and the test stores it itself, so the second call for
        // the same toolId finds that row and throws.
        var info = await application.Get<IToolInfosRepository>().InsertAsync(await manager.CreateAsync(toolId, "d", "c", "r"));
        await Assert.ThrowsAsync<CodeAlreadyExistsErrorException>(() => manager.CreateAsync(toolId, "d", "c", "r"));

        await manager.UpdateAsync(info, "d2", "c2", "r2");
        Assert.Equal(("d2", "c2", "r2"), (info.Description, info.Config, info.ReferenceData));
    }

    [Fact]
    public async Task RecordDatas_Take_Their_Keys_From_The_Record_Time()
    {
        using var application = new ToolApplication();
        var manager = application.Get<RecordDatasManager>();

        var record = await manager.CreateAsync(null, Guid.NewGuid(), 0, Guid.NewGuid(), "72kg", "s", new DateTime(2026, 3, 5, 14, 7, 9));
        // Here 2026-03-05 14:07:09 gives 20260305 in the yyyyMMdd form and 20260305140709 in the
        // yyyyMMddHHmmss form below.
        Assert.Equal(20260305, record.Date);
        Assert.Equal(20260305140709, record.DateTime);

        await manager.UpdateAsync(record, "s2");
        // The update changes only the suggestion; the record text and the date key stay as
        // created.
        Assert.Equal(("s2", "72kg", 20260305140709), (record.Suggest, record.Record, record.DateTime));
    }

    [Fact]
    public async Task RecordDatas_Without_A_Record_Time_Take_Todays_Keys()
    {
        using var application = new ToolApplication();
        var manager = application.Get<RecordDatasManager>();

        // A missing time and DateTime.MaxValue are both expected to fall back to the creation
        // time.
        foreach (var recordDateTime in new DateTime?[] { null, DateTime.MaxValue })
        {
            var record = await manager.CreateAsync(null, Guid.NewGuid(), 0, Guid.NewGuid(), "72kg", "s", recordDateTime);
            Assert.Equal(long.Parse(record.CreateDate.ToString("yyyyMMdd")), record.Date);
            Assert.Equal(long.Parse(record.CreateDate.ToString("yyyyMMddHHmmss")), record.DateTime);
            // This checks that the creation time is the current time, not some fixed or default
            // date.
            Assert.True(DateTime.Now - record.CreateDate < TimeSpan.FromMinutes(1));
        }
    }

    [Fact]
    public async Task RecordDayStatistics_Average_The_Total_Over_The_Count()
    {
        using var application = new ToolApplication();
        var manager = application.Get<RecordDayStatisticsManager>();

        // The test expects a total of 10 over a count of 4 to give 2.5, and a count of 0 to give 0
        // rather than a division error.
        Assert.Equal(2.5m, (await manager.CreateAsync(null, Guid.NewGuid(), 0, Guid.NewGuid(), 20260305, 4, 10)).Average);
        Assert.Equal(0m, (await manager.CreateAsync(null, Guid.NewGuid(), 0, Guid.NewGuid(), 20260305, 0, 10)).Average);
    }
}
