/*
 * Deserialization target for the translate call, filled from the JSON "translations" array.
 */
using Newtonsoft.Json;

namespace Deepl.Models
{
    public class TranslationResponse
    {
        [JsonProperty("translations")]
        public TranslationResult[] Translations { get; set; }
    }
}
