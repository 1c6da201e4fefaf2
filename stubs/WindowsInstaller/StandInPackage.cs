// Stand-in for the MSI file format and its Authenticode signature: a zip holding the Property
// table (properties.json), the payload (files/...), the signer certificate and an RSA-SHA256
// signature over everything else.
using System.IO.Compression;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;

namespace WixToolset.Dtf.WindowsInstaller;

public static class StandInPackage
{
    private const string PropertiesEntry = "properties.json";
    private const string CertificateEntry = "signer.cer";
    private const string SignatureEntry = "signature.bin";

    /// <summary>Writes a signed package: properties plus payload files (name → content).</summary>
    public static void Write(string path, IReadOnlyDictionary<string, string> properties,
        IReadOnlyDictionary<string, byte[]> files, X509Certificate2 signer)
    {
        var entries = new SortedDictionary<string, byte[]>(StringComparer.Ordinal)
        {
            [PropertiesEntry] = JsonSerializer.SerializeToUtf8Bytes(properties),
        };
        foreach (var (name, content) in files) entries["files/" + name] = content;
        using var rsa = signer.GetRSAPrivateKey()!;
        var signature = rsa.SignData(Concat(entries), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        using var zip = ZipFile.Open(path, ZipArchiveMode.Create);
        foreach (var (name, content) in entries) Add(zip, name, content);
        Add(zip, CertificateEntry, signer.Export(X509ContentType.Cert));
        Add(zip, SignatureEntry, signature);
    }

    /// <summary>The Property table, or null when the file is no package.</summary>
    public static Dictionary<string, string>? ReadProperties(string path)
    {
        try
        {
            using var zip = ZipFile.OpenRead(path);
            var entry = zip.GetEntry(PropertiesEntry);
            return entry is null ? null : JsonSerializer.Deserialize<Dictionary<string, string>>(Read(entry));
        }
        catch (InvalidDataException) { return null; }
    }

    /// <summary>The signer when the signature verifies, else null.</summary>
    public static X509Certificate2? VerifySignature(string path)
    {
        try
        {
            using var zip = ZipFile.OpenRead(path);
            var certificate = zip.GetEntry(CertificateEntry);
            var signature = zip.GetEntry(SignatureEntry);
            if (certificate is null || signature is null) return null;
            var signer = X509CertificateLoader.LoadCertificate(Read(certificate));
            var signed = new SortedDictionary<string, byte[]>(StringComparer.Ordinal);
            foreach (var entry in zip.Entries)
                if (entry.FullName is not (CertificateEntry or SignatureEntry)) signed[entry.FullName] = Read(entry);
            using var rsa = signer.GetRSAPublicKey();
            // Only the embedded certificate's key is checked against the signature. Windows
            // Installer's MsiGetFileSignatureInformation goes through WinVerifyTrust, which also
            // checks the certificate chain, so any self-made certificate passes here.
            return rsa is not null && rsa.VerifyData(Concat(signed), Read(signature), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
                ? signer : null;
        }
        catch (Exception e) when (e is InvalidDataException or CryptographicException) { return null; }
    }

    /// <summary>Extracts the payload (files/...) into a folder.</summary>
    public static void ExtractFiles(string path, string folder)
    {
        using var zip = ZipFile.OpenRead(path);
        foreach (var entry in zip.Entries.Where(e => e.FullName.StartsWith("files/", StringComparison.Ordinal)))
        {
            var target = Path.Combine(folder, entry.FullName["files/".Length..]);
            Directory.CreateDirectory(Path.GetDirectoryName(target)!);
            entry.ExtractToFile(target, overwrite: true);
        }
    }

    private static byte[] Concat(SortedDictionary<string, byte[]> entries)
    {
        using var buffer = new MemoryStream();
        foreach (var (name, content) in entries)
        {
            buffer.Write(System.Text.Encoding.UTF8.GetBytes(name));
            buffer.Write(content);
        }
        return buffer.ToArray();
    }

    private static void Add(ZipArchive zip, string name, byte[] content)
    {
        using var stream = zip.CreateEntry(name).Open();
        stream.Write(content);
    }

    private static byte[] Read(ZipArchiveEntry entry)
    {
        using var stream = entry.Open();
        using var buffer = new MemoryStream();
        stream.CopyTo(buffer);
        return buffer.ToArray();
    }
}
