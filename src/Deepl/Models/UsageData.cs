/*
 * Usage response: characters used so far and the allowed limit, read as unsigned integers.
 */
using Newtonsoft.Json;

namespace Deepl.Models
{
    public class UsageData
    {
        [JsonProperty("character_count")]
        public uint CharacterCount { get; set; }

        [JsonProperty("character_limit")]
        public uint CharacterLimit { get; set; }
    }
}
