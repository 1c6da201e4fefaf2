/*
 * Opens the WS100 SQLite configuration database read-only, reads one row of ConfigWebService and
 * turns its address, ports and activation flags into an endpoint through Choose. A missing path,
 * an empty table, or a SQLite, IO or invalid-operation error logs a warning and returns null.
 * Callers therefore get either an endpoint or nothing.
 */
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using VeltaTra.Updater.Abstractions;
using VeltaTra.Updater.Configuration;

namespace VeltaTra.Updater.Infrastructure.Ws100;

/// <summary>
/// Lit la derniere ecoute de WS100 dans sa base SQLite.
/// </summary>
public sealed class SqliteWs100ConfigReader : IWs100ConfigReader
{
   public SqliteWs100ConfigReader(IOptions<AgentOptions> options, ILogger<SqliteWs100ConfigReader> logger)
   {
      _logger = logger;
      _options = options.Value;
   }

   public Ws100Endpoint? Read()
   {
      var path = _options.Ws100ConfigDb;
      if (string.IsNullOrWhiteSpace(path) || !File.Exists(path))
      {
         _logger.LogWarning("Configuration de WS100 introuvable : {Path}.", path);
         return null;
      }

      try
      {
         // With pooling off, disposing the connection closes it rather than returning it to a
         // pool.
         var builder = new SqliteConnectionStringBuilder
         {
            DataSource = path,
            Mode = SqliteOpenMode.ReadOnly,
            Cache = SqliteCacheMode.Shared,
            Pooling = false,
         };

         using var connection = new SqliteConnection(builder.ToString());
         connection.Open();

         using var command = connection.CreateCommand();
         command.CommandText = Query;

         using var reader = command.ExecuteReader();
         // LIMIT 1 has no ORDER BY, so when the table has several rows, SQLite decides which one
         // is read.
         if (!reader.Read())
         {
            _logger.LogWarning("La table ConfigWebService est vide : WS100 n'est pas configure.");
            return null;
         }

         // Columns are read by position, in the order of the SELECT in Query.
         var address = reader.IsDBNull(0) ? null : reader.GetString(0);
         var port = reader.GetInt32(1);
         var portHttps = reader.GetInt32(2);
         var http = reader.GetBoolean(3);
         var https = reader.GetBoolean(4);

         return Choose(address, port, portHttps, http, https);
      }
      catch (Exception e) when (e is SqliteException or IOException or InvalidOperationException)
      {
         _logger.LogWarning(e, "Configuration de WS100 illisible : {Path}.", path);
         return null;
      }
   }

   /// <summary>
   /// HTTP bouclee d'abord, HTTPS ensuite.
   /// </summary>
   internal static Ws100Endpoint? Choose(string? address, int port, int portHttps, bool httpActive, bool httpsActive)
   {
      if (httpActive && port > 0)
      {
         return new Ws100Endpoint("http", "127.0.0.1", port);
      }

      if (httpsActive && portHttps > 0)
      {
         // The wildcard binds "+" and "*" and a blank address become localhost. For example, "*"
         // with HTTPS active on 8443 gives https, localhost, 8443.
         var host = string.IsNullOrWhiteSpace(address) || address is "+" or "*"
            ? "localhost"
            : address;

         return new Ws100Endpoint("https", host, portHttps);
      }

      // Neither protocol is both active and on a positive port.
      return null;
   }

   private const string Query =
      """
      SELECT Address, Port, PortHttps, IsHttpActivate, IsHttpsActivate
      FROM ConfigWebService
      LIMIT 1
      """;

   private readonly ILogger<SqliteWs100ConfigReader> _logger;
   private readonly AgentOptions _options;
}
