/*
 * Immutable record tying a required revision to a count, an optional retry time and a permanent
 * flag.
 */
using System;

namespace VeltaTra.Updater.Domain;

public sealed record FailureInfo
{
    public required string Revision { get; init; }
    public int Count { get; init; }
    public DateTimeOffset? RetryAfterUtc { get; init; }
    public bool Permanent { get; init; }
}
