using Newtonsoft.Json;

namespace Deepl.Models
{
    public class TranslationResponse
    {
        [JsonProperty("translations")]
        public TranslationResult[] translations { get; set; }
    }
}
