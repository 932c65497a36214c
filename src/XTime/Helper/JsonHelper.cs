/*
 * Turns objects into JSON, keeping Chinese and other non-ASCII text readable.
 */
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Unicode;

namespace QuaviNia.XTime.Helper;

public static class JsonHelper
{
    private static readonly JsonSerializerOptions Options = new()
    {
        Encoder = JavaScriptEncoder.Create(UnicodeRanges.All)
    };

    public static string SerializeObject(object value)
    {
        return JsonSerializer.Serialize(value, Options);
    }
}
