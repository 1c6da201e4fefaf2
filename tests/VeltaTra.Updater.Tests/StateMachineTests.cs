/*
 * Exercises the transition functions of UpdateStateMachine, where each On call takes a cycle and
 * returns either a new Cycle or a Refusal, and a test chains them by feeding each returned Cycle
 * into the next call. Offered builds the common starting point, a fresh cycle that accepted
 * Target. The tests cover the full path back to Idle, refusals for kill switch, busy, wrong or
 * undeclarable state, supersession of a waiting cycle, and what a closed cycle still remembers
 * about rolled-back, retry-delayed and rejected revisions. Every timestamp is T0 or an offset from
 * it.
 */
using VeltaTra.Updater.Contracts.V1;
using VeltaTra.Updater.Domain;
using Xunit;

namespace VeltaTra.Updater.Tests;

public class StateMachineTests
{
    /// <summary>
    /// A fixed clock shared by every call, so the time rule in the download-failure test can be
    /// checked at exact offsets such as 59 minutes and one hour.
    /// </summary>
    private static readonly DateTimeOffset T0 = new(2026, 1, 5, 10, 0, 0, TimeSpan.Zero);
    private static readonly UpdateTarget Target = new() { Version = "2.0.0.0", PackageUrl = "http://127.0.0.1/p.msi", Sha256 = "00" };

    /// <summary>
    /// Offers Target to a fresh cycle named "c" with the kill switch off and unwraps Cycle with the
    /// null-forgiving operator, so an unexpected refusal shows up as a null dereference in the
    /// caller.
    /// </summary>
    private static UpdateCycle Offered(string revision = "r1") =>
        UpdateStateMachine.OnUpdateAvailable(UpdateCycle.Fresh("c", T0), Target, revision, false, T0).Cycle!;

    [Fact]
    public void Cycle_goes_from_Idle_to_Committed_and_closes_to_Idle()
    {
        // The offer alone moves the cycle to Downloading, and the calls below walk download,
        // verification, install, window wait, switch and health in that order, each fed the
        // previous result.
        var c = Offered();
        Assert.Equal(AgentState.Downloading, c.State);
        c = UpdateStateMachine.OnDownloaded(c, "/tmp/p.msi", T0).Cycle!;
        c = UpdateStateMachine.OnVerified(c, T0).Cycle!;
        // PreviousInfo records the version being replaced, and the install step lands in Staged
        // rather than switching at once.
        c = UpdateStateMachine.OnInstalled(c, new PreviousInfo { Version = "1.0.0.0" }, T0).Cycle!;
        Assert.Equal(AgentState.Staged, c.State);
        c = UpdateStateMachine.OnWaitingForWindow(c, T0).Cycle!;
        c = UpdateStateMachine.OnSwitchStarted(c, T0).Cycle!;
        c = UpdateStateMachine.OnSwitched(c, T0).Cycle!;
        c = UpdateStateMachine.OnHealthy(c, T0).Cycle!;
        Assert.Equal(AgentState.Committed, c.State);
        // Closing a committed cycle returns it to Idle and clears Target and LastFailure, so the
        // next offer starts clean.
        c = UpdateStateMachine.OnCycleClosed(c, T0).Cycle!;
        Assert.Equal(AgentState.Idle, c.State);
        Assert.Null(c.Target);
        Assert.Null(c.LastFailure);
    }

    [Fact]
    public void Refusals_leave_the_cycle_where_it_is()
    {
        // The fourth argument is the kill switch, and with it on even a fresh cycle refuses the
        // offer.
        Assert.Equal(TransitionRefusal.KillSwitch,
            UpdateStateMachine.OnUpdateAvailable(UpdateCycle.Fresh("c", T0), Target, "r1", true, T0).Refusal);
        // with copies the cycle straight into Staged, skipping the transitions, so only that
        // state's guards are tested.
        var staged = Offered() with { State = AgentState.Staged };
        Assert.Equal(TransitionRefusal.Busy, UpdateStateMachine.OnUpdateAvailable(staged, Target, "r2", false, T0).Refusal);
        // OnVerified on a fresh cycle is out of order, OnDeclaredState will not take Committed as
        // a declared state, and a Staged cycle cannot be closed.
        Assert.Equal(TransitionRefusal.WrongState, UpdateStateMachine.OnVerified(UpdateCycle.Fresh("c", T0), T0).Refusal);
        Assert.Equal(TransitionRefusal.NotDeclarable,
            UpdateStateMachine.OnDeclaredState(UpdateCycle.Fresh("c", T0), AgentState.Committed, T0).Refusal);
        Assert.Equal(TransitionRefusal.WrongState, UpdateStateMachine.OnCycleClosed(staged, T0).Refusal);
    }

