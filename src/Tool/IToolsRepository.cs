/*
 * The rows of Tools (tools).
 */
using System;
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Tool.Tool;

public interface IToolsRepository : IRepository<Tools, Guid>
{
}
