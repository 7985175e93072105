/*
 * Thin helpers over Json.NET that parse a JSON object and read a key as an int or a string. They
 * fall back to a default when the key is absent or holds JSON null.
 */
using Newtonsoft.Json.Linq;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// JSON 取值：没有该键（或为 null）时返回默认值
    /// </summary>
    public class JSONFunction
    {
        public static JObject getJSONObject(string json)
        {
            return JObject.Parse(json);
        }

        public static int getJSONInteger(JObject obj, string key, int defaultValue)
        {
            JToken token = obj[key];
            // Value<int> also converts other token kinds, and it throws, rather than returning the
            // default, when the value cannot become an int.
            return token == null || token.Type == JTokenType.Null ? defaultValue : token.Value<int>();
        }

        public static string getJSONString(JObject obj, string key, string defaultValue)
        {
            JToken token = obj[key];
            // ToString on a string token gives its bare text; objects and arrays come back as
            // formatted JSON.
            return token == null || token.Type == JTokenType.Null ? defaultValue : token.ToString();
        }
    }
}
