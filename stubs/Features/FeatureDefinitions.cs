/*
 * Stand-in for Volo.Abp.Features' definitions, which are not served here: feature groups and the
 * features they hold, as the definition providers add them.
 */
using System.Collections.Generic;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;

namespace Volo.Abp.Features;

public class FeatureDefinition
{
    public string Name { get; }

    public string DefaultValue { get; }

    public LocalizableString DisplayName { get; }

    public LocalizableString Description { get; }

    public IStringValueType ValueType { get; }

    public bool IsVisibleToClients { get; }

    /// <summary>
    /// This stub stores null arguments as given and leaves every property read-only; in ABP a null
    /// display name falls back to the feature name, a null value type to a toggle, and the
    /// properties stay settable.
    /// </summary>
    public FeatureDefinition(string name, string defaultValue, LocalizableString displayName,
        LocalizableString description, IStringValueType valueType, bool isVisibleToClients)
    {
        Name = name;
        DefaultValue = defaultValue;
        DisplayName = displayName;
        Description = description;
        ValueType = valueType;
        IsVisibleToClients = isVisibleToClients;
    }
}

public class FeatureGroupDefinition
{
    public string Name { get; }

    public LocalizableString DisplayName { get; }

    public List<FeatureDefinition> Features { get; } = new();

    public FeatureGroupDefinition(string name, LocalizableString displayName)
    {
        Name = name;
        DisplayName = displayName;
    }

    public FeatureDefinition AddFeature(string name, string defaultValue, LocalizableString displayName,
        LocalizableString description, IStringValueType valueType, bool isVisibleToClients)
    {
        var feature = new FeatureDefinition(name, defaultValue, displayName, description, valueType, isVisibleToClients);
        Features.Add(feature);
        return feature;
    }
}

public interface IFeatureDefinitionContext
{
    FeatureGroupDefinition GetGroupOrNull(string name);

    FeatureGroupDefinition AddGroup(string name, LocalizableString displayName);
}

public class FeatureDefinitionContext : IFeatureDefinitionContext
{
    public List<FeatureGroupDefinition> Groups { get; } = new();

    public FeatureGroupDefinition GetGroupOrNull(string name)
    {
        return Groups.Find(group => group.Name == name);
    }

    public FeatureGroupDefinition AddGroup(string name, LocalizableString displayName)
    {
        if (GetGroupOrNull(name) != null)
        {
            throw new AbpException($"A feature group named {name} has already been added.");
        }

        var group = new FeatureGroupDefinition(name, displayName);
        Groups.Add(group);
        return group;
    }
}
