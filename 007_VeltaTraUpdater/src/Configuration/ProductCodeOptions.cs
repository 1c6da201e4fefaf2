using System.ComponentModel.DataAnnotations;
using ZALVOTRA.WS100.Environments;

namespace VeltaTra.Updater.Configuration;

/// <summary>
/// Codes produit utilises pour actionner l'installation existante sans MSIX. La semence n'est
/// jamais reportee dans un enregistrement : elle cree un code de remplacement unique par
/// installation, pour ne pas appliquer une meme MINORUPGRADE aux autres WS100 d'une machine.
/// </summary>
public sealed class ProductCodeOptions
{
    /// <summary>Code fixe visé par MINORUPGRADE.</summary>
    public static readonly string CompiledUpgradeCode = Ws100Environment.UpgradeCode;

    /// <summary>Semence par infrastructure.</summary>
    public static readonly string CompiledSeed = Ws100Environment.ProductCodeSeed;

    /// <summary>Code fixe visé par MINORUPGRADE.</summary>
    [Required(AllowEmptyStrings = false)]
    public string UpgradeCode { get; set; } = CompiledUpgradeCode;

    /// <summary>Semence par infrastructure.</summary>
    [Required(AllowEmptyStrings = false)]
    public string Seed { get; set; } = CompiledSeed;
}
