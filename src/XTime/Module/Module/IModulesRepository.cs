/*
 * The rows of Modules (modules the application offers).
 */
using System;
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Module.Module;

public interface IModulesRepository : IRepository<Modules, Guid>
{
}
