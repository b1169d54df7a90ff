/*
 * Wraps a RestSharp client for the DeepL v2 HTTP API, with responses deserialized by
 * Newtonsoft.Json into the Models classes. Each public call builds a RestRequest and passes it to
 * Execute, which adds the JSON Accept header and the auth_key parameter, sends the request and
 * returns the deserialized body. A RestSharp ErrorException is rethrown wrapped in a new
 * Exception, with the original kept as the inner exception.
 */
using System;
using RestSharp;
using RestSharp.Serializers.NewtonsoftJson;
using Deepl.Models;

namespace Deepl
{
    public class API
    {
        private const string BaseURL = "https://api.deepl.com/v2";
        private readonly RestClient client;
        private string authKey;

        public API(string authKey)
        {
            // The base address comes from the DEEPL_API_URL environment variable when it is set,
            // otherwise from BaseURL; request paths such as "usage" are resolved against it.
            client = new RestClient(new RestClientOptions(Environment.GetEnvironmentVariable("DEEPL_API_URL") ?? BaseURL) { UserAgent = "ZDSR" });
            client.UseNewtonsoftJson();
            this.authKey = authKey;
        }

        /// <summary>
        /// Adds the header and key to the caller's request object itself, then returns
        /// response.Data, which is left at its default when the body did not deserialize.
        /// </summary>
        public T Execute<T>(RestRequest request) where T : new()
        {
            request.AddHeader("Accept", "Application/json");
            request.AddParameter("auth_key", authKey);

            var response = client.Execute<T>(request);

            if (response.ErrorException != null)
            {
                throw new Exception("An error has occurred while processing your translation.\nPlease try again. If the error still persists please use your own API key.\nShall you need any more assistance please contact the author. " + response.ErrorException.Message, response.ErrorException);
            }
            return response.Data;
        }

        public UsageData GetUsage()
        {
            var request = new RestRequest("usage", Method.Post);
            return Execute<UsageData>(request);
        }

        public string TranslateText(string sourceLanguage, string targetLanguage, string text)
        {
            var request = new RestRequest("translate", Method.Post);
            request.AddParameter("text", text);
            // When the source is null, as with Lang.Auto in Helper, source_lang is left out and
            // the service detects the language itself.
            if (sourceLanguage != null)
                request.AddParameter("source_lang", sourceLanguage);
            request.AddParameter("target_lang", targetLanguage);
            // Only the first translation is read because one text parameter is sent; a null or
            // empty array here throws.
            return Execute<TranslationResponse>(request).Translations[0].Text;
        }
    }
}
