/*
 * Tests PurgePlan.Build, which takes the version folders, the installed products, the current,
 * previous and agent-carrying versions and the requested versions. From these it returns products
 * to uninstall, bare folders to delete, a flag for removing the rollback target, and findings for
 * everything it declines or cannot match.
 */
using VeltaTra.Updater.Abstractions;
using VeltaTra.Updater.Domain;
using Xunit;
using static VeltaTra.Updater.Tests.PolicyTests;

namespace VeltaTra.Updater.Tests;

public class PurgePlanTests
{
    /// <summary>
    /// A folder name that is not a version, such as "junk", gets a null identity.
    /// </summary>
    private static VersionFolder Folder(string name) =>
        new(name, "/installs/" + name, VersionIdentity.TryParse(name, out var v) ? v : null);

    /// <summary>
    /// Product codes are random because only their pairing with versions matters.
    /// </summary>
    private static readonly Guid P1 = Guid.NewGuid(), P2 = Guid.NewGuid(), P3 = Guid.NewGuid(), P9 = Guid.NewGuid();

    [Fact]
    public void Plan_spares_current_carrier_and_unasked_rollback_and_reports_the_rest()
    {
        VersionFolder[] folders = [Folder("1.0"), Folder("2.0"), Folder("3.0"), Folder("4.0"), Folder("5.0"), Folder("junk")];
        InstalledProduct[] products = [new(P1, "1.0", ""), new(P2, "2.0", ""), new(P3, "3.0", ""), new(P9, "9.0", "")];
        // Traced result: 1.0 is uninstalled as a threshold crossing and the requested 2.0 as
        // mark-and-delete. The unrequested previous version 3.0 is spared silently. The
        // agent-carrying 4.0 and the current 5.0 become findings, and so do the "junk" folder and
        // the folderless 9.0 product.
        var plan = PurgePlan.Build(folders, products, current: V("5.0"), previous: V("3.0"), carriesActiveAgent: V("4.0"),
            requestedVersions: ["2.0", "5.0", "4.0"]);

        Assert.Equal([("1.0", P1, PurgeReason.PredecessorThresholdCrossing), ("2.0", P2, PurgeReason.MarkAndDelete)],
            plan.Uninstall.Select(u => (u.Version, u.ProductCode, u.Reason)));
        Assert.Empty(plan.DeleteFolders);
        Assert.False(plan.RemovesRollbackTarget);
        Assert.Equal([("4.0", "purge-differee-porte-l-agent-actif"), ("5.0", "purge-refusee-version-courante"),
                ("junk", AgentErrors.ProductWithoutFolder), ("9.0", AgentErrors.ProductWithoutFolder)],
            plan.Findings.Select(f => (f.What, f.Code)));
    }

    [Fact]
    public void Asked_rollback_without_product_is_deleted_as_a_folder()
    {
        // The rollback target 3.0 is requested but has no product, so only its folder is deleted
        // and RemovesRollbackTarget is set. The unrequested 2.0 folder is just reported.
        var plan = PurgePlan.Build([Folder("3.0"), Folder("2.0")], [], V("5.0"), V("3.0"), null, ["3.0"]);
        Assert.Equal(["/installs/3.0"], plan.DeleteFolders);
        Assert.True(plan.RemovesRollbackTarget);
        Assert.Equal([("2.0", "dossier-sans-produit")], plan.Findings.Select(f => (f.What, f.Code)));
    }
}
