/*
 * Holds one hundred fifty string values in three numbered runs of fifty properties each:
 * CA_ComptaVen01 to 50, CA_ComptaAch01 to 50 and CA_ComptaSto01 to 50. Each property has its own
 * private field. Every setter stores the new value and calls the inherited OnPropertyChanged with
 * the property's own name, but only when the value differs from the stored one or while the
 * inherited IsInitializing is true. The Initialize override sends every property back to null
 * through those same setters, so clearing the object follows the same notification rules as
 * ordinary assignments. The private fields are the only state, and the class adds no logic beyond
 * the setters and that reset.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto;

/// <summary>
/// Derives from SageObjectV1, which supplies IsInitializing, OnPropertyChanged and the Initialize
/// member overridden at the end. This class adds only storage and change-checking setters. Because
/// it is internal, only code in the same assembly can reach it.
/// </summary>
internal class P_CATCOMPTA : SageObjectV1
{
    /// <summary>
    /// Backing store for CA_ComptaVen01. It starts as null, like every field here, because
    /// reference-type fields default to null and none has an initializer. In the shown code only
    /// the property's setter writes it, so the field and the property always agree.
    /// </summary>
    private string ca_comptaven01;
    /// <summary>
    /// A plain string slot with change detection: the getter hands back the stored reference, and
    /// the setter filters out writes that change nothing. Any string is accepted, including null,
    /// empty and whitespace-only, because no validation or trimming is done.
    /// </summary>
    public string CA_ComptaVen01
    {
        // Returns the field as it stands, with no default substitution. A fresh instance therefore
        // reads null here until something assigns a value.
        get => ca_comptaven01;
        // The incoming value arrives in the implicit value parameter. The body has only two
        // outcomes, store-and-notify or do nothing; there is no path that stores silently or
        // notifies without storing.
        set
        {
            // Notifies only on a real change unless IsInitializing is true. Trace: with the field
            // holding "A100" and IsInitializing false, assigning "A100" makes the test false ||
            // false, so nothing happens. Assigning "A200" makes the test true, so the field
            // changes and one notification fires. With IsInitializing true, assigning "A100" again
            // still stores and notifies.
            if ((ca_comptaven01 != value) || IsInitializing)
            {
                // The field is written before OnPropertyChanged runs, so anything reached by that
                // call that reads CA_ComptaVen01 back gets the new value. Swapping these two lines
                // would expose the stale value during notification.
                ca_comptaven01 = value;
                // nameof becomes the literal property name at compile time, so the notified name
                // follows any rename of the property. It does not depend on the field's name,
                // which can be renamed freely.
                OnPropertyChanged(nameof(CA_ComptaVen01));
            }
        }
    }

    /// <summary>
    /// Each property has its own backing field. Setting CA_ComptaVen02 never touches ca_comptaven01
    /// or any other slot, so the numbered properties are independent values, not views over a
    /// shared array.
    /// </summary>
    private string ca_comptaven02;
    public string CA_ComptaVen02
    {
        get => ca_comptaven02;
        set
        {
            // String inequality here compares content ordinally and case-sensitively. Example:
            // with "abc" stored, assigning "ABC" gives true, so the value is replaced and a
            // notification goes out even though the two strings differ only in case.
            if ((ca_comptaven02 != value) || IsInitializing)
            {
                ca_comptaven02 = value;
                OnPropertyChanged(nameof(CA_ComptaVen02));
            }
        }
    }

    private string ca_comptaven03;
    public string CA_ComptaVen03
    {
        get => ca_comptaven03;
        set
        {
            // null and an empty string count as different. With null stored, assigning "" makes
            // the test true and notifies, and assigning null afterwards notifies again. Callers
            // that turn empty input into null before assigning will trigger fewer notifications
            // than callers that pass "" through.
            if ((ca_comptaven03 != value) || IsInitializing)
            {
                ca_comptaven03 = value;
                OnPropertyChanged(nameof(CA_ComptaVen03));
            }
        }
    }

    private string ca_comptaven04;
    public string CA_ComptaVen04
    {
        get => ca_comptaven04;
        set
        {
            // No trimming happens, so trailing spaces matter. With "B7" stored, assigning "B7 " is
            // a change that raises a notification, and the stored value keeps the space.
            if ((ca_comptaven04 != value) || IsInitializing)
            {
                ca_comptaven04 = value;
                OnPropertyChanged(nameof(CA_ComptaVen04));
            }
        }
    }

    private string ca_comptaven05;
    public string CA_ComptaVen05
    {
        get => ca_comptaven05;
        set
        {
            // While IsInitializing is false, repeated writes of the same content are suppressed.
            // Assigning "C5" three times in a row raises at most one notification, on the first
            // write, and only if the field held something else before.
            if ((ca_comptaven05 != value) || IsInitializing)
            {
                ca_comptaven05 = value;
                OnPropertyChanged(nameof(CA_ComptaVen05));
            }
        }
    }

    private string ca_comptaven06;
    public string CA_ComptaVen06
    {
        get => ca_comptaven06;
        set
        {
            // While IsInitializing is true the equality check is bypassed and every assignment
            // notifies. Three writes of "C5" produce three calls to OnPropertyChanged, each naming
            // CA_ComptaVen06.
            if ((ca_comptaven06 != value) || IsInitializing)
            {
                ca_comptaven06 = value;
                OnPropertyChanged(nameof(CA_ComptaVen06));
            }
        }
    }

    private string ca_comptaven07;
    public string CA_ComptaVen07
    {
        get => ca_comptaven07;
        set
        {
            // Comparison is by content, not by reference. A new string instance built from the
            // same characters as the stored one makes the test false, so the field keeps its
            // existing instance and nothing is raised.
            if ((ca_comptaven07 != value) || IsInitializing)
            {
                ca_comptaven07 = value;
                OnPropertyChanged(nameof(CA_ComptaVen07));
            }
        }
    }

    private string ca_comptaven08;
    public string CA_ComptaVen08
    {
        // The getter has no side effects, so reading any of these properties, any number of times,
        // never triggers OnPropertyChanged.
        get => ca_comptaven08;
        set
        {
            if ((ca_comptaven08 != value) || IsInitializing)
            {
                ca_comptaven08 = value;
                OnPropertyChanged(nameof(CA_ComptaVen08));
            }
        }
    }

    private string ca_comptaven09;
    public string CA_ComptaVen09
    {
        get => ca_comptaven09;
        set
        {
            if ((ca_comptaven09 != value) || IsInitializing)
            {
                // If OnPropertyChanged throws after this assignment, the new value stays stored
                // because nothing restores the previous one. The exception propagates to whoever
                // set the property.
                ca_comptaven09 = value;
                OnPropertyChanged(nameof(CA_ComptaVen09));
            }
        }
    }

    private string ca_comptaven10;
    public string CA_ComptaVen10
    {
        get => ca_comptaven10;
        set
        {
            if ((ca_comptaven10 != value) || IsInitializing)
            {
                ca_comptaven10 = value;
                // Numbers in the names are two digits and zero-padded, so the name passed here is
                // exactly "CA_ComptaVen10". Any code that builds these names from an index must
                // pad the same way; for example, 7 becomes "07".
                OnPropertyChanged(nameof(CA_ComptaVen10));
            }
        }
    }

    private string ca_comptaven11;
    public string CA_ComptaVen11
    {
        get => ca_comptaven11;
        set
        {
            if ((ca_comptaven11 != value) || IsInitializing)
            {
                ca_comptaven11 = value;
                OnPropertyChanged(nameof(CA_ComptaVen11));
            }
        }
    }

    private string ca_comptaven12;
    public string CA_ComptaVen12
    {
        get => ca_comptaven12;
        set
        {
            if ((ca_comptaven12 != value) || IsInitializing)
            {
                // The setter returns nothing, so the caller cannot tell from the assignment
                // whether a notification fired. The only difference after a suppressed write is
                // that OnPropertyChanged was not called.
                ca_comptaven12 = value;
                OnPropertyChanged(nameof(CA_ComptaVen12));
            }
        }
    }

    private string ca_comptaven13;
    public string CA_ComptaVen13
    {
        get => ca_comptaven13;
        set
        {
            if ((ca_comptaven13 != value) || IsInitializing)
            {
                ca_comptaven13 = value;
                OnPropertyChanged(nameof(CA_ComptaVen13));
            }
        }
    }

    private string ca_comptaven14;
    public string CA_ComptaVen14
    {
        get => ca_comptaven14;
        set
        {
            if ((ca_comptaven14 != value) || IsInitializing)
            {
                ca_comptaven14 = value;
                OnPropertyChanged(nameof(CA_ComptaVen14));
            }
        }
    }

    private string ca_comptaven15;
    public string CA_ComptaVen15
    {
        get => ca_comptaven15;
        set
        {
            // Both operands may be null. With the field null and value null, != yields false, so a
            // null-to-null write is silent unless IsInitializing is true. No null check is needed
            // and this comparison does not throw.
            if ((ca_comptaven15 != value) || IsInitializing)
            {
                ca_comptaven15 = value;
                OnPropertyChanged(nameof(CA_ComptaVen15));
            }
        }
    }

    private string ca_comptaven16;
    public string CA_ComptaVen16
    {
        get => ca_comptaven16;
        set
        {
            if ((ca_comptaven16 != value) || IsInitializing)
            {
                ca_comptaven16 = value;
                OnPropertyChanged(nameof(CA_ComptaVen16));
            }
        }
    }

    private string ca_comptaven17;
    public string CA_ComptaVen17
    {
        get => ca_comptaven17;
        set
        {
            if ((ca_comptaven17 != value) || IsInitializing)
            {
                ca_comptaven17 = value;
                OnPropertyChanged(nameof(CA_ComptaVen17));
            }
        }
    }

    private string ca_comptaven18;
    public string CA_ComptaVen18
    {
        get => ca_comptaven18;
        set
        {
            if ((ca_comptaven18 != value) || IsInitializing)
            {
                // Storing a reference to the caller's string is enough because .NET strings are
                // immutable. The stored content cannot change afterwards without going through
                // this setter again.
                ca_comptaven18 = value;
                OnPropertyChanged(nameof(CA_ComptaVen18));
            }
        }
    }

    private string ca_comptaven19;
    public string CA_ComptaVen19
    {
        get => ca_comptaven19;
        set
        {
            if ((ca_comptaven19 != value) || IsInitializing)
            {
                ca_comptaven19 = value;
                OnPropertyChanged(nameof(CA_ComptaVen19));
            }
        }
    }

    private string ca_comptaven20;
    public string CA_ComptaVen20
    {
        get => ca_comptaven20;
        set
        {
            if ((ca_comptaven20 != value) || IsInitializing)
            {
                ca_comptaven20 = value;
                OnPropertyChanged(nameof(CA_ComptaVen20));
            }
        }
    }

    private string ca_comptaven21;
    public string CA_ComptaVen21
    {
        get => ca_comptaven21;
        set
        {
            if ((ca_comptaven21 != value) || IsInitializing)
            {
                ca_comptaven21 = value;
                // Each assignment raises at most one notification, and only for its own name.
                // Setting CA_ComptaVen21 never reports a change on any neighbouring property.
                OnPropertyChanged(nameof(CA_ComptaVen21));
            }
        }
    }

    private string ca_comptaven22;
    public string CA_ComptaVen22
    {
        get => ca_comptaven22;
        set
        {
            if ((ca_comptaven22 != value) || IsInitializing)
            {
                ca_comptaven22 = value;
                OnPropertyChanged(nameof(CA_ComptaVen22));
            }
        }
    }

    private string ca_comptaven23;
    public string CA_ComptaVen23
    {
        get => ca_comptaven23;
        set
        {
            if ((ca_comptaven23 != value) || IsInitializing)
            {
                ca_comptaven23 = value;
                OnPropertyChanged(nameof(CA_ComptaVen23));
            }
        }
    }

    private string ca_comptaven24;
    public string CA_ComptaVen24
    {
        get => ca_comptaven24;
        set
        {
            // Outside initialisation, writing back the value just read is a no-op. After x =
            // obj.CA_ComptaVen24, the write obj.CA_ComptaVen24 = x compares equal and leaves
            // everything untouched.
            if ((ca_comptaven24 != value) || IsInitializing)
            {
                ca_comptaven24 = value;
                OnPropertyChanged(nameof(CA_ComptaVen24));
            }
        }
    }

    private string ca_comptaven25;
    public string CA_ComptaVen25
    {
        get => ca_comptaven25;
        set
        {
            if ((ca_comptaven25 != value) || IsInitializing)
            {
                ca_comptaven25 = value;
                OnPropertyChanged(nameof(CA_ComptaVen25));
            }
        }
    }

    private string ca_comptaven26;
    public string CA_ComptaVen26
    {
        get => ca_comptaven26;
        set
        {
            if ((ca_comptaven26 != value) || IsInitializing)
            {
                ca_comptaven26 = value;
                OnPropertyChanged(nameof(CA_ComptaVen26));
            }
        }
    }

    private string ca_comptaven27;
    public string CA_ComptaVen27
    {
        get => ca_comptaven27;
        set
        {
            if ((ca_comptaven27 != value) || IsInitializing)
            {
                ca_comptaven27 = value;
                OnPropertyChanged(nameof(CA_ComptaVen27));
            }
        }
    }

    private string ca_comptaven28;
    public string CA_ComptaVen28
    {
        get => ca_comptaven28;
        set
        {
            // The condition short-circuits from left to right. When the values differ,
            // IsInitializing is not read at all; it is consulted only when the new value equals
            // the stored one.
            if ((ca_comptaven28 != value) || IsInitializing)
            {
                ca_comptaven28 = value;
                OnPropertyChanged(nameof(CA_ComptaVen28));
            }
        }
    }

    private string ca_comptaven29;
    public string CA_ComptaVen29
    {
        get => ca_comptaven29;
        set
        {
            if ((ca_comptaven29 != value) || IsInitializing)
            {
                ca_comptaven29 = value;
                OnPropertyChanged(nameof(CA_ComptaVen29));
            }
        }
    }

    private string ca_comptaven30;
    public string CA_ComptaVen30
    {
        get => ca_comptaven30;
        set
        {
            if ((ca_comptaven30 != value) || IsInitializing)
            {
                ca_comptaven30 = value;
                OnPropertyChanged(nameof(CA_ComptaVen30));
            }
        }
    }

    private string ca_comptaven31;
    public string CA_ComptaVen31
    {
        get => ca_comptaven31;
        set
        {
            if ((ca_comptaven31 != value) || IsInitializing)
            {
                ca_comptaven31 = value;
                OnPropertyChanged(nameof(CA_ComptaVen31));
            }
        }
    }

    private string ca_comptaven32;
    public string CA_ComptaVen32
    {
        get => ca_comptaven32;
        set
        {
            // Writes from Initialize reach the field through this same setter, so the rules here
            // also decide whether clearing CA_ComptaVen32 to null raises a notification.
            if ((ca_comptaven32 != value) || IsInitializing)
            {
                ca_comptaven32 = value;
                OnPropertyChanged(nameof(CA_ComptaVen32));
            }
        }
    }

    private string ca_comptaven33;
    public string CA_ComptaVen33
    {
        get => ca_comptaven33;
        set
        {
            if ((ca_comptaven33 != value) || IsInitializing)
            {
                ca_comptaven33 = value;
                OnPropertyChanged(nameof(CA_ComptaVen33));
            }
        }
    }

    private string ca_comptaven34;
    public string CA_ComptaVen34
    {
        get => ca_comptaven34;
        set
        {
            if ((ca_comptaven34 != value) || IsInitializing)
            {
                ca_comptaven34 = value;
                OnPropertyChanged(nameof(CA_ComptaVen34));
            }
        }
    }

    private string ca_comptaven35;
    public string CA_ComptaVen35
    {
        get => ca_comptaven35;
        set
        {
            if ((ca_comptaven35 != value) || IsInitializing)
            {
                ca_comptaven35 = value;
                OnPropertyChanged(nameof(CA_ComptaVen35));
            }
        }
    }

    private string ca_comptaven36;
    public string CA_ComptaVen36
    {
        get => ca_comptaven36;
        set
        {
            if ((ca_comptaven36 != value) || IsInitializing)
            {
                ca_comptaven36 = value;
                OnPropertyChanged(nameof(CA_ComptaVen36));
            }
        }
    }

    private string ca_comptaven37;
    public string CA_ComptaVen37
    {
        get => ca_comptaven37;
        set
        {
            // Setting a value and then null reverses cleanly. "Z" over null notifies, null over
            // "Z" notifies, and the field ends null exactly as it does after Initialize.
            if ((ca_comptaven37 != value) || IsInitializing)
            {
                ca_comptaven37 = value;
                OnPropertyChanged(nameof(CA_ComptaVen37));
            }
        }
    }

    private string ca_comptaven38;
    public string CA_ComptaVen38
    {
        get => ca_comptaven38;
        set
        {
            if ((ca_comptaven38 != value) || IsInitializing)
            {
                ca_comptaven38 = value;
                OnPropertyChanged(nameof(CA_ComptaVen38));
            }
        }
    }

    private string ca_comptaven39;
    public string CA_ComptaVen39
    {
        get => ca_comptaven39;
        set
        {
            if ((ca_comptaven39 != value) || IsInitializing)
            {
                ca_comptaven39 = value;
                OnPropertyChanged(nameof(CA_ComptaVen39));
            }
        }
    }

    private string ca_comptaven40;
    public string CA_ComptaVen40
    {
        get => ca_comptaven40;
        set
        {
            if ((ca_comptaven40 != value) || IsInitializing)
            {
                ca_comptaven40 = value;
                OnPropertyChanged(nameof(CA_ComptaVen40));
            }
        }
    }

    private string ca_comptaven41;
    public string CA_ComptaVen41
    {
        get => ca_comptaven41;
        set
        {
            if ((ca_comptaven41 != value) || IsInitializing)
            {
                ca_comptaven41 = value;
                OnPropertyChanged(nameof(CA_ComptaVen41));
            }
        }
    }

    private string ca_comptaven42;
    public string CA_ComptaVen42
    {
        get => ca_comptaven42;
        set
        {
            // An empty-to-empty write is silent like any equal pair. With "" stored, assigning ""
            // compares equal, so only IsInitializing can force a notification here.
            if ((ca_comptaven42 != value) || IsInitializing)
            {
                ca_comptaven42 = value;
                OnPropertyChanged(nameof(CA_ComptaVen42));
            }
        }
    }

    private string ca_comptaven43;
    public string CA_ComptaVen43
    {
        get => ca_comptaven43;
        set
        {
            if ((ca_comptaven43 != value) || IsInitializing)
            {
                ca_comptaven43 = value;
                OnPropertyChanged(nameof(CA_ComptaVen43));
            }
        }
    }

    private string ca_comptaven44;
    public string CA_ComptaVen44
    {
        get => ca_comptaven44;
        set
        {
            if ((ca_comptaven44 != value) || IsInitializing)
            {
                ca_comptaven44 = value;
                OnPropertyChanged(nameof(CA_ComptaVen44));
            }
        }
    }

    private string ca_comptaven45;
    public string CA_ComptaVen45
    {
        get => ca_comptaven45;
        set
        {
            if ((ca_comptaven45 != value) || IsInitializing)
            {
                ca_comptaven45 = value;
                OnPropertyChanged(nameof(CA_ComptaVen45));
            }
        }
    }

    private string ca_comptaven46;
    public string CA_ComptaVen46
    {
        get => ca_comptaven46;
        set
        {
            if ((ca_comptaven46 != value) || IsInitializing)
            {
                ca_comptaven46 = value;
                OnPropertyChanged(nameof(CA_ComptaVen46));
            }
        }
    }

    private string ca_comptaven47;
    public string CA_ComptaVen47
    {
        get => ca_comptaven47;
        set
        {
            if ((ca_comptaven47 != value) || IsInitializing)
            {
                ca_comptaven47 = value;
                OnPropertyChanged(nameof(CA_ComptaVen47));
            }
        }
    }

    private string ca_comptaven48;
    public string CA_ComptaVen48
    {
        get => ca_comptaven48;
        set
        {
            if ((ca_comptaven48 != value) || IsInitializing)
            {
                ca_comptaven48 = value;
                OnPropertyChanged(nameof(CA_ComptaVen48));
            }
        }
    }

    private string ca_comptaven49;
    public string CA_ComptaVen49
    {
        get => ca_comptaven49;
        set
        {
            if ((ca_comptaven49 != value) || IsInitializing)
            {
                ca_comptaven49 = value;
                OnPropertyChanged(nameof(CA_ComptaVen49));
            }
        }
    }

    /// <summary>
    /// Last of the fifty Ven slots. The Ach run below restarts numbering at 01, so each number from
    /// 01 to 50 appears once in each of the three runs.
    /// </summary>
    private string ca_comptaven50;
    public string CA_ComptaVen50
    {
        get => ca_comptaven50;
        set
        {
            if ((ca_comptaven50 != value) || IsInitializing)
            {
                ca_comptaven50 = value;
                OnPropertyChanged(nameof(CA_ComptaVen50));
            }
        }
    }

    /// <summary>
    /// Start of the second run of fifty, CA_ComptaAch01 through CA_ComptaAch50. Its fields and
    /// setters repeat the first run's pattern exactly.
    /// </summary>
    private string ca_comptaach01;
    public string CA_ComptaAch01
    {
        get => ca_comptaach01;
        set
        {
            // Ach and Ven slots with the same number are unrelated. Assigning CA_ComptaAch01
            // leaves CA_ComptaVen01 as it was, and the notification names only CA_ComptaAch01.
            if ((ca_comptaach01 != value) || IsInitializing)
            {
                ca_comptaach01 = value;
                OnPropertyChanged(nameof(CA_ComptaAch01));
            }
        }
    }

    private string ca_comptaach02;
    public string CA_ComptaAch02
    {
        get => ca_comptaach02;
        set
        {
            if ((ca_comptaach02 != value) || IsInitializing)
            {
                ca_comptaach02 = value;
                OnPropertyChanged(nameof(CA_ComptaAch02));
            }
        }
    }

    private string ca_comptaach03;
    public string CA_ComptaAch03
    {
        get => ca_comptaach03;
        set
        {
            if ((ca_comptaach03 != value) || IsInitializing)
            {
                ca_comptaach03 = value;
                OnPropertyChanged(nameof(CA_ComptaAch03));
            }
        }
    }

    private string ca_comptaach04;
    public string CA_ComptaAch04
    {
        get => ca_comptaach04;
        set
        {
            if ((ca_comptaach04 != value) || IsInitializing)
            {
                ca_comptaach04 = value;
                OnPropertyChanged(nameof(CA_ComptaAch04));
            }
        }
    }

    private string ca_comptaach05;
    public string CA_ComptaAch05
    {
        get => ca_comptaach05;
        set
        {
            if ((ca_comptaach05 != value) || IsInitializing)
            {
                ca_comptaach05 = value;
                OnPropertyChanged(nameof(CA_ComptaAch05));
            }
        }
    }

    private string ca_comptaach06;
    public string CA_ComptaAch06
    {
        get => ca_comptaach06;
        set
        {
            if ((ca_comptaach06 != value) || IsInitializing)
            {
                ca_comptaach06 = value;
                OnPropertyChanged(nameof(CA_ComptaAch06));
            }
        }
    }

    private string ca_comptaach07;
    public string CA_ComptaAch07
    {
        get => ca_comptaach07;
        set
        {
            // Ordinal comparison does not normalise Unicode. Composed and decomposed forms of the
            // same accented letter are different strings to this test, so replacing one with the
            // other notifies even though both display alike.
            if ((ca_comptaach07 != value) || IsInitializing)
            {
                ca_comptaach07 = value;
                OnPropertyChanged(nameof(CA_ComptaAch07));
            }
        }
    }

    private string ca_comptaach08;
    public string CA_ComptaAch08
    {
        get => ca_comptaach08;
        set
        {
            if ((ca_comptaach08 != value) || IsInitializing)
            {
                ca_comptaach08 = value;
                OnPropertyChanged(nameof(CA_ComptaAch08));
            }
        }
    }

    private string ca_comptaach09;
    public string CA_ComptaAch09
    {
        get => ca_comptaach09;
        set
        {
            if ((ca_comptaach09 != value) || IsInitializing)
            {
                ca_comptaach09 = value;
                OnPropertyChanged(nameof(CA_ComptaAch09));
            }
        }
    }

    private string ca_comptaach10;
    public string CA_ComptaAch10
    {
        get => ca_comptaach10;
        set
        {
            if ((ca_comptaach10 != value) || IsInitializing)
            {
                ca_comptaach10 = value;
                OnPropertyChanged(nameof(CA_ComptaAch10));
            }
        }
    }

    private string ca_comptaach11;
    public string CA_ComptaAch11
    {
        get => ca_comptaach11;
        set
        {
            if ((ca_comptaach11 != value) || IsInitializing)
            {
                ca_comptaach11 = value;
                OnPropertyChanged(nameof(CA_ComptaAch11));
            }
        }
    }

    private string ca_comptaach12;
    public string CA_ComptaAch12
    {
        get => ca_comptaach12;
        set
        {
            // Culture plays no part in this test. String equality in C# is ordinal, so the outcome
            // is the same whatever the current culture settings are.
            if ((ca_comptaach12 != value) || IsInitializing)
            {
                ca_comptaach12 = value;
                OnPropertyChanged(nameof(CA_ComptaAch12));
            }
        }
    }

    private string ca_comptaach13;
    public string CA_ComptaAch13
    {
        get => ca_comptaach13;
        set
        {
            if ((ca_comptaach13 != value) || IsInitializing)
            {
                ca_comptaach13 = value;
                OnPropertyChanged(nameof(CA_ComptaAch13));
            }
        }
    }

    private string ca_comptaach14;
    public string CA_ComptaAch14
    {
        get => ca_comptaach14;
        set
        {
            if ((ca_comptaach14 != value) || IsInitializing)
            {
                ca_comptaach14 = value;
                OnPropertyChanged(nameof(CA_ComptaAch14));
            }
        }
    }

    private string ca_comptaach15;
    public string CA_ComptaAch15
    {
        get => ca_comptaach15;
        set
        {
            if ((ca_comptaach15 != value) || IsInitializing)
            {
                ca_comptaach15 = value;
                OnPropertyChanged(nameof(CA_ComptaAch15));
            }
        }
    }

    private string ca_comptaach16;
    public string CA_ComptaAch16
    {
        get => ca_comptaach16;
        set
        {
            if ((ca_comptaach16 != value) || IsInitializing)
            {
                ca_comptaach16 = value;
                OnPropertyChanged(nameof(CA_ComptaAch16));
            }
        }
    }

    private string ca_comptaach17;
    public string CA_ComptaAch17
    {
        get => ca_comptaach17;
        set
        {
            // No length limit is checked, so a value of any length is accepted, stored as given
            // and compared in full against the current one.
            if ((ca_comptaach17 != value) || IsInitializing)
            {
                ca_comptaach17 = value;
                OnPropertyChanged(nameof(CA_ComptaAch17));
            }
        }
    }

    private string ca_comptaach18;
    public string CA_ComptaAch18
    {
        get => ca_comptaach18;
        set
        {
            if ((ca_comptaach18 != value) || IsInitializing)
            {
                ca_comptaach18 = value;
                OnPropertyChanged(nameof(CA_ComptaAch18));
            }
        }
    }

    private string ca_comptaach19;
    public string CA_ComptaAch19
    {
        get => ca_comptaach19;
        set
        {
            if ((ca_comptaach19 != value) || IsInitializing)
            {
                ca_comptaach19 = value;
                OnPropertyChanged(nameof(CA_ComptaAch19));
            }
        }
    }

    private string ca_comptaach20;
    public string CA_ComptaAch20
    {
        get => ca_comptaach20;
        set
        {
            if ((ca_comptaach20 != value) || IsInitializing)
            {
                ca_comptaach20 = value;
                OnPropertyChanged(nameof(CA_ComptaAch20));
            }
        }
    }

    private string ca_comptaach21;
    public string CA_ComptaAch21
    {
        get => ca_comptaach21;
        set
        {
            if ((ca_comptaach21 != value) || IsInitializing)
            {
                ca_comptaach21 = value;
                OnPropertyChanged(nameof(CA_ComptaAch21));
            }
        }
    }

    private string ca_comptaach22;
    public string CA_ComptaAch22
    {
        get => ca_comptaach22;
        set
        {
            // Writing alternating values notifies every time. Assigning "P", then "Q", then "P"
            // gives three notifications, because each step changes the stored content.
            if ((ca_comptaach22 != value) || IsInitializing)
            {
                ca_comptaach22 = value;
                OnPropertyChanged(nameof(CA_ComptaAch22));
            }
        }
    }

    private string ca_comptaach23;
    public string CA_ComptaAch23
    {
        get => ca_comptaach23;
        set
        {
            if ((ca_comptaach23 != value) || IsInitializing)
            {
                ca_comptaach23 = value;
                OnPropertyChanged(nameof(CA_ComptaAch23));
            }
        }
    }

    private string ca_comptaach24;
    public string CA_ComptaAch24
    {
        get => ca_comptaach24;
        set
        {
            if ((ca_comptaach24 != value) || IsInitializing)
            {
                ca_comptaach24 = value;
                OnPropertyChanged(nameof(CA_ComptaAch24));
            }
        }
    }

    private string ca_comptaach25;
    public string CA_ComptaAch25
    {
        get => ca_comptaach25;
        set
        {
            if ((ca_comptaach25 != value) || IsInitializing)
            {
                ca_comptaach25 = value;
                OnPropertyChanged(nameof(CA_ComptaAch25));
            }
        }
    }

    private string ca_comptaach26;
    public string CA_ComptaAch26
    {
        get => ca_comptaach26;
        set
        {
            if ((ca_comptaach26 != value) || IsInitializing)
            {
                ca_comptaach26 = value;
                OnPropertyChanged(nameof(CA_ComptaAch26));
            }
        }
    }

    private string ca_comptaach27;
    public string CA_ComptaAch27
    {
        get => ca_comptaach27;
        set
        {
            // A whitespace-only string is not empty. With "" stored, assigning " " is a change and
            // notifies, and the reverse does too.
            if ((ca_comptaach27 != value) || IsInitializing)
            {
                ca_comptaach27 = value;
                OnPropertyChanged(nameof(CA_ComptaAch27));
            }
        }
    }

    private string ca_comptaach28;
    public string CA_ComptaAch28
    {
        get => ca_comptaach28;
        set
        {
            if ((ca_comptaach28 != value) || IsInitializing)
            {
                ca_comptaach28 = value;
                OnPropertyChanged(nameof(CA_ComptaAch28));
            }
        }
    }

    private string ca_comptaach29;
    public string CA_ComptaAch29
    {
        get => ca_comptaach29;
        set
        {
            if ((ca_comptaach29 != value) || IsInitializing)
            {
                ca_comptaach29 = value;
                OnPropertyChanged(nameof(CA_ComptaAch29));
            }
        }
    }

    private string ca_comptaach30;
    public string CA_ComptaAch30
    {
        get => ca_comptaach30;
        set
        {
            if ((ca_comptaach30 != value) || IsInitializing)
            {
                ca_comptaach30 = value;
                OnPropertyChanged(nameof(CA_ComptaAch30));
            }
        }
    }

    private string ca_comptaach31;
    public string CA_ComptaAch31
    {
        get => ca_comptaach31;
        set
        {
            if ((ca_comptaach31 != value) || IsInitializing)
            {
                ca_comptaach31 = value;
                OnPropertyChanged(nameof(CA_ComptaAch31));
            }
        }
    }

    private string ca_comptaach32;
    public string CA_ComptaAch32
    {
        // After a suppressed write, the getter returns the instance that was already stored, which
        // has the same content as the assigned value. Callers therefore read back what they
        // assigned in either case.
        get => ca_comptaach32;
        set
        {
            if ((ca_comptaach32 != value) || IsInitializing)
            {
                ca_comptaach32 = value;
                OnPropertyChanged(nameof(CA_ComptaAch32));
            }
        }
    }

    private string ca_comptaach33;
    public string CA_ComptaAch33
    {
        get => ca_comptaach33;
        set
        {
            if ((ca_comptaach33 != value) || IsInitializing)
            {
                ca_comptaach33 = value;
                OnPropertyChanged(nameof(CA_ComptaAch33));
            }
        }
    }

    private string ca_comptaach34;
    public string CA_ComptaAch34
    {
        get => ca_comptaach34;
        set
        {
            if ((ca_comptaach34 != value) || IsInitializing)
            {
                ca_comptaach34 = value;
                OnPropertyChanged(nameof(CA_ComptaAch34));
            }
        }
    }

    private string ca_comptaach35;
    public string CA_ComptaAch35
    {
        get => ca_comptaach35;
        set
        {
            if ((ca_comptaach35 != value) || IsInitializing)
            {
                ca_comptaach35 = value;
                OnPropertyChanged(nameof(CA_ComptaAch35));
            }
        }
    }

    private string ca_comptaach36;
    public string CA_ComptaAch36
    {
        get => ca_comptaach36;
        set
        {
            if ((ca_comptaach36 != value) || IsInitializing)
            {
                ca_comptaach36 = value;
                OnPropertyChanged(nameof(CA_ComptaAch36));
            }
        }
    }

    private string ca_comptaach37;
    public string CA_ComptaAch37
    {
        // Nothing in this class changes a stored value between writes, so a value set during
        // initialisation reads back unchanged until the next assignment or Initialize call.
        get => ca_comptaach37;
        set
        {
            if ((ca_comptaach37 != value) || IsInitializing)
            {
                ca_comptaach37 = value;
                OnPropertyChanged(nameof(CA_ComptaAch37));
            }
        }
    }

    private string ca_comptaach38;
    public string CA_ComptaAch38
    {
        get => ca_comptaach38;
        set
        {
            if ((ca_comptaach38 != value) || IsInitializing)
            {
                ca_comptaach38 = value;
                OnPropertyChanged(nameof(CA_ComptaAch38));
            }
        }
    }

    private string ca_comptaach39;
    public string CA_ComptaAch39
    {
        get => ca_comptaach39;
        set
        {
            if ((ca_comptaach39 != value) || IsInitializing)
            {
                ca_comptaach39 = value;
                OnPropertyChanged(nameof(CA_ComptaAch39));
            }
        }
    }

    private string ca_comptaach40;
    public string CA_ComptaAch40
    {
        get => ca_comptaach40;
        set
        {
            if ((ca_comptaach40 != value) || IsInitializing)
            {
                ca_comptaach40 = value;
                OnPropertyChanged(nameof(CA_ComptaAch40));
            }
        }
    }

    private string ca_comptaach41;
    public string CA_ComptaAch41
    {
        get => ca_comptaach41;
        set
        {
            if ((ca_comptaach41 != value) || IsInitializing)
            {
                ca_comptaach41 = value;
                OnPropertyChanged(nameof(CA_ComptaAch41));
            }
        }
    }

    private string ca_comptaach42;
    public string CA_ComptaAch42
    {
        get => ca_comptaach42;
        set
        {
            // When IsInitializing is true and the value also differs, the result is the same as in
            // the normal case: one store and one notification. The flag changes behaviour only for
            // equal values.
            if ((ca_comptaach42 != value) || IsInitializing)
            {
                ca_comptaach42 = value;
                OnPropertyChanged(nameof(CA_ComptaAch42));
            }
        }
    }

    private string ca_comptaach43;
    public string CA_ComptaAch43
    {
        get => ca_comptaach43;
        set
        {
            if ((ca_comptaach43 != value) || IsInitializing)
            {
                ca_comptaach43 = value;
                OnPropertyChanged(nameof(CA_ComptaAch43));
            }
        }
    }

    private string ca_comptaach44;
    public string CA_ComptaAch44
    {
        get => ca_comptaach44;
        set
        {
            if ((ca_comptaach44 != value) || IsInitializing)
            {
                ca_comptaach44 = value;
                OnPropertyChanged(nameof(CA_ComptaAch44));
            }
        }
    }

    private string ca_comptaach45;
    public string CA_ComptaAch45
    {
        get => ca_comptaach45;
        set
        {
            if ((ca_comptaach45 != value) || IsInitializing)
            {
                ca_comptaach45 = value;
                OnPropertyChanged(nameof(CA_ComptaAch45));
            }
        }
    }

    private string ca_comptaach46;
    public string CA_ComptaAch46
    {
        get => ca_comptaach46;
        set
        {
            if ((ca_comptaach46 != value) || IsInitializing)
            {
                ca_comptaach46 = value;
                OnPropertyChanged(nameof(CA_ComptaAch46));
            }
        }
    }

    private string ca_comptaach47;
    public string CA_ComptaAch47
    {
        get => ca_comptaach47;
        set
        {
            if ((ca_comptaach47 != value) || IsInitializing)
            {
                ca_comptaach47 = value;
                OnPropertyChanged(nameof(CA_ComptaAch47));
            }
        }
    }

    private string ca_comptaach48;
    public string CA_ComptaAch48
    {
        get => ca_comptaach48;
        set
        {
            if ((ca_comptaach48 != value) || IsInitializing)
            {
                ca_comptaach48 = value;
                OnPropertyChanged(nameof(CA_ComptaAch48));
            }
        }
    }

    private string ca_comptaach49;
    public string CA_ComptaAch49
    {
        get => ca_comptaach49;
        set
        {
            if ((ca_comptaach49 != value) || IsInitializing)
            {
                ca_comptaach49 = value;
                OnPropertyChanged(nameof(CA_ComptaAch49));
            }
        }
    }

    /// <summary>
    /// Last of the Ach slots. After it, the third run begins, again numbered from 01 to 50.
    /// </summary>
    private string ca_comptaach50;
    public string CA_ComptaAch50
    {
        get => ca_comptaach50;
        set
        {
            if ((ca_comptaach50 != value) || IsInitializing)
            {
                ca_comptaach50 = value;
                OnPropertyChanged(nameof(CA_ComptaAch50));
            }
        }
    }

    /// <summary>
    /// Third and final run, CA_ComptaSto01 through CA_ComptaSto50, each slot with its own field and
    /// the same guarded setter as the first two runs.
    /// </summary>
    private string ca_comptasto01;
    public string CA_ComptaSto01
    {
        get => ca_comptasto01;
        set
        {
            // Sto01 shares no storage with Ven01 or Ach01. Each run keeps its own field for every
            // number, 150 fields in all.
            if ((ca_comptasto01 != value) || IsInitializing)
            {
                ca_comptasto01 = value;
                OnPropertyChanged(nameof(CA_ComptaSto01));
            }
        }
    }

    private string ca_comptasto02;
    public string CA_ComptaSto02
    {
        get => ca_comptasto02;
        set
        {
            if ((ca_comptasto02 != value) || IsInitializing)
            {
                ca_comptasto02 = value;
                OnPropertyChanged(nameof(CA_ComptaSto02));
            }
        }
    }

    private string ca_comptasto03;
    public string CA_ComptaSto03
    {
        get => ca_comptasto03;
        set
        {
            if ((ca_comptasto03 != value) || IsInitializing)
            {
                ca_comptasto03 = value;
                OnPropertyChanged(nameof(CA_ComptaSto03));
            }
        }
    }

    private string ca_comptasto04;
    public string CA_ComptaSto04
    {
        get => ca_comptasto04;
        set
        {
            if ((ca_comptasto04 != value) || IsInitializing)
            {
                ca_comptasto04 = value;
                OnPropertyChanged(nameof(CA_ComptaSto04));
            }
        }
    }

    private string ca_comptasto05;
    public string CA_ComptaSto05
    {
        get => ca_comptasto05;
        set
        {
            if ((ca_comptasto05 != value) || IsInitializing)
            {
                ca_comptasto05 = value;
                OnPropertyChanged(nameof(CA_ComptaSto05));
            }
        }
    }

    private string ca_comptasto06;
    public string CA_ComptaSto06
    {
        get => ca_comptasto06;
        set
        {
            if ((ca_comptasto06 != value) || IsInitializing)
            {
                ca_comptasto06 = value;
                OnPropertyChanged(nameof(CA_ComptaSto06));
            }
        }
    }

    private string ca_comptasto07;
    public string CA_ComptaSto07
    {
        get => ca_comptasto07;
        set
        {
            if ((ca_comptasto07 != value) || IsInitializing)
            {
                ca_comptasto07 = value;
                // The notification passes only the property name, not the old or new value.
                // Whatever handles it must read CA_ComptaSto07 back to learn the new content.
                OnPropertyChanged(nameof(CA_ComptaSto07));
            }
        }
    }

    private string ca_comptasto08;
    public string CA_ComptaSto08
    {
        get => ca_comptasto08;
        set
        {
            if ((ca_comptasto08 != value) || IsInitializing)
            {
                ca_comptasto08 = value;
                OnPropertyChanged(nameof(CA_ComptaSto08));
            }
        }
    }

    private string ca_comptasto09;
    public string CA_ComptaSto09
    {
        get => ca_comptasto09;
        set
        {
            if ((ca_comptasto09 != value) || IsInitializing)
            {
                ca_comptasto09 = value;
                OnPropertyChanged(nameof(CA_ComptaSto09));
            }
        }
    }

    private string ca_comptasto10;
    public string CA_ComptaSto10
    {
        get => ca_comptasto10;
        set
        {
            if ((ca_comptasto10 != value) || IsInitializing)
            {
                ca_comptasto10 = value;
                OnPropertyChanged(nameof(CA_ComptaSto10));
            }
        }
    }

    private string ca_comptasto11;
    public string CA_ComptaSto11
    {
        get => ca_comptasto11;
        set
        {
            if ((ca_comptasto11 != value) || IsInitializing)
            {
                ca_comptasto11 = value;
                OnPropertyChanged(nameof(CA_ComptaSto11));
            }
        }
    }

    private string ca_comptasto12;
    public string CA_ComptaSto12
    {
        get => ca_comptasto12;
        set
        {
            if ((ca_comptasto12 != value) || IsInitializing)
            {
                ca_comptasto12 = value;
                OnPropertyChanged(nameof(CA_ComptaSto12));
            }
        }
    }

    private string ca_comptasto13;
    public string CA_ComptaSto13
    {
        get => ca_comptasto13;
        set
        {
            if ((ca_comptasto13 != value) || IsInitializing)
            {
                ca_comptasto13 = value;
                OnPropertyChanged(nameof(CA_ComptaSto13));
            }
        }
    }

    private string ca_comptasto14;
    public string CA_ComptaSto14
    {
        get => ca_comptasto14;
        set
        {
            if ((ca_comptasto14 != value) || IsInitializing)
            {
                ca_comptasto14 = value;
                // The notification is raised synchronously inside the setter. The assignment
                // statement does not complete until OnPropertyChanged returns.
                OnPropertyChanged(nameof(CA_ComptaSto14));
            }
        }
    }

    private string ca_comptasto15;
    public string CA_ComptaSto15
    {
        get => ca_comptasto15;
        set
        {
            if ((ca_comptasto15 != value) || IsInitializing)
            {
                ca_comptasto15 = value;
                OnPropertyChanged(nameof(CA_ComptaSto15));
            }
        }
    }

    private string ca_comptasto16;
    public string CA_ComptaSto16
    {
        get => ca_comptasto16;
        set
        {
            if ((ca_comptasto16 != value) || IsInitializing)
            {
                ca_comptasto16 = value;
                OnPropertyChanged(nameof(CA_ComptaSto16));
            }
        }
    }

    private string ca_comptasto17;
    public string CA_ComptaSto17
    {
        get => ca_comptasto17;
        set
        {
            if ((ca_comptasto17 != value) || IsInitializing)
            {
                ca_comptasto17 = value;
                OnPropertyChanged(nameof(CA_ComptaSto17));
            }
        }
    }

    private string ca_comptasto18;
    public string CA_ComptaSto18
    {
        get => ca_comptasto18;
        set
        {
            if ((ca_comptasto18 != value) || IsInitializing)
            {
                ca_comptasto18 = value;
                OnPropertyChanged(nameof(CA_ComptaSto18));
            }
        }
    }

    private string ca_comptasto19;
    public string CA_ComptaSto19
    {
        get => ca_comptasto19;
        set
        {
            if ((ca_comptasto19 != value) || IsInitializing)
            {
                ca_comptasto19 = value;
                OnPropertyChanged(nameof(CA_ComptaSto19));
            }
        }
    }

    private string ca_comptasto20;
    public string CA_ComptaSto20
    {
        get => ca_comptasto20;
        set
        {
            if ((ca_comptasto20 != value) || IsInitializing)
            {
                ca_comptasto20 = value;
                OnPropertyChanged(nameof(CA_ComptaSto20));
            }
        }
    }

    private string ca_comptasto21;
    public string CA_ComptaSto21
    {
        get => ca_comptasto21;
        set
        {
            // Two different values in a row each count: "M1" then "M2" gives two notifications.
            // "M1" then "M1" gives one, or two if IsInitializing is true for the second write.
            if ((ca_comptasto21 != value) || IsInitializing)
            {
                ca_comptasto21 = value;
                OnPropertyChanged(nameof(CA_ComptaSto21));
            }
        }
    }

    private string ca_comptasto22;
    public string CA_ComptaSto22
    {
        get => ca_comptasto22;
        set
        {
            if ((ca_comptasto22 != value) || IsInitializing)
            {
                ca_comptasto22 = value;
                OnPropertyChanged(nameof(CA_ComptaSto22));
            }
        }
    }

    private string ca_comptasto23;
    public string CA_ComptaSto23
    {
        get => ca_comptasto23;
        set
        {
            if ((ca_comptasto23 != value) || IsInitializing)
            {
                ca_comptasto23 = value;
                OnPropertyChanged(nameof(CA_ComptaSto23));
            }
        }
    }

    private string ca_comptasto24;
    public string CA_ComptaSto24
    {
        get => ca_comptasto24;
        set
        {
            if ((ca_comptasto24 != value) || IsInitializing)
            {
                ca_comptasto24 = value;
                OnPropertyChanged(nameof(CA_ComptaSto24));
            }
        }
    }

    private string ca_comptasto25;
    public string CA_ComptaSto25
    {
        get => ca_comptasto25;
        set
        {
            if ((ca_comptasto25 != value) || IsInitializing)
            {
                ca_comptasto25 = value;
                OnPropertyChanged(nameof(CA_ComptaSto25));
            }
        }
    }

    private string ca_comptasto26;
    public string CA_ComptaSto26
    {
        get => ca_comptasto26;
        set
        {
            if ((ca_comptasto26 != value) || IsInitializing)
            {
                ca_comptasto26 = value;
                OnPropertyChanged(nameof(CA_ComptaSto26));
            }
        }
    }

    private string ca_comptasto27;
    public string CA_ComptaSto27
    {
        get => ca_comptasto27;
        set
        {
            if ((ca_comptasto27 != value) || IsInitializing)
            {
                ca_comptasto27 = value;
                OnPropertyChanged(nameof(CA_ComptaSto27));
            }
        }
    }

    /// <summary>
    /// Setters never compare against other properties, so several slots may hold equal strings. For
    /// example, CA_ComptaSto28 and CA_ComptaSto29 can both be "K".
    /// </summary>
    private string ca_comptasto28;
    public string CA_ComptaSto28
    {
        get => ca_comptasto28;
        set
        {
            if ((ca_comptasto28 != value) || IsInitializing)
            {
                ca_comptasto28 = value;
                OnPropertyChanged(nameof(CA_ComptaSto28));
            }
        }
    }

    private string ca_comptasto29;
    public string CA_ComptaSto29
    {
        get => ca_comptasto29;
        set
        {
            if ((ca_comptasto29 != value) || IsInitializing)
            {
                ca_comptasto29 = value;
                OnPropertyChanged(nameof(CA_ComptaSto29));
            }
        }
    }

    private string ca_comptasto30;
    public string CA_ComptaSto30
    {
        get => ca_comptasto30;
        set
        {
            if ((ca_comptasto30 != value) || IsInitializing)
            {
                ca_comptasto30 = value;
                OnPropertyChanged(nameof(CA_ComptaSto30));
            }
        }
    }

    private string ca_comptasto31;
    public string CA_ComptaSto31
    {
        get => ca_comptasto31;
        set
        {
            if ((ca_comptasto31 != value) || IsInitializing)
            {
                ca_comptasto31 = value;
                OnPropertyChanged(nameof(CA_ComptaSto31));
            }
        }
    }

    private string ca_comptasto32;
    public string CA_ComptaSto32
    {
        get => ca_comptasto32;
        set
        {
            if ((ca_comptasto32 != value) || IsInitializing)
            {
                ca_comptasto32 = value;
                OnPropertyChanged(nameof(CA_ComptaSto32));
            }
        }
    }

    private string ca_comptasto33;
    public string CA_ComptaSto33
    {
        get => ca_comptasto33;
        set
        {
            if ((ca_comptasto33 != value) || IsInitializing)
            {
                ca_comptasto33 = value;
                OnPropertyChanged(nameof(CA_ComptaSto33));
            }
        }
    }

    private string ca_comptasto34;
    public string CA_ComptaSto34
    {
        get => ca_comptasto34;
        set
        {
            if ((ca_comptasto34 != value) || IsInitializing)
            {
                ca_comptasto34 = value;
                OnPropertyChanged(nameof(CA_ComptaSto34));
            }
        }
    }

    private string ca_comptasto35;
    public string CA_ComptaSto35
    {
        get => ca_comptasto35;
        set
        {
            // The decision depends only on this field, the incoming value and IsInitializing at
            // that moment. The same assignment can therefore notify or stay silent depending on
            // what was stored before.
            if ((ca_comptasto35 != value) || IsInitializing)
            {
                ca_comptasto35 = value;
                OnPropertyChanged(nameof(CA_ComptaSto35));
            }
        }
    }

    private string ca_comptasto36;
    public string CA_ComptaSto36
    {
        get => ca_comptasto36;
        set
        {
            if ((ca_comptasto36 != value) || IsInitializing)
            {
                ca_comptasto36 = value;
                OnPropertyChanged(nameof(CA_ComptaSto36));
            }
        }
    }

    private string ca_comptasto37;
    public string CA_ComptaSto37
    {
        get => ca_comptasto37;
        set
        {
            if ((ca_comptasto37 != value) || IsInitializing)
            {
                ca_comptasto37 = value;
                OnPropertyChanged(nameof(CA_ComptaSto37));
            }
        }
    }

    private string ca_comptasto38;
    public string CA_ComptaSto38
    {
        get => ca_comptasto38;
        set
        {
            if ((ca_comptasto38 != value) || IsInitializing)
            {
                ca_comptasto38 = value;
                OnPropertyChanged(nameof(CA_ComptaSto38));
            }
        }
    }

    private string ca_comptasto39;
    public string CA_ComptaSto39
    {
        get => ca_comptasto39;
        set
        {
            if ((ca_comptasto39 != value) || IsInitializing)
            {
                ca_comptasto39 = value;
                OnPropertyChanged(nameof(CA_ComptaSto39));
            }
        }
    }

    private string ca_comptasto40;
    public string CA_ComptaSto40
    {
        get => ca_comptasto40;
        set
        {
            if ((ca_comptasto40 != value) || IsInitializing)
            {
                ca_comptasto40 = value;
                OnPropertyChanged(nameof(CA_ComptaSto40));
            }
        }
    }

    private string ca_comptasto41;
    public string CA_ComptaSto41
    {
        get => ca_comptasto41;
        set
        {
            if ((ca_comptasto41 != value) || IsInitializing)
            {
                ca_comptasto41 = value;
                OnPropertyChanged(nameof(CA_ComptaSto41));
            }
        }
    }

    private string ca_comptasto42;
    public string CA_ComptaSto42
    {
        get => ca_comptasto42;
        set
        {
            if ((ca_comptasto42 != value) || IsInitializing)
            {
                ca_comptasto42 = value;
                OnPropertyChanged(nameof(CA_ComptaSto42));
            }
        }
    }

    private string ca_comptasto43;
    public string CA_ComptaSto43
    {
        get => ca_comptasto43;
        set
        {
            // A value that differs only by an invisible character, such as a zero-width space,
            // still counts as a change under this ordinal test.
            if ((ca_comptasto43 != value) || IsInitializing)
            {
                ca_comptasto43 = value;
                OnPropertyChanged(nameof(CA_ComptaSto43));
            }
        }
    }

    private string ca_comptasto44;
    public string CA_ComptaSto44
    {
        get => ca_comptasto44;
        set
        {
            if ((ca_comptasto44 != value) || IsInitializing)
            {
                ca_comptasto44 = value;
                OnPropertyChanged(nameof(CA_ComptaSto44));
            }
        }
    }

    private string ca_comptasto45;
    public string CA_ComptaSto45
    {
        get => ca_comptasto45;
        set
        {
            if ((ca_comptasto45 != value) || IsInitializing)
            {
                ca_comptasto45 = value;
                OnPropertyChanged(nameof(CA_ComptaSto45));
            }
        }
    }

    private string ca_comptasto46;
    public string CA_ComptaSto46
    {
        get => ca_comptasto46;
        set
        {
            if ((ca_comptasto46 != value) || IsInitializing)
            {
                ca_comptasto46 = value;
                OnPropertyChanged(nameof(CA_ComptaSto46));
            }
        }
    }

    private string ca_comptasto47;
    public string CA_ComptaSto47
    {
        get => ca_comptasto47;
        set
        {
            if ((ca_comptasto47 != value) || IsInitializing)
            {
                ca_comptasto47 = value;
                OnPropertyChanged(nameof(CA_ComptaSto47));
            }
        }
    }

    private string ca_comptasto48;
    public string CA_ComptaSto48
    {
        get => ca_comptasto48;
        set
        {
            if ((ca_comptasto48 != value) || IsInitializing)
            {
                ca_comptasto48 = value;
                OnPropertyChanged(nameof(CA_ComptaSto48));
            }
        }
    }

    private string ca_comptasto49;
    public string CA_ComptaSto49
    {
        get => ca_comptasto49;
        set
        {
            if ((ca_comptasto49 != value) || IsInitializing)
            {
                ca_comptasto49 = value;
                OnPropertyChanged(nameof(CA_ComptaSto49));
            }
        }
    }

    /// <summary>
    /// Last property of the last run. With the two earlier runs this makes 150 string properties,
    /// all of which Initialize below assigns again.
    /// </summary>
    private string ca_comptasto50;
    public string CA_ComptaSto50
    {
        get => ca_comptasto50;
        set
        {
            if ((ca_comptasto50 != value) || IsInitializing)
            {
                ca_comptasto50 = value;
                OnPropertyChanged(nameof(CA_ComptaSto50));
            }
        }
    }

    /// <summary>
    /// Replaces the inherited Initialize by writing null to all 150 properties through their
    /// setters rather than their fields, so clearing obeys the same guard. The order is fixed: Ven
    /// 01 to 50, then Ach, then Sto, and any notifications follow that order. A property added to
    /// the class keeps its current value across this call unless a matching line is added here.
    /// </summary>
    public override void Initialize()
    {
        // Trace on a fresh object with IsInitializing false: the field is already null, null !=
        // null is false, and no notification fires. On an object holding "V1", this write notifies
        // once. With IsInitializing true, every one of the 150 lines notifies, giving 150 calls.
        CA_ComptaVen01 = null;
            CA_ComptaVen02 = null;
            CA_ComptaVen03 = null;
            CA_ComptaVen04 = null;
            CA_ComptaVen05 = null;
            CA_ComptaVen06 = null;
            CA_ComptaVen07 = null;
            CA_ComptaVen08 = null;
            CA_ComptaVen09 = null;
            CA_ComptaVen10 = null;
            CA_ComptaVen11 = null;
            CA_ComptaVen12 = null;
            CA_ComptaVen13 = null;
            CA_ComptaVen14 = null;
            CA_ComptaVen15 = null;
            CA_ComptaVen16 = null;
            CA_ComptaVen17 = null;
            CA_ComptaVen18 = null;
            CA_ComptaVen19 = null;
            CA_ComptaVen20 = null;
            CA_ComptaVen21 = null;
            CA_ComptaVen22 = null;
            CA_ComptaVen23 = null;
            CA_ComptaVen24 = null;
            CA_ComptaVen25 = null;
            CA_ComptaVen26 = null;
            CA_ComptaVen27 = null;
            CA_ComptaVen28 = null;
            CA_ComptaVen29 = null;
            CA_ComptaVen30 = null;
            CA_ComptaVen31 = null;
            CA_ComptaVen32 = null;
            CA_ComptaVen33 = null;
            CA_ComptaVen34 = null;
            CA_ComptaVen35 = null;
            CA_ComptaVen36 = null;
            CA_ComptaVen37 = null;
            CA_ComptaVen38 = null;
            CA_ComptaVen39 = null;
            CA_ComptaVen40 = null;
            CA_ComptaVen41 = null;
            CA_ComptaVen42 = null;
            CA_ComptaVen43 = null;
            CA_ComptaVen44 = null;
            CA_ComptaVen45 = null;
            CA_ComptaVen46 = null;
            CA_ComptaVen47 = null;
            CA_ComptaVen48 = null;
            CA_ComptaVen49 = null;
            CA_ComptaVen50 = null;
            // Ach slots are cleared only after all fifty Ven slots. A handler reacting to a Ven
            // notification still sees the Ach and Sto slots with their previous values at that
            // point.
            CA_ComptaAch01 = null;
            CA_ComptaAch02 = null;
            CA_ComptaAch03 = null;
            CA_ComptaAch04 = null;
            CA_ComptaAch05 = null;
            CA_ComptaAch06 = null;
            CA_ComptaAch07 = null;
            CA_ComptaAch08 = null;
            CA_ComptaAch09 = null;
            CA_ComptaAch10 = null;
            CA_ComptaAch11 = null;
            CA_ComptaAch12 = null;
            CA_ComptaAch13 = null;
            CA_ComptaAch14 = null;
            CA_ComptaAch15 = null;
            CA_ComptaAch16 = null;
            CA_ComptaAch17 = null;
            CA_ComptaAch18 = null;
            CA_ComptaAch19 = null;
            CA_ComptaAch20 = null;
            CA_ComptaAch21 = null;
            CA_ComptaAch22 = null;
            CA_ComptaAch23 = null;
            CA_ComptaAch24 = null;
            CA_ComptaAch25 = null;
            CA_ComptaAch26 = null;
            CA_ComptaAch27 = null;
            CA_ComptaAch28 = null;
            CA_ComptaAch29 = null;
            CA_ComptaAch30 = null;
            CA_ComptaAch31 = null;
            CA_ComptaAch32 = null;
            CA_ComptaAch33 = null;
            CA_ComptaAch34 = null;
            CA_ComptaAch35 = null;
            CA_ComptaAch36 = null;
            CA_ComptaAch37 = null;
            CA_ComptaAch38 = null;
            CA_ComptaAch39 = null;
            CA_ComptaAch40 = null;
            CA_ComptaAch41 = null;
            CA_ComptaAch42 = null;
            CA_ComptaAch43 = null;
            CA_ComptaAch44 = null;
            CA_ComptaAch45 = null;
            CA_ComptaAch46 = null;
            CA_ComptaAch47 = null;
            CA_ComptaAch48 = null;
            CA_ComptaAch49 = null;
            CA_ComptaAch50 = null;
            // Sto slots come last. By the time the first Sto notification fires, every Ven and Ach
            // slot already reads null.
            CA_ComptaSto01 = null;
            CA_ComptaSto02 = null;
            CA_ComptaSto03 = null;
            CA_ComptaSto04 = null;
            CA_ComptaSto05 = null;
            CA_ComptaSto06 = null;
            CA_ComptaSto07 = null;
            CA_ComptaSto08 = null;
            CA_ComptaSto09 = null;
            CA_ComptaSto10 = null;
            CA_ComptaSto11 = null;
            CA_ComptaSto12 = null;
            CA_ComptaSto13 = null;
            CA_ComptaSto14 = null;
            CA_ComptaSto15 = null;
            CA_ComptaSto16 = null;
            CA_ComptaSto17 = null;
            CA_ComptaSto18 = null;
            CA_ComptaSto19 = null;
            CA_ComptaSto20 = null;
            CA_ComptaSto21 = null;
            CA_ComptaSto22 = null;
            CA_ComptaSto23 = null;
            CA_ComptaSto24 = null;
            CA_ComptaSto25 = null;
            CA_ComptaSto26 = null;
            CA_ComptaSto27 = null;
            CA_ComptaSto28 = null;
            CA_ComptaSto29 = null;
            CA_ComptaSto30 = null;
            CA_ComptaSto31 = null;
            CA_ComptaSto32 = null;
            CA_ComptaSto33 = null;
            CA_ComptaSto34 = null;
            CA_ComptaSto35 = null;
            CA_ComptaSto36 = null;
            CA_ComptaSto37 = null;
            CA_ComptaSto38 = null;
            CA_ComptaSto39 = null;
            CA_ComptaSto40 = null;
            CA_ComptaSto41 = null;
            CA_ComptaSto42 = null;
            CA_ComptaSto43 = null;
            CA_ComptaSto44 = null;
            CA_ComptaSto45 = null;
            CA_ComptaSto46 = null;
            CA_ComptaSto47 = null;
            CA_ComptaSto48 = null;
            CA_ComptaSto49 = null;
            // After this final write every property reads null. The method itself writes only
            // these 150 properties and returns nothing that reports how many notifications fired.
            CA_ComptaSto50 = null;
        }
}
