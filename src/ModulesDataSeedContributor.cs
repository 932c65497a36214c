/*
 * Registers the tools module once. With tenant filtering off, it looks for a module coded
 * XTime.Tool and stops if one exists. Otherwise it builds a module config with one navigation set
 * for the SystemManageWeb client: a tools parent entry with a single tool-list child page. It
 * serializes that config to JSON and passes it, with the module details, to
 * ModulesManager.CreateAsync. The code string in the lookup and the one passed to CreateAsync must
 * stay equal, or every seeding run adds another module.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Guids;
using Volo.Abp.MultiTenancy;
using Volo.Abp.Uow;
using Volo.Abp.Validation;
using QuaviNia.XTime.Helper;
using Volo.Abp.Data;
using Volo.Abp.Domain;
using QuaviNia.XTime.Module.Dtos;
using QuaviNia.XTime.Module.Enum.Module.Modules;
using QuaviNia.XTime.Module.Module;
using QuaviNia.XTime.Module.Module.Manager;

namespace QuaviNia.XTime.Tool
{
    public class ModulesDataSeedContributor : IDataSeedContributor, ITransientDependency
    {
        private readonly ModulesManager _modulesManager;
        private readonly DataFilter _dataFilter;
        private readonly IModulesRepository _modulesRepository;

        public ModulesDataSeedContributor(ModulesManager modulesManager,
            DataFilter dataFilter,
            IModulesRepository modulesRepository)
        {
            _modulesManager = modulesManager;
            _dataFilter = dataFilter;
            _modulesRepository = modulesRepository;

        }

        public async Task SeedAsync(DataSeedContext context)
        {
            //禁用租户过滤器
            using var tenantFilter = _dataFilter.Disable<IMultiTenant>();

            // Fetches every module row with this code. Any hit means seeding already ran, which
            // keeps repeated seeding runs from duplicating the module.
            var modules = await _modulesRepository.GetListAsync(x => x.Code == "XTime.Tool").ConfigureAwait(false);


            if (modules.Any())
            {
                return;
            }

            ModuleConfig moduleConfig = new();
            moduleConfig.ClientNavigations = new List<ModuleConfigNavigation>();
            //系统管理端
            List<ModuleConfigNavigationsDto> systemNavigations = new List<ModuleConfigNavigationsDto>();

            // Each seeding run gives the entry a fresh GUID code, so codes differ between
            // databases and nothing can rely on a fixed value. The parent and its child are both
            // gated by XTime.Admin.Tools, and the two carry Sort values 100 and 99.
            ModuleConfigNavigationsDto nav = new ModuleConfigNavigationsDto
            {

                Title = "工具管理",
                Code = Guid.NewGuid().ToString(),
                ICO = "circle",
                Url = "tools",
                Parameter = string.Empty,
                Permission = "XTime.Admin.Tools",
                PageFilePath = string.Empty,
                TargetType = QuaviNia.XTime.Enum.TargetType._,
                IsShow = true,
                IsRecommend = true,
                CacheAble = true,
                Highlight = string.Empty,
                Redirect = string.Empty,
                Meta = string.Empty,
                Sort = 100,
                ChildNavigations = new List<ModuleConfigNavigationsDto>()
            };

            // The only child is the tool list page, whose PageFilePath points the admin client at
            // the tools index page under the tool module's pages folder.
            nav.ChildNavigations.Add(new ModuleConfigNavigationsDto
            {
                Title = "工具列表",
                Code = Guid.NewGuid().ToString(),
                ICO = "list",
                Url = "tool-list",
                Parameter = string.Empty,
                Permission = "XTime.Admin.Tools",
                PageFilePath = "/modules/tool/pages/tools/index",
                TargetType = QuaviNia.XTime.Enum.TargetType._,
                IsShow = true,
                IsRecommend = true,
                CacheAble = true,
                Highlight = string.Empty,
                Redirect = string.Empty,
                Meta = string.Empty,
                Sort = 99
            });

            systemNavigations.Add(nav);

            // Wraps the navigation tree for the SystemManageWeb client. ClientNavigations could
            // hold one such entry per client code, and only this one is added.
            ModuleConfigNavigation navigationSystem = new ModuleConfigNavigation()
            {
                ApplicationClientCode = "SystemManageWeb",
                IsHost = false,
                Navigations = systemNavigations
            };


            moduleConfig.ClientNavigations.Add(navigationSystem);

            // The arguments are positional, so their order must follow ModulesManager.CreateAsync.
            // The second is the code the lookup above checks, and the ninth is the JSON of the
            // navigation config built here.
            await _modulesManager.CreateAsync(
               "Tool模块",
               "XTime.Tool",
               "Tool模块",
               "Tool模块",
               "admin@admin.com",
               "admin",
               "13888888888",
               string.Empty,
               JsonHelper.SerializeObject(moduleConfig),
               string.Empty,
               ModuleStatus.上架,
               ModuleType.应用,
               10000
           ).ConfigureAwait(false);

        }
    }
}
