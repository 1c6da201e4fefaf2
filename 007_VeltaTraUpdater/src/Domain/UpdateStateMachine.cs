using VeltaTra.Updater.Contracts.V1;

namespace VeltaTra.Updater.Domain;

/// <summary>
/// The update state machine (design.md Â§2, Â§13.2, Â§13.3): pure transitions over an
/// <see cref="UpdateCycle"/>. No I/O, no events, no clock; the caller supplies the time.
/// Every transition validates its source state.
/// 
/// Two rules override everything (P1): the owner switches ALWAYS and only through the
/// stored web server's WS operation, and Ã by definition does not declare a "waiting for
/// reboot" state.
/// </summary>
public static class UpdateStateMachine
{
    /// <summary>Restable states in which an update offer may begin a (new) cycle.</summary>
    private static readonly AgentState[] Restable =
    [
        AgentState.Idle,
        AgentState.Failed,
        AgentState.Excluded,
        AgentState.SageIncompatible,
        AgentState.Committed,
        AgentState.RolledBack,
    ];

    /// <summary>
    /// Open an update cycle in response to an up-to-date manifest (design.md Â§5, Â§7.1).
    /// Subsumes the StateStore's AcceptManifest gate: it refuses a busy cycle, a revision
    /// already rolled back (invariant 12), a permanently rejected revision (Â§13.2) and a
    /// revision still inside its retry window. Everything else is checked by the caller
    /// before the kill-switch.
    /// 
    /// Busy conditions, made deterministic: the offer is taken only from a state where the
    /// owner has no stored server session (design.md Â§5.2, Â§9.4), which are exactly the
    /// restable states in which no switch is requested or completed.
    /// </summary>
    public static Transition OnUpdateAvailable(
        UpdateCycle cycle,
        UpdateTarget target,
        string? revision,
        bool killSwitch,
        DateTimeOffset now)
    {
        // The kill-switch is checked before any state or revision rule, so it refuses an offer
        // even from Idle, and the cycle is left untouched.
        if (killSwitch)
        {
            return Transition.Refused(TransitionRefusal.KillSwitch, "kill-switch");
        }

        // A new offer supersedes a staged-but-not-yet-switched cycle when it offers a
        // different version (the administrator changed the active revision while the
        // owner was still on the old one, design.md Â§5.2). The superseded cycle is
        // closed, not failed.
        var supersedesStaged = cycle.State is AgentState.AwaitingSwitchRequest or AgentState.WaitingForWindow
            && !string.Equals(cycle.Target?.Version, target.Version, StringComparison.Ordinal);
        // A Staged cycle is neither restable nor supersedable, so it refuses every offer.
        // AwaitingSwitchRequest and WaitingForWindow cycles refuse an offer for the same version
        // as busy. A cycle with no Target counts as a different version.
        if (!Restable.Contains(cycle.State) && !supersedesStaged)
        {
            return Transition.Refused(TransitionRefusal.Busy, $"busy:{cycle.State}");
        }

        // A null revision skips the rolled-back, rejection and retry checks entirely.
        if (revision is not null && cycle.RollbackDoneForRevision == revision)
        {
            return Transition.Refused(
                TransitionRefusal.RevisionAlreadyRolledBack, "revision-already-rolled-back");
        }

        // Only a failure recorded for this exact revision counts. A failure of any other revision
        // is dropped, because the new cycle's LastFailure becomes null.
        var lastFailure = cycle.State == AgentState.Failed
            ? NextFailure(cycle, cycle.LastTransitionUtc, null)
            : cycle.LastFailure;
        var failure = revision is not null && lastFailure?.Revision == revision
            ? lastFailure
            : null;
        if (failure is not null && failure.Permanent)
        {
            return Transition.Refused(TransitionRefusal.RevisionRejected, "revision-rejected");
        }
        // The window is exclusive at its end. With a failure at 10:00 and a 1 h delay, an offer at
        // 10:59 is refused and one at 11:00 is admitted.
        if (failure?.RetryAfterUtc is { } retryAfter && now < retryAfter)
        {
            return Transition.Refused(TransitionRefusal.RetryLater, "retry-later");
        }

        // The new cycle targets the offered revision, so the derived per-cycle error is
        // cleared unless that very revision's recorded failure carries one forward.
        var next = cycle with
        {
            State = AgentState.Downloading,
            ManifestRevision = revision,
            Target = TargetInfo.From(target),
            Attempts = Attempts.Zero,
            DownloadedFile = null,
            LastError = failure is null ? null : cycle.LastError,
            // The revision's recorded failure (rejection, retry backoff) happened in a
            // previous cycle; the new cycle carries it so the owner's transition is
            // validated against it. Progress and offers key off the manifest, never off this.
            LastFailure = failure,
            LastTransitionUtc = now,
        };
        // Attempts and DownloadedFile are reset, so counters from a superseded or earlier cycle
        // never leak into the new one.
        return Transition.To(next);
    }

