using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using VeltaTra.Updater.Abstractions;
using VeltaTra.Updater.Cli;
using VeltaTra.Updater.Configuration;
using VeltaTra.Updater.Infrastructure.Distribution;
using VeltaTra.Updater.Infrastructure.State;
using VeltaTra.Updater.Infrastructure.Versions;
using VeltaTra.Updater.Infrastructure.Windows;
using VeltaTra.Updater.Infrastructure.Ws100;
using VeltaTra.Updater.Services;

namespace VeltaTra.Updater;

/// <summary>
/// Point d'entree : <c>--check-health &lt;version&gt;</c> pour l'installateur, sinon le service
/// Windows « VeltaTra.Updater » et sa boucle.
/// </summary>
public static class Program
{
    public static async Task<int> Main(string[] args)
    {
        var healthCheck = HealthCheckCommand.Matches(args);
        using var host = CreateBuilder(healthCheck ? [] : args).Build();
        if (healthCheck)
            return await HealthCheckCommand.RunAsync(args, host.Services.GetRequiredService<HealthCheckService>(),
                Console.Out, CancellationToken.None);
        await host.RunAsync();
        return 0;
    }

    /// <summary>L'hote de l'agent, services et boucle compris.</summary>
    public static HostApplicationBuilder CreateBuilder(string[] args)
    {
        var builder = Host.CreateApplicationBuilder(args);
        var services = builder.Services;
        services.AddWindowsService(options => options.ServiceName = "VeltaTra.Updater");
        services.AddOptions<AgentOptions>()
            .BindConfiguration(AgentOptions.SectionName)
            .ValidateDataAnnotations()
            .PostConfigure(options => options.RestoreInvariants())
            .ValidateOnStart();
        services.AddSingleton(TimeProvider.System);

        services.AddSingleton<IStateStore>(sp => new HistoryRecordingStateStore(
            new JsonFileStateStore(sp.GetRequiredService<IOptions<AgentOptions>>(),
                sp.GetRequiredService<ILogger<JsonFileStateStore>>()),
            sp.GetRequiredService<TimeProvider>()));
        services.AddSingleton<IInstallLayout, JunctionInstallLayout>();
        services.AddSingleton<WindowsInstallerProductRegistry>();
        services.AddSingleton<IInstalledProductRegistry>(sp => sp.GetRequiredService<WindowsInstallerProductRegistry>());
        services.AddSingleton<IPackageProductReader>(sp => sp.GetRequiredService<WindowsInstallerProductRegistry>());
        services.AddSingleton<IPackageVerifier>(sp => new ProductFamilyPackageVerifier(new AuthenticodePackageVerifier(),
            sp.GetRequiredService<IPackageProductReader>(), sp.GetRequiredService<IOptions<AgentOptions>>()));
        services.AddSingleton<IPackageInstaller, MsiexecPackageInstaller>();
        services.AddSingleton<ScServiceControl>();
        services.AddSingleton<IServiceControl>(sp => sp.GetRequiredService<ScServiceControl>());
        services.AddSingleton<ISafeStopChannel>(sp => sp.GetRequiredService<ScServiceControl>());
        services.AddSingleton<IPortProbe, TcpPortProbe>();
        services.AddSingleton<IActiveRequestsProbe, UnpublishedActiveRequestsProbe>();
        services.AddSingleton<IAgentSelfUpdater, AgentSelfUpdater>();
        services.AddSingleton<IInstalledVersionReader, CurrentJunctionVersionReader>();
        services.AddSingleton<ISageVersionReader, Objets100cSageVersionReader>();
        services.AddSingleton<IWs100ConfigReader, SqliteWs100ConfigReader>();
        services.AddSingleton<IHealthProbe>(_ => new HttpHealthProbe(new HttpClient()));
        services.AddSingleton(sp => new DistributionClient(new HttpClient(),
            sp.GetRequiredService<IOptions<AgentOptions>>(), sp.GetRequiredService<ILogger<DistributionClient>>()));

        services.AddSingleton<HealthCheckService>();
        services.AddSingleton<ReconciliationService>();
        services.AddSingleton<SelfUpdateService>();
        services.AddSingleton<VerificationService>();
        services.AddSingleton<InstallService>();
        services.AddSingleton<StopPreparationService>();
        services.AddSingleton<SwitchService>();
        services.AddSingleton<SwitchCoordinator>();
        services.AddSingleton<PurgeService>();
        services.AddSingleton<UpdateCycleRunner>();
        services.AddHostedService(sp => sp.GetRequiredService<UpdateCycleRunner>());
        return builder;
    }
}
