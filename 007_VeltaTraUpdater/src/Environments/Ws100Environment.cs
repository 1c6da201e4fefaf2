namespace ZALVOTRA.WS100.Environments;

/// <summary>
/// Valeurs compilees de l'environnement de cette construction (developpement : l'API de
/// distribution sur la boucle locale). Une construction par environnement change ces valeurs.
/// </summary>
public static class Ws100Environment
{
    /// <summary>URL de base de l'API de distribution.</summary>
    public const string DistributionBaseUrl = "http://127.0.0.1:5080";

    /// <summary>Mode d'identite de l'agent (nom d'un IdentityMode).</summary>
    public const string AgentIdentityMode = "LicenceIdFile";

    /// <summary>UpgradeCode de la famille de produits WS100.</summary>
    public const string UpgradeCode = "e0704919-66a0-4ab3-8ad3-fb21dc841d25";

    /// <summary>Semence des codes produit synthetiques.</summary>
    public const string ProductCodeSeed = "ws100-dev";
}
