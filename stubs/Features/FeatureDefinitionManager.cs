/*
 * Stand-in for Volo.Abp.Features' definition providers and manager, which are not served here.
 * Every provider class is registered by convention and exposed under its base type, whatever its
 * name or visibility; the manager runs them all once, on first use, and keeps the groups they add.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Features;

[ExposeServices(typeof(FeatureDefinitionProvider))]
public abstract class FeatureDefinitionProvider : ITransientDependency
{
    public abstract void Define(IFeatureDefinitionContext context);
}

public class FeatureDefinitionManager : ISingletonDependency
{
    private readonly Lazy<List<FeatureGroupDefinition>> _groups;

    public FeatureDefinitionManager(IEnumerable<FeatureDefinitionProvider> providers)
    {
        _groups = new Lazy<List<FeatureGroupDefinition>>(() =>
        {
            var context = new FeatureDefinitionContext();
            foreach (var provider in providers)
            {
                provider.Define(context);
            }
            return context.Groups;
        });
    }

    public IReadOnlyList<FeatureGroupDefinition> GetGroups()
    {
        return _groups.Value;
    }
}
