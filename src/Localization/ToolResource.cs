/*
 * The tools module's localization resource, which names the source of its display texts.
 */
namespace QuaviNia.XTime.Tool.Localization;

public class ToolResource
{
}
