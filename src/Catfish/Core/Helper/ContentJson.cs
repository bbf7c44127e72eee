using Newtonsoft.Json;

namespace Catfish.Core.Helper
{
    /// <summary>
    /// Reads and writes the stored field trees. Type names are kept for abstract members such as
    /// field lists, so that each field reads back as its concrete type.
    /// </summary>
    public static class ContentJson
    {
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto,
            ObjectCreationHandling = ObjectCreationHandling.Replace
        };

        public static string Serialize<T>(T value)
        {
            return JsonConvert.SerializeObject(value, Settings);
        }

        public static T Deserialize<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json, Settings);
        }

        public static T Clone<T>(T value)
        {
            return Deserialize<T>(Serialize(value));
        }
    }
}
