using System.Globalization;

namespace VeltaTra.Updater.Domain;

/// <summary>
/// Version identities are numbers, never dates; precedence is tuple-comparison, not
/// string comparison (design.md Â§3, Â§4, Â§8.2). Dotted versions of up to four numeric
/// components; one to four, components missing compared as zero. A revision is either a
/// dotted version or a globally unique, monotonically increasing token (design.md Â§4,
/// Â§7.1) â hence the separate try-parse for the strict dotted form below. Version
/// strings compared here are, by specification, produced by package-info.json of a
/// web server that already passed Verify; the try-parse variant only exists so the agent
/// never crashes on format drift â the layer is never empty, absence is a blocker
/// (design.md Â§8.6).
/// </summary>
public readonly record struct VersionIdentity : IComparable<VersionIdentity>
{
    /// <summary>
    /// Four matches the major, minor, build and revision fields of System.Version.
    /// </summary>
    const int ComponentCount = 4;

    VersionIdentity(string raw, Version parsed)
    {
        Raw = raw;
        Parsed = parsed;
    }

    /// <summary>Trimmed raw text, comparable by equality (Â«is this the version I stagedÂ»).</summary>
    public string Raw { get; }

    /// <summary>The numeric dimension, for precedence rules and logs.</summary>
    public Version Parsed { get; }

    /// <summary>
    /// Parse a dotted version of one to four non-negative numeric components â the form
    /// Verify/package-info.json and versions.json produce (design.md Â§8.6); missing
    /// components count as zero. Never throws.
    /// </summary>
    public static bool TryParse(string? raw, out VersionIdentity version)
    {
        version = default;
        if (string.IsNullOrWhiteSpace(raw))
        {
            return false;
        }
        var text = raw.Trim();
        var parts = text.Split('.');
        // More than four parts is rejected, for example "1.2.3.4.5". A trailing dot, as in "1.2.",
        // leaves an empty part that the loop rejects.
        if (parts.Length is 0 or > ComponentCount)
        {
            return false;
        }

        Span<int> components = [0, 0, 0, 0];
        for (var i = 0; i < parts.Length; i++)
        {
            // ASCII digits only: int.TryParse would otherwise accept a culture's native
            // digits and number formats and ignore the invariant culture (culture-safe
            // rule of design.md Â§8.2); versions are ASCII by specification.
            if (parts[i].Length == 0 || !parts[i].All(char.IsAsciiDigit))
            {
                return false;
            }
            // All digits can still overflow. "99999999999" passes the digit check and fails here.
            if (!int.TryParse(parts[i], NumberStyles.None, CultureInfo.InvariantCulture, out var value))
            {
                return false;
            }
            components[i] = value;
        }

        // Raw keeps the trimmed text. "2.1" and "2.1.0" are therefore SameAs each other, but not
        // equal under the record's generated equality, which also compares Raw.
        version = new VersionIdentity(text, new Version(
            components[0], components[1], components[2], components[3]));
        return true;
    }

    /// <summary>True when the two identities denote the same version.</summary>
    public bool SameAs(VersionIdentity other) => Parsed == other.Parsed;

    public int CompareTo(VersionIdentity other) => Parsed.CompareTo(other.Parsed);

    /// <summary>
    /// True when this identity lies in the closed range [<paramref name="minimum"/>,
    /// <paramref name="maximum"/>] (design.md Â§8.6, MinimumProductVersion/MaximumProductVersion).
    /// An unparsable range bound is ignored â a missing or unreadable bound never
    /// asserts incompatibility.
    /// </summary>
    public bool IsWithin(string? minimum, string? maximum)
    {
        // Both bounds are inclusive, so 5.0 lies within [5.0, 5.0]. Either bound alone still
        // constrains.
        if (TryParse(minimum, out var min) && Parsed < min.Parsed)
        {
            return false;
        }
        if (TryParse(maximum, out var max) && Parsed > max.Parsed)
        {
            return false;
        }
        return true;
    }

    public override string ToString() => Raw;
}
