using VeltaTra.Updater.Abstractions;
using VeltaTra.Updater.Domain;

namespace VeltaTra.Updater.Infrastructure.Windows;

/// <summary>
/// Dossiers de version et jonction current, par les liens de repertoire du systeme de fichiers
/// (lien symbolique de repertoire ; sous Windows LinkTarget lit aussi une jonction NTFS).
/// </summary>
public sealed class JunctionInstallLayout : IInstallLayout
{
    public string? GetJunctionTarget(string path)
    {
        var target = new DirectoryInfo(path).LinkTarget;
        return target is null ? null : Path.GetFullPath(target, Path.GetDirectoryName(Path.GetFullPath(path))!);
    }

    public IReadOnlyList<VersionFolder> ListVersionFolders(string installsDirectory)
    {
        if (!Directory.Exists(installsDirectory)) return [];
        return new DirectoryInfo(installsDirectory).GetDirectories()
            .OrderBy(folder => folder.Name, StringComparer.OrdinalIgnoreCase)
            // Un point de reanalyse n'est jamais une version : il ne compte pas et n'est jamais supprime.
            .Select(folder => new VersionFolder(folder.Name, folder.FullName,
                folder.LinkTarget is null && VersionIdentity.TryParse(folder.Name, out var version) ? version : null))
            .ToList();
    }

    public bool HasExecutable(VersionFolder folder, string executable) => File.Exists(Path.Combine(folder.Path, executable));

    public void RepointJunction(string junction, string target, string requiredExecutable)
    {
        if (!File.Exists(Path.Combine(target, requiredExecutable)))
            throw new InvalidOperationException($"{target} ne contient pas {requiredExecutable}.");
        var staging = junction + ".new";
        if (new DirectoryInfo(staging).LinkTarget is not null) Directory.Delete(staging);
        Directory.CreateSymbolicLink(staging, target);
        // Seul un lien est retire : un vrai dossier current non vide fait echouer Delete.
        if (Directory.Exists(junction) || new DirectoryInfo(junction).LinkTarget is not null) Directory.Delete(junction);
        Directory.Move(staging, junction);
    }
}
