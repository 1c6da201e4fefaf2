using System.Globalization;
using VeltaTra.Updater.Contracts.V1;

namespace VeltaTra.Updater.Domain;

/// <summary>Résultat d'évaluation de la fenêtre de maintenance.</summary>
public sealed record WindowVerdict(WindowState State, TimeSpan Remaining = default, TimeSpan OpensIn = default)
{
    /// <summary>
    /// ClosingSoon is not open: a window with under ten minutes left refuses a run.
    /// </summary>
    public bool IsOpen => State == WindowState.Open;
}

/// <summary>
/// Calcul de la fenêtre §5.2. Fonction pure du temps et du fuseau : la frontière mérite d'être éprouvée sans
/// shell, spécialement l'appartenance d'une nuit qui chevauche minuit, et le quantum du §4.5 (<c>minutesRemaining</c>,
/// <c>closingSoonThresholdMinutes</c>).
/// </summary>
public static class MaintenanceWindowPolicy
{
    /// <summary>
    /// Runway minimal acceptant un run (P17, détail D12) : l'engagement des produits désignés puis l'accueil du
    /// serveur par le pont n'entrent pas en quelques secondes. Démarrer à deux minutes de la fermeture achetait
    /// un arrêt brutal — message non officiel, sortant arrêt confondu avec coupure de courant (P28), état
    /// pluriel — pour ne rien obtenir. L'agent s'ajourne : il démarre à l'ouverture, la fenêtre fraîche du nouvel
    /// essai lui donne l'horizon qu'il demandait.
    /// </summary>
    public static readonly TimeSpan MinimumRunway = TimeSpan.FromMinutes(10);

    /// <summary>
    /// Fenêtre si le serveur n'en déclare pas — ou l'une des deux frontières est absente (§5.2
    /// <c>MaintenanceWindow</c>) : la feuille reste vide et l'Updater prévoit le défaut. Défaut : <c>22:00</c> →
    /// <c>05:00</c>, ouvert chaque jour, fuseau de la machine.
    /// </summary>
    public static MaintenanceWindow DefaultWindow { get; } = new() { Start = "22:00", End = "05:00" };

    /// <summary>
    /// <paramref name="window"/> null vaut la fenêtre par défaut. <see cref="WindowState.Unreadable"/> si les
    /// frontières ou les jours ne se lisent pas — aucune garantie tenable (§5.2 : ouverte).
    /// </summary>
    public static WindowVerdict Evaluate(MaintenanceWindow? window, DateTimeOffset nowUtc, TimeZoneInfo machineZone)
    {
        // A null window, or one with a blank boundary, takes the default.
        if (window is null || string.IsNullOrWhiteSpace(window.Start) || string.IsNullOrWhiteSpace(window.End))
            window = DefaultWindow;

        if (!TryParseHour(window.Start, out var start) || !TryParseHour(window.End, out var end))
            return new WindowVerdict(WindowState.Unreadable);

        // Égales, la fenêtre serait vide — ou pleine, selon le jugement : aucune garantie tenable (§5.2).
        if (start == end)
            return new WindowVerdict(WindowState.Unreadable);

        // An unknown or invalid zone id falls back to the machine zone; it does not make the
        // window unreadable.
        var zone = ResolveZone(window.TimeZone, machineZone);
        // From here on, all comparisons are wall-clock times in the window's zone, with the offset
        // dropped.
        var localNow = TimeZoneInfo.ConvertTime(nowUtc, zone).DateTime;

        // Días vacíos ⇒ todos permitidos (retorna null, no un conjunto vacío).
        var allowedDays = ParseDays(window.DaysOfWeek, out var badDays);
        // A single unknown day name spoils the whole window, not just that day.
        if (badDays) return new WindowVerdict(WindowState.Unreadable);

        var today = localNow.Date;

        // La veille d'abord : une nuit qui chevauche minuit appartient au jour où elle s'ouvre.
        foreach (var anchor in new[] { today.AddDays(-1), today })
        {
            // The day filter applies to the day the window opens. With 22:00→05:00 and only Monday
            // allowed, Tuesday 01:00 is open but Tuesday 23:00 is not.
            if (!IsAllowedDay(anchor, allowedDays))
                continue;

            var opens = anchor + start;
            // An overnight window closes the next day. Anchor Monday at 22:00→05:00 runs from Mon
            // 22:00 to Tue 05:00, so Tue 01:00 has 4 h remaining.
            var closes = end > start ? anchor + end : anchor.AddDays(1) + end;
            // Opening is inclusive and closing exclusive: 05:00 itself is already closed.
            if (localNow < opens || localNow >= closes)
                continue;

            var remaining = closes - localNow;
            // At 04:55 only 5 min remain, so the verdict is ClosingSoon with both Remaining and
            // OpensIn set.
            return remaining < MinimumRunway
                ? new WindowVerdict(WindowState.ClosingSoon, remaining, NextOpening(localNow, start, allowedDays))
                : new WindowVerdict(WindowState.Open, remaining);
        }

        return new WindowVerdict(WindowState.Closed, OpensIn: NextOpening(localNow, start, allowedDays));
    }

