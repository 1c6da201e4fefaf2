/*
 * Result of a switch or judge call: success flag plus optional error code and detail.
 */
namespace VeltaTra.Updater.Services;
public sealed record SwitchOutcome(bool Succeeded, string? Error = null, string? Detail = null)
{
    public static SwitchOutcome Ok() => new(true);
    public static SwitchOutcome Failed(string error, string? detail = null) => new(false, error, detail);
}
