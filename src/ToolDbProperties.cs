/*
 * Holds the tools module's connection string name, plus a settable table prefix and schema for its
 * storage.
 */
namespace QuaviNia.XTime.Tool;

public static class ToolDbProperties
{
 
    public const string ConnectionStringName = "Tool";
    public static string DbTablePrefix { get; set; } = "Tool";

    public static string DbSchema { get; set; } = null;

}
