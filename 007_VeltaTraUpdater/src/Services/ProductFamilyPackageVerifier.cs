/*
 * Wraps another IPackageVerifier and adds a product check. Once the inner verification passes, the
 * UpgradeCode read from the package must equal the configured one. An inner failure is returned as
 * is, without the package being read.
 */
using Microsoft.Extensions.Options;
using VeltaTra.Updater.Abstractions;
using VeltaTra.Updater.Configuration;

namespace VeltaTra.Updater.Services;

/// <summary>
/// Ajoute la porte du produit a la verification du paquet : un MSI signe et a la bonne taille, mais
/// d'un autre produit, est refuse.
/// </summary>
public sealed class ProductFamilyPackageVerifier : IPackageVerifier
{
    private readonly IPackageVerifier _inner;
    private readonly IPackageProductReader _productReader;
    private readonly AgentOptions _options;

    public ProductFamilyPackageVerifier(IPackageVerifier inner, IPackageProductReader productReader, IOptions<AgentOptions> options)
    {
        _inner = inner;
        _productReader = productReader;
        _options = options.Value;
    }

    public async Task<VerifyResult> VerifyAsync(string packagePath, long expectedSize,
        string? expectedSha256, string? pinnedSubject, CancellationToken cancellationToken)
    {
        var verified = await _inner.VerifyAsync(packagePath, expectedSize, expectedSha256, pinnedSubject, cancellationToken);
        if (!verified.IsOk) return verified;

        // Guid.Parse throws FormatException when the configured UpgradeCode is not a valid GUID.
        var expected = Guid.Parse(_options.ProductCode.UpgradeCode);
        var found = _productReader.ReadUpgradeCode(packagePath);
        // An UpgradeCode that cannot be read is reported as a product mismatch rather than being
        // let through.
        if (found is null)
            return new VerifyResult(VerifyOutcome.ProductMismatch, "UpgradeCode illisible dans le paquet");
        // On a match the inner result is returned unchanged, keeping its outcome and detail.
        return found.Value == expected
            ? verified
            : new VerifyResult(VerifyOutcome.ProductMismatch,
                $"UpgradeCode {found.Value:D} au lieu de {expected:D} : paquet d'une autre variante du produit");
    }
}
