/*
 * Maps each supported Lang to the language code sent to DeepL; the same keys form the add-in's
 * supported language list.
 */
using System.Collections.Generic;
using ZDSR.TranslationAddin;

namespace Deepl
{
    public static class Helper
    {
        /// <summary>
        /// A null value makes TranslateText omit source_lang. Chinese and ChineseTraditional share
        /// one code. Any Lang missing here fails the lookup in Translate, which returns the error
        /// text.
        /// </summary>
        internal static readonly Dictionary<Lang, string> Languages = new Dictionary<Lang, string>
        {
            { Lang.Auto, null },
            { Lang.Chinese, "ZH" },
            { Lang.ChineseTraditional, "ZH" },
            { Lang.Czech, "CS" },
            { Lang.Danish, "DA" },
            { Lang.German, "DE" },
            { Lang.Greek, "EL" },
            { Lang.English, "EN" },
            { Lang.Finnish, "FI" },
            { Lang.French, "FR" },
            { Lang.Hungarian, "HU" },
            { Lang.Italian, "IT" },
            { Lang.Japanese, "JA" },
            { Lang.Korean, "auto" },
            { Lang.Dutch, "NL" },
            { Lang.Polish, "PL" },
            { Lang.Portugese, "PT-PT" },
            { Lang.Russian, "RU" },
            { Lang.Slovak, "auto" },
            { Lang.Swedish, "SV" }
        };
    }
}
