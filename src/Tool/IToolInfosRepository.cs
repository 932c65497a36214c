/*
 * The rows of ToolInfos (tools' extra information, keyed by ToolId).
 */
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Tool.Tool;

public interface IToolInfosRepository : IRepository<ToolInfos>
{
}
