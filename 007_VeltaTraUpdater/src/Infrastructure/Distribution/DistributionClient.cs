/*
 * Asks the distribution API whether an update exists and downloads the package it names.
 * CheckAsync builds the query, adds the identity header from ReadIdentity, and maps the HTTP
 * status to a DistributionOutcome. DownloadAsync streams the body into a partial file, then moves
 * it over the final path. In both methods, transport errors and HttpClient timeouts become Failed.
 * Cancellation requested by the caller is not caught and still propagates.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using VeltaTra.Updater.Abstractions;
using VeltaTra.Updater.Configuration;
using VeltaTra.Updater.Contracts.V1;
using VeltaTra.Updater.Services;

namespace VeltaTra.Updater.Infrastructure.Distribution;

/// <summary>
/// Client de l'API de distribution : verification de mise a jour et telechargement du paquet.
/// L'identite part dans son en-tete ; une URL de paquet (signee) n'est jamais journalisee.
/// </summary>
public sealed class DistributionClient
{
    private readonly HttpClient _http;
    private readonly AgentOptions _options;
    private readonly ILogger<DistributionClient> _logger;

    public DistributionClient(HttpClient http, IOptions<AgentOptions> options, ILogger<DistributionClient> logger)
    {
        _http = http;
        _options = options.Value;
        _logger = logger;
    }

    /// <summary>GET /v1/update-check avec la version installee et celle de l'agent.</summary>
    public async Task<UpdateCheckResult> CheckAsync(string? installedVersion, CancellationToken cancellationToken)
    {
        // A trailing slash on the base URL is trimmed so the path never doubles it; a null
        // installed version is sent as an empty value.
        var uri = $"{_options.DistributionBaseUrl.TrimEnd('/')}/v1/update-check" +
            $"?installedVersion={Uri.EscapeDataString(installedVersion ?? "")}&agentVersion={Uri.EscapeDataString(UpdateCycleRunner.AgentVersion)}";
        using var request = new HttpRequestMessage(HttpMethod.Get, uri);
        var identity = ReadIdentity();
        // With no readable identity, the request still goes out without the header and the server
        // decides.
        if (identity is not null)
            request.Headers.TryAddWithoutValidation(_options.Identity.EffectiveHeaderName!, identity);
        try
        {
            using var response = await _http.SendAsync(request, cancellationToken);
            // Tested before the 4xx range because 429 is itself a 4xx; in the other order 429
            // would come back as Rejected instead of RetryLater.
            if (response.StatusCode is HttpStatusCode.TooManyRequests or HttpStatusCode.ServiceUnavailable)
                return new UpdateCheckResult(DistributionOutcome.RetryLater, RetryAfter: RetryAfter(response));
            if ((int)response.StatusCode is >= 400 and < 500)
                return new UpdateCheckResult(DistributionOutcome.Rejected, Problem: await ProblemAsync(response, cancellationToken));
            // Only non-2xx codes outside the cases above reach here, for example 500 or 502.
            if (!response.IsSuccessStatusCode)
                return new UpdateCheckResult(DistributionOutcome.Failed);
            var body = await response.Content.ReadFromJsonAsync<UpdateCheckResponse>(DistributionJson.Options, cancellationToken);
            // A body that deserializes to null, such as the JSON literal null, counts as Failed.
            return new UpdateCheckResult(body is null ? DistributionOutcome.Failed : DistributionOutcome.Ok, body);
        }
        catch (Exception e) when (e is HttpRequestException or JsonException
            || (e is TaskCanceledException && !cancellationToken.IsCancellationRequested))
        {
            // A TaskCanceledException while the caller's token is not cancelled is taken as the
            // HttpClient timeout.
            _logger.LogWarning("Verification de mise a jour impossible : {Error}.", e.Message);
            return new UpdateCheckResult(DistributionOutcome.Failed);
        }
    }

    /// <summary>Telecharge le paquet vers <paramref name="path"/> (fichier partiel puis remplacement).</summary>
    public async Task<DownloadResult> DownloadAsync(UpdateTarget target, string path, CancellationToken cancellationToken)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        // The final path is replaced only after the full copy. An interrupted download therefore
        // leaves at most the .part file, never a truncated package.
        var partial = path + ".part";
        try
        {
            // Reads headers only, so the body is streamed to disk rather than buffered in memory;
            // the redirect check then compares the final request URI with the scheme asked for.
            using var response = await _http.GetAsync(target.PackageUrl, HttpCompletionOption.ResponseHeadersRead, cancellationToken);
            // Une redirection ne doit jamais faire quitter https.
            if (Uri.TryCreate(target.PackageUrl, UriKind.Absolute, out var asked) && asked.Scheme == Uri.UriSchemeHttps
                && response.RequestMessage?.RequestUri?.Scheme != Uri.UriSchemeHttps)
                return new DownloadResult(DistributionOutcome.InsecureRedirect, Detail: Domain.AgentErrors.InsecureRedirect);
            if (response.StatusCode is HttpStatusCode.TooManyRequests or HttpStatusCode.ServiceUnavailable)
                return new DownloadResult(DistributionOutcome.RetryLater, RetryAfter: RetryAfter(response));
            // Here every non-success status is Rejected, including 5xx other than 503, and the
            // detail carries the code, for example "... HTTP 404".
            if (!response.IsSuccessStatusCode)
                return new DownloadResult(DistributionOutcome.Rejected, Problem: await ProblemAsync(response, cancellationToken),
                    Detail: $"{Domain.AgentErrors.DownloadRefused} HTTP {(int)response.StatusCode}");
            long written;
            await using (var file = File.Create(partial))
            {
                await response.Content.CopyToAsync(file, cancellationToken);
                // The length is read before the stream is disposed; it is the byte count the
                // caller gets back with Ok.
                written = file.Length;
            }
            File.Move(partial, path, overwrite: true);
            return new DownloadResult(DistributionOutcome.Ok, written);
        }
        catch (Exception e) when (e is HttpRequestException or IOException
            || (e is TaskCanceledException && !cancellationToken.IsCancellationRequested))
        {
            // Only the exception type name goes into the detail, for example "... IOException".
            return new DownloadResult(DistributionOutcome.Failed, Detail: $"{Domain.AgentErrors.DownloadFailed} {e.GetType().Name}");
        }
    }

    /// <summary>Valeur d'identite : la valeur configuree, ou le contenu du fichier relu a chaque appel.</summary>
    private string? ReadIdentity()
    {
        // Every mode other than ClientCode reads the file on each call, so a changed file takes
        // effect without a restart; Trim drops a trailing newline.
        if (_options.Identity.Mode == IdentityMode.ClientCode)
            return _options.Identity.Value;
        try
        {
            return File.ReadAllText(_options.Identity.File).Trim();
        }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException)
        {
            _logger.LogWarning("{Error} : {File} illisible.", Domain.AgentErrors.IdentityMissing, _options.Identity.File);
            return null;
        }
    }

    /// <summary>
    /// Uses the delta form ("Retry-After: 120" gives two minutes), or else turns an HTTP date into
    /// a delay from now, which is negative if that date has passed.
    /// </summary>
    private static TimeSpan? RetryAfter(HttpResponseMessage response)
        => response.Headers.RetryAfter?.Delta
            ?? (response.Headers.RetryAfter?.Date is { } date ? date - DateTimeOffset.UtcNow : null);

    /// <summary>
    /// A body that is not a problem document, or whose content type is not JSON, yields null
    /// instead of failing the call.
    /// </summary>
    private static async Task<ProblemResponse?> ProblemAsync(HttpResponseMessage response, CancellationToken cancellationToken)
    {
        try
        {
            return await response.Content.ReadFromJsonAsync<ProblemResponse>(DistributionJson.Options, cancellationToken);
        }
        catch (Exception e) when (e is JsonException or NotSupportedException)
        {
            return null;
        }
    }
}
