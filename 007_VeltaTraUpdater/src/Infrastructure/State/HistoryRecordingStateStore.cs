/*
 * Wraps another IStateStore and, on every save, replaces the cycle's History with
 * StateHistory.Append over the last known cycle's history, the incoming cycle and the clock's
 * current UTC time. A single-slot semaphore serializes loads and saves so _last and _known stay
 * consistent. A save with no earlier load first reads the inner store once to seed _last.
 */
using VeltaTra.Updater.Abstractions;
using VeltaTra.Updater.Domain;

namespace VeltaTra.Updater.Infrastructure.State;

/// <summary>
/// <see cref="IStateStore"/> decorateur qui empile l'etat precedent dans
/// <see cref="UpdateCycle.History"/> a chaque <see cref="SaveAsync"/>.
/// </summary>
public sealed class HistoryRecordingStateStore : IStateStore
{
   public HistoryRecordingStateStore(
      IStateStore inner,
      TimeProvider timeProvider)
   {
      _inner = inner;
      _clock = timeProvider;
      _gate = new SemaphoreSlim(1, 1);
   }

   public async Task<UpdateCycle?> LoadAsync(CancellationToken cancellationToken)
   {
      await _gate.WaitAsync(cancellationToken);
      try
      {
         // Caching the loaded cycle lets later saves build on its history without reading the
         // inner store again.
         _last = await _inner.LoadAsync(cancellationToken);
         _known = true;
         return _last;
      }
      finally
      {
         _gate.Release();
      }
   }

   /// <inheritdoc />
   public async Task SaveAsync(UpdateCycle cycle, CancellationToken cancellationToken)
   {
      await _gate.WaitAsync(cancellationToken);
      try
      {
         // _known separates "never loaded" from "loaded and found nothing"; in the second case a
         // null history goes to Append.
         if (!_known)
         {
            _last = await _inner.LoadAsync(cancellationToken);
            _known = true;
         }

         var next = cycle with
         {
            History = StateHistory.Append(_last?.History, cycle, _clock.GetUtcNow()),
         };

         await _inner.SaveAsync(next, cancellationToken);
         // _last moves only after the inner save returns, so a failed save leaves the previous
         // cycle as the base for the next Append.
         _last = next;
      }
      finally
      {
         _gate.Release();
      }
   }

   private readonly IStateStore _inner;
   private readonly TimeProvider _clock;
   private readonly SemaphoreSlim _gate;
   private UpdateCycle? _last;
   private bool _known;
}
