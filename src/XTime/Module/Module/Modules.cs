/*
 * A module the application offers, with its contact details and its config JSON.
 */
using System;
using Volo.Abp.Domain.Entities.Auditing;
using QuaviNia.XTime.Module.Enum.Module.Modules;

namespace QuaviNia.XTime.Module.Module;

/// <summary>
/// 模块
/// </summary>
public class Modules : FullAuditedAggregateRoot<Guid>
{
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; private set; }

    /// <summary>
    /// 模块代码
    /// </summary>
    public string Code { get; private set; }

    /// <summary>
    /// 标题
    /// </summary>
    public string Title { get; private set; }

    /// <summary>
    /// 描述
    /// </summary>
    public string Description { get; private set; }

    /// <summary>
    /// 邮箱
    /// </summary>
    public string Email { get; private set; }

    /// <summary>
    /// 作者
    /// </summary>
    public string Author { get; private set; }

    /// <summary>
    /// 电话
    /// </summary>
    public string Phone { get; private set; }

    /// <summary>
    /// 主页
    /// </summary>
    public string HomePage { get; private set; }

    /// <summary>
    /// 配置（JSON）
    /// </summary>
    public string Config { get; private set; }

    /// <summary>
    /// 备注
    /// </summary>
    public string Remark { get; private set; }

    /// <summary>
    /// 状态
    /// </summary>
    public ModuleStatus Status { get; private set; }

    /// <summary>
    /// 类型
    /// </summary>
    public ModuleType Type { get; private set; }

    /// <summary>
    /// 排序
    /// </summary>
    public int Sort { get; private set; }

    protected Modules()
    {
    }

    internal Modules(Guid id, string name, string code, string title, string description, string email,
        string author, string phone, string homePage, string config, string remark, ModuleStatus status,
        ModuleType type, int sort)
        : base(id)
    {
        Name = name;
        Code = code;
        Title = title;
        Description = description;
        Email = email;
        Author = author;
        Phone = phone;
        HomePage = homePage;
        Config = config;
        Remark = remark;
        Status = status;
        Type = type;
        Sort = sort;
    }
}
