using System.Diagnostics;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using VeltaTra.Updater.Abstractions;
using VeltaTra.Updater.Configuration;
using VeltaTra.Updater.Domain;

namespace VeltaTra.Updater.Infrastructure.Versions;

/// <summary>
/// Lit la version reellement installee dans la jonction <c>current</c>.
/// </summary>
/// <remarks>
/// Deux sources de verite existent et peuvent diverger : le dossier
/// que la jonction designe et la version du binaire qu'il contient. Le second
/// fait foi, car c'est lui qui s'execute.
/// </remarks>
public sealed class CurrentJunctionVersionReader : IInstalledVersionReader
{
   /// <summary>
   /// Nom du binaire du service.
   /// </summary>
   public const string ServiceExecutable = "VeltaTraService.exe";

   public CurrentJunctionVersionReader(
      IInstallLayout layout,
      IOptions<AgentOptions> options,
      ILogger<CurrentJunctionVersionReader> logger)
   {
      _layout = layout;
      _logger = logger;
      _options = options.Value;
   }

   public InstalledVersion? Read()
   {
      var target = _layout.GetJunctionTarget(_options.CurrentJunction);
      if (string.IsNullOrEmpty(target))
      {
         _logger.LogWarning("La jonction {Junction} ne designe rien : version installee inconnue.", _options.CurrentJunction);
         return null;
      }

      // The trailing separator is stripped so GetFileName returns the folder name. For example,
      // "C:\WS100\10.2.1\" gives "10.2.1".
      var folderName = Path.GetFileName(target.TrimEnd(Path.DirectorySeparatorChar));
      var executable = Path.Combine(target, ServiceExecutable);

      string? fileVersion = null;
      // A missing executable leaves fileVersion null, and then no mismatch can be reported.
      if (File.Exists(executable))
      {
         try
         {
            fileVersion = FileVersionInfo.GetVersionInfo(executable).FileVersion;
         }
         catch (IOException e)
         {
            _logger.LogWarning(e, "FileVersion illisible sur {Executable}.", executable);
         }
      }

      // A mismatch is flagged only when both strings parse and SameAs says they differ. A folder
      // or file version that does not parse never counts as a mismatch.
      var mismatch =
         fileVersion is not null
         && VersionIdentity.TryParse(folderName, out var byFolder)
         && VersionIdentity.TryParse(fileVersion, out var byFile)
         && !byFolder.SameAs(byFile);

      if (mismatch)
      {
         // C'est le binaire qui s'execute : c'est lui qui fait foi.
         _logger.LogWarning(
            "Le dossier dit {Folder} et le binaire dit {File} : c'est le binaire qui fait foi.",
            folderName, fileVersion);
      }

      // The folder name is returned even when the binary contradicts it. The flag is what tells
      // the two apart.
      return new InstalledVersion(folderName, fileVersion, mismatch);
   }

   private readonly IInstallLayout _layout;
   private readonly ILogger<CurrentJunctionVersionReader> _logger;
   private readonly AgentOptions _options;
}
