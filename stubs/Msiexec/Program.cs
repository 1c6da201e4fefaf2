// Stand-in for msiexec.exe: "/i <package> TARGETDIR=<root> ... /l*v <log>" installs a stand-in
// package side by side under <root>/installs/<ProductVersion> and registers the product;
// "/x {ProductCode} ... /l*v <log>" uninstalls it. Exit codes as msiexec: 0, 1603, 1605, 1639.
using WixToolset.Dtf.WindowsInstaller;

var log = new List<string>();
int code = Run(args, log);
var logIndex = Array.FindIndex(args, a => a.StartsWith("/l", StringComparison.OrdinalIgnoreCase));
if (logIndex >= 0 && logIndex + 1 < args.Length)
{
    Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(args[logIndex + 1]))!);
    File.AppendAllLines(args[logIndex + 1], [.. log, $"msiexec (stand-in) exit code {code}"]);
}
return code;

static int Run(string[] args, List<string> log)
{
    if (args.Length < 2) return 1639;
    var verb = args[0].ToLowerInvariant();
    if (verb == "/i")
    {
        var package = args[1];
        var properties = StandInPackage.ReadProperties(package);
        if (properties is null) { log.Add("not a package: " + package); return 1620; }
        var root = args.Select(a => a.Split('=', 2)).FirstOrDefault(p => p.Length == 2 && p[0] == "TARGETDIR")?[1];
        // A missing TARGETDIR property gives exit code 1639 in this stub, unlike msiexec, which
        // installs to the package's default folder.
        if (root is null) { log.Add("TARGETDIR missing"); return 1639; }
        var folder = Path.Combine(root, "installs", properties["ProductVersion"]);
        StandInPackage.ExtractFiles(package, folder);
        ProductDatabase.Register(new ProductDatabase.Record(properties["ProductCode"], properties["UpgradeCode"],
            properties["ProductVersion"], folder));
        log.Add($"installed {properties["ProductCode"]} {properties["ProductVersion"]} in {folder}");
        return 0;
    }
    if (verb == "/x")
    {
        // Only a product code is looked up here, while msiexec /x also accepts a package path.
        var record = ProductDatabase.Find(args[1]);
        if (record is null) { log.Add("unknown product " + args[1]); return 1605; }
        if (Directory.Exists(record.InstallLocation)) Directory.Delete(record.InstallLocation, recursive: true);
        ProductDatabase.Unregister(args[1]);
        log.Add($"removed {record.ProductCode} {record.ProductVersion}");
        return 0;
    }
    return 1639;
}
