/*
 * Exposes DeepL translation as a ZDSR translation add-in. Initial creates the API client, and
 * Translate maps both Lang values through Helper.Languages before calling it, so Initial must run
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZDSR.TranslationAddin;

namespace Deepl
{
	public class Deepl : ITranslationAddin
	{
		private API api;
		

		List<Lang> ITranslationAddin.GetSupportedLanguages() => Helper.Languages.Keys.ToList(); 

		int ITranslationAddin.Initial()
		{
			api = new API("YOUR_DEEPL_AUTH_KEY");
			return 1;
		}

		string ITranslationAddin.Name => "DeepL";

		string ITranslationAddin.Translate(Lang src, Lang dest, string text)
		{
			if (string.IsNullOrWhiteSpace(text))
			{
				return "No input text provided...";
			}

			try
			{
				// Any exception is returned as text rather than thrown; this includes the
				// KeyNotFoundException for a Lang missing from Helper.Languages.
				return api.TranslateText(Helper.Languages[src], Helper.Languages[dest], text);
			}
			catch (Exception e)
			{
				return e.ToString();
			}
		}
	}
}