    private static TimeSpan NextOpening(DateTime localNow, TimeSpan start, HashSet<DayOfWeek>? days)
    {
        // Eight days are scanned so that the same weekday one week later is covered when today's
        // opening has already passed.
        for (var offset = 0; offset <= 7; offset++)
        {
            var day = localNow.Date.AddDays(offset);
            if (!IsAllowedDay(day, days)) continue;
            var opens = day + start;
            // Strictly later: an opening equal to now is skipped.
            if (opens > localNow) return opens - localNow;
        }
        return TimeSpan.Zero;
    }

    /// <summary><c>true</c> si <paramref name="day"/> figura entre los permitidos (el conjunto calculado en <see cref="ParseDays"/>); <c>null</c> equivale a todos los días.</summary>
    private static bool IsAllowedDay(DateTime day, HashSet<DayOfWeek>? days) =>
        days is null || days.Contains(day.DayOfWeek);

    /// <summary>Lee los nombres de día del contrato (nombres de <see cref="DayOfWeek"/>, sin distinguir mayúsculas): cualquier malformación corrompe toda la ventana (<c>unreadable</c>), no sólo el día desconocido.</summary>
    private static HashSet<DayOfWeek>? ParseDays(IReadOnlyList<string> names, out bool unreadable)
    {
        unreadable = false;
        // An empty list means every day and yields null, never an empty set. A non-null result
        // therefore always holds at least one day.
        if (names.Count == 0) return null; // null = todos los días (la lista vacía lo significa)

        var result = new HashSet<DayOfWeek>();
        foreach (var raw in names)
        {
            if (Enum.TryParse<DayOfWeek>(raw.Trim(), ignoreCase: true, out var day))
                result.Add(day);
            else
            {
                unreadable = true;
                return null;
            }
        }
        return result;
    }

    /// <summary>Lee una frontera <c>HH:mm</c> del contrato, con cifras de dos (§5.2 <em>On-disk window file</em>); el formato abierto de <c>TimeSpan</c> acepta además <c>9:30</c> y valores fuera de rango, que aquí no son formato sino corrupción (§5.2).</summary>
    private static bool TryParseHour(string? value, out TimeSpan hour)
    {
        hour = default;
        // The exact "hh:mm" format rejects one-digit hours such as 9:30.
        return !string.IsNullOrWhiteSpace(value) &&
            TimeSpan.TryParseExact(value.Trim(), "hh\\:mm", CultureInfo.InvariantCulture, out hour) &&
            hour < TimeSpan.FromDays(1);
    }

    /// <summary>
    /// Fuseau de la ventana (§5.2 <c>MaintenanceWindow.TimeZone</c>), el del sistema sin declarar. Declarado e
    /// irresoluble, se vuelve igualmente a la zona de la máquina.
    /// <paramref name="fallback"/> es la zona de la máquina <em>inyectada</em>: el valor de proceso no ve lo
    /// que entre con la consulta de Windows bajo la sesión, y una hora de fábrica lo entregaba siempre.
    /// </summary>
    private static TimeZoneInfo ResolveZone(string? declared, TimeZoneInfo fallback)
    {
        if (string.IsNullOrWhiteSpace(declared))
            return fallback;

        // Only not-found and invalid-zone errors fall back. Any other exception propagates.
        try { return TimeZoneInfo.FindSystemTimeZoneById(declared.Trim()); }
        catch (Exception ex) when (ex is TimeZoneNotFoundException or InvalidTimeZoneException)
        {
            return fallback;
        }
    }
}
