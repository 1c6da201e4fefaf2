// Stand-in for the distribution API server: runs DistributionApiStandIn until Enter or SIGTERM.
// usage: DistributionApi <port> <folder> <offer> <answersVersion> <upgradeCode> <ws100Port> [urgent]
using DistributionApi;

using var api = new DistributionApiStandIn(int.Parse(args[0]), args[1], args[2], args[3], args[4],
    int.Parse(args[5]), args.Length > 6 && args[6] == "urgent");
Console.WriteLine($"distribution stand-in on http://127.0.0.1:{args[0]}/ offering {args[2]}");
var done = new TaskCompletionSource();
AppDomain.CurrentDomain.ProcessExit += (_, _) => done.TrySetResult();
Console.CancelKeyPress += (_, e) => { e.Cancel = true; done.TrySetResult(); };
await done.Task;