    /// <summary>Downloading â Verifying (design.md Â§8.1): the package is local and is about to be checked.</summary>
    public static Transition OnDownloaded(UpdateCycle cycle, string path, DateTimeOffset now) =>
        Require(cycle, AgentState.Downloading, () => cycle with
        {
            State = AgentState.Verifying,
            DownloadedFile = path,
            LastTransitionUtc = now,
        });

    /// <summary>
    /// One download attempt failed (design.md Â§8.1, Â§13.1): retried up to
    /// <paramref name="maxAttempts"/>, then given up.
    /// </summary>
    public static Transition OnDownloadAttemptFailed(
        UpdateCycle cycle,
        int maxAttempts,
        DateTimeOffset now)
    {
        if (cycle.State != AgentState.Downloading)
        {
            return Transition.Refused(TransitionRefusal.WrongState, $"not-downloading:{cycle.State}");
        }

        // The attempt is counted before the comparison. With maxAttempts 3, the first two failures
        // stay Downloading and the third moves to Failed. With maxAttempts 1 or less, the first
        // failure fails the cycle.
        var attempts = cycle.Attempts with { Download = cycle.Attempts.Download + 1 };
        var next = attempts.Download < maxAttempts
            ? cycle with { Attempts = attempts, LastTransitionUtc = now }
            : cycle with
            {
                State = AgentState.Failed,
                Attempts = attempts,
                LastError = "download-failed",
                LastTransitionUtc = now,
            };
        // A retried attempt is still a successful transition with an unchanged state, not a
        // refusal.
        return Transition.To(next);
    }

    /// <summary>Verifying â Installing (design.md Â§8.1): hash and signature checked.</summary>
    public static Transition OnVerified(UpdateCycle cycle, DateTimeOffset now) =>
        Require(cycle, AgentState.Verifying, () => cycle with
        {
            State = AgentState.Installing,
            LastTransitionUtc = now,
        });

    /// <summary>Verifying â Failed (design.md Â§8.1).</summary>
    public static Transition OnVerificationFailed(UpdateCycle cycle, string error, DateTimeOffset now) =>
        Require(cycle, AgentState.Verifying, () => cycle with
        {
            State = AgentState.Failed,
            DownloadedFile = null,
            LastError = error,
            LastTransitionUtc = now,
        });

    /// <summary>
    /// Installing â Staged (design.md Â§5.2, Â§8.1): the new version is installed beside
    /// the running one and waits for the owner's own switch. The previous version is
    /// recorded for rollback.
    /// </summary>
    public static Transition OnInstalled(UpdateCycle cycle, PreviousInfo previous, DateTimeOffset now) =>
        Require(cycle, AgentState.Installing, () => cycle with
        {
            State = AgentState.Staged,
            Previous = previous,
            LastTransitionUtc = now,
        });

    /// <summary>
    /// The installer reported an already-running Windows Installer (msiexec 1618) â the
    /// same soft blocker age verification defers (design.md Â§13.3). Installing is the one
    /// state a cycle is guaranteed to pass through, so the blocker is recorded here.
    /// </summary>
    public static Transition OnInstallBusy(UpdateCycle cycle, DateTimeOffset now) =>
        OnInstallDeferred(cycle, "msiexec-1618", now);

    /// <summary>
    /// Installing stays Installing (design.md Â§8.1, Â§13.3): a soft blocker â a running
    /// Sage business session â keeps the cycle at Installing. The install attempt is
    /// counted and the blocker recorded as the last error; no failure is recorded.
    /// </summary>
    public static Transition OnInstallDeferred(UpdateCycle cycle, string error, DateTimeOffset now) =>
        Require(cycle, AgentState.Installing, () => cycle with
        {
            Attempts = cycle.Attempts with { Install = cycle.Attempts.Install + 1 },
            LastError = error,
            LastTransitionUtc = now,
        });

