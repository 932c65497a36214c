/*
 * A module's config: the navigation it adds to each client application.
 */
using System.Collections.Generic;

namespace QuaviNia.XTime.Module.Module;

/// <summary>
/// 模块配置
/// </summary>
public class ModuleConfig
{
    /// <summary>
    /// 各客户端的导航
    /// </summary>
    public List<ModuleConfigNavigation> ClientNavigations { get; set; }
}
