using Xunit;
using ZDSR.TranslationAddin;

public class AddinTests : IClassFixture<DeeplServerFixture>
{
    private readonly ITranslationAddin addin = new Deepl.Deepl();

    /// <summary>
    /// xUnit builds a new instance for each test, so Initial runs before every test.
    /// </summary>
    public AddinTests() => addin.Initial();

    [Fact]
    public void StartsAndListsTheMappedLanguages()
    {
        Assert.Equal("DeepL", addin.Name);
        var languages = addin.GetSupportedLanguages();
        // The Lang enum has 20 members, so every one must be listed.
        Assert.Equal(20, languages.Count);
        Assert.Contains(Lang.Auto, languages);
        Assert.Contains(Lang.ChineseTraditional, languages);
    }

    [Fact]
    public void TranslatesThroughTheServer()
    {
        Assert.Equal("[DE] Good morning", addin.Translate(Lang.English, Lang.German, "Good morning"));
        Assert.Equal("[FR] Hallo Welt", addin.Translate(Lang.Auto, Lang.French, "Hallo Welt"));
    }

    [Fact]
    public void AnswersBlankTextAndRefusedRequests()
    {
        Assert.Equal("No input text provided...", addin.Translate(Lang.English, Lang.German, " "));
        Assert.StartsWith("System.Exception: An error has occurred while processing your translation.", addin.Translate(Lang.English, Lang.Korean, "Hi"));
    }

    [Fact]
    public void UsageCountsTheTranslatedCharacters()
    {
        var api = new Deepl.API("YOUR_DEEPL_AUTH_KEY");
        var before = api.GetUsage();
        api.TranslateText("EN", "DE", "Good morning");
        Assert.Equal(before.CharacterCount + 12, api.GetUsage().CharacterCount);
        Assert.True(before.CharacterLimit > 0);
    }
}
