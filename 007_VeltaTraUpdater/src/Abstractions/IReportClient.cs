/*
 * Declares the calls that fetch a directive and post status or event reports, each taking a
 * license key and agent identity and returning the result record below.
 */
using System;
using VeltaTra.Updater.Contracts.V1;
using VeltaTra.Updater.Domain;

namespace VeltaTra.Updater.Abstractions;

/// <summary>
/// Outbound adapter for the central distribution API.
/// </summary>
public interface IReportClient
{
    /// <summary>
    /// Unlike the two post calls, this one may return null instead of a result.
    /// </summary>
    Task<ReportResult?> GetDirectiveAsync(LicenseKey lk, AgentIdentity ident, CancellationToken ct);
    Task<ReportResult> PostStatusAsync(LicenseKey lk, AgentIdentity ident, StatusReport body, CancellationToken ct);
    Task<ReportResult> PostEventAsync(LicenseKey lk, AgentIdentity ident, EventReport body, CancellationToken ct);
}

/// <summary>
/// Problem and RetryAfter default to null, so a result may carry only its outcome.
/// </summary>
public sealed record ReportResult(
    DistributionOutcome Outcome,
    ProblemResponse? Problem = null,
    TimeSpan? RetryAfter = null);
