/*
 * Registers the XTime.Tool feature toggle, on by default and visible to clients, inside a Module
 * feature group that other modules may already have added. The group is reused when present and
 * created with a localized display name otherwise, because adding the same group twice throws.
 */
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;
using Volo.Abp.Validation.StringValues;
using QuaviNia.XTime.Tool.Localization;

namespace QuaviNia.XTime.Tool.Settings;

internal class FeaturesDefinitionProvider : FeatureDefinitionProvider
{
    public override void Define(IFeatureDefinitionContext context)
    {
        var module = context.GetGroupOrNull("Module");
        if (module == null)
        {
            module = context.AddGroup("Module", LocalizableString.Create<ToolResource>("XTime.Module"));
            module.AddFeature("XTime.Tool", "true",
            LocalizableString.Create<ToolResource>("XTime.Tool"),
            null, new ToggleStringValueType(), true);
        }
        else
        {


            module.AddFeature("XTime.Tool", "true",
                LocalizableString.Create<ToolResource>("XTime.Tool"),
                null, new ToggleStringValueType(), true);
        }
 

    }
}
