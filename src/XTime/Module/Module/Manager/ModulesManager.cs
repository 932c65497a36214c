/*
 * Creates modules and stores them through the modules repository, so that a later lookup by code
 * finds them.
 */
using System.Threading.Tasks;
using Volo.Abp.Domain.Services;
using Volo.Abp.Uow;
using QuaviNia.XTime.Module.Enum.Module.Modules;

namespace QuaviNia.XTime.Module.Module.Manager;

/// <summary>
/// 模块领域服务
/// </summary>
public class ModulesManager : DomainService
{
    private readonly IModulesRepository _modulesRepository;

    public ModulesManager(IModulesRepository modulesRepository)
    {
        _modulesRepository = modulesRepository;
    }

    [UnitOfWork]
    public async Task<Modules> CreateAsync(string name, string code, string title, string description,
        string email, string author, string phone, string homePage, string config, string remark,
        ModuleStatus status, ModuleType type, int sort)
    {
        var module = new Modules(GuidGenerator.Create(), name, code, title, description, email, author,
            phone, homePage, config, remark, status, type, sort);
        return await _modulesRepository.InsertAsync(module).ConfigureAwait(false);
    }
}
