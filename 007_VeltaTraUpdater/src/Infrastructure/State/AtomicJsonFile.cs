using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using VeltaTra.Updater.Abstractions;
using VeltaTra.Updater.Configuration;
using VeltaTra.Updater.Domain;

namespace VeltaTra.Updater.Infrastructure.State;

/// <summary>
/// Ecrit un JSON de facon atomique : fichier temporaire dans le meme
/// repertoire, force sur disque, puis remplacement.
/// </summary>
internal static class AtomicJsonFile
{
   /// <summary>
   /// Web defaults give camelCase names and case-insensitive reading. Enums are stored by name, and
   /// null properties are omitted.
   /// </summary>
   public static JsonSerializerOptions Options { get; } = new(JsonSerializerDefaults.Web)
   {
      WriteIndented = true,
      DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
      Converters = { new JsonStringEnumConverter() },
   };

   /// <summary>
   /// Ecrit la valeur de facon atomique.
   /// </summary>
   public static async Task WriteAsync<T>(string path, T value, CancellationToken cancellationToken)
   {
      var directory = Path.GetDirectoryName(path);
      if (!string.IsNullOrEmpty(directory))
      {
         Directory.CreateDirectory(directory);
      }

      // The temporary file sits beside the target so the final move stays on one volume. A .tmp
      // left by an interrupted write is overwritten by FileMode.Create.
      var temporary = path + ".tmp";

      await using (var stream = new FileStream(
         temporary, FileMode.Create, FileAccess.Write, FileShare.None, bufferSize: 4096, useAsync: true))
      {
         await JsonSerializer.SerializeAsync(stream, value, Options, cancellationToken);
         // FlushAsync only empties .NET buffers. The flushToDisk call below asks the OS to write
         // the data to the device before the rename.
         await stream.FlushAsync(cancellationToken);

         // Le vidage OS est l'acte qui rend l'ecriture reelle, pas le flush .NET.
         stream.Flush(flushToDisk: true);
      }

      // Readers see either the old file or the complete new one, never a partial write.
      File.Move(temporary, path, overwrite: true);
   }

   /// <summary>
   /// Lit le JSON, ou <c>null</c> si le fichier n'existe pas.
   /// </summary>
   /// <remarks>
   /// Un fichier present mais vide ou illisible est traite comme absent.
   /// </remarks>
   public static async Task<T?> ReadAsync<T>(string path, CancellationToken cancellationToken)
   {
      if (!File.Exists(path))
      {
         return default;
      }

      try
      {
         await using var stream = new FileStream(
            path, FileMode.Open, FileAccess.Read, FileShare.Read, bufferSize: 4096, useAsync: true);

         // A zero-length file yields default instead of throwing a JsonException.
         return stream.Length == 0
            ? default
            : await JsonSerializer.DeserializeAsync<T>(stream, Options, cancellationToken);
      }
      catch (Exception e) when (e is JsonException or IOException or UnauthorizedAccessException)
      {
         return default;
      }
   }

   /// <summary>
   /// Supprime le fichier s'il existe. N'echoue jamais.
   /// </summary>
   public static void TryDelete(string path)
   {
      // Failures are ignored, so the file may remain.
      try
      {
         if (File.Exists(path))
         {
            File.Delete(path);
         }
      }
      catch (IOException)
      {
      }
      catch (UnauthorizedAccessException)
      {
      }
   }
}

/// <summary>
/// <see cref="IStateStore"/> persiste dans un fichier JSON atomique.
/// </summary>
public sealed class JsonFileStateStore : IStateStore
{
   public JsonFileStateStore(IOptions<AgentOptions> options, ILogger<JsonFileStateStore> logger)
   {
      _logger = logger;
      _options = options.Value;
   }

   public async Task<UpdateCycle?> LoadAsync(CancellationToken cancellationToken)
   {
      var path = _options.StateFile;
      var cycle = await AtomicJsonFile.ReadAsync<UpdateCycle>(path, cancellationToken);

      if (cycle is null && File.Exists(path))
      {
         _logger.LogWarning(
            "state.json illisible ou vide : l'etat sera reconstruit depuis le disque ({Path}).", path);
      }

      return cycle;
   }

   public Task SaveAsync(UpdateCycle cycle, CancellationToken cancellationToken)
      => AtomicJsonFile.WriteAsync(_options.StateFile, cycle, cancellationToken);

   private readonly ILogger<JsonFileStateStore> _logger;
   private readonly AgentOptions _options;
}
