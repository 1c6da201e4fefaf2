namespace VeltaTra.Updater.Domain;

/// <summary>
/// Résultat du <c>uninstall-only</c> (change #39) tel que le renvoie le domaine : la liste de ce que le poste a
/// enregistré, et en fin de ciclée retenue, rien de plus. Type du domaine parce que les verbes des surfaces
/// <c>--purge</c> et <c>-UninstallQueue</c> le réfèrent dans leurs signatures, sans tirer la couche hôte.
/// </summary>
public sealed record PurgeUninstall(string Version, Guid ProductCode, PurgeReason Reason);

/// <summary>
/// Ce qui a empêché une entrée de partir en ciclée — à dire, pas à dissimuler : le comptage du §7.1 est exact, pas
/// bienveillant, et un dossier <c>unparseable</c> ou orphelin est presque toujours la trace d'une mise au rebut hors
/// canal (supprimer le dossier brut, au lieu d'inscrire la version à <c>-removed-versions</c>). <see cref="Code"/>
/// est stable, lisible par n'importe quel menu du poste ou du cloud.
/// </summary>
public sealed record PurgeFinding(string What, string Code);

/// <summary>
/// Plan d'un ménage: ce que son application entreprendrait sur le poste — n'entreprend pas. Le calcul est
/// volontairement navré de ce qu'il touche: <c>Archive-Versions</c>, les entrées <c>Installer</c> rattachées à un
/// dossier, la version rollback et ses <c>.zip</c>, et rien d'autre. Le dossier des journaux n'y figure
/// jamais, ni l'identité, ni le <c>StateVersion</c> — le metadata <c>*.json.gz</c> non plus : il vit dans le cache
/// GC-SSC (detail D12), qui ne liste pas <c>-removed-versions</c>, et le stage est le travail des
/// interruptions.
/// </summary>
/// <param name="Uninstall">Les produits à retirer, dans l'ordre du répertoire des dossiers (§7.5).</param>
/// <param name="DeleteFolders">Les dossiers bruts à supprimer (§7.5).</param>
/// <param name="Findings">
/// Ce qui reste — dossier dont aucun produit n'est compris (orphelin, <c>unparseable</c>, points de
/// réanalyse hors <c>Archive-Versions</c> (détail D10), ou dossier produit sans dossier pour sa version
/// (<see cref="AgentErrors.ProductWithoutFolder"/>, §8.3.4)).
/// </summary>
public sealed record PurgePlan
{
    public IReadOnlyList<PurgeUninstall> Uninstall { get; init; } = Array.Empty<PurgeUninstall>();
    public IReadOnlyList<string> DeleteFolders { get; init; } = Array.Empty<string>();
    public IReadOnlyList<PurgeFinding> Findings { get; init; } = Array.Empty<PurgeFinding>();

    /// <summary>Le rollback sans lequel le poste ne retourne pas sans le réseau ne va pas du même pas.</summary>
    public bool RemovesRollbackTarget { get; init; }

    /// <summary>
    /// Findings do not count, so a plan holding only findings is empty.
    /// </summary>
    public bool IsEmpty => Uninstall.Count == 0 && DeleteFolders.Count == 0;

