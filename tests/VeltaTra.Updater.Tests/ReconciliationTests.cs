/*
 * Tests ReconciliationService, which compares the stored update cycle with the install folders,
 * the current link and the products the registry reports. It returns a corrected cycle and a list
 * of findings. ReconcileAsync builds a host on a TestRoot, optionally seeds the state store, and
 * runs the service once with a fixed product list.
 */
using Microsoft.Extensions.DependencyInjection;
using VeltaTra.Updater.Abstractions;
using VeltaTra.Updater.Domain;
using VeltaTra.Updater.Services;
using Xunit;

namespace VeltaTra.Updater.Tests;

public class ReconciliationTests
{
    /// <summary>The products Windows Installer would list for the family.</summary>
    private sealed class Registry(params InstalledProduct[] products) : IInstalledProductRegistry
    {
        /// <summary>
        /// Ignores the upgrade code and always returns the products it was given.
        /// </summary>
        public IReadOnlyList<InstalledProduct> EnumerateFamily(Guid upgradeCode) => products;
    }

    private static async Task<ReconciliationReport> ReconcileAsync(TestRoot root, UpdateCycle? stored, params InstalledProduct[] products)
    {
        // The host is disposed when the helper returns, after the report is produced.
        using var host = root.BuildHost();
        if (stored is not null) await host.Get<IStateStore>().SaveAsync(stored, default);
        // ActivatorUtilities passes the Registry as the IInstalledProductRegistry argument and
        // resolves the other constructor arguments from the container.
        var service = ActivatorUtilities.CreateInstance<ReconciliationService>(host.Services, new Registry(products));
        return await service.RunAsync(default);
    }

    /// <summary>
    /// A version folder holding VeltaTraService.exe stands as an installed version, and an empty
    /// file is enough here.
    /// </summary>
    private static void AddVersion(TestRoot root, string version)
    {
        Directory.CreateDirectory(Path.Combine(root.Installs, version));
        File.WriteAllText(Path.Combine(root.Installs, version, "VeltaTraService.exe"), "");
    }

    [Fact]
    public async Task No_state_starts_fresh_and_a_dangling_current_is_reported()
    {
        using var root = new TestRoot();
        AddVersion(root, "1.0.0.0");
        Directory.CreateSymbolicLink(root.Current, Path.Combine(root.Installs, "0.9.0.0"));
        var report = await ReconcileAsync(root, null, new InstalledProduct(Guid.NewGuid(), "1.0.0.0", ""));

        Assert.Equal(AgentState.Idle, report.Corrected.State);
        Assert.Equal(AgentErrors.DanglingJunction, report.Corrected.LastError);
        var reported = Assert.Single(report.Reported);
        Assert.Equal(FindingKind.VersionStateDrift, reported.Kind);
        Assert.Contains("1.0.0.0", reported.Detail);
        Assert.Equal(2, report.Findings.Count);
        Assert.True(File.Exists(Path.Combine(root.State, "state.json")));
    }

    [Fact]
    public async Task Lost_package_resumes_download_and_inventory_mismatches_are_reported()
    {
        using var root = new TestRoot();
        AddVersion(root, "1.0.0.0");
        Directory.CreateSymbolicLink(root.Current, Path.Combine(root.Installs, "1.0.0.0"));
        var stored = UpdateCycle.Fresh("c", DateTimeOffset.UtcNow) with
        {
            State = AgentState.Installing,
            DownloadedFile = Path.Combine(root.State, "gone.msi"),
            SelfUpdate = new SelfUpdateInfo { From = "0.9", To = UpdateCycleRunner.AgentVersion },
        };
        var report = await ReconcileAsync(root, stored, new InstalledProduct(Guid.NewGuid(), "0.5.0.0", ""));

        Assert.Equal(AgentState.Downloading, report.Corrected.State);
        Assert.Null(report.Corrected.DownloadedFile);
        Assert.Null(report.Corrected.SelfUpdate);
        Assert.Equal(
            [(FindingKind.StaleInFlightMarker, FindingAction.Informational), (FindingKind.CorruptCacheEntry, FindingAction.Informational),
             (FindingKind.VersionStateDrift, FindingAction.Reported), (FindingKind.VersionStateDrift, FindingAction.Reported)],
            report.Findings.Select(f => (f.Kind, f.Action)));
    }
}
