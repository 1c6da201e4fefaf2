// Stand-in for the distribution API server: runs DistributionApiStandIn until Enter or SIGTERM.
// usage: DistributionApi <port> <folder> <offer> <answersVersion> <upgradeCode> <ws100Port>
//        [urgent] [purge=<version>,...] [window=<HH:mm>-<HH:mm>]
using DistributionApi;

var options = args.Skip(6).ToList();
string? Option(string name) => options.FirstOrDefault(o => o.StartsWith(name + "="))?[(name.Length + 1)..];
var window = Option("window")?.Split('-');
using var api = new DistributionApiStandIn(int.Parse(args[0]), args[1], args[2], args[3], args[4],
    int.Parse(args[5]), options.Contains("urgent"), Option("purge")?.Split(','),
    window is null ? null : (window[0], window[1]));
Console.WriteLine($"distribution stand-in on http://127.0.0.1:{args[0]}/ offering {args[2]}");
var done = new TaskCompletionSource();
AppDomain.CurrentDomain.ProcessExit += (_, _) => done.TrySetResult();
Console.CancelKeyPress += (_, e) => { e.Cancel = true; done.TrySetResult(); };
await done.Task;
