using System.Security.Cryptography;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using VeltaTra.Updater.Abstractions;
using VeltaTra.Updater.Configuration;
using WixToolset.Dtf.WindowsInstaller;

namespace VeltaTra.Updater.Infrastructure.Windows;

/// <summary>msiexec : installation cote a cote (TARGETDIR = racine d'installation) et desinstallation.</summary>
public sealed class MsiexecPackageInstaller : IPackageInstaller
{
    private readonly AgentOptions _options;
    private readonly ILogger<MsiexecPackageInstaller> _logger;

    public MsiexecPackageInstaller(IOptions<AgentOptions> options, ILogger<MsiexecPackageInstaller> logger)
    {
        _options = options.Value;
        _logger = logger;
    }

    public Task<MsiResult> InstallAsync(string msiPath, string installRoot, string logPath, CancellationToken cancellationToken)
        => RunAsync(["/i", msiPath, "TARGETDIR=" + installRoot, "/qn", "/norestart", "/l*v", logPath], logPath, cancellationToken);

    public Task<MsiResult> UninstallAsync(Guid productCode, string logPath, CancellationToken cancellationToken)
        => RunAsync(["/x", productCode.ToString("B").ToUpperInvariant(), "/qn", "/norestart", "/l*v", logPath], logPath, cancellationToken);

    private async Task<MsiResult> RunAsync(string[] arguments, string logPath, CancellationToken cancellationToken)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(logPath)!);
        var (exitCode, output) = await ProcessRunner.RunAsync("msiexec", arguments, _options.MsiexecTimeout, cancellationToken);
        if (exitCode is null)
        {
            _logger.LogError("msiexec {Verb} : {Detail}.", arguments[0], output);
            return new MsiResult(output == "timeout" ? MsiOutcome.TimedOut : MsiOutcome.Failed, -1, logPath);
        }
        var outcome = exitCode switch
        {
            0 => MsiOutcome.Succeeded,
            3010 or 1641 => MsiOutcome.RebootRequired,
            1618 => MsiOutcome.AnotherInstallRunning,
            1605 => MsiOutcome.UnknownProduct,
            _ => MsiOutcome.Failed,
        };
        _logger.LogInformation("msiexec {Verb} : code {Code} ({Outcome}), journal {Log}.", arguments[0], exitCode, outcome, logPath);
        return new MsiResult(outcome, exitCode.Value, logPath);
    }
}

/// <summary>Windows Installer : produits de la famille (MsiEnumRelatedProducts) et UpgradeCode d'un paquet.</summary>
public sealed class WindowsInstallerProductRegistry : IInstalledProductRegistry, IPackageProductReader
{
    public IReadOnlyList<InstalledProduct> EnumerateFamily(Guid upgradeCode)
        => Installer.GetRelatedProducts(upgradeCode.ToString("B").ToUpperInvariant())
            .Select(code => new ProductInstallation(code))
            .Where(product => product.IsInstalled)
            .Select(product => new InstalledProduct(Guid.Parse(product.ProductCode),
                product.ProductVersion?.ToString() ?? "", product.InstallLocation ?? ""))
            .ToList();

    public Guid? ReadUpgradeCode(string packagePath)
    {
        try
        {
            using var database = new Database(packagePath, DatabaseOpenMode.ReadOnly);
            return Guid.TryParse(database.ExecutePropertyQuery("UpgradeCode"), out var code) ? code : null;
        }
        catch (InstallerException)
        {
            return null;
        }
    }
}

/// <summary>Taille, SHA-256, puis signature Authenticode et signataire (MsiGetFileSignatureInformation).</summary>
public sealed class AuthenticodePackageVerifier : IPackageVerifier
{
    public async Task<VerifyResult> VerifyAsync(string packagePath, long expectedSize, string? expectedSha256,
        string? pinnedSubject, CancellationToken cancellationToken)
    {
        var file = new FileInfo(packagePath);
        if (!file.Exists || (expectedSize > 0 && file.Length != expectedSize))
            return new VerifyResult(VerifyOutcome.SizeMismatch, $"{(file.Exists ? file.Length : 0)} octets au lieu de {expectedSize}");

        if (expectedSha256 is not null)
        {
            await using var stream = file.OpenRead();
            var actual = Convert.ToHexString(await SHA256.HashDataAsync(stream, cancellationToken));
            if (!string.Equals(actual, expectedSha256, StringComparison.OrdinalIgnoreCase))
                return new VerifyResult(VerifyOutcome.HashMismatch, "SHA-256 " + actual.ToLowerInvariant());
        }

        System.Security.Cryptography.X509Certificates.X509Certificate signer;
        try
        {
            signer = Installer.GetFileSignatureInformation(packagePath);
        }
        catch (InstallerException e)
        {
            return new VerifyResult(VerifyOutcome.SignatureInvalid, e.Message);
        }
        return pinnedSubject is not null && !string.Equals(signer.Subject, pinnedSubject, StringComparison.Ordinal)
            ? new VerifyResult(VerifyOutcome.SubjectMismatch, "signe par " + signer.Subject)
            : new VerifyResult(VerifyOutcome.Ok);
    }
}
