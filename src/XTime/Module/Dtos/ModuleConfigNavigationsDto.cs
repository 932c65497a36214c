/*
 * One navigation entry of a module's config, with the entries beneath it.
 */
using System.Collections.Generic;
using QuaviNia.XTime.Enum;

namespace QuaviNia.XTime.Module.Dtos;

/// <summary>
/// 模块导航
/// </summary>
public class ModuleConfigNavigationsDto
{
    /// <summary>
    /// 标题
    /// </summary>
    public string Title { get; set; }

    /// <summary>
    /// 代码
    /// </summary>
    public string Code { get; set; }

    /// <summary>
    /// 图标
    /// </summary>
    public string ICO { get; set; }

    /// <summary>
    /// 路由地址
    /// </summary>
    public string Url { get; set; }

    /// <summary>
    /// 参数
    /// </summary>
    public string Parameter { get; set; }

    /// <summary>
    /// 权限
    /// </summary>
    public string Permission { get; set; }

    /// <summary>
    /// 页面文件路径
    /// </summary>
    public string PageFilePath { get; set; }

    /// <summary>
    /// 打开方式
    /// </summary>
    public TargetType TargetType { get; set; }

    /// <summary>
    /// 是否显示
    /// </summary>
    public bool IsShow { get; set; }

    /// <summary>
    /// 是否推荐
    /// </summary>
    public bool IsRecommend { get; set; }

    /// <summary>
    /// 是否缓存
    /// </summary>
    public bool CacheAble { get; set; }

    /// <summary>
    /// 高亮
    /// </summary>
    public string Highlight { get; set; }

    /// <summary>
    /// 重定向
    /// </summary>
    public string Redirect { get; set; }

    /// <summary>
    /// 元数据
    /// </summary>
    public string Meta { get; set; }

    /// <summary>
    /// 排序
    /// </summary>
    public int Sort { get; set; }

    /// <summary>
    /// 子导航
    /// </summary>
    public List<ModuleConfigNavigationsDto> ChildNavigations { get; set; }
}
