/*
 * Immutable record holding two required strings, From and To, which can be set only at
 * initialization.
 */
namespace VeltaTra.Updater.Domain;

public sealed record SelfUpdateInfo
{
    public required string From { get; init; }
    public required string To { get; init; }
}
