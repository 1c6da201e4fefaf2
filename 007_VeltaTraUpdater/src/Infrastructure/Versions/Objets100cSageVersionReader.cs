using System.Diagnostics;
using Microsoft.Extensions.Logging;
using Microsoft.Win32;
using VeltaTra.Updater.Abstractions;

namespace VeltaTra.Updater.Infrastructure.Versions;

/// <summary>
/// Lit la version de Sage depuis <c>objets100c.dll</c>.
/// </summary>
/// <remarks>
/// L'emplacement de la DLL varie selon l'architecture et les installations ;
/// on la cherche d'abord par l'inscription COM, puis aux endroits connus.
/// Le resultat est lu une seule fois puis garde en memoire.
/// </remarks>
public sealed class Objets100cSageVersionReader : ISageVersionReader
{
   public Objets100cSageVersionReader(ILogger<Objets100cSageVersionReader> logger)
   {
      _logger = logger;
   }

   public string? Read()
   {
      // The first result, null included, is kept for the life of the instance. A Sage install made
      // later is not seen by this instance.
      if (_read)
      {
         return _cached;
      }

      _cached = Search();
      _read = true;

      return _cached;
   }

   private string? Search()
   {
      // Inscription COM d'abord : c'est la seule source qui resiste a une
      // installation qui n'a pas mis la DLL exactement la ou on l'attend.
      var registered = FromComRegistration();
      if (registered is not null)
      {
         return registered;
      }

      // Fixed paths are tried in order, and the first non-blank FileVersion wins. Missing or
      // unreadable files are skipped.
      foreach (var path in Candidates())
      {
         if (!File.Exists(path))
         {
            continue;
         }

         try
         {
            var version = FileVersionInfo.GetVersionInfo(path).FileVersion;
            if (!string.IsNullOrWhiteSpace(version))
            {
               _logger.LogDebug("Sage 100 detecte en {Version} ({Path}).", version, path);
               return version;
            }
         }
         catch (IOException e)
         {
            _logger.LogDebug(e, "objets100c.dll illisible en {Path}.", path);
         }
      }

      _logger.LogDebug("objets100c.dll introuvable : version de Sage non declaree.");
      return null;
   }

   /// <summary>
   /// Resout la DLL par l'inscription COM des objets metier.
   /// </summary>
   /// <remarks>
   /// La vue 32 bits du registre est lue avant la vue 64 bits : quand les
   /// deux listent le CLSID, l'inscription 32 bits fait foi.
   /// </remarks>
   private string? FromComRegistration()
   {
      // Each view is opened separately. An access error in one view is logged, and the next view
      // is still tried.
      foreach (var view in new[] { RegistryView.Registry32, RegistryView.Registry64 })
      {
         try
         {
            using var root = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, view);

            // ProgIds are tried in order. The first one whose CLSID leads to an existing file with
            // a version wins.
            foreach (var progId in ProgIds)
            {
               using var clsid = root.OpenSubKey(progId + "\\CLSID");
               if (clsid?.GetValue(null) is not string id || id.Length == 0)
               {
                  continue;
               }

               using var server = root.OpenSubKey("CLSID\\" + id + "\\InprocServer32");
               if (server?.GetValue(null) is not string path || path.Length == 0)
               {
                  continue;
               }

               // InprocServer32 values may be quoted or hold variables such as %ProgramFiles%.
               // Both are undone before the file check.
               path = Environment.ExpandEnvironmentVariables(path.Trim('"'));

               var version = VersionOf(path);
               if (version is not null)
               {
                  _logger.LogDebug(
                     "Sage 100 detecte en {Version} par l'inscription COM {ProgId} ({Path}).",
                     version, progId, path);

                  return version;
               }
            }
         }
         catch (Exception e) when (e is System.Security.SecurityException or UnauthorizedAccessException or IOException)
         {
            _logger.LogDebug(e, "Inscription COM illisible dans la vue {View}.", view);
         }
      }

      return null;
   }

   private string? VersionOf(string path)
   {
      if (!File.Exists(path))
      {
         return null;
      }

      try
      {
         var version = FileVersionInfo.GetVersionInfo(path).FileVersion;
         return string.IsNullOrWhiteSpace(version) ? null : version;
      }
      catch (IOException e)
      {
         _logger.LogDebug(e, "objets100c.dll illisible en {Path}.", path);
         return null;
      }
   }

   private static IEnumerable<string> Candidates()
   {
      // An empty folder path skips the Program Files candidates but not the WinSxS search.
      var programFiles = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
      if (!string.IsNullOrEmpty(programFiles))
      {
         // The accented and unaccented spellings of the folder are both tried.
         yield return Path.Combine(programFiles, "Common Files", "Sage", "Objets métiers", DllName);
         yield return Path.Combine(programFiles, "Common Files", "Sage", "Objets metiers", DllName);
         yield return Path.Combine(programFiles, "Sage", "Objets métiers", DllName);
         yield return Path.Combine(programFiles, "Sage", "Objets metiers", DllName);
         yield return Path.Combine(programFiles, "Sage", "SPC", DllName);
      }

      var windows = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
      var sideBySide = Path.Combine(windows, "WinSxS");

      if (!Directory.Exists(sideBySide))
      {
         yield break;
      }

      // The listing is done eagerly inside try because C# forbids yield return inside a try block
      // that has a catch clause.
      string[] matches;
      try
      {
         // Only the top level of WinSxS is searched, for folder names containing "objets100c".
         matches = Directory.GetDirectories(sideBySide, "*objets100c*");
      }
      catch (Exception e) when (e is IOException or UnauthorizedAccessException)
      {
         yield break;
      }

      foreach (var match in matches)
      {
         yield return Path.Combine(match, DllName);
      }
   }

   private const string DllName = "objets100c.dll";

   private static readonly string[] ProgIds = ["Objets100c.Cpta.Stream", "Objets100c.Cial.Stream"];

   private readonly ILogger<Objets100cSageVersionReader> _logger;
   private string? _cached;
   private bool _read;
}
