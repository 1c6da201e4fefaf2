using System.Threading;
using VeltaTra.Updater.Services;

namespace VeltaTra.Updater.Cli;

/// <summary>
/// Point d'entrée de l'action personnalisée `CA_WS100Updater_VerifyHealth`.
///
/// Le service Windows n'a pas d'implémentation propre (RFC-W02-AGENT §2.6) : c'est ce même
/// exécutable lancé avec un verbe. L'installateur peut ainsi résoudre le chemin de l'agent depuis
/// sa propriété Directory (§12.4) sans LockExeFilePath, dont l'usage s'effondre après un
/// StopService et un RemoveFiles (§12.3).
/// </summary>
public static class HealthCheckCommand
{
    /// <summary>Verbe de la ligne de commande, comparé sans tenir compte de la casse.</summary>
    public const string Verb = "--check-health";

    /// <summary>Codes de sortie, conformes à §12.4.</summary>
    public static class ExitCodes
    {
        /// <summary>Service en cours d'exécution et atteignable.</summary>
        public const int Healthy = 0;

        /// <summary>Service absent, arrêté, ou injoignable depuis le contexte de l'installateur.</summary>
        public const int NotHealthy = 1;

        /// <summary>Usage invalide.</summary>
        public const int Usage = 2;

        /// <summary>Le serveur ne publie pas encore la version installée demandée.</summary>
        public const int NotJudged = 3;
    }

    /// <summary>Indique si <paramref name="args"/> demande cette commande.</summary>
    public static bool Matches(IReadOnlyList<string> args)
        => args.Count > 0 && string.Equals(args[0], Verb, StringComparison.OrdinalIgnoreCase);

    /// <summary>
    /// Attend que le service réponde avec la version attendue, écrit le verdict et le
    /// traduit en code de sortie.
    /// </summary>
    public static async Task<int> RunAsync(
        IReadOnlyList<string> args,
        HealthCheckService health,
        TextWriter output,
        CancellationToken cancellationToken)
    {
        // Exactly two arguments are accepted: the verb and a non-blank expected version. A missing
        // version or any extra argument returns exit code 2 without contacting the service.
        if (args.Count != 2 || string.IsNullOrWhiteSpace(args[1]))
        {
            output.WriteLine($"usage: VeltaTra.Updater.exe {Verb} <expected version>");
            return ExitCodes.Usage;
        }

        // The number of attempts and how long to wait are decided inside HealthCheckService.
        // Cancellation is passed through unchanged.
        var verdict = await health.WaitHealthyAsync(args[1], cancellationToken);

        // The verdict is written as a single key=value line, so the installer log gets the outcome
        // even when the exit code is non-zero.
        output.WriteLine(
            $"outcome={verdict.Outcome} version={verdict.ActualVersion} detail={verdict.Detail}");

        // Any outcome other than Healthy or NotJudged maps to 1, so an added HealthOutcome value
        // counts as not healthy.
        return verdict.Outcome switch
        {
            Abstractions.HealthOutcome.Healthy => ExitCodes.Healthy,
            Abstractions.HealthOutcome.NotJudged => ExitCodes.NotJudged,
            _ => ExitCodes.NotHealthy,
        };
    }
}
