using VeltaTra.Updater.Contracts.V1;

namespace VeltaTra.Updater.Domain;

/// <summary>
/// The conditions one switch is being contemplated under — snapshots, taken
/// together at one decision point, of everything that must hold while the
/// service stops.
/// </summary>
/// <remarks>
/// Carrying those as <i>data</i> lets the switch decision be a pure function
/// instead of one that depends on the clock.
/// </remarks>
/// <param name="Window">
/// <c>null</c> when no window information is available.
/// </param>
/// <param name="IsUrgent">
/// An urgent target. This is an <b>explicit</b> input.
/// </param>
public sealed record SwitchConditions(
    MaintenanceWindow? Window,
    bool IsUrgent);