    [Fact]
    public void A_waiting_cycle_is_superseded_only_by_another_version()
    {
        var waiting = Offered() with { State = AgentState.WaitingForWindow };
        Assert.Equal(TransitionRefusal.Busy, UpdateStateMachine.OnUpdateAvailable(waiting, Target, "r1", false, T0).Refusal);
        var other = new UpdateTarget { Version = "2.1.0.0", PackageUrl = "http://127.0.0.1/q.msi", Sha256 = "11" };
        Assert.Equal(AgentState.Downloading, UpdateStateMachine.OnUpdateAvailable(waiting, other, "r2", false, T0).Cycle!.State);
    }

    [Fact]
    public void A_revision_rolls_back_once_and_is_not_offered_again()
    {
        // Jumps to HealthChecking, reports a wrong-version result and completes the rollback,
        // after which the cycle holds r1 in RollbackDoneForRevision.
        var checking = Offered() with { State = AgentState.HealthChecking };
        var rolling = UpdateStateMachine.OnUnhealthy(checking, AgentErrors.HealthWrongVersion, T0).Cycle!;
        var rolledBack = UpdateStateMachine.OnRolledBack(rolling, T0).Cycle!;
        Assert.Equal("r1", rolledBack.RollbackDoneForRevision);
        // RolledBack is projected to the contract's Failed state.
        Assert.Equal(AgentUpdateStates.Failed, StateProjection.ToContractState(rolledBack.State));
        // A second unhealthy report for r1 is refused, and even after the cycle is closed to Idle
        // the same revision r1 is not taken again.
        Assert.Equal(TransitionRefusal.RevisionAlreadyRolledBack,
            UpdateStateMachine.OnUnhealthy(rolledBack with { State = AgentState.HealthChecking }, "health-failed", T0).Refusal);
        var idle = UpdateStateMachine.OnCycleClosed(rolledBack, T0).Cycle!;
        Assert.Equal(TransitionRefusal.RevisionAlreadyRolledBack,
            UpdateStateMachine.OnUpdateAvailable(idle, Target, "r1", false, T0).Refusal);
    }

    [Fact]
    public void Third_download_failure_fails_and_the_revision_waits_an_hour()
    {
        var c = Offered();
        // Each failed attempt passes a limit of 3: the first two keep the cycle in Downloading and
        // the third moves it to Failed.
        c = UpdateStateMachine.OnDownloadAttemptFailed(c, 3, T0).Cycle!;
        c = UpdateStateMachine.OnDownloadAttemptFailed(c, 3, T0).Cycle!;
        Assert.Equal(AgentState.Downloading, c.State);
        c = UpdateStateMachine.OnDownloadAttemptFailed(c, 3, T0).Cycle!;
        Assert.Equal(AgentState.Failed, c.State);
        var idle = UpdateStateMachine.OnCycleClosed(c, T0).Cycle!;
        // After closing, r1 is refused as RetryLater at 59 minutes past T0 and accepted at exactly
        // one hour, so the full hour itself is enough.
        Assert.Equal(TransitionRefusal.RetryLater,
            UpdateStateMachine.OnUpdateAvailable(idle, Target, "r1", false, T0.AddMinutes(59)).Refusal);
        Assert.True(UpdateStateMachine.OnUpdateAvailable(idle, Target, "r1", false, T0.AddHours(1)).Accepted);
    }

    [Fact]
    public void A_signature_rejection_is_permanent()
    {
        var verifying = UpdateStateMachine.OnDownloaded(Offered(), "/tmp/p.msi", T0).Cycle!;
        // A SignatureInvalid failure marks the revision rejected, so r1 is still refused 30 days
        // later, unlike the one-hour wait after download failures.
        var failed = UpdateStateMachine.OnVerificationFailed(verifying, AgentErrors.SignatureInvalid, T0).Cycle!;
        var idle = UpdateStateMachine.OnCycleClosed(failed, T0).Cycle!;
        Assert.Equal(TransitionRefusal.RevisionRejected,
            UpdateStateMachine.OnUpdateAvailable(idle, Target, "r1", false, T0.AddDays(30)).Refusal);
    }
}
