// Replacement for the MiniJSON script (public domain, served by no registry), with the calls that the
// game's scripts make; System.Text.Json does the work. Objects read back as Hashtable, arrays as
// ArrayList and numbers as double.
using System.Collections;
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace MiniJSON
{
    public static class MiniJsonExtensions
    {
        static readonly JsonSerializerOptions options = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        public static string toJson(this Dictionary<string, string> obj)
        {
            return JsonSerializer.Serialize(obj, options);
        }

        public static string toJson(this Hashtable obj)
        {
            return JsonSerializer.Serialize(obj, options);
        }

        /// <summary>
        /// Gives null for text that is not a JSON object.
        /// </summary>
        public static Hashtable hashtableFromJson(this string json)
        {
            try
            {
                using (JsonDocument doc = JsonDocument.Parse(json))
                {
                    return doc.RootElement.ValueKind == JsonValueKind.Object ? (Hashtable)FromElement(doc.RootElement) : null;
                }
            }
            catch (JsonException)
            {
                return null;
            }
        }

        static object FromElement(JsonElement element)
        {
            switch (element.ValueKind)
            {
                case JsonValueKind.Object:
                    Hashtable table = new Hashtable();
                    foreach (JsonProperty property in element.EnumerateObject())
                    {
                        table[property.Name] = FromElement(property.Value);
                    }
                    return table;
                case JsonValueKind.Array:
                    ArrayList list = new ArrayList();
                    foreach (JsonElement item in element.EnumerateArray())
                    {
                        list.Add(FromElement(item));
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
