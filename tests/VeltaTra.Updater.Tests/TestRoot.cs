/*
 * Creates a temporary install root and builds the agent's real host over it, with configuration
 * pointing the install and state roots at that folder and a fixed client-code identity. Callers
 * may layer extra settings on top, and Dispose removes the folder.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace VeltaTra.Updater.Tests;

/// <summary>A temporary install root (installs/, updater/, state/) and the agent host built on it.</summary>
internal sealed class TestRoot : IDisposable
{
    public TestRoot()
    {
        // Only installs/ and updater/ are created here, while State and Current are just computed
        // paths.
        Path = Directory.CreateTempSubdirectory("veltatra-updater-").FullName;
        Directory.CreateDirectory(Installs);
        Directory.CreateDirectory(System.IO.Path.Combine(Path, "updater"));
    }

    public string Path { get; }
    public string Installs => System.IO.Path.Combine(Path, "installs");
    public string Current => System.IO.Path.Combine(Path, "current");
    public string State => System.IO.Path.Combine(Path, "state");

    public IHost BuildHost(Dictionary<string, string?>? settings = null)
    {
        var builder = Program.CreateBuilder([]);
        builder.Configuration.AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["Agent:InstallRoot"] = Path,
            ["Agent:StateRoot"] = State,
            ["Agent:Identity:Mode"] = "ClientCode",
            ["Agent:Identity:Value"] = "TEST-CLIENT",
        });
        // Added after the defaults, so a caller's keys override the ones above because later
        // configuration sources win.
        if (settings is not null) builder.Configuration.AddInMemoryCollection(settings);
        return builder.Build();
    }

    public void Dispose()
    {
        // An IOException during cleanup is swallowed so a file still in use does not fail the
        // test.
        try { Directory.Delete(Path, recursive: true); } catch (IOException) { }
    }
}

internal static class HostExtensions
{
    /// <summary>
    /// Shorthand for GetRequiredService, which throws when the service is not registered.
    /// </summary>
    public static T Get<T>(this IHost host) where T : notnull => host.Services.GetRequiredService<T>();
}
