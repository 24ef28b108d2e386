// Stand-in for the MiniJSON decoder: real JSON parsing by System.Text.Json, as Hashtable/ArrayList/string/double/bool/null.
using System.Collections;
using System.Text.Json;

namespace NORBELIO
{
    public class MiniJSON
    {
        // Null when the text is not valid JSON, as the callers expect.
        public static object jsonDecode(string json)
        {
            if (json == null)
            {
                return null;
            }

            try
            {
                // JsonDocument.Parse refuses nesting deeper than 64 levels by default, so such
                // text also gives null here, unlike MiniJSON's recursive parser, which sets no
                // depth limit.
                using (JsonDocument document = JsonDocument.Parse(json))
                {
                    return ToObject(document.RootElement);
                }
            }
            catch (JsonException)
            {
                return null;
            }
        }

        static object ToObject(JsonElement element)
        {
            switch (element.ValueKind)
            {
                case JsonValueKind.Object:
                    Hashtable table = new Hashtable();
                    foreach (JsonProperty property in element.EnumerateObject())
                    {
                        table[property.Name] = ToObject(property.Value);
                    }
                    return table;
                case JsonValueKind.Array:
                    ArrayList list = new ArrayList();
                    foreach (JsonElement item in element.EnumerateArray())
                    {
                        list.Add(ToObject(item));
                    }
                    return list;
                case JsonValueKind.String:
                    return element.GetString();
                case JsonValueKind.Number:
                    return element.GetDouble();
                case JsonValueKind.True:
                    return true;
                case JsonValueKind.False:
                    return false;
                default:
                    return null;
            }
        }
    }
}
