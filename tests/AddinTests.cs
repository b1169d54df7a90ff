using Xunit;
using ZDSR.TranslationAddin;

public class AddinTests
{
    private readonly ITranslationAddin addin = new Deepl.Deepl();

    public AddinTests() => addin.Initial();

    [Fact]
    public void StartsAndListsTheMappedLanguages()
    {
        Assert.Equal("DeepL", addin.Name);
        var languages = addin.GetSupportedLanguages();
        Assert.Equal(20, languages.Count);
        Assert.Contains(Lang.Auto, languages);
        Assert.Contains(Lang.ChineseTraditional, languages);
    }
}
