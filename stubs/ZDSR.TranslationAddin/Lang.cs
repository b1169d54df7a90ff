// Stand-in for the ZDSR screen reader's SDK: only the languages that the add-in maps.
namespace ZDSR.TranslationAddin
{
    public enum Lang
    {
        Auto,
        Chinese,
        ChineseTraditional,
        Czech,
        Danish,
        German,
        Greek,
        English,
        Finnish,
        French,
        Hungarian,
        Italian,
        Japanese,
        Korean,
        Dutch,
        Polish,
        Portugese,
        Russian,
        Slovak,
        Swedish
    }
}
