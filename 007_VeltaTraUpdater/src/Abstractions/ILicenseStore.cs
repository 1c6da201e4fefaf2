using VeltaTra.Updater.Domain;
using VeltaTra.Updater.Infrastructure.Sqlite;

namespace VeltaTra.Updater.Abstractions;

public readonly record struct AgentIdentity(string HeaderName, string Value)
{
    /// <summary>
    /// Logs at most the first 8 characters. "abcdefghij" becomes "abcdefgh…", and a value of 8 or
    /// fewer characters becomes just "…".
    /// </summary>
    public string ForLog => Value.Length > 8 ? string.Concat(Value.AsSpan(0, 8), "…") : "…";
}

public interface ILicenseStore
{
    /// <summary>
    /// Opens or migrates the local SQLite store in the data directory.
    /// </summary>
    Task<StoreOpenOutcome> OpenAsync(DataDir dataDir, CancellationToken ct);

    /// <summary>Returns the cached identity header pair, or null when not yet registered.</summary>
    Task<AgentIdentity?> GetIdentityAsync(CancellationToken ct);
}

public enum StoreOpenOutcome { Opened, Migrated, Locked, Corrupt }
