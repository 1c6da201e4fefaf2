using System.Text.Json;
using System.Text.Json.Serialization;

namespace VeltaTra.Updater.Contracts.V1;

/// <summary>
/// Options JSON de l'API de distribution. camelCase, PascalCase accepte.
/// </summary>
public static class DistributionJson
{
    /// <summary>
    /// Options partagees. Sur : camelCase, insensible a la casse, valeurs nulles omises a l'ecriture.
    /// </summary>
    public static JsonSerializerOptions Options { get; } = new(JsonSerializerDefaults.Web)
    {
        PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
        PropertyNameCaseInsensitive = true,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        WriteIndented = false,
    };
}