    /// <summary>Installing â Failed (design.md Â§8.1): installer error.</summary>
    public static Transition OnInstallFailed(UpdateCycle cycle, string error, DateTimeOffset now) =>
        Require(cycle, AgentState.Installing, () => cycle with
        {
            State = AgentState.Failed,
            LastError = error,
            LastTransitionUtc = now,
        });

    /// <summary>
    /// An install waits for the window of the operational exclusion schedule (design.md
    /// Â§5.2, Â§10.2, Â§10.3): the staged version survives, the observable state says so.
    /// </summary>
    public static Transition OnWaitingForWindow(UpdateCycle cycle, DateTimeOffset now) =>
        cycle.State is AgentState.Staged or AgentState.AwaitingSwitchRequest
            ? Transition.To(cycle with { State = AgentState.WaitingForWindow, LastTransitionUtc = now })
            : Transition.Refused(TransitionRefusal.WrongState, $"expected:Staged,actual:{cycle.State}");

    /// <summary>
    /// WaitingForWindow â Switching â the owner acts on the WS operation the stored web
    /// server sent (design.md Â§5.2): flush, close the session, stop Sage, replace the
    /// binaries rolling back on partial failure, and start the new version.
    /// </summary>
    public static Transition OnSwitchStarted(UpdateCycle cycle, DateTimeOffset now) =>
        Require(cycle, AgentState.WaitingForWindow, () => cycle with
        {
            State = AgentState.Switching,
            LastTransitionUtc = now,
        });

    /// <summary>Switching â HealthChecking: the new version has started.</summary>
    public static Transition OnSwitched(UpdateCycle cycle, DateTimeOffset now) =>
        Require(cycle, AgentState.Switching, () => cycle with
        {
            State = AgentState.HealthChecking,
            LastTransitionUtc = now,
        });

    /// <summary>HealthChecking â Committed (design.md Â§5.2, Â§8.1): healthy.</summary>
    public static Transition OnHealthy(UpdateCycle cycle, DateTimeOffset now) =>
        Require(cycle, AgentState.HealthChecking, () => cycle with
        {
            State = AgentState.Committed,
            LastError = null,
            LastTransitionUtc = now,
        });

    /// <summary>
    /// The owner declares a resting state (Idle, Excluded or SageIncompatible). Only taken
    /// from a restable state; any other declared state is refused.
    /// </summary>
    public static Transition OnDeclaredState(UpdateCycle cycle, AgentState declared, DateTimeOffset now)
    {
        // This is checked before the busy rule, so a non-declarable state gets NotDeclarable even
        // while a cycle is busy.
        if (declared is not (AgentState.Idle
            or AgentState.SageIncompatible or AgentState.Excluded))
        {
            return Transition.Refused(TransitionRefusal.NotDeclarable, $"not-declarable:{declared}");
        }
        if (!Restable.Contains(cycle.State))
        {
            return Transition.Refused(TransitionRefusal.Busy, $"busy:{cycle.State}");
        }
        // Only State and the time change. Target, Attempts, LastFailure and
        // RollbackDoneForRevision carry over as they are.
        return Transition.To(cycle with { State = declared, LastTransitionUtc = now });
    }

    /// <summary>
    /// Switching and HealthChecking â RollingBack (design.md Â§5.2, Â§8.1): the owner stops
    /// the new version and restores the previous one. Also the partial-switch-failure
    /// path: a switch that left the installation half-converted reverts like an unhealthy
    /// one.
    /// </summary>
    public static Transition OnUnhealthy(UpdateCycle cycle, string error, DateTimeOffset now)
    {
        if (cycle.State is not (AgentState.Switching or AgentState.HealthChecking))
        {
            return Transition.Refused(TransitionRefusal.WrongState, $"not-switching:{cycle.State}");
        }

        // A revision gets at most one rollback, and a second unhealthy report is refused with the
        // cycle left in place. A null ManifestRevision never matches, so such a cycle can always
        // roll back.
        return cycle.ManifestRevision is not null
            && cycle.RollbackDoneForRevision == cycle.ManifestRevision
            ? Transition.Refused(
                TransitionRefusal.RevisionAlreadyRolledBack, "revision-already-rolled-back")
            : Transition.To(cycle with
            {
                State = AgentState.RollingBack,
                LastError = error,
                LastTransitionUtc = now,
            });
    }

    /// <summary>RollingBack â RolledBack: the previous version is restored; the revision is marked as rolled back.</summary>
    public static Transition OnRolledBack(UpdateCycle cycle, DateTimeOffset now) =>
        Require(cycle, AgentState.RollingBack, () => cycle with
        {
            State = AgentState.RolledBack,
            RollbackDoneForRevision = cycle.ManifestRevision,
            LastTransitionUtc = now,
        });