    /// <summary>
    /// Le plan du <c>uninstall-only</c> (change #39), selon la grille de décision du detail D10 — predécesseurs
    /// retirés dans l'ordre des dossiers, la version courante jamais touchée, la version portant l'agent
    /// actif jamais touchée, le rollback retiré seulement quand il est demandé, et les suppressions physiques de
    /// la feuille <c>v_to_delete</c> ajoutées en autant de <paramref name="requestedVersions"/>, nommées par
    /// <c>PURGE_REQUEST</c>. «Aucun prédécesseur apparié» et «prédécesseur sans bundle» sont deux constats
    /// distincts (P24). Folders ou produits sans identité sont gardés comme constats (<c>findings</c>, P20).
    /// Fonction pure — aucune entrée-sortie.
    /// </summary>
    public static PurgePlan Build(
        IReadOnlyList<Abstractions.VersionFolder> folders, IReadOnlyList<Abstractions.InstalledProduct> products,
        VersionIdentity? current, VersionIdentity? previous, VersionIdentity? carriesActiveAgent,
        IReadOnlyList<string> requestedVersions)
    {
        var uninstall = new List<PurgeUninstall>();
        var delete = new List<string>();
        var findings = new List<PurgeFinding>();
        var removesPrevious = false;
        // Requests match case-insensitively, against either the folder name or the raw version
        // (see below).
        var requested = new HashSet<string>(requestedVersions, StringComparer.OrdinalIgnoreCase);

        var liveProducts = new List<(VersionIdentity Version, Abstractions.InstalledProduct Product)>();
        // Products whose version does not parse take no part in the plan. They are neither
        // uninstalled nor reported.
        foreach (var product in products)
            if (VersionIdentity.TryParse(product.Version, out var identity))
                liveProducts.Add((identity, product));

        foreach (var folder in folders)
        {
            // A folder without a parsed version is reported under the product-without-folder code
            // and is never removed.
            if (folder.Version is not { } version)
            {
                findings.Add(new PurgeFinding(folder.Name, AgentErrors.ProductWithoutFolder));
                continue;
            }

            // Checks run in a fixed order: current, then active-agent carrier, then rollback. A
            // version that is both current and requested only yields the refusal finding.
            var asked = requested.Contains(folder.Name) || requested.Contains(version.Raw);

            // Version courante — elle sert les productions du poste, on ne retire plus son produit. Une suppression
            // physique explicite ne ferme pas les yeux : c'est une requête, pas un entretien.
            if (current is { } live && version.SameAs(live))
            {
                if (asked)
                    findings.Add(new PurgeFinding(folder.Name, "purge-refusee-version-courante"));
                continue;
            }

            // Porteur de l'agent actif — la suppression physique attend que le service soit réinstallé sur une autre.
            if (carriesActiveAgent is { } carrying && version.SameAs(carrying))
            {
                if (asked)
                    findings.Add(new PurgeFinding(folder.Name, "purge-differee-porte-l-agent-actif"));
                continue;
            }

            // Rollback non demandé — il reste en place.
            if (previous is { } kept && version.SameAs(kept))
            {
                // The rollback goes only when asked. A requested rollback falls through to removal
                // like any other version.
                if (!asked)
                    continue;
            }

            var reason = asked ? PurgeReason.MarkAndDelete : PurgeReason.PredecessorThresholdCrossing;
            // With no match, the default tuple has a null Product, hence the check below. If
            // several products share a version, only the first is taken.
            var entry = liveProducts.FirstOrDefault(entry => entry.Version.SameAs(version));
            if (entry.Product is not null)
            {
                // Uninstall entries keep the order of the folders list.
                uninstall.Add(new PurgeUninstall(folder.Name, entry.Product.ProductCode, reason));
                if (previous is { } rollback && version.SameAs(rollback))
                    removesPrevious = true;
            }
            else if (asked)
            {
                // Le produit retiré, l'arborescence ne tombe pas en cascade (D10) : à retirer dans une requête à part,
                // dont le verbe dit la portée «dossier seul».
                delete.Add(folder.Path);
                // Both the uninstall path and the folder-only path can remove the rollback target.
                if (previous is { } rollback && version.SameAs(rollback))
                    removesPrevious = true;
            }
            else
            {
                // An unrequested folder with no matching product is never deleted, only reported.
                findings.Add(new PurgeFinding(folder.Name, "dossier-sans-produit"));
            }
        }

        // Second pass: live products with no folder of the same version are reported. Those that
        // already matched a folder above are skipped.
        foreach (var (version, product) in liveProducts)
        {
            var hasFolder = folders.Any(f => f.Version is { } v && v.SameAs(version));
            if (!hasFolder)
                findings.Add(new PurgeFinding(product.Version ?? product.ProductCode.ToString("B"), AgentErrors.ProductWithoutFolder));
        }

        return new PurgePlan { Uninstall = uninstall, DeleteFolders = delete, Findings = findings, RemovesRollbackTarget = removesPrevious };
    }
}
