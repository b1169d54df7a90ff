// Stand-in for the ZDSR screen reader's SDK: only the members that the add-in uses.
using System.Collections.Generic;

namespace ZDSR.TranslationAddin
{
    public interface ITranslationAddin
    {
        string Name { get; }
        int Initial();
        List<Lang> GetSupportedLanguages();
        string Translate(Lang src, Lang dest, string text);
    }
}
