// Stand-in for sc.exe and the service control manager: services are JSON files under
// $SCM_STANDIN_ROOT (else a temp folder); "start" runs the image path with /bin/sh in its own session in the
// background, "stop" sends that session SIGTERM, the stop request of a Linux service (mono-service then stops the
// service and removes its lock file), and the service is STOP_PENDING until it has ended.
// Verbs: create, query, start, stop, config binPath=, control.
// Output and exit codes follow sc.exe (1056 already running, 1060 no such service,
// 1062 not started, 1052 control not accepted; WIN32_EXIT_CODE 1067 after an unrequested end).
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text.Json;

if (args.Length < 2) { Console.WriteLine("usage: sc <verb> <service> [binPath= <path>]"); return 1; }
var root = Environment.GetEnvironmentVariable("SCM_STANDIN_ROOT") ?? Path.Combine(Path.GetTempPath(), "scm-standin");
Directory.CreateDirectory(root);
var file = Path.Combine(root, args[1] + ".json");
var service = File.Exists(file) ? JsonSerializer.Deserialize<Service>(File.ReadAllText(file))! : null;
string? BinPath() => args.SkipWhile(a => !a.Equals("binPath=", StringComparison.OrdinalIgnoreCase)).Skip(1).FirstOrDefault();
void Save(Service s) => File.WriteAllText(file, JsonSerializer.Serialize(s));
// A zombie (state Z in /proc/<pid>/stat) has ended.
bool Alive(int pid) => pid > 0 && File.Exists($"/proc/{pid}/stat")
    && File.ReadAllText($"/proc/{pid}/stat").Split(") ").Last().FirstOrDefault() != 'Z';

[DllImport("libc")]
static extern int kill(int pid, int signal);

switch (args[0].ToLowerInvariant())
{
    case "create":
        Save(new Service { BinPath = BinPath() ?? "" });
        Console.WriteLine("[SC] CreateService SUCCESS");
        return 0;
    case "query":
        if (service is null) { Console.WriteLine("[SC] EnumQueryServicesStatus:OpenService FAILED 1060"); return 1060; }
        var running = Alive(service.Pid);
        if (!running && service.Pid > 0)
        {
            // Ended on a stop request: 0; without one, the SCM records 1067.
            service = service with { Pid = 0, ExitCode = service.StopRequested ? 0 : 1067, StopRequested = false };
            Save(service);
        }
        Console.WriteLine($"SERVICE_NAME: {args[1]}");
        Console.WriteLine(!running ? "        STATE              : 1  STOPPED"
            : service.StopRequested ? "        STATE              : 3  STOP_PENDING" : "        STATE              : 4  RUNNING");
        Console.WriteLine($"        WIN32_EXIT_CODE    : {service.ExitCode}  (0x{service.ExitCode:x})");
        return 0;
    case "start":
        if (service is null) { Console.WriteLine("[SC] StartService: OpenService FAILED 1060"); return 1060; }
        if (Alive(service.Pid)) { Console.WriteLine("[SC] StartService FAILED 1056"); return 1056; }
        var log = Path.Combine(root, args[1] + ".log");
        var shell = Process.Start(new ProcessStartInfo("/bin/sh",
            ["-c", "setsid /bin/sh \"$0\" >>\"$1\" 2>&1 </dev/null & echo $!", service.BinPath, log]) { RedirectStandardOutput = true })!;
        var pid = int.Parse(shell.StandardOutput.ReadToEnd().Trim());
        shell.WaitForExit();
        Save(service with { Pid = pid, ExitCode = 0, StopRequested = false });
        Console.WriteLine("        STATE              : 2  START_PENDING");
        return 0;
    case "stop":
        if (service is null) { Console.WriteLine("[SC] ControlService: OpenService FAILED 1060"); return 1060; }
        if (!Alive(service.Pid)) { Console.WriteLine("[SC] ControlService FAILED 1062"); return 1062; }
        // The service's session leader leads its process group: the signal reaches the whole group.
        kill(-service.Pid, 15);
        Save(service with { StopRequested = true });
        Console.WriteLine("        STATE              : 3  STOP_PENDING");
        return 0;
    case "config":
        if (service is null) { Console.WriteLine("[SC] ChangeServiceConfig: OpenService FAILED 1060"); return 1060; }
        Save(service with { BinPath = BinPath() ?? service.BinPath });
        Console.WriteLine("[SC] ChangeServiceConfig SUCCESS");
        return 0;
    case "control":
        // The stand-in services accept no custom control codes.
        Console.WriteLine("[SC] ControlService FAILED 1052");
        return 1052;
    default:
        Console.WriteLine("[SC] unknown verb " + args[0]);
        return 1;
}

sealed record Service
{
    public string BinPath { get; init; } = "";
    public int Pid { get; init; }
    public int ExitCode { get; init; } = 1077;
    public bool StopRequested { get; init; }
}