    /// <summary>RollingBack â Failed: restoring the previous version failed; the revision is still marked as rolled back.</summary>
    public static Transition OnRollbackFailed(UpdateCycle cycle, DateTimeOffset now) =>
        Require(cycle, AgentState.RollingBack, () => cycle with
        {
            State = AgentState.Failed,
            RollbackDoneForRevision = cycle.ManifestRevision,
            LastError = "rollback-failed",
            LastTransitionUtc = now,
        });

    /// <summary>
    /// Close a finished cycle (design.md Â§5.2, Â§8.1): Committed, RolledBack or Failed
    /// closes to Idle. A committed cycle clears the recorded failure, a failed one records
    /// the next failure of its revision with its retry backoff (design.md Â§13.1), and a
    /// rolled-back one keeps the recorded failure.
    /// </summary>
    public static Transition OnCycleClosed(
        UpdateCycle cycle,
        DateTimeOffset now,
        TimeSpan? retryCeiling = null)
    {
        // Every other state is refused, including Staged and the in-flight states, so closing
        // never abandons a cycle midway.
        if (cycle.State is not (AgentState.Committed or AgentState.RolledBack or AgentState.Failed))
        {
            return Transition.Refused(TransitionRefusal.WrongState, $"not-closable:{cycle.State}");
        }

        // ManifestRevision, LastError, Previous and RollbackDoneForRevision survive the close. A
        // rolled-back revision stays blocked through RollbackDoneForRevision rather than through a
        // retry backoff.
        var closed = cycle with
        {
            State = AgentState.Idle,
            Target = null,
            DownloadedFile = null,
            Attempts = Attempts.Zero,
            LastFailure = cycle.State switch
            {
                AgentState.Committed => null,
                AgentState.Failed => NextFailure(cycle, now, retryCeiling),
                _ => cycle.LastFailure,
            },
            LastTransitionUtc = now,
        };
        return Transition.To(closed);
    }

    /// <summary>
    /// Retry backoff after consecutive post-install failures of one revision (design.md
    /// Â§13.1): 1 h, 4 h, 24 h and then every 24 h. Permanent rejections (signed refusals)
    /// never retry.
    /// </summary>
    public static TimeSpan RetryDelay(int failures) =>
        failures switch
        {
            <= 1 => TimeSpan.FromHours(1),
            2 => TimeSpan.FromHours(4),
            _ => TimeSpan.FromHours(24),
        };

    /// <summary>
    /// This is computed from the cycle before closing, and reads LastError and ManifestRevision as
    /// the failed cycle left them.
    /// </summary>
    private static FailureInfo? NextFailure(
        UpdateCycle cycle,
        DateTimeOffset now,
        TimeSpan? retryCeiling)
    {
        if (cycle.ManifestRevision is null)
        {
            return cycle.LastFailure; // nothing to account the failure to
        }

        // Consecutive failures are counted per revision. A failure of a different revision
        // restarts the count at 1.
        var count = cycle.LastFailure?.Revision == cycle.ManifestRevision
            ? cycle.LastFailure.Count + 1
            : 1;
        // A permanent rejection carries no RetryAfterUtc, and OnUpdateAvailable refuses it
        // outright for as long as it stays the recorded failure.
        if (AgentErrors.IsPermanentRejection(cycle.LastError))
        {
            return new FailureInfo
            {
                Revision = cycle.ManifestRevision,
                Count = count,
                Permanent = true,
            };
        }

        // For example, a third failure at 10:00 gives a 24 h delay; with a 2 h ceiling it retries
        // at 12:00. The ceiling only ever shortens the delay.
        var delay = RetryDelay(count);
        if (retryCeiling is { } ceiling && delay > ceiling)
        {
            delay = ceiling;
        }
        return new FailureInfo
        {
            Revision = cycle.ManifestRevision,
            Count = count,
            RetryAfterUtc = now + delay,
        };
    }
    /// <summary>
    /// next is invoked only when the state matches, so a refused transition never builds a new
    /// cycle.
    /// </summary>
    private static Transition Require(UpdateCycle cycle, AgentState expected, Func<UpdateCycle> next) =>
        cycle.State == expected
            ? Transition.To(next())
            : Transition.Refused(TransitionRefusal.WrongState, $"expected:{expected},actual:{cycle.State}");
}
