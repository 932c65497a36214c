/*
 * The navigation tree a module adds to one client application.
 */
using System.Collections.Generic;
using QuaviNia.XTime.Module.Dtos;

namespace QuaviNia.XTime.Module.Module;

/// <summary>
/// 模块客户端导航
/// </summary>
public class ModuleConfigNavigation
{
    /// <summary>
    /// 客户端代码
    /// </summary>
    public string ApplicationClientCode { get; set; }

    /// <summary>
    /// 是否宿主端
    /// </summary>
    public bool IsHost { get; set; }

    /// <summary>
    /// 导航
    /// </summary>
    public List<ModuleConfigNavigationsDto> Navigations { get; set; }
}
