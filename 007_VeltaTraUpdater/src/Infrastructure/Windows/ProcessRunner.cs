/*
 * Runs an external tool with hidden window and redirected output, and waits up to a timeout. It
 * returns the exit code with standard output. A tool that cannot be started gives a null code with
 * the exception message. A timeout kills the whole process tree and gives a null code with
 * "timeout". Caller cancellation also kills the tree, but then throws.
 */
using System.ComponentModel;
using System.Diagnostics;

namespace VeltaTra.Updater.Infrastructure.Windows;

/// <summary>Lance un outil Windows (msiexec, sc) et rend son code de sortie et sa sortie.</summary>
internal static class ProcessRunner
{
    /// <summary>Code null : delai depasse (le processus est tue) ou outil introuvable.</summary>
    public static async Task<(int? ExitCode, string Output)> RunAsync(string fileName, IEnumerable<string> arguments,
        TimeSpan timeout, CancellationToken cancellationToken)
    {
        var info = new ProcessStartInfo(fileName, arguments)
        {
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            UseShellExecute = false,
            CreateNoWindow = true,
        };
        Process process;
        try
        {
            process = Process.Start(info)!;
        }
        catch (Win32Exception e)
        {
            return (null, e.Message);
        }
        using (process)
        {
            // The read is started before waiting so the child cannot stall on a full output pipe.
            var output = process.StandardOutput.ReadToEndAsync(cancellationToken);
            using var deadline = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
            deadline.CancelAfter(timeout);
            try
            {
                await process.WaitForExitAsync(deadline.Token);
            }
            catch (OperationCanceledException)
            {
                process.Kill(entireProcessTree: true);
                // Distinguishes caller cancellation, which throws, from the linked deadline, which
                // returns.
                cancellationToken.ThrowIfCancellationRequested();
                return (null, "timeout");
            }
            return (process.ExitCode, await output);
        }
    }

    /// <summary>
    /// Blocks the calling thread for up to 60 seconds.
    /// </summary>
    public static (int? ExitCode, string Output) Run(string fileName, params string[] arguments)
        => RunAsync(fileName, arguments, TimeSpan.FromSeconds(60), CancellationToken.None).GetAwaiter().GetResult();
}
