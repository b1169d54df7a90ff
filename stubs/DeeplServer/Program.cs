// Stand-in for the DeepL API server (POST translate and usage), for trying the add-in where DeepL can't be reached.
// It can't translate: it answers the sent text marked with the target code, e.g. "[DE] Good morning".
// dotnet run --project stubs/DeeplServer [-- prefix, by default http://127.0.0.1:8088/v2/]
using System.Net;
using System.Text.Json;
using System.Web;

var listener = new HttpListener();
listener.Prefixes.Add(args.Length > 0 ? args[0] : "http://127.0.0.1:8088/v2/");
listener.Start();
Console.WriteLine("Listening on " + listener.Prefixes.First());
long characterCount = 0;
while (true)
{
    var context = listener.GetContext();
    // auth_key is never checked, unlike DeepL, which refuses an unknown key with 403.
    var form = HttpUtility.ParseQueryString(new StreamReader(context.Request.InputStream).ReadToEnd());
    var target = form["target_lang"];
    object answer;
    if (context.Request.Url!.AbsolutePath.EndsWith("/usage"))
        answer = new { character_count = characterCount, character_limit = 500000 };
    else if (string.IsNullOrEmpty(target) || target == "auto")
    {
        context.Response.StatusCode = 400;
        answer = new { message = "Value for 'target_lang' not supported." };
    }
    else
    {
        characterCount += form["text"]!.Length;
        answer = new { translations = new[] { new { text = $"[{target}] {form["text"]}" } } };
    }
    context.Response.ContentType = "application/json";
    JsonSerializer.Serialize(context.Response.OutputStream, answer);
    context.Response.Close();
}
