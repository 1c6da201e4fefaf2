// Stand-in for WixToolset.Dtf.WindowsInstaller (the managed wrapper of msi.dll): the members the
// update agent calls, answered from the stand-in product database that stubs/Msiexec writes and
// from the stand-in package format (StandInPackage).
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;

namespace WixToolset.Dtf.WindowsInstaller;

/// <summary>Error from the (stand-in) Windows Installer.</summary>
public class InstallerException : Exception
{
    public InstallerException(string message) : base(message) { }
}

/// <summary>How a database is opened.</summary>
public enum DatabaseOpenMode { ReadOnly = 0 }

/// <summary>Installer-wide functions.</summary>
public static class Installer
{
    /// <summary>Product codes registered with this UpgradeCode (MsiEnumRelatedProducts).</summary>
    public static IEnumerable<string> GetRelatedProducts(string upgradeCode)
    {
        var wanted = Guid.Parse(upgradeCode);
        foreach (var record in ProductDatabase.All())
            if (Guid.Parse(record.UpgradeCode) == wanted)
                yield return record.ProductCode;
    }

    /// <summary>
    /// Signer certificate of a signed package (MsiGetFileSignatureInformation); throws when the
    /// signature does not verify.
    /// </summary>
    public static X509Certificate GetFileSignatureInformation(string file)
        => StandInPackage.VerifySignature(file) ?? throw new InstallerException("signature invalide : " + file);
}

/// <summary>An installed product (MsiGetProductInfo).</summary>
public sealed class ProductInstallation
{
    private readonly ProductDatabase.Record? _record;

    public ProductInstallation(string productCode)
    {
        ProductCode = productCode;
        _record = ProductDatabase.Find(productCode);
    }

    public string ProductCode { get; }
    public bool IsInstalled => _record is not null;
    public Version? ProductVersion => _record is null ? null : Version.Parse(_record.ProductVersion);
    public string? InstallLocation => _record?.InstallLocation;
}

/// <summary>A package opened as a database; only the Property table is read.</summary>
public sealed class Database : IDisposable
{
    private readonly Dictionary<string, string> _properties;

    public Database(string filePath, DatabaseOpenMode mode)
    {
        _properties = StandInPackage.ReadProperties(filePath)
            ?? throw new InstallerException("paquet illisible : " + filePath);
    }

    /// <summary>Value of one Property row, or null.</summary>
    public string? ExecutePropertyQuery(string property) => _properties.GetValueOrDefault(property);

    public void Dispose() { }
}

/// <summary>The stand-in's machine-wide product registrations: one JSON file per ProductCode.</summary>
public static class ProductDatabase
{
    public sealed record Record(string ProductCode, string UpgradeCode, string ProductVersion, string InstallLocation);

    /// <summary>Folder of the registrations: $WINDOWS_INSTALLER_STANDIN, else a temp folder.</summary>
    public static string Root => Environment.GetEnvironmentVariable("WINDOWS_INSTALLER_STANDIN")
        ?? Path.Combine(Path.GetTempPath(), "windows-installer-standin");

    public static IEnumerable<Record> All() => Directory.Exists(Root)
        ? Directory.GetFiles(Root, "*.json").Select(f => JsonSerializer.Deserialize<Record>(File.ReadAllText(f))!)
        : [];

    public static Record? Find(string productCode) => All().FirstOrDefault(r => Guid.Parse(r.ProductCode) == Guid.Parse(productCode));

    public static void Register(Record record)
    {
        Directory.CreateDirectory(Root);
        File.WriteAllText(Path.Combine(Root, Guid.Parse(record.ProductCode).ToString("D") + ".json"), JsonSerializer.Serialize(record));
    }

    public static bool Unregister(string productCode)
    {
        var path = Path.Combine(Root, Guid.Parse(productCode).ToString("D") + ".json");
        if (!File.Exists(path)) return false;
        File.Delete(path);
        return true;
    }
}
