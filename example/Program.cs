// The host's part, as the screen reader does it: starts the add-in and has it translate the command line's text.
// dotnet run --project example -- <source Lang> <target Lang> <text>
using ZDSR.TranslationAddin;

ITranslationAddin addin = new Deepl.Deepl();
Console.WriteLine(addin.Initial());
Console.WriteLine(addin.Name);
Console.WriteLine(string.Join(", ", addin.GetSupportedLanguages()));
// Names must be Lang members or Enum.Parse throws; no text gets the blank-text answer.
if (args.Length >= 2)
    Console.WriteLine(addin.Translate(Enum.Parse<Lang>(args[0]), Enum.Parse<Lang>(args[1]), string.Join(" ", args.Skip(2))));
