/*
 * One entry of that array, holding the translated string from its "text" field.
 */
using Newtonsoft.Json;

namespace Deepl.Models
{
    public class TranslationResult
    {
        [JsonProperty("text")]
        public string Text { get; set; }
    }
}
