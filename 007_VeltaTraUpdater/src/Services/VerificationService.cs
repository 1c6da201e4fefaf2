using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using VeltaTra.Updater.Abstractions;
using VeltaTra.Updater.Configuration;
using VeltaTra.Updater.Domain;

namespace VeltaTra.Updater.Services;

/// <summary>
/// Verifie le paquet telecharge : empreinte, signature, editeur, produit.
/// </summary>
public sealed class VerificationService
{
   public VerificationService(
      IPackageVerifier verifier,
      IOptions<AgentOptions> options,
      TimeProvider timeProvider,
      ILogger<VerificationService> logger)
   {
      _verifier = verifier;
      _options = options.Value;
      _clock = timeProvider;
      _logger = logger;
   }

   /// <summary>
   /// Verifie la cible telechargee et fait avancer l'etat en consequence.
   /// </summary>
   /// <remarks>
   /// Un paquet refuse est supprime avant l'appel : on ne garde pas un
   /// fichier que l'on sait indigne de confiance.
   /// </remarks>
   public async Task<UpdateCycle> RunAsync(UpdateCycle cycle, CancellationToken cancellationToken)
   {
      // Any other state, or a cycle without a target or a downloaded file, is returned unchanged,
      // so the call does nothing outside the verification step.
      if (cycle.State != AgentState.Verifying || cycle.Target is null || cycle.DownloadedFile is null)
      {
         return cycle;
      }

      // One timestamp is taken before the check, and both transitions below use it, whatever the
      // check's duration.
      var now = _clock.GetUtcNow();
      var target = cycle.Target;

      var result = await _verifier.VerifyAsync(
         cycle.DownloadedFile, target.SizeBytes, target.Sha256, _options.PinnedSignerSubject, cancellationToken);

      if (result.IsOk)
      {
         _logger.LogInformation("Paquet {Version} verifie : empreinte et signature concordent.", target.Version);
         // If the state machine yields no new cycle, the current one is returned as is.
         return UpdateStateMachine.OnVerified(cycle, now).Cycle ?? cycle;
      }

      // Any outcome not listed in ErrorFor maps to "signature-invalid".
      var error = ErrorFor(result.Outcome);

      _logger.LogError(
         "Paquet {Version} REFUSE ({Error}) : {Detail}. Le fichier est supprime.",
         target.Version, error, result.Detail);

      // Deletion comes before the failure transition. A delete that fails is only logged, and the
      // cycle still moves on.
      TryDelete(cycle.DownloadedFile);

      return UpdateStateMachine.OnVerificationFailed(cycle, error, now).Cycle ?? cycle;
   }

   /// <summary>
   /// Code machine d'un resultat de verification autre que la reussite.
   /// </summary>
   public static string ErrorFor(VerifyOutcome outcome) => outcome switch
   {
      VerifyOutcome.SizeMismatch => "size-mismatch",
      VerifyOutcome.HashMismatch => "hash-mismatch",
      VerifyOutcome.SubjectMismatch => "subject-mismatch",
      VerifyOutcome.ProductMismatch => "product-mismatch",
      _ => "signature-invalid",
   };

   /// <summary>
   /// Only IO and access errors are swallowed; any other exception propagates out of RunAsync.
   /// </summary>
   private void TryDelete(string path)
   {
      try
      {
         if (File.Exists(path))
         {
            File.Delete(path);
         }
      }
      catch (Exception e) when (e is IOException or UnauthorizedAccessException)
      {
         _logger.LogWarning(e, "Paquet refuse impossible a supprimer : {Path}.", path);
      }
   }

   private readonly IPackageVerifier _verifier;
   private readonly TimeProvider _clock;
   private readonly ILogger<VerificationService> _logger;
   private readonly AgentOptions _options;
}
