/*
 * Keeps a tool's extra information (description, config and reference data) in an entity keyed by
 * the tool's id rather than an id of its own, so the tool id alone identifies a row.
 * ToolInfosManager creates it after checking that no row exists for that tool, and rewrites the
 * three texts through the Change methods.
 */
using System;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;
using QuaviNia.XTime.Site.Site;

namespace QuaviNia.XTime.Tool.Tool;

public class ToolInfos : Entity, IMultiTenant
{
    /// <summary>
    /// 租户
    /// </summary>
    public Guid? TenantId { get; set; }


    /// <summary>
    /// Unlike the other fields, this has a public setter, and changing it changes the entity's key.
    /// </summary>
    public Guid ToolId { get; set; }


    public string Description { get; private set; }

    public string Config { get; private set; }

    public string ReferenceData { get; private set; }


    /// <summary>
    /// The non-generic Entity base needs its keys listed, and ToolId is the whole key.
    /// </summary>
    public override object[] GetKeys()
    {
        return new object[] { ToolId };
    }

    protected ToolInfos()
    {
    }

    /// <summary>
    /// Only this assembly can construct it. Values pass through the setters without validation,
    /// null included.
    /// </summary>
    internal ToolInfos(Guid toolId, string description, string config, string referenceData)
    {
        SetToolId(toolId);
        SetDescription(description);
        SetConfig(config);
        SetReferenceData(referenceData);
    }
    private void SetToolId(Guid toolId)
    {
        ToolId = toolId;
    }

    public ToolInfos ChangeDescription(string description)
    {
        SetDescription(description);
        return this;
    }
    private void SetDescription(string description)
    {
        Description = description;
    }

    public ToolInfos ChangeReferenceData(string referenceData)
    {
        SetReferenceData(referenceData);
        return this;
    }
    private void SetReferenceData(string referenceData)
    {
        ReferenceData = referenceData;
    }

    public ToolInfos ChangeConfig(string config)
    {
        SetConfig(config);
        return this;
    }
    private void SetConfig(string config)
    {
        Config = config;
    }

}
