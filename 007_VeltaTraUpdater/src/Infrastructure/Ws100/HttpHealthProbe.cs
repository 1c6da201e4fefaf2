using System.Text.Json;
using VeltaTra.Updater.Abstractions;
using VeltaTra.Updater.Domain;

namespace VeltaTra.Updater.Infrastructure.Ws100;

/// <summary>
/// Sonde de version de WS100 : GET a la racine de son ecoute (IVersionService.GetVersion,
/// UriTemplate "/"), reponse JSON HealthStatus dont on lit Version.
/// </summary>
public sealed class HttpHealthProbe : IHealthProbe
{
    private readonly HttpClient _http;

    public HttpHealthProbe(HttpClient http) => _http = http;

    public async Task<HealthVerdict> CheckVersionAsync(Ws100Endpoint endpoint, string expectedBuild, CancellationToken ct)
    {
        string body;
        try
        {
            using var response = await _http.GetAsync(endpoint.BaseUri, ct);
            if (!response.IsSuccessStatusCode)
                return new HealthVerdict(HealthOutcome.Unreachable, Detail: $"HTTP {(int)response.StatusCode}");
            body = await response.Content.ReadAsStringAsync(ct);
        }
        catch (HttpRequestException e)
        {
            return new HealthVerdict(HealthOutcome.Unreachable, Detail: e.Message);
        }

        string? actual = null;
        try
        {
            using var document = JsonDocument.Parse(body);
            if (document.RootElement.ValueKind == JsonValueKind.Object)
                foreach (var property in document.RootElement.EnumerateObject())
                    if (property.Name.Equals("Version", StringComparison.OrdinalIgnoreCase) && property.Value.ValueKind == JsonValueKind.String)
                        actual = property.Value.GetString();
        }
        catch (JsonException)
        {
        }

        // Un service qui repond sans publier sa version ne se juge pas.
        if (string.IsNullOrWhiteSpace(actual))
            return new HealthVerdict(HealthOutcome.NotJudged, Detail: "version non publiee");
        return VersionIdentity.TryParse(actual, out var served) && VersionIdentity.TryParse(expectedBuild, out var expected)
            && served.SameAs(expected)
            ? new HealthVerdict(HealthOutcome.Healthy, actual)
            : new HealthVerdict(HealthOutcome.WrongVersion, actual, $"attendu {expectedBuild}");
    }
}
