using System.Diagnostics;

// Starts the DeepL server stand-in on a port of its own and points the add-in at it through DEEPL_API_URL.
public sealed class DeeplServerFixture : IDisposable
{
    private readonly Process server = Process.Start(new ProcessStartInfo("dotnet", new[] { Path.Combine(AppContext.BaseDirectory, "DeeplServer.dll"), "http://127.0.0.1:8089/v2/" }) { RedirectStandardOutput = true })!;

    public DeeplServerFixture()
    {
        server.StandardOutput.ReadLine();
        Environment.SetEnvironmentVariable("DEEPL_API_URL", "http://127.0.0.1:8089/v2");
    }

    public void Dispose() => server.Kill();
}
