/*
 * Holds one record of one hundred fifty nullable string slots, in three blocks of fifty numbered
 * 01 to 50. Each slot is exposed through a property whose setter stores the value and reports the
 * change by name. Every setter follows the same rule: it writes and calls OnPropertyChanged only
 * when the new string differs from the stored one, or when the inherited IsInitializing flag reads
 * true. Initialize overrides the base member and pushes null through all one hundred fifty setters
 * in block order, so it clears the record and, depending on the flag, also raises change
 * notifications. State lives only in the private fields; the base class supplies the flag and the
 * notification call.
 */
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal and usable only from code in
    /// the same assembly. String fields default to null in C#, so every slot reads null until
    /// something assigns it.
    /// </summary>
    class P_CATCOMPTA : SageObjectV1
    {
        /// <summary>
        /// Backing field for CA_ComptaVen01. The fifty ca_comptaven fields run from 01 to 50 with
        /// two-digit numbers and no gaps. Each is paired with the property that has the same text
        /// in its own casing, e.g. ca_comptaven07 behind CA_ComptaVen07.
        /// </summary>
        private string  ca_comptaven01;

        private string  ca_comptaven02;

        private string  ca_comptaven03;

        private string  ca_comptaven04;

        private string  ca_comptaven05;

        private string  ca_comptaven06;

        private string  ca_comptaven07;

        private string  ca_comptaven08;

        private string  ca_comptaven09;

        private string  ca_comptaven10;

        private string  ca_comptaven11;

        private string  ca_comptaven12;

        private string  ca_comptaven13;

        private string  ca_comptaven14;

        private string  ca_comptaven15;

        private string  ca_comptaven16;

        private string  ca_comptaven17;

        private string  ca_comptaven18;

        private string  ca_comptaven19;

        private string  ca_comptaven20;

        private string  ca_comptaven21;

        private string  ca_comptaven22;

        private string  ca_comptaven23;

        private string  ca_comptaven24;

        private string  ca_comptaven25;

        private string  ca_comptaven26;

        private string  ca_comptaven27;

        private string  ca_comptaven28;

        private string  ca_comptaven29;

        private string  ca_comptaven30;

        private string  ca_comptaven31;

        private string  ca_comptaven32;

        private string  ca_comptaven33;

        private string  ca_comptaven34;

        private string  ca_comptaven35;

        private string  ca_comptaven36;

        private string  ca_comptaven37;

        private string  ca_comptaven38;

        private string  ca_comptaven39;

        private string  ca_comptaven40;

        private string  ca_comptaven41;

        private string  ca_comptaven42;

        private string  ca_comptaven43;

        private string  ca_comptaven44;

        private string  ca_comptaven45;

        private string  ca_comptaven46;

        private string  ca_comptaven47;

        private string  ca_comptaven48;

        private string  ca_comptaven49;

        /// <summary>
        /// Last field of the first block. The next field starts the second block at 01 again, so
        /// numbering restarts in each block instead of running from 1 to 150.
        /// </summary>
        private string  ca_comptaven50;

        /// <summary>
        /// Second block of fifty backing fields, with the same layout and pairing rule as the
        /// first: ca_comptaach01 sits behind CA_ComptaAch01, and so on up to 50.
        /// </summary>
        private string  ca_comptaach01;

        private string  ca_comptaach02;

        private string  ca_comptaach03;

        private string  ca_comptaach04;

        private string  ca_comptaach05;

        private string  ca_comptaach06;

        private string  ca_comptaach07;

        private string  ca_comptaach08;

        private string  ca_comptaach09;

        private string  ca_comptaach10;

        private string  ca_comptaach11;

        private string  ca_comptaach12;

        private string  ca_comptaach13;

        private string  ca_comptaach14;

        private string  ca_comptaach15;

        private string  ca_comptaach16;

        private string  ca_comptaach17;

        private string  ca_comptaach18;

        private string  ca_comptaach19;

        private string  ca_comptaach20;

        private string  ca_comptaach21;

        private string  ca_comptaach22;

        private string  ca_comptaach23;

        private string  ca_comptaach24;

        private string  ca_comptaach25;

        private string  ca_comptaach26;

        private string  ca_comptaach27;

        private string  ca_comptaach28;

        private string  ca_comptaach29;

        private string  ca_comptaach30;

        private string  ca_comptaach31;

        private string  ca_comptaach32;

        private string  ca_comptaach33;

        private string  ca_comptaach34;

        private string  ca_comptaach35;

        private string  ca_comptaach36;

        private string  ca_comptaach37;

        private string  ca_comptaach38;

        private string  ca_comptaach39;

        private string  ca_comptaach40;

        private string  ca_comptaach41;

        private string  ca_comptaach42;

        private string  ca_comptaach43;

        private string  ca_comptaach44;

        private string  ca_comptaach45;

        private string  ca_comptaach46;

        private string  ca_comptaach47;

        private string  ca_comptaach48;

        private string  ca_comptaach49;

        private string  ca_comptaach50;

        /// <summary>
        /// Third block of fifty, paired with the CA_ComptaSto properties. With the two blocks
        /// above, the class holds exactly one hundred fifty string fields and no other state of its
        /// own.
        /// </summary>
        private string  ca_comptasto01;

        private string  ca_comptasto02;

        private string  ca_comptasto03;

        private string  ca_comptasto04;

        private string  ca_comptasto05;

        private string  ca_comptasto06;

        private string  ca_comptasto07;

        private string  ca_comptasto08;

        private string  ca_comptasto09;

        private string  ca_comptasto10;

        private string  ca_comptasto11;

        private string  ca_comptasto12;

        private string  ca_comptasto13;

        private string  ca_comptasto14;

        private string  ca_comptasto15;

        private string  ca_comptasto16;

        private string  ca_comptasto17;

        private string  ca_comptasto18;

        private string  ca_comptasto19;

        private string  ca_comptasto20;

        private string  ca_comptasto21;

        private string  ca_comptasto22;

        private string  ca_comptasto23;

        private string  ca_comptasto24;

        private string  ca_comptasto25;

        private string  ca_comptasto26;

        private string  ca_comptasto27;

        private string  ca_comptasto28;

        private string  ca_comptasto29;

        private string  ca_comptasto30;

        private string  ca_comptasto31;

        private string  ca_comptasto32;

        private string  ca_comptasto33;

        private string  ca_comptasto34;

        private string  ca_comptasto35;

        private string  ca_comptasto36;

        private string  ca_comptasto37;

        private string  ca_comptasto38;

        private string  ca_comptasto39;

        private string  ca_comptasto40;

        private string  ca_comptasto41;

        private string  ca_comptasto42;

        private string  ca_comptasto43;

        private string  ca_comptasto44;

        private string  ca_comptasto45;

        private string  ca_comptasto46;

        private string  ca_comptasto47;

        private string  ca_comptasto48;

        private string  ca_comptasto49;

        /// <summary>
        /// Final backing field. Any field added after it needs a matching property and a matching
        /// null assignment in Initialize, or Initialize will leave it holding its old value.
        /// </summary>
        private string  ca_comptasto50;

        /// <summary>
        /// First of one hundred fifty properties built on one pattern. The getter returns the field
        /// as stored, and the setter guards the write with a change test, so listeners hear only
        /// about real changes unless the initialization flag is set.
        /// </summary>
        public  string CA_ComptaVen01
        {
            // Returns the stored reference with no defaulting, so a property never assigned, or
            // cleared by Initialize, reads null rather than an empty string.
            get { return ca_comptaven01; }
            set
            {
                // The != operator on two strings compares their characters ordinally and
                // case-sensitively, and treats null as equal only to null. Example: with "A1"
                // stored, a new "A1" gives false, so the write runs only if IsInitializing reads
                // true; a new "a1" gives true and the write runs.
                if (ca_comptaven01 != value || IsInitializing == true)

                {
                    // The field is written before the notification, so any handler that reads
                    // CA_ComptaVen01 in response sees the new value, not the old one.
                    ca_comptaven01 = value;
                    // The name passed here is a plain literal that must stay character for
                    // character equal to the property name. Otherwise a listener matching on names
                    // would react to the wrong property or to none.
                    OnPropertyChanged("CA_ComptaVen01");
                }
            }
        }

        public  string CA_ComptaVen02
        {
            get { return ca_comptaven02; }
            set
            {
                // Null and the empty string count as different here. With null stored and ""
                // assigned, != is true, so the field becomes "" and CA_ComptaVen02 is announced;
                // assigning "" again then does nothing unless IsInitializing reads true.
                if (ca_comptaven02 != value || IsInitializing == true)

                {
                    ca_comptaven02 = value;
                    OnPropertyChanged("CA_ComptaVen02");
                }
            }
        }

        public  string CA_ComptaVen03
        {
            get { return ca_comptaven03; }
            set
            {
                if (ca_comptaven03 != value || IsInitializing == true)

                {
                    ca_comptaven03 = value;
                    OnPropertyChanged("CA_ComptaVen03");
                }
            }
        }

        public  string CA_ComptaVen04
        {
            get { return ca_comptaven04; }
            set
            {
                // The || operator short-circuits: when the values differ, IsInitializing is not
                // read at all. The flag therefore matters only for same-value assignments, where
                // it forces a write and a notification that would otherwise be skipped.
                if (ca_comptaven04 != value || IsInitializing == true)

                {
                    ca_comptaven04 = value;
                    OnPropertyChanged("CA_ComptaVen04");
                }
            }
        }

        public  string CA_ComptaVen05
        {
            get { return ca_comptaven05; }
            set
            {
                if (ca_comptaven05 != value || IsInitializing == true)

                {
                    ca_comptaven05 = value;
                    OnPropertyChanged("CA_ComptaVen05");
                }
            }
        }

        public  string CA_ComptaVen06
        {
            get { return ca_comptaven06; }
            set
            {
                if (ca_comptaven06 != value || IsInitializing == true)

                {
                    ca_comptaven06 = value;
                    OnPropertyChanged("CA_ComptaVen06");
                }
            }
        }

        public  string CA_ComptaVen07
        {
            get { return ca_comptaven07; }
            set
            {
                if (ca_comptaven07 != value || IsInitializing == true)

                {
                    ca_comptaven07 = value;
                    OnPropertyChanged("CA_ComptaVen07");
                }
            }
        }

        public  string CA_ComptaVen08
        {
            get { return ca_comptaven08; }
            set
            {
                // With IsInitializing true, assigning the value already stored still runs both
                // statements. With "K" stored and "K" assigned, the result is a redundant write
                // and one OnPropertyChanged("CA_ComptaVen08") call.
                if (ca_comptaven08 != value || IsInitializing == true)

                {
                    ca_comptaven08 = value;
                    OnPropertyChanged("CA_ComptaVen08");
                }
            }
        }

        public  string CA_ComptaVen09
        {
            get { return ca_comptaven09; }
            set
            {
                if (ca_comptaven09 != value || IsInitializing == true)

                {
                    ca_comptaven09 = value;
                    OnPropertyChanged("CA_ComptaVen09");
                }
            }
        }

        public  string CA_ComptaVen10
        {
            get { return ca_comptaven10; }
            set
            {
                if (ca_comptaven10 != value || IsInitializing == true)

                {
                    ca_comptaven10 = value;
                    OnPropertyChanged("CA_ComptaVen10");
                }
            }
        }

        public  string CA_ComptaVen11
        {
            get { return ca_comptaven11; }
            set
            {
                // No setter trims, limits length or checks format. "12 " with a trailing space
                // differs from "12", so replacing one with the other is stored and reported as a
                // change.
                if (ca_comptaven11 != value || IsInitializing == true)

                {
                    ca_comptaven11 = value;
                    OnPropertyChanged("CA_ComptaVen11");
                }
            }
        }

        public  string CA_ComptaVen12
        {
            get { return ca_comptaven12; }
            set
            {
                if (ca_comptaven12 != value || IsInitializing == true)

                {
                    ca_comptaven12 = value;
                    OnPropertyChanged("CA_ComptaVen12");
                }
            }
        }

        public  string CA_ComptaVen13
        {
            get { return ca_comptaven13; }
            set
            {
                if (ca_comptaven13 != value || IsInitializing == true)

                {
                    ca_comptaven13 = value;
                    OnPropertyChanged("CA_ComptaVen13");
                }
            }
        }

        public  string CA_ComptaVen14
        {
            get { return ca_comptaven14; }
            set
            {
                if (ca_comptaven14 != value || IsInitializing == true)

                {
                    ca_comptaven14 = value;
                    OnPropertyChanged("CA_ComptaVen14");
                }
            }
        }

        public  string CA_ComptaVen15
        {
            get { return ca_comptaven15; }
            set
            {
                // A handler that sets CA_ComptaVen15 back to the value just stored does not loop,
                // because the field already matches and the test is false. With IsInitializing
                // true, each such assignment would raise a further notification.
                if (ca_comptaven15 != value || IsInitializing == true)

                {
                    ca_comptaven15 = value;
                    OnPropertyChanged("CA_ComptaVen15");
                }
            }
        }

        public  string CA_ComptaVen16
        {
            get { return ca_comptaven16; }
            set
            {
                if (ca_comptaven16 != value || IsInitializing == true)

                {
                    ca_comptaven16 = value;
                    OnPropertyChanged("CA_ComptaVen16");
                }
            }
        }

        public  string CA_ComptaVen17
        {
            get { return ca_comptaven17; }
            set
            {
                if (ca_comptaven17 != value || IsInitializing == true)

                {
                    ca_comptaven17 = value;
                    OnPropertyChanged("CA_ComptaVen17");
                }
            }
        }

        public  string CA_ComptaVen18
        {
            get { return ca_comptaven18; }
            set
            {
                if (ca_comptaven18 != value || IsInitializing == true)

                {
                    ca_comptaven18 = value;
                    OnPropertyChanged("CA_ComptaVen18");
                }
            }
        }

        public  string CA_ComptaVen19
        {
            get { return ca_comptaven19; }
            set
            {
                if (ca_comptaven19 != value || IsInitializing == true)

                {
                    ca_comptaven19 = value;
                    // Because the field is written first, an exception thrown out of
                    // OnPropertyChanged leaves CA_ComptaVen19 already holding the new value, even
                    // though the assignment statement did not complete.
                    OnPropertyChanged("CA_ComptaVen19");
                }
            }
        }

        public  string CA_ComptaVen20
        {
            get { return ca_comptaven20; }
            set
            {
                if (ca_comptaven20 != value || IsInitializing == true)

                {
                    ca_comptaven20 = value;
                    OnPropertyChanged("CA_ComptaVen20");
                }
            }
        }

        public  string CA_ComptaVen21
        {
            get { return ca_comptaven21; }
            set
            {
                if (ca_comptaven21 != value || IsInitializing == true)

                {
                    ca_comptaven21 = value;
                    OnPropertyChanged("CA_ComptaVen21");
                }
            }
        }

        public  string CA_ComptaVen22
        {
            get { return ca_comptaven22; }
            set
            {
                if (ca_comptaven22 != value || IsInitializing == true)

                {
                    ca_comptaven22 = value;
                    OnPropertyChanged("CA_ComptaVen22");
                }
            }
        }

        public  string CA_ComptaVen23
        {
            get { return ca_comptaven23; }
            set
            {
                if (ca_comptaven23 != value || IsInitializing == true)

                {
                    ca_comptaven23 = value;
                    OnPropertyChanged("CA_ComptaVen23");
                }
            }
        }

        public  string CA_ComptaVen24
        {
            get { return ca_comptaven24; }
            set
            {
                if (ca_comptaven24 != value || IsInitializing == true)

                {
                    ca_comptaven24 = value;
                    OnPropertyChanged("CA_ComptaVen24");
                }
            }
        }

        public  string CA_ComptaVen25
        {
            get { return ca_comptaven25; }
            set
            {
                if (ca_comptaven25 != value || IsInitializing == true)

                {
                    ca_comptaven25 = value;
                    OnPropertyChanged("CA_ComptaVen25");
                }
            }
        }

        public  string CA_ComptaVen26
        {
            get { return ca_comptaven26; }
            set
            {
                if (ca_comptaven26 != value || IsInitializing == true)

                {
                    ca_comptaven26 = value;
                    OnPropertyChanged("CA_ComptaVen26");
                }
            }
        }

        public  string CA_ComptaVen27
        {
            get { return ca_comptaven27; }
            set
            {
                if (ca_comptaven27 != value || IsInitializing == true)

                {
                    ca_comptaven27 = value;
                    OnPropertyChanged("CA_ComptaVen27");
                }
            }
        }

        public  string CA_ComptaVen28
        {
            get { return ca_comptaven28; }
            set
            {
                if (ca_comptaven28 != value || IsInitializing == true)

                {
                    ca_comptaven28 = value;
                    OnPropertyChanged("CA_ComptaVen28");
                }
            }
        }

        /// <summary>
        /// Each setter touches only its own field: assigning CA_ComptaVen29 never changes or
        /// announces any other slot. Updating several slots means one setter call and at most one
        /// notification per slot.
        /// </summary>
        public  string CA_ComptaVen29
        {
            get { return ca_comptaven29; }
            set
            {
                if (ca_comptaven29 != value || IsInitializing == true)

                {
                    ca_comptaven29 = value;
                    OnPropertyChanged("CA_ComptaVen29");
                }
            }
        }

        public  string CA_ComptaVen30
        {
            get { return ca_comptaven30; }
            set
            {
                if (ca_comptaven30 != value || IsInitializing == true)

                {
                    ca_comptaven30 = value;
                    OnPropertyChanged("CA_ComptaVen30");
                }
            }
        }

        public  string CA_ComptaVen31
        {
            get { return ca_comptaven31; }
            set
            {
                if (ca_comptaven31 != value || IsInitializing == true)

                {
                    ca_comptaven31 = value;
                    OnPropertyChanged("CA_ComptaVen31");
                }
            }
        }

        public  string CA_ComptaVen32
        {
            get { return ca_comptaven32; }
            set
            {
                if (ca_comptaven32 != value || IsInitializing == true)

                {
                    ca_comptaven32 = value;
                    OnPropertyChanged("CA_ComptaVen32");
                }
            }
        }

        public  string CA_ComptaVen33
        {
            get { return ca_comptaven33; }
            set
            {
                if (ca_comptaven33 != value || IsInitializing == true)

                {
                    ca_comptaven33 = value;
                    OnPropertyChanged("CA_ComptaVen33");
                }
            }
        }

        public  string CA_ComptaVen34
        {
            get { return ca_comptaven34; }
            set
            {
                if (ca_comptaven34 != value || IsInitializing == true)

                {
                    ca_comptaven34 = value;
                    OnPropertyChanged("CA_ComptaVen34");
                }
            }
        }

        public  string CA_ComptaVen35
        {
            get { return ca_comptaven35; }
            set
            {
                if (ca_comptaven35 != value || IsInitializing == true)

                {
                    ca_comptaven35 = value;
                    OnPropertyChanged("CA_ComptaVen35");
                }
            }
        }

        public  string CA_ComptaVen36
        {
            get { return ca_comptaven36; }
            set
            {
                if (ca_comptaven36 != value || IsInitializing == true)

                {
                    // Sequence with IsInitializing false: set "P" on a null slot (one
                    // notification), set "P" again (none), set null (one), set null again (none).
                    // That gives two notifications from four assignments.
                    ca_comptaven36 = value;
                    OnPropertyChanged("CA_ComptaVen36");
                }
            }
        }

        public  string CA_ComptaVen37
        {
            get { return ca_comptaven37; }
            set
            {
                if (ca_comptaven37 != value || IsInitializing == true)

                {
                    ca_comptaven37 = value;
                    OnPropertyChanged("CA_ComptaVen37");
                }
            }
        }

        public  string CA_ComptaVen38
        {
            get { return ca_comptaven38; }
            set
            {
                if (ca_comptaven38 != value || IsInitializing == true)

                {
                    ca_comptaven38 = value;
                    OnPropertyChanged("CA_ComptaVen38");
                }
            }
        }

        public  string CA_ComptaVen39
        {
            get { return ca_comptaven39; }
            set
            {
                if (ca_comptaven39 != value || IsInitializing == true)

                {
                    ca_comptaven39 = value;
                    OnPropertyChanged("CA_ComptaVen39");
                }
            }
        }

        public  string CA_ComptaVen40
        {
            get { return ca_comptaven40; }
            set
            {
                if (ca_comptaven40 != value || IsInitializing == true)

                {
                    ca_comptaven40 = value;
                    OnPropertyChanged("CA_ComptaVen40");
                }
            }
        }

        public  string CA_ComptaVen41
        {
            get { return ca_comptaven41; }
            set
            {
                if (ca_comptaven41 != value || IsInitializing == true)

                {
                    ca_comptaven41 = value;
                    OnPropertyChanged("CA_ComptaVen41");
                }
            }
        }

        public  string CA_ComptaVen42
        {
            get { return ca_comptaven42; }
            set
            {
                if (ca_comptaven42 != value || IsInitializing == true)

                {
                    ca_comptaven42 = value;
                    OnPropertyChanged("CA_ComptaVen42");
                }
            }
        }

        public  string CA_ComptaVen43
        {
            get { return ca_comptaven43; }
            set
            {
                if (ca_comptaven43 != value || IsInitializing == true)

                {
                    ca_comptaven43 = value;
                    OnPropertyChanged("CA_ComptaVen43");
                }
            }
        }

        public  string CA_ComptaVen44
        {
            get { return ca_comptaven44; }
            set
            {
                if (ca_comptaven44 != value || IsInitializing == true)

                {
                    ca_comptaven44 = value;
                    OnPropertyChanged("CA_ComptaVen44");
                }
            }
        }

        public  string CA_ComptaVen45
        {
            get { return ca_comptaven45; }
            set
            {
                if (ca_comptaven45 != value || IsInitializing == true)

                {
                    ca_comptaven45 = value;
                    OnPropertyChanged("CA_ComptaVen45");
                }
            }
        }

        public  string CA_ComptaVen46
        {
            get { return ca_comptaven46; }
            set
            {
                if (ca_comptaven46 != value || IsInitializing == true)

                {
                    ca_comptaven46 = value;
                    OnPropertyChanged("CA_ComptaVen46");
                }
            }
        }

        public  string CA_ComptaVen47
        {
            get { return ca_comptaven47; }
            set
            {
                if (ca_comptaven47 != value || IsInitializing == true)

                {
                    ca_comptaven47 = value;
                    OnPropertyChanged("CA_ComptaVen47");
                }
            }
        }

        public  string CA_ComptaVen48
        {
            get { return ca_comptaven48; }
            set
            {
                if (ca_comptaven48 != value || IsInitializing == true)

                {
                    ca_comptaven48 = value;
                    OnPropertyChanged("CA_ComptaVen48");
                }
            }
        }

        public  string CA_ComptaVen49
        {
            get { return ca_comptaven49; }
            set
            {
                if (ca_comptaven49 != value || IsInitializing == true)

                {
                    ca_comptaven49 = value;
                    OnPropertyChanged("CA_ComptaVen49");
                }
            }
        }

        /// <summary>
        /// Last property of the first block, reading ca_comptaven50 and announcing
        /// "CA_ComptaVen50". A slip between neighbouring slots, such as reading ca_comptaven49
        /// here, would still compile but would cross-wire two slots, so field, property and literal
        /// must move together.
        /// </summary>
        public  string CA_ComptaVen50
        {
            get { return ca_comptaven50; }
            set
            {
                if (ca_comptaven50 != value || IsInitializing == true)

                {
                    ca_comptaven50 = value;
                    OnPropertyChanged("CA_ComptaVen50");
                }
            }
        }

        /// <summary>
        /// Second block of fifty properties, CA_ComptaAch01 to CA_ComptaAch50. It uses the same
        /// getter, change test, write-then-notify order and literal-name rule as the first block.
        /// </summary>
        public  string CA_ComptaAch01
        {
            get { return ca_comptaach01; }
            set
            {
                if (ca_comptaach01 != value || IsInitializing == true)

                {
                    ca_comptaach01 = value;
                    // The literal "CA_ComptaAch01" shares its number with CA_ComptaVen01 and
                    // CA_ComptaSto01. A listener that keys on the number alone cannot tell the
                    // blocks apart and must match the full name.
                    OnPropertyChanged("CA_ComptaAch01");
                }
            }
        }

        public  string CA_ComptaAch02
        {
            get { return ca_comptaach02; }
            set
            {
                if (ca_comptaach02 != value || IsInitializing == true)

                {
                    ca_comptaach02 = value;
                    OnPropertyChanged("CA_ComptaAch02");
                }
            }
        }

        public  string CA_ComptaAch03
        {
            get { return ca_comptaach03; }
            set
            {
                if (ca_comptaach03 != value || IsInitializing == true)

                {
                    ca_comptaach03 = value;
                    OnPropertyChanged("CA_ComptaAch03");
                }
            }
        }

        public  string CA_ComptaAch04
        {
            get { return ca_comptaach04; }
            set
            {
                if (ca_comptaach04 != value || IsInitializing == true)

                {
                    ca_comptaach04 = value;
                    OnPropertyChanged("CA_ComptaAch04");
                }
            }
        }

        public  string CA_ComptaAch05
        {
            get { return ca_comptaach05; }
            set
            {
                if (ca_comptaach05 != value || IsInitializing == true)

                {
                    ca_comptaach05 = value;
                    OnPropertyChanged("CA_ComptaAch05");
                }
            }
        }

        public  string CA_ComptaAch06
        {
            get { return ca_comptaach06; }
            set
            {
                if (ca_comptaach06 != value || IsInitializing == true)

                {
                    ca_comptaach06 = value;
                    OnPropertyChanged("CA_ComptaAch06");
                }
            }
        }

        public  string CA_ComptaAch07
        {
            get { return ca_comptaach07; }
            set
            {
                if (ca_comptaach07 != value || IsInitializing == true)

                {
                    ca_comptaach07 = value;
                    OnPropertyChanged("CA_ComptaAch07");
                }
            }
        }

        public  string CA_ComptaAch08
        {
            get { return ca_comptaach08; }
            set
            {
                if (ca_comptaach08 != value || IsInitializing == true)

                {
                    ca_comptaach08 = value;
                    OnPropertyChanged("CA_ComptaAch08");
                }
            }
        }

        public  string CA_ComptaAch09
        {
            get { return ca_comptaach09; }
            set
            {
                if (ca_comptaach09 != value || IsInitializing == true)

                {
                    ca_comptaach09 = value;
                    OnPropertyChanged("CA_ComptaAch09");
                }
            }
        }

        public  string CA_ComptaAch10
        {
            get { return ca_comptaach10; }
            set
            {
                if (ca_comptaach10 != value || IsInitializing == true)

                {
                    ca_comptaach10 = value;
                    OnPropertyChanged("CA_ComptaAch10");
                }
            }
        }

        public  string CA_ComptaAch11
        {
            get { return ca_comptaach11; }
            set
            {
                if (ca_comptaach11 != value || IsInitializing == true)

                {
                    ca_comptaach11 = value;
                    OnPropertyChanged("CA_ComptaAch11");
                }
            }
        }

        public  string CA_ComptaAch12
        {
            get { return ca_comptaach12; }
            set
            {
                if (ca_comptaach12 != value || IsInitializing == true)

                {
                    ca_comptaach12 = value;
                    OnPropertyChanged("CA_ComptaAch12");
                }
            }
        }

        public  string CA_ComptaAch13
        {
            get { return ca_comptaach13; }
            set
            {
                if (ca_comptaach13 != value || IsInitializing == true)

                {
                    ca_comptaach13 = value;
                    OnPropertyChanged("CA_ComptaAch13");
                }
            }
        }

        public  string CA_ComptaAch14
        {
            get { return ca_comptaach14; }
            set
            {
                if (ca_comptaach14 != value || IsInitializing == true)

                {
                    ca_comptaach14 = value;
                    OnPropertyChanged("CA_ComptaAch14");
                }
            }
        }

        public  string CA_ComptaAch15
        {
            get { return ca_comptaach15; }
            set
            {
                if (ca_comptaach15 != value || IsInitializing == true)

                {
                    ca_comptaach15 = value;
                    OnPropertyChanged("CA_ComptaAch15");
                }
            }
        }

        public  string CA_ComptaAch16
        {
            get { return ca_comptaach16; }
            set
            {
                if (ca_comptaach16 != value || IsInitializing == true)

                {
                    ca_comptaach16 = value;
                    OnPropertyChanged("CA_ComptaAch16");
                }
            }
        }

        public  string CA_ComptaAch17
        {
            get { return ca_comptaach17; }
            set
            {
                if (ca_comptaach17 != value || IsInitializing == true)

                {
                    ca_comptaach17 = value;
                    OnPropertyChanged("CA_ComptaAch17");
                }
            }
        }

        public  string CA_ComptaAch18
        {
            get { return ca_comptaach18; }
            set
            {
                if (ca_comptaach18 != value || IsInitializing == true)

                {
                    ca_comptaach18 = value;
                    OnPropertyChanged("CA_ComptaAch18");
                }
            }
        }

        public  string CA_ComptaAch19
        {
            get { return ca_comptaach19; }
            set
            {
                if (ca_comptaach19 != value || IsInitializing == true)

                {
                    ca_comptaach19 = value;
                    OnPropertyChanged("CA_ComptaAch19");
                }
            }
        }

        public  string CA_ComptaAch20
        {
            get { return ca_comptaach20; }
            set
            {
                if (ca_comptaach20 != value || IsInitializing == true)

                {
                    ca_comptaach20 = value;
                    OnPropertyChanged("CA_ComptaAch20");
                }
            }
        }

        public  string CA_ComptaAch21
        {
            get { return ca_comptaach21; }
            set
            {
                if (ca_comptaach21 != value || IsInitializing == true)

                {
                    ca_comptaach21 = value;
                    OnPropertyChanged("CA_ComptaAch21");
                }
            }
        }

        public  string CA_ComptaAch22
        {
            get { return ca_comptaach22; }
            set
            {
                if (ca_comptaach22 != value || IsInitializing == true)

                {
                    ca_comptaach22 = value;
                    OnPropertyChanged("CA_ComptaAch22");
                }
            }
        }

        public  string CA_ComptaAch23
        {
            get { return ca_comptaach23; }
            set
            {
                if (ca_comptaach23 != value || IsInitializing == true)

                {
                    ca_comptaach23 = value;
                    OnPropertyChanged("CA_ComptaAch23");
                }
            }
        }

        public  string CA_ComptaAch24
        {
            get { return ca_comptaach24; }
            set
            {
                if (ca_comptaach24 != value || IsInitializing == true)

                {
                    ca_comptaach24 = value;
                    OnPropertyChanged("CA_ComptaAch24");
                }
            }
        }

        public  string CA_ComptaAch25
        {
            get { return ca_comptaach25; }
            set
            {
                if (ca_comptaach25 != value || IsInitializing == true)

                {
                    ca_comptaach25 = value;
                    OnPropertyChanged("CA_ComptaAch25");
                }
            }
        }

        public  string CA_ComptaAch26
        {
            get { return ca_comptaach26; }
            set
            {
                if (ca_comptaach26 != value || IsInitializing == true)

                {
                    ca_comptaach26 = value;
                    OnPropertyChanged("CA_ComptaAch26");
                }
            }
        }

        public  string CA_ComptaAch27
        {
            get { return ca_comptaach27; }
            set
            {
                if (ca_comptaach27 != value || IsInitializing == true)

                {
                    ca_comptaach27 = value;
                    OnPropertyChanged("CA_ComptaAch27");
                }
            }
        }

        public  string CA_ComptaAch28
        {
            get { return ca_comptaach28; }
            set
            {
                if (ca_comptaach28 != value || IsInitializing == true)

                {
                    ca_comptaach28 = value;
                    OnPropertyChanged("CA_ComptaAch28");
                }
            }
        }

        public  string CA_ComptaAch29
        {
            get { return ca_comptaach29; }
            set
            {
                if (ca_comptaach29 != value || IsInitializing == true)

                {
                    ca_comptaach29 = value;
                    OnPropertyChanged("CA_ComptaAch29");
                }
            }
        }

        public  string CA_ComptaAch30
        {
            get { return ca_comptaach30; }
            set
            {
                if (ca_comptaach30 != value || IsInitializing == true)

                {
                    ca_comptaach30 = value;
                    OnPropertyChanged("CA_ComptaAch30");
                }
            }
        }

        public  string CA_ComptaAch31
        {
            get { return ca_comptaach31; }
            set
            {
                if (ca_comptaach31 != value || IsInitializing == true)

                {
                    ca_comptaach31 = value;
                    OnPropertyChanged("CA_ComptaAch31");
                }
            }
        }

        public  string CA_ComptaAch32
        {
            get { return ca_comptaach32; }
            set
            {
                if (ca_comptaach32 != value || IsInitializing == true)

                {
                    ca_comptaach32 = value;
                    OnPropertyChanged("CA_ComptaAch32");
                }
            }
        }

        public  string CA_ComptaAch33
        {
            get { return ca_comptaach33; }
            set
            {
                if (ca_comptaach33 != value || IsInitializing == true)

                {
                    ca_comptaach33 = value;
                    OnPropertyChanged("CA_ComptaAch33");
                }
            }
        }

        public  string CA_ComptaAch34
        {
            get { return ca_comptaach34; }
            set
            {
                if (ca_comptaach34 != value || IsInitializing == true)

                {
                    ca_comptaach34 = value;
                    OnPropertyChanged("CA_ComptaAch34");
                }
            }
        }

        public  string CA_ComptaAch35
        {
            get { return ca_comptaach35; }
            set
            {
                if (ca_comptaach35 != value || IsInitializing == true)

                {
                    ca_comptaach35 = value;
                    OnPropertyChanged("CA_ComptaAch35");
                }
            }
        }

        public  string CA_ComptaAch36
        {
            get { return ca_comptaach36; }
            set
            {
                if (ca_comptaach36 != value || IsInitializing == true)

                {
                    ca_comptaach36 = value;
                    OnPropertyChanged("CA_ComptaAch36");
                }
            }
        }

        public  string CA_ComptaAch37
        {
            get { return ca_comptaach37; }
            set
            {
                if (ca_comptaach37 != value || IsInitializing == true)

                {
                    ca_comptaach37 = value;
                    OnPropertyChanged("CA_ComptaAch37");
                }
            }
        }

        public  string CA_ComptaAch38
        {
            get { return ca_comptaach38; }
            set
            {
                if (ca_comptaach38 != value || IsInitializing == true)

                {
                    ca_comptaach38 = value;
                    OnPropertyChanged("CA_ComptaAch38");
                }
            }
        }

        public  string CA_ComptaAch39
        {
            get { return ca_comptaach39; }
            set
            {
                if (ca_comptaach39 != value || IsInitializing == true)

                {
                    ca_comptaach39 = value;
                    OnPropertyChanged("CA_ComptaAch39");
                }
            }
        }

        public  string CA_ComptaAch40
        {
            get { return ca_comptaach40; }
            set
            {
                if (ca_comptaach40 != value || IsInitializing == true)

                {
                    ca_comptaach40 = value;
                    OnPropertyChanged("CA_ComptaAch40");
                }
            }
        }

        public  string CA_ComptaAch41
        {
            get { return ca_comptaach41; }
            set
            {
                if (ca_comptaach41 != value || IsInitializing == true)

                {
                    ca_comptaach41 = value;
                    OnPropertyChanged("CA_ComptaAch41");
                }
            }
        }

        public  string CA_ComptaAch42
        {
            get { return ca_comptaach42; }
            set
            {
                if (ca_comptaach42 != value || IsInitializing == true)

                {
                    ca_comptaach42 = value;
                    OnPropertyChanged("CA_ComptaAch42");
                }
            }
        }

        public  string CA_ComptaAch43
        {
            get { return ca_comptaach43; }
            set
            {
                if (ca_comptaach43 != value || IsInitializing == true)

                {
                    ca_comptaach43 = value;
                    OnPropertyChanged("CA_ComptaAch43");
                }
            }
        }

        public  string CA_ComptaAch44
        {
            get { return ca_comptaach44; }
            set
            {
                if (ca_comptaach44 != value || IsInitializing == true)

                {
                    ca_comptaach44 = value;
                    OnPropertyChanged("CA_ComptaAch44");
                }
            }
        }

        public  string CA_ComptaAch45
        {
            get { return ca_comptaach45; }
            set
            {
                if (ca_comptaach45 != value || IsInitializing == true)

                {
                    ca_comptaach45 = value;
                    OnPropertyChanged("CA_ComptaAch45");
                }
            }
        }

        public  string CA_ComptaAch46
        {
            get { return ca_comptaach46; }
            set
            {
                if (ca_comptaach46 != value || IsInitializing == true)

                {
                    ca_comptaach46 = value;
                    OnPropertyChanged("CA_ComptaAch46");
                }
            }
        }

        public  string CA_ComptaAch47
        {
            get { return ca_comptaach47; }
            set
            {
                if (ca_comptaach47 != value || IsInitializing == true)

                {
                    ca_comptaach47 = value;
                    OnPropertyChanged("CA_ComptaAch47");
                }
            }
        }

        public  string CA_ComptaAch48
        {
            get { return ca_comptaach48; }
            set
            {
                if (ca_comptaach48 != value || IsInitializing == true)

                {
                    ca_comptaach48 = value;
                    OnPropertyChanged("CA_ComptaAch48");
                }
            }
        }

        public  string CA_ComptaAch49
        {
            get { return ca_comptaach49; }
            set
            {
                if (ca_comptaach49 != value || IsInitializing == true)

                {
                    ca_comptaach49 = value;
                    OnPropertyChanged("CA_ComptaAch49");
                }
            }
        }

        public  string CA_ComptaAch50
        {
            get { return ca_comptaach50; }
            set
            {
                if (ca_comptaach50 != value || IsInitializing == true)

                {
                    ca_comptaach50 = value;
                    OnPropertyChanged("CA_ComptaAch50");
                }
            }
        }

        /// <summary>
        /// Third block, CA_ComptaSto01 to CA_ComptaSto50, built the same way. It ends the property
        /// list, so the class exposes exactly one hundred fifty public string properties of its
        /// own.
        /// </summary>
        public  string CA_ComptaSto01
        {
            get { return ca_comptasto01; }
            set
            {
                if (ca_comptasto01 != value || IsInitializing == true)

                {
                    ca_comptasto01 = value;
                    OnPropertyChanged("CA_ComptaSto01");
                }
            }
        }

        public  string CA_ComptaSto02
        {
            get { return ca_comptasto02; }
            set
            {
                if (ca_comptasto02 != value || IsInitializing == true)

                {
                    ca_comptasto02 = value;
                    OnPropertyChanged("CA_ComptaSto02");
                }
            }
        }

        public  string CA_ComptaSto03
        {
            get { return ca_comptasto03; }
            set
            {
                if (ca_comptasto03 != value || IsInitializing == true)

                {
                    ca_comptasto03 = value;
                    OnPropertyChanged("CA_ComptaSto03");
                }
            }
        }

        public  string CA_ComptaSto04
        {
            get { return ca_comptasto04; }
            set
            {
                if (ca_comptasto04 != value || IsInitializing == true)

                {
                    ca_comptasto04 = value;
                    OnPropertyChanged("CA_ComptaSto04");
                }
            }
        }

        public  string CA_ComptaSto05
        {
            get { return ca_comptasto05; }
            set
            {
                if (ca_comptasto05 != value || IsInitializing == true)

                {
                    ca_comptasto05 = value;
                    OnPropertyChanged("CA_ComptaSto05");
                }
            }
        }

        public  string CA_ComptaSto06
        {
            get { return ca_comptasto06; }
            set
            {
                if (ca_comptasto06 != value || IsInitializing == true)

                {
                    ca_comptasto06 = value;
                    OnPropertyChanged("CA_ComptaSto06");
                }
            }
        }

        public  string CA_ComptaSto07
        {
            get { return ca_comptasto07; }
            set
            {
                if (ca_comptasto07 != value || IsInitializing == true)

                {
                    ca_comptasto07 = value;
                    OnPropertyChanged("CA_ComptaSto07");
                }
            }
        }

        public  string CA_ComptaSto08
        {
            get { return ca_comptasto08; }
            set
            {
                if (ca_comptasto08 != value || IsInitializing == true)

                {
                    ca_comptasto08 = value;
                    OnPropertyChanged("CA_ComptaSto08");
                }
            }
        }

        public  string CA_ComptaSto09
        {
            get { return ca_comptasto09; }
            set
            {
                if (ca_comptasto09 != value || IsInitializing == true)

                {
                    ca_comptasto09 = value;
                    OnPropertyChanged("CA_ComptaSto09");
                }
            }
        }

        public  string CA_ComptaSto10
        {
            get { return ca_comptasto10; }
            set
            {
                if (ca_comptasto10 != value || IsInitializing == true)

                {
                    ca_comptasto10 = value;
                    OnPropertyChanged("CA_ComptaSto10");
                }
            }
        }

        public  string CA_ComptaSto11
        {
            get { return ca_comptasto11; }
            set
            {
                if (ca_comptasto11 != value || IsInitializing == true)

                {
                    ca_comptasto11 = value;
                    OnPropertyChanged("CA_ComptaSto11");
                }
            }
        }

        public  string CA_ComptaSto12
        {
            get { return ca_comptasto12; }
            set
            {
                if (ca_comptasto12 != value || IsInitializing == true)

                {
                    ca_comptasto12 = value;
                    OnPropertyChanged("CA_ComptaSto12");
                }
            }
        }

        public  string CA_ComptaSto13
        {
            get { return ca_comptasto13; }
            set
            {
                if (ca_comptasto13 != value || IsInitializing == true)

                {
                    ca_comptasto13 = value;
                    OnPropertyChanged("CA_ComptaSto13");
                }
            }
        }

        public  string CA_ComptaSto14
        {
            get { return ca_comptasto14; }
            set
            {
                // IsInitializing is read again at each setter call, not captured once, so its
                // value at the moment of that call decides whether a same-value assignment to
                // CA_ComptaSto14 is written and announced.
                if (ca_comptasto14 != value || IsInitializing == true)

                {
                    ca_comptasto14 = value;
                    OnPropertyChanged("CA_ComptaSto14");
                }
            }
        }

        public  string CA_ComptaSto15
        {
            get { return ca_comptasto15; }
            set
            {
                if (ca_comptasto15 != value || IsInitializing == true)

                {
                    ca_comptasto15 = value;
                    OnPropertyChanged("CA_ComptaSto15");
                }
            }
        }

        public  string CA_ComptaSto16
        {
            get { return ca_comptasto16; }
            set
            {
                if (ca_comptasto16 != value || IsInitializing == true)

                {
                    ca_comptasto16 = value;
                    OnPropertyChanged("CA_ComptaSto16");
                }
            }
        }

        public  string CA_ComptaSto17
        {
            get { return ca_comptasto17; }
            set
            {
                if (ca_comptasto17 != value || IsInitializing == true)

                {
                    ca_comptasto17 = value;
                    OnPropertyChanged("CA_ComptaSto17");
                }
            }
        }

        public  string CA_ComptaSto18
        {
            get { return ca_comptasto18; }
            set
            {
                if (ca_comptasto18 != value || IsInitializing == true)

                {
                    ca_comptasto18 = value;
                    OnPropertyChanged("CA_ComptaSto18");
                }
            }
        }

        public  string CA_ComptaSto19
        {
            get { return ca_comptasto19; }
            set
            {
                if (ca_comptasto19 != value || IsInitializing == true)

                {
                    ca_comptasto19 = value;
                    OnPropertyChanged("CA_ComptaSto19");
                }
            }
        }

        public  string CA_ComptaSto20
        {
            get { return ca_comptasto20; }
            set
            {
                if (ca_comptasto20 != value || IsInitializing == true)

                {
                    ca_comptasto20 = value;
                    OnPropertyChanged("CA_ComptaSto20");
                }
            }
        }

        public  string CA_ComptaSto21
        {
            get { return ca_comptasto21; }
            set
            {
                if (ca_comptasto21 != value || IsInitializing == true)

                {
                    ca_comptasto21 = value;
                    OnPropertyChanged("CA_ComptaSto21");
                }
            }
        }

        public  string CA_ComptaSto22
        {
            get { return ca_comptasto22; }
            set
            {
                if (ca_comptasto22 != value || IsInitializing == true)

                {
                    ca_comptasto22 = value;
                    OnPropertyChanged("CA_ComptaSto22");
                }
            }
        }

        public  string CA_ComptaSto23
        {
            get { return ca_comptasto23; }
            set
            {
                if (ca_comptasto23 != value || IsInitializing == true)

                {
                    ca_comptasto23 = value;
                    OnPropertyChanged("CA_ComptaSto23");
                }
            }
        }

        public  string CA_ComptaSto24
        {
            get { return ca_comptasto24; }
            set
            {
                if (ca_comptasto24 != value || IsInitializing == true)

                {
                    ca_comptasto24 = value;
                    OnPropertyChanged("CA_ComptaSto24");
                }
            }
        }

        public  string CA_ComptaSto25
        {
            get { return ca_comptasto25; }
            set
            {
                if (ca_comptasto25 != value || IsInitializing == true)

                {
                    ca_comptasto25 = value;
                    OnPropertyChanged("CA_ComptaSto25");
                }
            }
        }

        public  string CA_ComptaSto26
        {
            get { return ca_comptasto26; }
            set
            {
                if (ca_comptasto26 != value || IsInitializing == true)

                {
                    ca_comptasto26 = value;
                    OnPropertyChanged("CA_ComptaSto26");
                }
            }
        }

        public  string CA_ComptaSto27
        {
            get { return ca_comptasto27; }
            set
            {
                if (ca_comptasto27 != value || IsInitializing == true)

                {
                    ca_comptasto27 = value;
                    OnPropertyChanged("CA_ComptaSto27");
                }
            }
        }

        public  string CA_ComptaSto28
        {
            get { return ca_comptasto28; }
            set
            {
                if (ca_comptasto28 != value || IsInitializing == true)

                {
                    ca_comptasto28 = value;
                    OnPropertyChanged("CA_ComptaSto28");
                }
            }
        }

        public  string CA_ComptaSto29
        {
            get { return ca_comptasto29; }
            set
            {
                if (ca_comptasto29 != value || IsInitializing == true)

                {
                    ca_comptasto29 = value;
                    OnPropertyChanged("CA_ComptaSto29");
                }
            }
        }

        public  string CA_ComptaSto30
        {
            get { return ca_comptasto30; }
            set
            {
                if (ca_comptasto30 != value || IsInitializing == true)

                {
                    ca_comptasto30 = value;
                    OnPropertyChanged("CA_ComptaSto30");
                }
            }
        }

        public  string CA_ComptaSto31
        {
            get { return ca_comptasto31; }
            set
            {
                if (ca_comptasto31 != value || IsInitializing == true)

                {
                    ca_comptasto31 = value;
                    OnPropertyChanged("CA_ComptaSto31");
                }
            }
        }

        public  string CA_ComptaSto32
        {
            get { return ca_comptasto32; }
            set
            {
                if (ca_comptasto32 != value || IsInitializing == true)

                {
                    ca_comptasto32 = value;
                    OnPropertyChanged("CA_ComptaSto32");
                }
            }
        }

        public  string CA_ComptaSto33
        {
            get { return ca_comptasto33; }
            set
            {
                if (ca_comptasto33 != value || IsInitializing == true)

                {
                    ca_comptasto33 = value;
                    OnPropertyChanged("CA_ComptaSto33");
                }
            }
        }

        public  string CA_ComptaSto34
        {
            get { return ca_comptasto34; }
            set
            {
                if (ca_comptasto34 != value || IsInitializing == true)

                {
                    ca_comptasto34 = value;
                    OnPropertyChanged("CA_ComptaSto34");
                }
            }
        }

        public  string CA_ComptaSto35
        {
            get { return ca_comptasto35; }
            set
            {
                if (ca_comptasto35 != value || IsInitializing == true)

                {
                    ca_comptasto35 = value;
                    OnPropertyChanged("CA_ComptaSto35");
                }
            }
        }

        public  string CA_ComptaSto36
        {
            get { return ca_comptasto36; }
            set
            {
                if (ca_comptasto36 != value || IsInitializing == true)

                {
                    ca_comptasto36 = value;
                    OnPropertyChanged("CA_ComptaSto36");
                }
            }
        }

        public  string CA_ComptaSto37
        {
            get { return ca_comptasto37; }
            set
            {
                if (ca_comptasto37 != value || IsInitializing == true)

                {
                    ca_comptasto37 = value;
                    OnPropertyChanged("CA_ComptaSto37");
                }
            }
        }

        public  string CA_ComptaSto38
        {
            get { return ca_comptasto38; }
            set
            {
                if (ca_comptasto38 != value || IsInitializing == true)

                {
                    ca_comptasto38 = value;
                    OnPropertyChanged("CA_ComptaSto38");
                }
            }
        }

        public  string CA_ComptaSto39
        {
            get { return ca_comptasto39; }
            set
            {
                if (ca_comptasto39 != value || IsInitializing == true)

                {
                    ca_comptasto39 = value;
                    OnPropertyChanged("CA_ComptaSto39");
                }
            }
        }

        public  string CA_ComptaSto40
        {
            get { return ca_comptasto40; }
            set
            {
                if (ca_comptasto40 != value || IsInitializing == true)

                {
                    ca_comptasto40 = value;
                    OnPropertyChanged("CA_ComptaSto40");
                }
            }
        }

        public  string CA_ComptaSto41
        {
            get { return ca_comptasto41; }
            set
            {
                if (ca_comptasto41 != value || IsInitializing == true)

                {
                    ca_comptasto41 = value;
                    OnPropertyChanged("CA_ComptaSto41");
                }
            }
        }

        public  string CA_ComptaSto42
        {
            get { return ca_comptasto42; }
            set
            {
                if (ca_comptasto42 != value || IsInitializing == true)

                {
                    ca_comptasto42 = value;
                    OnPropertyChanged("CA_ComptaSto42");
                }
            }
        }

        public  string CA_ComptaSto43
        {
            get { return ca_comptasto43; }
            set
            {
                if (ca_comptasto43 != value || IsInitializing == true)

                {
                    ca_comptasto43 = value;
                    OnPropertyChanged("CA_ComptaSto43");
                }
            }
        }

        public  string CA_ComptaSto44
        {
            get { return ca_comptasto44; }
            set
            {
                if (ca_comptasto44 != value || IsInitializing == true)

                {
                    ca_comptasto44 = value;
                    OnPropertyChanged("CA_ComptaSto44");
                }
            }
        }

        public  string CA_ComptaSto45
        {
            get { return ca_comptasto45; }
            set
            {
                if (ca_comptasto45 != value || IsInitializing == true)

                {
                    ca_comptasto45 = value;
                    OnPropertyChanged("CA_ComptaSto45");
                }
            }
        }

        public  string CA_ComptaSto46
        {
            get { return ca_comptasto46; }
            set
            {
                if (ca_comptasto46 != value || IsInitializing == true)

                {
                    ca_comptasto46 = value;
                    OnPropertyChanged("CA_ComptaSto46");
                }
            }
        }

        public  string CA_ComptaSto47
        {
            get { return ca_comptasto47; }
            set
            {
                if (ca_comptasto47 != value || IsInitializing == true)

                {
                    ca_comptasto47 = value;
                    OnPropertyChanged("CA_ComptaSto47");
                }
            }
        }

        public  string CA_ComptaSto48
        {
            get { return ca_comptasto48; }
            set
            {
                if (ca_comptasto48 != value || IsInitializing == true)

                {
                    ca_comptasto48 = value;
                    OnPropertyChanged("CA_ComptaSto48");
                }
            }
        }

        public  string CA_ComptaSto49
        {
            get { return ca_comptasto49; }
            set
            {
                if (ca_comptasto49 != value || IsInitializing == true)

                {
                    ca_comptasto49 = value;
                    OnPropertyChanged("CA_ComptaSto49");
                }
            }
        }

        public  string CA_ComptaSto50
        {
            get { return ca_comptasto50; }
            set
            {
                if (ca_comptasto50 != value || IsInitializing == true)

                {
                    ca_comptasto50 = value;
                    // Last notification literal in the class. Across the three blocks this gives
                    // one hundred fifty distinct names, one per property, none reused.
                    OnPropertyChanged("CA_ComptaSto50");
                }
            }
        }


        /// <summary>
        /// Clears the record by assigning null through every property rather than directly to the
        /// fields, so each clear passes through the setter's test. When IsInitializing reads true,
        /// the call writes all one hundred fifty slots and raises one hundred fifty notifications.
        /// When it reads false, only slots that were non-null are written and announced: a record
        /// with three filled slots yields three notifications, and a record that is already empty
        /// yields none.
        /// </summary>
        public override void Initialize()

        {
            // Assignments run in block order, first block 01 to 50, then the second, then the
            // third. Notifications, when raised, arrive in that order, and a handler reacting to
            // an early slot sees later slots still holding their old values.
            CA_ComptaVen01=null;

            CA_ComptaVen02=null;

            CA_ComptaVen03=null;

            CA_ComptaVen04=null;

            CA_ComptaVen05=null;

            CA_ComptaVen06=null;

            CA_ComptaVen07=null;

            CA_ComptaVen08=null;

            CA_ComptaVen09=null;

            CA_ComptaVen10=null;

            CA_ComptaVen11=null;

            CA_ComptaVen12=null;

            CA_ComptaVen13=null;

            CA_ComptaVen14=null;

            CA_ComptaVen15=null;

            CA_ComptaVen16=null;

            CA_ComptaVen17=null;

            CA_ComptaVen18=null;

            CA_ComptaVen19=null;

            CA_ComptaVen20=null;

            CA_ComptaVen21=null;

            CA_ComptaVen22=null;

            CA_ComptaVen23=null;

            CA_ComptaVen24=null;

            CA_ComptaVen25=null;

            CA_ComptaVen26=null;

            CA_ComptaVen27=null;

            CA_ComptaVen28=null;

            CA_ComptaVen29=null;

            CA_ComptaVen30=null;

            CA_ComptaVen31=null;

            CA_ComptaVen32=null;

            CA_ComptaVen33=null;

            CA_ComptaVen34=null;

            CA_ComptaVen35=null;

            CA_ComptaVen36=null;

            CA_ComptaVen37=null;

            CA_ComptaVen38=null;

            CA_ComptaVen39=null;

            CA_ComptaVen40=null;

            CA_ComptaVen41=null;

            CA_ComptaVen42=null;

            CA_ComptaVen43=null;

            CA_ComptaVen44=null;

            CA_ComptaVen45=null;

            CA_ComptaVen46=null;

            CA_ComptaVen47=null;

            CA_ComptaVen48=null;

            CA_ComptaVen49=null;

            // End of the first block; CA_ComptaVen50 is cleared before any second-block slot.
            CA_ComptaVen50=null;

            // The second block is cleared next, each slot going through the same per-slot test as
            // above.
            CA_ComptaAch01=null;

            CA_ComptaAch02=null;

            CA_ComptaAch03=null;

            CA_ComptaAch04=null;

            CA_ComptaAch05=null;

            CA_ComptaAch06=null;

            CA_ComptaAch07=null;

            CA_ComptaAch08=null;

            CA_ComptaAch09=null;

            CA_ComptaAch10=null;

            CA_ComptaAch11=null;

            CA_ComptaAch12=null;

            CA_ComptaAch13=null;

            CA_ComptaAch14=null;

            CA_ComptaAch15=null;

            CA_ComptaAch16=null;

            CA_ComptaAch17=null;

            CA_ComptaAch18=null;

            CA_ComptaAch19=null;

            CA_ComptaAch20=null;

            CA_ComptaAch21=null;

            CA_ComptaAch22=null;

            CA_ComptaAch23=null;

            CA_ComptaAch24=null;

            CA_ComptaAch25=null;

            CA_ComptaAch26=null;

            CA_ComptaAch27=null;

            CA_ComptaAch28=null;

            CA_ComptaAch29=null;

            CA_ComptaAch30=null;

            CA_ComptaAch31=null;

            CA_ComptaAch32=null;

            CA_ComptaAch33=null;

            CA_ComptaAch34=null;

            CA_ComptaAch35=null;

            CA_ComptaAch36=null;

            CA_ComptaAch37=null;

            CA_ComptaAch38=null;

            CA_ComptaAch39=null;

            CA_ComptaAch40=null;

            CA_ComptaAch41=null;

            CA_ComptaAch42=null;

            CA_ComptaAch43=null;

            CA_ComptaAch44=null;

            CA_ComptaAch45=null;

            CA_ComptaAch46=null;

            CA_ComptaAch47=null;

            CA_ComptaAch48=null;

            CA_ComptaAch49=null;

            CA_ComptaAch50=null;

            // The third block is cleared last, so a handler triggered by a CA_ComptaSto clear sees
            // both earlier blocks already null.
            CA_ComptaSto01=null;

            CA_ComptaSto02=null;

            CA_ComptaSto03=null;

            CA_ComptaSto04=null;

            CA_ComptaSto05=null;

            CA_ComptaSto06=null;

            CA_ComptaSto07=null;

            CA_ComptaSto08=null;

            CA_ComptaSto09=null;

            CA_ComptaSto10=null;

            CA_ComptaSto11=null;

            CA_ComptaSto12=null;

            CA_ComptaSto13=null;

            CA_ComptaSto14=null;

            CA_ComptaSto15=null;

            CA_ComptaSto16=null;

            CA_ComptaSto17=null;

            CA_ComptaSto18=null;

            CA_ComptaSto19=null;

            CA_ComptaSto20=null;

            CA_ComptaSto21=null;

            CA_ComptaSto22=null;

            CA_ComptaSto23=null;

            CA_ComptaSto24=null;

            CA_ComptaSto25=null;

            CA_ComptaSto26=null;

            CA_ComptaSto27=null;

            CA_ComptaSto28=null;

            CA_ComptaSto29=null;

            CA_ComptaSto30=null;

            CA_ComptaSto31=null;

            CA_ComptaSto32=null;

            CA_ComptaSto33=null;

            CA_ComptaSto34=null;

            CA_ComptaSto35=null;

            CA_ComptaSto36=null;

            CA_ComptaSto37=null;

            CA_ComptaSto38=null;

            CA_ComptaSto39=null;

            CA_ComptaSto40=null;

            CA_ComptaSto41=null;

            CA_ComptaSto42=null;

            CA_ComptaSto43=null;

            CA_ComptaSto44=null;

            CA_ComptaSto45=null;

            CA_ComptaSto46=null;

            CA_ComptaSto47=null;

            CA_ComptaSto48=null;

            CA_ComptaSto49=null;

            // After this final assignment every one of the one hundred fifty fields is null,
            // provided no handler reassigned an earlier slot while the clears were running.
            CA_ComptaSto50=null;
        }

    }
}
