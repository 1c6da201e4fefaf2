/*
 * Holds one record's worth of values as 250 separately named properties, split into five groups of
 * fifty with suffixes 01 to 50: CA_ComptaVen, CA_ComptaAch and CA_ComptaSto as strings, and
 * CA_HorsFranceVen and CA_HorsFranceAch as nullable shorts. Each property is backed by a private
 * field with the same spelling in lower case. Every write goes through one shared setter shape,
 * which stores the value and calls the inherited OnPropertyChanged only when the value differs or
 * the inherited IsInitializing flag is set. Initialize overrides the base type's method and goes
 * through all 250 properties in declaration order using those same setters. It puts the string
 * groups back to null and the short groups to 0.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V10.Dto
{
    /// <summary>
    /// The class is internal, so only code in the same assembly can construct it or bind to it. The
    /// base type SageObjectV1 supplies IsInitializing, OnPropertyChanged and the overridable
    /// Initialize, none of which are declared here, so any change to how they behave changes every
    /// setter below. The five groups have the same shape: each suffix from 01 to 50 exists in all
    /// five, so code that pairs them by suffix can rely on the same range in each.
    /// </summary>
    internal class P_CATCOMPTA : SageObjectV1
    {
        #region Fields

        /// <summary>
        /// Backing store for CA_ComptaVen01 through CA_ComptaVen50. These fields start as null
        /// because that is the default for string fields, and Initialize sets them back to null, so
        /// null is the resting value for this group. Only the matching property writes each field.
        /// Writing a field directly from elsewhere in the class would skip the change notification.
        /// </summary>
        private string ca_comptaven01;
        private string ca_comptaven02;
        private string ca_comptaven03;
        private string ca_comptaven04;
        private string ca_comptaven05;
        private string ca_comptaven06;
        private string ca_comptaven07;
        private string ca_comptaven08;
        private string ca_comptaven09;
        private string ca_comptaven10;
        private string ca_comptaven11;
        private string ca_comptaven12;
        private string ca_comptaven13;
        private string ca_comptaven14;
        private string ca_comptaven15;
        private string ca_comptaven16;
        private string ca_comptaven17;
        private string ca_comptaven18;
        private string ca_comptaven19;
        private string ca_comptaven20;
        private string ca_comptaven21;
        private string ca_comptaven22;
        private string ca_comptaven23;
        private string ca_comptaven24;
        private string ca_comptaven25;
        private string ca_comptaven26;
        private string ca_comptaven27;
        private string ca_comptaven28;
        private string ca_comptaven29;
        private string ca_comptaven30;
        private string ca_comptaven31;
        private string ca_comptaven32;
        private string ca_comptaven33;
        private string ca_comptaven34;
        private string ca_comptaven35;
        private string ca_comptaven36;
        private string ca_comptaven37;
        private string ca_comptaven38;
        private string ca_comptaven39;
        private string ca_comptaven40;
        private string ca_comptaven41;
        private string ca_comptaven42;
        private string ca_comptaven43;
        private string ca_comptaven44;
        private string ca_comptaven45;
        private string ca_comptaven46;
        private string ca_comptaven47;
        private string ca_comptaven48;
        private string ca_comptaven49;
        /// <summary>
        /// Last CA_ComptaVen field. In every group the suffixes are two digits, 01 to 50, so the
        /// fiftieth entry is 50 and there is no 00.
        /// </summary>
        private string ca_comptaven50;
        /// <summary>
        /// Second string group, fifty fields for CA_ComptaAch01 to CA_ComptaAch50, laid out like
        /// the CA_ComptaVen group. The groups share no storage, so setting CA_ComptaAch03 never
        /// affects CA_ComptaVen03.
        /// </summary>
        private string ca_comptaach01;
        private string ca_comptaach02;
        private string ca_comptaach03;
        private string ca_comptaach04;
        private string ca_comptaach05;
        private string ca_comptaach06;
        private string ca_comptaach07;
        private string ca_comptaach08;
        private string ca_comptaach09;
        private string ca_comptaach10;
        private string ca_comptaach11;
        private string ca_comptaach12;
        private string ca_comptaach13;
        private string ca_comptaach14;
        private string ca_comptaach15;
        private string ca_comptaach16;
        private string ca_comptaach17;
        private string ca_comptaach18;
        private string ca_comptaach19;
        private string ca_comptaach20;
        private string ca_comptaach21;
        private string ca_comptaach22;
        private string ca_comptaach23;
        private string ca_comptaach24;
        private string ca_comptaach25;
        private string ca_comptaach26;
        private string ca_comptaach27;
        private string ca_comptaach28;
        private string ca_comptaach29;
        private string ca_comptaach30;
        private string ca_comptaach31;
        private string ca_comptaach32;
        private string ca_comptaach33;
        private string ca_comptaach34;
        private string ca_comptaach35;
        private string ca_comptaach36;
        private string ca_comptaach37;
        private string ca_comptaach38;
        private string ca_comptaach39;
        private string ca_comptaach40;
        private string ca_comptaach41;
        private string ca_comptaach42;
        private string ca_comptaach43;
        private string ca_comptaach44;
        private string ca_comptaach45;
        private string ca_comptaach46;
        private string ca_comptaach47;
        private string ca_comptaach48;
        private string ca_comptaach49;
        private string ca_comptaach50;
        /// <summary>
        /// Third and last string group, the CA_ComptaSto fields. With this group the class holds
        /// 150 string fields in all, and Initialize leaves every one of them null.
        /// </summary>
        private string ca_comptasto01;
        private string ca_comptasto02;
        private string ca_comptasto03;
        private string ca_comptasto04;
        private string ca_comptasto05;
        private string ca_comptasto06;
        private string ca_comptasto07;
        private string ca_comptasto08;
        private string ca_comptasto09;
        private string ca_comptasto10;
        private string ca_comptasto11;
        private string ca_comptasto12;
        private string ca_comptasto13;
        private string ca_comptasto14;
        private string ca_comptasto15;
        private string ca_comptasto16;
        private string ca_comptasto17;
        private string ca_comptasto18;
        private string ca_comptasto19;
        private string ca_comptasto20;
        private string ca_comptasto21;
        private string ca_comptasto22;
        private string ca_comptasto23;
        private string ca_comptasto24;
        private string ca_comptasto25;
        private string ca_comptasto26;
        private string ca_comptasto27;
        private string ca_comptasto28;
        private string ca_comptasto29;
        private string ca_comptasto30;
        private string ca_comptasto31;
        private string ca_comptasto32;
        private string ca_comptasto33;
        private string ca_comptasto34;
        private string ca_comptasto35;
        private string ca_comptasto36;
        private string ca_comptasto37;
        private string ca_comptasto38;
        private string ca_comptasto39;
        private string ca_comptasto40;
        private string ca_comptasto41;
        private string ca_comptasto42;
        private string ca_comptasto43;
        private string ca_comptasto44;
        private string ca_comptasto45;
        private string ca_comptasto46;
        private string ca_comptasto47;
        private string ca_comptasto48;
        private string ca_comptasto49;
        private string ca_comptasto50;
        /// <summary>
        /// First nullable short group. Unlike the string groups, the field default (null) and the
        /// value Initialize assigns (0) differ: a new instance reads null here until Initialize
        /// runs, and 0 afterwards. A null here therefore means either that Initialize has not run
        /// on this instance or that a caller assigned null after it. A short holds -32768 to 32767,
        /// so a wider value can only reach these fields through an explicit conversion made by the
        /// caller.
        /// </summary>
        private short? ca_horsfranceven01;
        private short? ca_horsfranceven02;
        private short? ca_horsfranceven03;
        private short? ca_horsfranceven04;
        private short? ca_horsfranceven05;
        private short? ca_horsfranceven06;
        private short? ca_horsfranceven07;
        private short? ca_horsfranceven08;
        private short? ca_horsfranceven09;
        private short? ca_horsfranceven10;
        private short? ca_horsfranceven11;
        private short? ca_horsfranceven12;
        private short? ca_horsfranceven13;
        private short? ca_horsfranceven14;
        private short? ca_horsfranceven15;
        private short? ca_horsfranceven16;
        private short? ca_horsfranceven17;
        private short? ca_horsfranceven18;
        private short? ca_horsfranceven19;
        private short? ca_horsfranceven20;
        private short? ca_horsfranceven21;
        private short? ca_horsfranceven22;
        private short? ca_horsfranceven23;
        private short? ca_horsfranceven24;
        private short? ca_horsfranceven25;
        private short? ca_horsfranceven26;
        private short? ca_horsfranceven27;
        private short? ca_horsfranceven28;
        private short? ca_horsfranceven29;
        private short? ca_horsfranceven30;
        private short? ca_horsfranceven31;
        private short? ca_horsfranceven32;
        private short? ca_horsfranceven33;
        private short? ca_horsfranceven34;
        private short? ca_horsfranceven35;
        private short? ca_horsfranceven36;
        private short? ca_horsfranceven37;
        private short? ca_horsfranceven38;
        private short? ca_horsfranceven39;
        private short? ca_horsfranceven40;
        private short? ca_horsfranceven41;
        private short? ca_horsfranceven42;
        private short? ca_horsfranceven43;
        private short? ca_horsfranceven44;
        private short? ca_horsfranceven45;
        private short? ca_horsfranceven46;
        private short? ca_horsfranceven47;
        private short? ca_horsfranceven48;
        private short? ca_horsfranceven49;
        private short? ca_horsfranceven50;
        /// <summary>
        /// Second nullable short group, paired by suffix with the CA_HorsFranceVen fields above.
        /// Initialize gives it the same reset to 0, and the same distinction between null before
        /// and 0 after applies.
        /// </summary>
        private short? ca_horsfranceach01;
        private short? ca_horsfranceach02;
        private short? ca_horsfranceach03;
        private short? ca_horsfranceach04;
        private short? ca_horsfranceach05;
        private short? ca_horsfranceach06;
        private short? ca_horsfranceach07;
        private short? ca_horsfranceach08;
        private short? ca_horsfranceach09;
        private short? ca_horsfranceach10;
        private short? ca_horsfranceach11;
        private short? ca_horsfranceach12;
        private short? ca_horsfranceach13;
        private short? ca_horsfranceach14;
        private short? ca_horsfranceach15;
        private short? ca_horsfranceach16;
        private short? ca_horsfranceach17;
        private short? ca_horsfranceach18;
        private short? ca_horsfranceach19;
        private short? ca_horsfranceach20;
        private short? ca_horsfranceach21;
        private short? ca_horsfranceach22;
        private short? ca_horsfranceach23;
        private short? ca_horsfranceach24;
        private short? ca_horsfranceach25;
        private short? ca_horsfranceach26;
        private short? ca_horsfranceach27;
        private short? ca_horsfranceach28;
        private short? ca_horsfranceach29;
        private short? ca_horsfranceach30;
        private short? ca_horsfranceach31;
        private short? ca_horsfranceach32;
        private short? ca_horsfranceach33;
        private short? ca_horsfranceach34;
        private short? ca_horsfranceach35;
        private short? ca_horsfranceach36;
        private short? ca_horsfranceach37;
        private short? ca_horsfranceach38;
        private short? ca_horsfranceach39;
        private short? ca_horsfranceach40;
        private short? ca_horsfranceach41;
        private short? ca_horsfranceach42;
        private short? ca_horsfranceach43;
        private short? ca_horsfranceach44;
        private short? ca_horsfranceach45;
        private short? ca_horsfranceach46;
        private short? ca_horsfranceach47;
        private short? ca_horsfranceach48;
        private short? ca_horsfranceach49;
        /// <summary>
        /// Last field. The class declares 250 fields, 150 strings and 100 nullable shorts, and has
        /// no other instance state of its own.
        /// </summary>
        private short? ca_horsfranceach50;

        #endregion //Fields

        /// <summary>
        /// Every property in the class repeats this shape; only the field and the name change. The
        /// getter returns the field unchanged. The setter uses the string inequality operator,
        /// which compares characters ordinally and case-sensitively. With IsInitializing false,
        /// assigning "ABC" over "ABC" stores nothing and raises nothing, while assigning "abc" over
        /// "ABC" stores the value and notifies. null and "" count as different, so replacing null
        /// with "" raises a notification. When IsInitializing is true the comparison is bypassed,
        /// and even an identical value is stored and notified. nameof keeps the notified name
        /// matched to the property if the property is renamed.
        /// </summary>
        public string CA_ComptaVen01 { get { return ca_comptaven01; } set { if (ca_comptaven01 != value || IsInitializing) { ca_comptaven01 = value; OnPropertyChanged(nameof(CA_ComptaVen01)); } } }
        public string CA_ComptaVen02 { get { return ca_comptaven02; } set { if (ca_comptaven02 != value || IsInitializing) { ca_comptaven02 = value; OnPropertyChanged(nameof(CA_ComptaVen02)); } } }
        public string CA_ComptaVen03 { get { return ca_comptaven03; } set { if (ca_comptaven03 != value || IsInitializing) { ca_comptaven03 = value; OnPropertyChanged(nameof(CA_ComptaVen03)); } } }
        public string CA_ComptaVen04 { get { return ca_comptaven04; } set { if (ca_comptaven04 != value || IsInitializing) { ca_comptaven04 = value; OnPropertyChanged(nameof(CA_ComptaVen04)); } } }
        public string CA_ComptaVen05 { get { return ca_comptaven05; } set { if (ca_comptaven05 != value || IsInitializing) { ca_comptaven05 = value; OnPropertyChanged(nameof(CA_ComptaVen05)); } } }
        public string CA_ComptaVen06 { get { return ca_comptaven06; } set { if (ca_comptaven06 != value || IsInitializing) { ca_comptaven06 = value; OnPropertyChanged(nameof(CA_ComptaVen06)); } } }
        public string CA_ComptaVen07 { get { return ca_comptaven07; } set { if (ca_comptaven07 != value || IsInitializing) { ca_comptaven07 = value; OnPropertyChanged(nameof(CA_ComptaVen07)); } } }
        public string CA_ComptaVen08 { get { return ca_comptaven08; } set { if (ca_comptaven08 != value || IsInitializing) { ca_comptaven08 = value; OnPropertyChanged(nameof(CA_ComptaVen08)); } } }
        public string CA_ComptaVen09 { get { return ca_comptaven09; } set { if (ca_comptaven09 != value || IsInitializing) { ca_comptaven09 = value; OnPropertyChanged(nameof(CA_ComptaVen09)); } } }
        public string CA_ComptaVen10 { get { return ca_comptaven10; } set { if (ca_comptaven10 != value || IsInitializing) { ca_comptaven10 = value; OnPropertyChanged(nameof(CA_ComptaVen10)); } } }
        public string CA_ComptaVen11 { get { return ca_comptaven11; } set { if (ca_comptaven11 != value || IsInitializing) { ca_comptaven11 = value; OnPropertyChanged(nameof(CA_ComptaVen11)); } } }
        public string CA_ComptaVen12 { get { return ca_comptaven12; } set { if (ca_comptaven12 != value || IsInitializing) { ca_comptaven12 = value; OnPropertyChanged(nameof(CA_ComptaVen12)); } } }
        public string CA_ComptaVen13 { get { return ca_comptaven13; } set { if (ca_comptaven13 != value || IsInitializing) { ca_comptaven13 = value; OnPropertyChanged(nameof(CA_ComptaVen13)); } } }
        public string CA_ComptaVen14 { get { return ca_comptaven14; } set { if (ca_comptaven14 != value || IsInitializing) { ca_comptaven14 = value; OnPropertyChanged(nameof(CA_ComptaVen14)); } } }
        public string CA_ComptaVen15 { get { return ca_comptaven15; } set { if (ca_comptaven15 != value || IsInitializing) { ca_comptaven15 = value; OnPropertyChanged(nameof(CA_ComptaVen15)); } } }
        public string CA_ComptaVen16 { get { return ca_comptaven16; } set { if (ca_comptaven16 != value || IsInitializing) { ca_comptaven16 = value; OnPropertyChanged(nameof(CA_ComptaVen16)); } } }
        public string CA_ComptaVen17 { get { return ca_comptaven17; } set { if (ca_comptaven17 != value || IsInitializing) { ca_comptaven17 = value; OnPropertyChanged(nameof(CA_ComptaVen17)); } } }
        public string CA_ComptaVen18 { get { return ca_comptaven18; } set { if (ca_comptaven18 != value || IsInitializing) { ca_comptaven18 = value; OnPropertyChanged(nameof(CA_ComptaVen18)); } } }
        public string CA_ComptaVen19 { get { return ca_comptaven19; } set { if (ca_comptaven19 != value || IsInitializing) { ca_comptaven19 = value; OnPropertyChanged(nameof(CA_ComptaVen19)); } } }
        public string CA_ComptaVen20 { get { return ca_comptaven20; } set { if (ca_comptaven20 != value || IsInitializing) { ca_comptaven20 = value; OnPropertyChanged(nameof(CA_ComptaVen20)); } } }
        public string CA_ComptaVen21 { get { return ca_comptaven21; } set { if (ca_comptaven21 != value || IsInitializing) { ca_comptaven21 = value; OnPropertyChanged(nameof(CA_ComptaVen21)); } } }
        public string CA_ComptaVen22 { get { return ca_comptaven22; } set { if (ca_comptaven22 != value || IsInitializing) { ca_comptaven22 = value; OnPropertyChanged(nameof(CA_ComptaVen22)); } } }
        public string CA_ComptaVen23 { get { return ca_comptaven23; } set { if (ca_comptaven23 != value || IsInitializing) { ca_comptaven23 = value; OnPropertyChanged(nameof(CA_ComptaVen23)); } } }
        public string CA_ComptaVen24 { get { return ca_comptaven24; } set { if (ca_comptaven24 != value || IsInitializing) { ca_comptaven24 = value; OnPropertyChanged(nameof(CA_ComptaVen24)); } } }
        public string CA_ComptaVen25 { get { return ca_comptaven25; } set { if (ca_comptaven25 != value || IsInitializing) { ca_comptaven25 = value; OnPropertyChanged(nameof(CA_ComptaVen25)); } } }
        public string CA_ComptaVen26 { get { return ca_comptaven26; } set { if (ca_comptaven26 != value || IsInitializing) { ca_comptaven26 = value; OnPropertyChanged(nameof(CA_ComptaVen26)); } } }
        public string CA_ComptaVen27 { get { return ca_comptaven27; } set { if (ca_comptaven27 != value || IsInitializing) { ca_comptaven27 = value; OnPropertyChanged(nameof(CA_ComptaVen27)); } } }
        public string CA_ComptaVen28 { get { return ca_comptaven28; } set { if (ca_comptaven28 != value || IsInitializing) { ca_comptaven28 = value; OnPropertyChanged(nameof(CA_ComptaVen28)); } } }
        public string CA_ComptaVen29 { get { return ca_comptaven29; } set { if (ca_comptaven29 != value || IsInitializing) { ca_comptaven29 = value; OnPropertyChanged(nameof(CA_ComptaVen29)); } } }
        public string CA_ComptaVen30 { get { return ca_comptaven30; } set { if (ca_comptaven30 != value || IsInitializing) { ca_comptaven30 = value; OnPropertyChanged(nameof(CA_ComptaVen30)); } } }
        public string CA_ComptaVen31 { get { return ca_comptaven31; } set { if (ca_comptaven31 != value || IsInitializing) { ca_comptaven31 = value; OnPropertyChanged(nameof(CA_ComptaVen31)); } } }
        public string CA_ComptaVen32 { get { return ca_comptaven32; } set { if (ca_comptaven32 != value || IsInitializing) { ca_comptaven32 = value; OnPropertyChanged(nameof(CA_ComptaVen32)); } } }
        public string CA_ComptaVen33 { get { return ca_comptaven33; } set { if (ca_comptaven33 != value || IsInitializing) { ca_comptaven33 = value; OnPropertyChanged(nameof(CA_ComptaVen33)); } } }
        public string CA_ComptaVen34 { get { return ca_comptaven34; } set { if (ca_comptaven34 != value || IsInitializing) { ca_comptaven34 = value; OnPropertyChanged(nameof(CA_ComptaVen34)); } } }
        public string CA_ComptaVen35 { get { return ca_comptaven35; } set { if (ca_comptaven35 != value || IsInitializing) { ca_comptaven35 = value; OnPropertyChanged(nameof(CA_ComptaVen35)); } } }
        public string CA_ComptaVen36 { get { return ca_comptaven36; } set { if (ca_comptaven36 != value || IsInitializing) { ca_comptaven36 = value; OnPropertyChanged(nameof(CA_ComptaVen36)); } } }
        public string CA_ComptaVen37 { get { return ca_comptaven37; } set { if (ca_comptaven37 != value || IsInitializing) { ca_comptaven37 = value; OnPropertyChanged(nameof(CA_ComptaVen37)); } } }
        public string CA_ComptaVen38 { get { return ca_comptaven38; } set { if (ca_comptaven38 != value || IsInitializing) { ca_comptaven38 = value; OnPropertyChanged(nameof(CA_ComptaVen38)); } } }
        public string CA_ComptaVen39 { get { return ca_comptaven39; } set { if (ca_comptaven39 != value || IsInitializing) { ca_comptaven39 = value; OnPropertyChanged(nameof(CA_ComptaVen39)); } } }
        public string CA_ComptaVen40 { get { return ca_comptaven40; } set { if (ca_comptaven40 != value || IsInitializing) { ca_comptaven40 = value; OnPropertyChanged(nameof(CA_ComptaVen40)); } } }
        public string CA_ComptaVen41 { get { return ca_comptaven41; } set { if (ca_comptaven41 != value || IsInitializing) { ca_comptaven41 = value; OnPropertyChanged(nameof(CA_ComptaVen41)); } } }
        public string CA_ComptaVen42 { get { return ca_comptaven42; } set { if (ca_comptaven42 != value || IsInitializing) { ca_comptaven42 = value; OnPropertyChanged(nameof(CA_ComptaVen42)); } } }
        public string CA_ComptaVen43 { get { return ca_comptaven43; } set { if (ca_comptaven43 != value || IsInitializing) { ca_comptaven43 = value; OnPropertyChanged(nameof(CA_ComptaVen43)); } } }
        public string CA_ComptaVen44 { get { return ca_comptaven44; } set { if (ca_comptaven44 != value || IsInitializing) { ca_comptaven44 = value; OnPropertyChanged(nameof(CA_ComptaVen44)); } } }
        public string CA_ComptaVen45 { get { return ca_comptaven45; } set { if (ca_comptaven45 != value || IsInitializing) { ca_comptaven45 = value; OnPropertyChanged(nameof(CA_ComptaVen45)); } } }
        public string CA_ComptaVen46 { get { return ca_comptaven46; } set { if (ca_comptaven46 != value || IsInitializing) { ca_comptaven46 = value; OnPropertyChanged(nameof(CA_ComptaVen46)); } } }
        public string CA_ComptaVen47 { get { return ca_comptaven47; } set { if (ca_comptaven47 != value || IsInitializing) { ca_comptaven47 = value; OnPropertyChanged(nameof(CA_ComptaVen47)); } } }
        public string CA_ComptaVen48 { get { return ca_comptaven48; } set { if (ca_comptaven48 != value || IsInitializing) { ca_comptaven48 = value; OnPropertyChanged(nameof(CA_ComptaVen48)); } } }
        public string CA_ComptaVen49 { get { return ca_comptaven49; } set { if (ca_comptaven49 != value || IsInitializing) { ca_comptaven49 = value; OnPropertyChanged(nameof(CA_ComptaVen49)); } } }
        /// <summary>
        /// Last CA_ComptaVen property; CA_ComptaAch01 follows directly. The property order matches
        /// the field order and the order in which Initialize resets them, which makes any property
        /// easy to find in all three places.
        /// </summary>
        public string CA_ComptaVen50 { get { return ca_comptaven50; } set { if (ca_comptaven50 != value || IsInitializing) { ca_comptaven50 = value; OnPropertyChanged(nameof(CA_ComptaVen50)); } } }
        /// <summary>
        /// The CA_ComptaAch properties follow the CA_ComptaVen shape unchanged. Each is bound to
        /// its own field and notifies under its own name, so a listener that filters by property
        /// name sees a name such as CA_ComptaAch12, never a name for the whole group.
        /// </summary>
        public string CA_ComptaAch01 { get { return ca_comptaach01; } set { if (ca_comptaach01 != value || IsInitializing) { ca_comptaach01 = value; OnPropertyChanged(nameof(CA_ComptaAch01)); } } }
        public string CA_ComptaAch02 { get { return ca_comptaach02; } set { if (ca_comptaach02 != value || IsInitializing) { ca_comptaach02 = value; OnPropertyChanged(nameof(CA_ComptaAch02)); } } }
        public string CA_ComptaAch03 { get { return ca_comptaach03; } set { if (ca_comptaach03 != value || IsInitializing) { ca_comptaach03 = value; OnPropertyChanged(nameof(CA_ComptaAch03)); } } }
        public string CA_ComptaAch04 { get { return ca_comptaach04; } set { if (ca_comptaach04 != value || IsInitializing) { ca_comptaach04 = value; OnPropertyChanged(nameof(CA_ComptaAch04)); } } }
        public string CA_ComptaAch05 { get { return ca_comptaach05; } set { if (ca_comptaach05 != value || IsInitializing) { ca_comptaach05 = value; OnPropertyChanged(nameof(CA_ComptaAch05)); } } }
        public string CA_ComptaAch06 { get { return ca_comptaach06; } set { if (ca_comptaach06 != value || IsInitializing) { ca_comptaach06 = value; OnPropertyChanged(nameof(CA_ComptaAch06)); } } }
        public string CA_ComptaAch07 { get { return ca_comptaach07; } set { if (ca_comptaach07 != value || IsInitializing) { ca_comptaach07 = value; OnPropertyChanged(nameof(CA_ComptaAch07)); } } }
        public string CA_ComptaAch08 { get { return ca_comptaach08; } set { if (ca_comptaach08 != value || IsInitializing) { ca_comptaach08 = value; OnPropertyChanged(nameof(CA_ComptaAch08)); } } }
        public string CA_ComptaAch09 { get { return ca_comptaach09; } set { if (ca_comptaach09 != value || IsInitializing) { ca_comptaach09 = value; OnPropertyChanged(nameof(CA_ComptaAch09)); } } }
        public string CA_ComptaAch10 { get { return ca_comptaach10; } set { if (ca_comptaach10 != value || IsInitializing) { ca_comptaach10 = value; OnPropertyChanged(nameof(CA_ComptaAch10)); } } }
        public string CA_ComptaAch11 { get { return ca_comptaach11; } set { if (ca_comptaach11 != value || IsInitializing) { ca_comptaach11 = value; OnPropertyChanged(nameof(CA_ComptaAch11)); } } }
        public string CA_ComptaAch12 { get { return ca_comptaach12; } set { if (ca_comptaach12 != value || IsInitializing) { ca_comptaach12 = value; OnPropertyChanged(nameof(CA_ComptaAch12)); } } }
        public string CA_ComptaAch13 { get { return ca_comptaach13; } set { if (ca_comptaach13 != value || IsInitializing) { ca_comptaach13 = value; OnPropertyChanged(nameof(CA_ComptaAch13)); } } }
        public string CA_ComptaAch14 { get { return ca_comptaach14; } set { if (ca_comptaach14 != value || IsInitializing) { ca_comptaach14 = value; OnPropertyChanged(nameof(CA_ComptaAch14)); } } }
        public string CA_ComptaAch15 { get { return ca_comptaach15; } set { if (ca_comptaach15 != value || IsInitializing) { ca_comptaach15 = value; OnPropertyChanged(nameof(CA_ComptaAch15)); } } }
        public string CA_ComptaAch16 { get { return ca_comptaach16; } set { if (ca_comptaach16 != value || IsInitializing) { ca_comptaach16 = value; OnPropertyChanged(nameof(CA_ComptaAch16)); } } }
        public string CA_ComptaAch17 { get { return ca_comptaach17; } set { if (ca_comptaach17 != value || IsInitializing) { ca_comptaach17 = value; OnPropertyChanged(nameof(CA_ComptaAch17)); } } }
        public string CA_ComptaAch18 { get { return ca_comptaach18; } set { if (ca_comptaach18 != value || IsInitializing) { ca_comptaach18 = value; OnPropertyChanged(nameof(CA_ComptaAch18)); } } }
        public string CA_ComptaAch19 { get { return ca_comptaach19; } set { if (ca_comptaach19 != value || IsInitializing) { ca_comptaach19 = value; OnPropertyChanged(nameof(CA_ComptaAch19)); } } }
        public string CA_ComptaAch20 { get { return ca_comptaach20; } set { if (ca_comptaach20 != value || IsInitializing) { ca_comptaach20 = value; OnPropertyChanged(nameof(CA_ComptaAch20)); } } }
        public string CA_ComptaAch21 { get { return ca_comptaach21; } set { if (ca_comptaach21 != value || IsInitializing) { ca_comptaach21 = value; OnPropertyChanged(nameof(CA_ComptaAch21)); } } }
        public string CA_ComptaAch22 { get { return ca_comptaach22; } set { if (ca_comptaach22 != value || IsInitializing) { ca_comptaach22 = value; OnPropertyChanged(nameof(CA_ComptaAch22)); } } }
        public string CA_ComptaAch23 { get { return ca_comptaach23; } set { if (ca_comptaach23 != value || IsInitializing) { ca_comptaach23 = value; OnPropertyChanged(nameof(CA_ComptaAch23)); } } }
        public string CA_ComptaAch24 { get { return ca_comptaach24; } set { if (ca_comptaach24 != value || IsInitializing) { ca_comptaach24 = value; OnPropertyChanged(nameof(CA_ComptaAch24)); } } }
        public string CA_ComptaAch25 { get { return ca_comptaach25; } set { if (ca_comptaach25 != value || IsInitializing) { ca_comptaach25 = value; OnPropertyChanged(nameof(CA_ComptaAch25)); } } }
        public string CA_ComptaAch26 { get { return ca_comptaach26; } set { if (ca_comptaach26 != value || IsInitializing) { ca_comptaach26 = value; OnPropertyChanged(nameof(CA_ComptaAch26)); } } }
        public string CA_ComptaAch27 { get { return ca_comptaach27; } set { if (ca_comptaach27 != value || IsInitializing) { ca_comptaach27 = value; OnPropertyChanged(nameof(CA_ComptaAch27)); } } }
        public string CA_ComptaAch28 { get { return ca_comptaach28; } set { if (ca_comptaach28 != value || IsInitializing) { ca_comptaach28 = value; OnPropertyChanged(nameof(CA_ComptaAch28)); } } }
        public string CA_ComptaAch29 { get { return ca_comptaach29; } set { if (ca_comptaach29 != value || IsInitializing) { ca_comptaach29 = value; OnPropertyChanged(nameof(CA_ComptaAch29)); } } }
        public string CA_ComptaAch30 { get { return ca_comptaach30; } set { if (ca_comptaach30 != value || IsInitializing) { ca_comptaach30 = value; OnPropertyChanged(nameof(CA_ComptaAch30)); } } }
        public string CA_ComptaAch31 { get { return ca_comptaach31; } set { if (ca_comptaach31 != value || IsInitializing) { ca_comptaach31 = value; OnPropertyChanged(nameof(CA_ComptaAch31)); } } }
        public string CA_ComptaAch32 { get { return ca_comptaach32; } set { if (ca_comptaach32 != value || IsInitializing) { ca_comptaach32 = value; OnPropertyChanged(nameof(CA_ComptaAch32)); } } }
        public string CA_ComptaAch33 { get { return ca_comptaach33; } set { if (ca_comptaach33 != value || IsInitializing) { ca_comptaach33 = value; OnPropertyChanged(nameof(CA_ComptaAch33)); } } }
        public string CA_ComptaAch34 { get { return ca_comptaach34; } set { if (ca_comptaach34 != value || IsInitializing) { ca_comptaach34 = value; OnPropertyChanged(nameof(CA_ComptaAch34)); } } }
        public string CA_ComptaAch35 { get { return ca_comptaach35; } set { if (ca_comptaach35 != value || IsInitializing) { ca_comptaach35 = value; OnPropertyChanged(nameof(CA_ComptaAch35)); } } }
        public string CA_ComptaAch36 { get { return ca_comptaach36; } set { if (ca_comptaach36 != value || IsInitializing) { ca_comptaach36 = value; OnPropertyChanged(nameof(CA_ComptaAch36)); } } }
        public string CA_ComptaAch37 { get { return ca_comptaach37; } set { if (ca_comptaach37 != value || IsInitializing) { ca_comptaach37 = value; OnPropertyChanged(nameof(CA_ComptaAch37)); } } }
        public string CA_ComptaAch38 { get { return ca_comptaach38; } set { if (ca_comptaach38 != value || IsInitializing) { ca_comptaach38 = value; OnPropertyChanged(nameof(CA_ComptaAch38)); } } }
        public string CA_ComptaAch39 { get { return ca_comptaach39; } set { if (ca_comptaach39 != value || IsInitializing) { ca_comptaach39 = value; OnPropertyChanged(nameof(CA_ComptaAch39)); } } }
        public string CA_ComptaAch40 { get { return ca_comptaach40; } set { if (ca_comptaach40 != value || IsInitializing) { ca_comptaach40 = value; OnPropertyChanged(nameof(CA_ComptaAch40)); } } }
        public string CA_ComptaAch41 { get { return ca_comptaach41; } set { if (ca_comptaach41 != value || IsInitializing) { ca_comptaach41 = value; OnPropertyChanged(nameof(CA_ComptaAch41)); } } }
        public string CA_ComptaAch42 { get { return ca_comptaach42; } set { if (ca_comptaach42 != value || IsInitializing) { ca_comptaach42 = value; OnPropertyChanged(nameof(CA_ComptaAch42)); } } }
        public string CA_ComptaAch43 { get { return ca_comptaach43; } set { if (ca_comptaach43 != value || IsInitializing) { ca_comptaach43 = value; OnPropertyChanged(nameof(CA_ComptaAch43)); } } }
        public string CA_ComptaAch44 { get { return ca_comptaach44; } set { if (ca_comptaach44 != value || IsInitializing) { ca_comptaach44 = value; OnPropertyChanged(nameof(CA_ComptaAch44)); } } }
        public string CA_ComptaAch45 { get { return ca_comptaach45; } set { if (ca_comptaach45 != value || IsInitializing) { ca_comptaach45 = value; OnPropertyChanged(nameof(CA_ComptaAch45)); } } }
        public string CA_ComptaAch46 { get { return ca_comptaach46; } set { if (ca_comptaach46 != value || IsInitializing) { ca_comptaach46 = value; OnPropertyChanged(nameof(CA_ComptaAch46)); } } }
        public string CA_ComptaAch47 { get { return ca_comptaach47; } set { if (ca_comptaach47 != value || IsInitializing) { ca_comptaach47 = value; OnPropertyChanged(nameof(CA_ComptaAch47)); } } }
        public string CA_ComptaAch48 { get { return ca_comptaach48; } set { if (ca_comptaach48 != value || IsInitializing) { ca_comptaach48 = value; OnPropertyChanged(nameof(CA_ComptaAch48)); } } }
        public string CA_ComptaAch49 { get { return ca_comptaach49; } set { if (ca_comptaach49 != value || IsInitializing) { ca_comptaach49 = value; OnPropertyChanged(nameof(CA_ComptaAch49)); } } }
        public string CA_ComptaAch50 { get { return ca_comptaach50; } set { if (ca_comptaach50 != value || IsInitializing) { ca_comptaach50 = value; OnPropertyChanged(nameof(CA_ComptaAch50)); } } }
        /// <summary>
        /// CA_ComptaSto properties, the last string group. The guard compares exact characters,
        /// with no trimming or normalising, so assigning "X " over "X" counts as a change: it
        /// stores the value and notifies.
        /// </summary>
        public string CA_ComptaSto01 { get { return ca_comptasto01; } set { if (ca_comptasto01 != value || IsInitializing) { ca_comptasto01 = value; OnPropertyChanged(nameof(CA_ComptaSto01)); } } }
        public string CA_ComptaSto02 { get { return ca_comptasto02; } set { if (ca_comptasto02 != value || IsInitializing) { ca_comptasto02 = value; OnPropertyChanged(nameof(CA_ComptaSto02)); } } }
        public string CA_ComptaSto03 { get { return ca_comptasto03; } set { if (ca_comptasto03 != value || IsInitializing) { ca_comptasto03 = value; OnPropertyChanged(nameof(CA_ComptaSto03)); } } }
        public string CA_ComptaSto04 { get { return ca_comptasto04; } set { if (ca_comptasto04 != value || IsInitializing) { ca_comptasto04 = value; OnPropertyChanged(nameof(CA_ComptaSto04)); } } }
        public string CA_ComptaSto05 { get { return ca_comptasto05; } set { if (ca_comptasto05 != value || IsInitializing) { ca_comptasto05 = value; OnPropertyChanged(nameof(CA_ComptaSto05)); } } }
        public string CA_ComptaSto06 { get { return ca_comptasto06; } set { if (ca_comptasto06 != value || IsInitializing) { ca_comptasto06 = value; OnPropertyChanged(nameof(CA_ComptaSto06)); } } }
        public string CA_ComptaSto07 { get { return ca_comptasto07; } set { if (ca_comptasto07 != value || IsInitializing) { ca_comptasto07 = value; OnPropertyChanged(nameof(CA_ComptaSto07)); } } }
        public string CA_ComptaSto08 { get { return ca_comptasto08; } set { if (ca_comptasto08 != value || IsInitializing) { ca_comptasto08 = value; OnPropertyChanged(nameof(CA_ComptaSto08)); } } }
        public string CA_ComptaSto09 { get { return ca_comptasto09; } set { if (ca_comptasto09 != value || IsInitializing) { ca_comptasto09 = value; OnPropertyChanged(nameof(CA_ComptaSto09)); } } }
        public string CA_ComptaSto10 { get { return ca_comptasto10; } set { if (ca_comptasto10 != value || IsInitializing) { ca_comptasto10 = value; OnPropertyChanged(nameof(CA_ComptaSto10)); } } }
        public string CA_ComptaSto11 { get { return ca_comptasto11; } set { if (ca_comptasto11 != value || IsInitializing) { ca_comptasto11 = value; OnPropertyChanged(nameof(CA_ComptaSto11)); } } }
        public string CA_ComptaSto12 { get { return ca_comptasto12; } set { if (ca_comptasto12 != value || IsInitializing) { ca_comptasto12 = value; OnPropertyChanged(nameof(CA_ComptaSto12)); } } }
        public string CA_ComptaSto13 { get { return ca_comptasto13; } set { if (ca_comptasto13 != value || IsInitializing) { ca_comptasto13 = value; OnPropertyChanged(nameof(CA_ComptaSto13)); } } }
        public string CA_ComptaSto14 { get { return ca_comptasto14; } set { if (ca_comptasto14 != value || IsInitializing) { ca_comptasto14 = value; OnPropertyChanged(nameof(CA_ComptaSto14)); } } }
        public string CA_ComptaSto15 { get { return ca_comptasto15; } set { if (ca_comptasto15 != value || IsInitializing) { ca_comptasto15 = value; OnPropertyChanged(nameof(CA_ComptaSto15)); } } }
        public string CA_ComptaSto16 { get { return ca_comptasto16; } set { if (ca_comptasto16 != value || IsInitializing) { ca_comptasto16 = value; OnPropertyChanged(nameof(CA_ComptaSto16)); } } }
        public string CA_ComptaSto17 { get { return ca_comptasto17; } set { if (ca_comptasto17 != value || IsInitializing) { ca_comptasto17 = value; OnPropertyChanged(nameof(CA_ComptaSto17)); } } }
        public string CA_ComptaSto18 { get { return ca_comptasto18; } set { if (ca_comptasto18 != value || IsInitializing) { ca_comptasto18 = value; OnPropertyChanged(nameof(CA_ComptaSto18)); } } }
        public string CA_ComptaSto19 { get { return ca_comptasto19; } set { if (ca_comptasto19 != value || IsInitializing) { ca_comptasto19 = value; OnPropertyChanged(nameof(CA_ComptaSto19)); } } }
        public string CA_ComptaSto20 { get { return ca_comptasto20; } set { if (ca_comptasto20 != value || IsInitializing) { ca_comptasto20 = value; OnPropertyChanged(nameof(CA_ComptaSto20)); } } }
        public string CA_ComptaSto21 { get { return ca_comptasto21; } set { if (ca_comptasto21 != value || IsInitializing) { ca_comptasto21 = value; OnPropertyChanged(nameof(CA_ComptaSto21)); } } }
        public string CA_ComptaSto22 { get { return ca_comptasto22; } set { if (ca_comptasto22 != value || IsInitializing) { ca_comptasto22 = value; OnPropertyChanged(nameof(CA_ComptaSto22)); } } }
        public string CA_ComptaSto23 { get { return ca_comptasto23; } set { if (ca_comptasto23 != value || IsInitializing) { ca_comptasto23 = value; OnPropertyChanged(nameof(CA_ComptaSto23)); } } }
        public string CA_ComptaSto24 { get { return ca_comptasto24; } set { if (ca_comptasto24 != value || IsInitializing) { ca_comptasto24 = value; OnPropertyChanged(nameof(CA_ComptaSto24)); } } }
        public string CA_ComptaSto25 { get { return ca_comptasto25; } set { if (ca_comptasto25 != value || IsInitializing) { ca_comptasto25 = value; OnPropertyChanged(nameof(CA_ComptaSto25)); } } }
        public string CA_ComptaSto26 { get { return ca_comptasto26; } set { if (ca_comptasto26 != value || IsInitializing) { ca_comptasto26 = value; OnPropertyChanged(nameof(CA_ComptaSto26)); } } }
        public string CA_ComptaSto27 { get { return ca_comptasto27; } set { if (ca_comptasto27 != value || IsInitializing) { ca_comptasto27 = value; OnPropertyChanged(nameof(CA_ComptaSto27)); } } }
        public string CA_ComptaSto28 { get { return ca_comptasto28; } set { if (ca_comptasto28 != value || IsInitializing) { ca_comptasto28 = value; OnPropertyChanged(nameof(CA_ComptaSto28)); } } }
        public string CA_ComptaSto29 { get { return ca_comptasto29; } set { if (ca_comptasto29 != value || IsInitializing) { ca_comptasto29 = value; OnPropertyChanged(nameof(CA_ComptaSto29)); } } }
        public string CA_ComptaSto30 { get { return ca_comptasto30; } set { if (ca_comptasto30 != value || IsInitializing) { ca_comptasto30 = value; OnPropertyChanged(nameof(CA_ComptaSto30)); } } }
        public string CA_ComptaSto31 { get { return ca_comptasto31; } set { if (ca_comptasto31 != value || IsInitializing) { ca_comptasto31 = value; OnPropertyChanged(nameof(CA_ComptaSto31)); } } }
        public string CA_ComptaSto32 { get { return ca_comptasto32; } set { if (ca_comptasto32 != value || IsInitializing) { ca_comptasto32 = value; OnPropertyChanged(nameof(CA_ComptaSto32)); } } }
        public string CA_ComptaSto33 { get { return ca_comptasto33; } set { if (ca_comptasto33 != value || IsInitializing) { ca_comptasto33 = value; OnPropertyChanged(nameof(CA_ComptaSto33)); } } }
        public string CA_ComptaSto34 { get { return ca_comptasto34; } set { if (ca_comptasto34 != value || IsInitializing) { ca_comptasto34 = value; OnPropertyChanged(nameof(CA_ComptaSto34)); } } }
        public string CA_ComptaSto35 { get { return ca_comptasto35; } set { if (ca_comptasto35 != value || IsInitializing) { ca_comptasto35 = value; OnPropertyChanged(nameof(CA_ComptaSto35)); } } }
        public string CA_ComptaSto36 { get { return ca_comptasto36; } set { if (ca_comptasto36 != value || IsInitializing) { ca_comptasto36 = value; OnPropertyChanged(nameof(CA_ComptaSto36)); } } }
        public string CA_ComptaSto37 { get { return ca_comptasto37; } set { if (ca_comptasto37 != value || IsInitializing) { ca_comptasto37 = value; OnPropertyChanged(nameof(CA_ComptaSto37)); } } }
        public string CA_ComptaSto38 { get { return ca_comptasto38; } set { if (ca_comptasto38 != value || IsInitializing) { ca_comptasto38 = value; OnPropertyChanged(nameof(CA_ComptaSto38)); } } }
        public string CA_ComptaSto39 { get { return ca_comptasto39; } set { if (ca_comptasto39 != value || IsInitializing) { ca_comptasto39 = value; OnPropertyChanged(nameof(CA_ComptaSto39)); } } }
        public string CA_ComptaSto40 { get { return ca_comptasto40; } set { if (ca_comptasto40 != value || IsInitializing) { ca_comptasto40 = value; OnPropertyChanged(nameof(CA_ComptaSto40)); } } }
        public string CA_ComptaSto41 { get { return ca_comptasto41; } set { if (ca_comptasto41 != value || IsInitializing) { ca_comptasto41 = value; OnPropertyChanged(nameof(CA_ComptaSto41)); } } }
        public string CA_ComptaSto42 { get { return ca_comptasto42; } set { if (ca_comptasto42 != value || IsInitializing) { ca_comptasto42 = value; OnPropertyChanged(nameof(CA_ComptaSto42)); } } }
        public string CA_ComptaSto43 { get { return ca_comptasto43; } set { if (ca_comptasto43 != value || IsInitializing) { ca_comptasto43 = value; OnPropertyChanged(nameof(CA_ComptaSto43)); } } }
        public string CA_ComptaSto44 { get { return ca_comptasto44; } set { if (ca_comptasto44 != value || IsInitializing) { ca_comptasto44 = value; OnPropertyChanged(nameof(CA_ComptaSto44)); } } }
        public string CA_ComptaSto45 { get { return ca_comptasto45; } set { if (ca_comptasto45 != value || IsInitializing) { ca_comptasto45 = value; OnPropertyChanged(nameof(CA_ComptaSto45)); } } }
        public string CA_ComptaSto46 { get { return ca_comptasto46; } set { if (ca_comptasto46 != value || IsInitializing) { ca_comptasto46 = value; OnPropertyChanged(nameof(CA_ComptaSto46)); } } }
        public string CA_ComptaSto47 { get { return ca_comptasto47; } set { if (ca_comptasto47 != value || IsInitializing) { ca_comptasto47 = value; OnPropertyChanged(nameof(CA_ComptaSto47)); } } }
        public string CA_ComptaSto48 { get { return ca_comptasto48; } set { if (ca_comptasto48 != value || IsInitializing) { ca_comptasto48 = value; OnPropertyChanged(nameof(CA_ComptaSto48)); } } }
        public string CA_ComptaSto49 { get { return ca_comptasto49; } set { if (ca_comptasto49 != value || IsInitializing) { ca_comptasto49 = value; OnPropertyChanged(nameof(CA_ComptaSto49)); } } }
        /// <summary>
        /// Last string property. The setter shape is the same across all 150 string properties, so
        /// a change to the guard must be made in each of them to keep notification behaviour
        /// uniform.
        /// </summary>
        public string CA_ComptaSto50 { get { return ca_comptasto50; } set { if (ca_comptasto50 != value || IsInitializing) { ca_comptasto50 = value; OnPropertyChanged(nameof(CA_ComptaSto50)); } } }
        /// <summary>
        /// From here on the properties are short? rather than string, and the guard uses the lifted
        /// nullable inequality. It is false when both sides are null or both hold the same number,
        /// and true when exactly one side is null. So on a field that still holds null, setting 0
        /// notifies (null != 0), setting 0 again does not, and setting null afterwards notifies
        /// again. A constant such as 5 converts implicitly from int, but an int variable needs a
        /// cast to short.
        /// </summary>
        public short? CA_HorsFranceVen01 { get { return ca_horsfranceven01; } set { if (ca_horsfranceven01 != value || IsInitializing) { ca_horsfranceven01 = value; OnPropertyChanged(nameof(CA_HorsFranceVen01)); } } }
        public short? CA_HorsFranceVen02 { get { return ca_horsfranceven02; } set { if (ca_horsfranceven02 != value || IsInitializing) { ca_horsfranceven02 = value; OnPropertyChanged(nameof(CA_HorsFranceVen02)); } } }
        public short? CA_HorsFranceVen03 { get { return ca_horsfranceven03; } set { if (ca_horsfranceven03 != value || IsInitializing) { ca_horsfranceven03 = value; OnPropertyChanged(nameof(CA_HorsFranceVen03)); } } }
        public short? CA_HorsFranceVen04 { get { return ca_horsfranceven04; } set { if (ca_horsfranceven04 != value || IsInitializing) { ca_horsfranceven04 = value; OnPropertyChanged(nameof(CA_HorsFranceVen04)); } } }
        public short? CA_HorsFranceVen05 { get { return ca_horsfranceven05; } set { if (ca_horsfranceven05 != value || IsInitializing) { ca_horsfranceven05 = value; OnPropertyChanged(nameof(CA_HorsFranceVen05)); } } }
        public short? CA_HorsFranceVen06 { get { return ca_horsfranceven06; } set { if (ca_horsfranceven06 != value || IsInitializing) { ca_horsfranceven06 = value; OnPropertyChanged(nameof(CA_HorsFranceVen06)); } } }
        public short? CA_HorsFranceVen07 { get { return ca_horsfranceven07; } set { if (ca_horsfranceven07 != value || IsInitializing) { ca_horsfranceven07 = value; OnPropertyChanged(nameof(CA_HorsFranceVen07)); } } }
        public short? CA_HorsFranceVen08 { get { return ca_horsfranceven08; } set { if (ca_horsfranceven08 != value || IsInitializing) { ca_horsfranceven08 = value; OnPropertyChanged(nameof(CA_HorsFranceVen08)); } } }
        public short? CA_HorsFranceVen09 { get { return ca_horsfranceven09; } set { if (ca_horsfranceven09 != value || IsInitializing) { ca_horsfranceven09 = value; OnPropertyChanged(nameof(CA_HorsFranceVen09)); } } }
        public short? CA_HorsFranceVen10 { get { return ca_horsfranceven10; } set { if (ca_horsfranceven10 != value || IsInitializing) { ca_horsfranceven10 = value; OnPropertyChanged(nameof(CA_HorsFranceVen10)); } } }
        public short? CA_HorsFranceVen11 { get { return ca_horsfranceven11; } set { if (ca_horsfranceven11 != value || IsInitializing) { ca_horsfranceven11 = value; OnPropertyChanged(nameof(CA_HorsFranceVen11)); } } }
        public short? CA_HorsFranceVen12 { get { return ca_horsfranceven12; } set { if (ca_horsfranceven12 != value || IsInitializing) { ca_horsfranceven12 = value; OnPropertyChanged(nameof(CA_HorsFranceVen12)); } } }
        public short? CA_HorsFranceVen13 { get { return ca_horsfranceven13; } set { if (ca_horsfranceven13 != value || IsInitializing) { ca_horsfranceven13 = value; OnPropertyChanged(nameof(CA_HorsFranceVen13)); } } }
        public short? CA_HorsFranceVen14 { get { return ca_horsfranceven14; } set { if (ca_horsfranceven14 != value || IsInitializing) { ca_horsfranceven14 = value; OnPropertyChanged(nameof(CA_HorsFranceVen14)); } } }
        public short? CA_HorsFranceVen15 { get { return ca_horsfranceven15; } set { if (ca_horsfranceven15 != value || IsInitializing) { ca_horsfranceven15 = value; OnPropertyChanged(nameof(CA_HorsFranceVen15)); } } }
        public short? CA_HorsFranceVen16 { get { return ca_horsfranceven16; } set { if (ca_horsfranceven16 != value || IsInitializing) { ca_horsfranceven16 = value; OnPropertyChanged(nameof(CA_HorsFranceVen16)); } } }
        public short? CA_HorsFranceVen17 { get { return ca_horsfranceven17; } set { if (ca_horsfranceven17 != value || IsInitializing) { ca_horsfranceven17 = value; OnPropertyChanged(nameof(CA_HorsFranceVen17)); } } }
        public short? CA_HorsFranceVen18 { get { return ca_horsfranceven18; } set { if (ca_horsfranceven18 != value || IsInitializing) { ca_horsfranceven18 = value; OnPropertyChanged(nameof(CA_HorsFranceVen18)); } } }
        public short? CA_HorsFranceVen19 { get { return ca_horsfranceven19; } set { if (ca_horsfranceven19 != value || IsInitializing) { ca_horsfranceven19 = value; OnPropertyChanged(nameof(CA_HorsFranceVen19)); } } }
        public short? CA_HorsFranceVen20 { get { return ca_horsfranceven20; } set { if (ca_horsfranceven20 != value || IsInitializing) { ca_horsfranceven20 = value; OnPropertyChanged(nameof(CA_HorsFranceVen20)); } } }
        public short? CA_HorsFranceVen21 { get { return ca_horsfranceven21; } set { if (ca_horsfranceven21 != value || IsInitializing) { ca_horsfranceven21 = value; OnPropertyChanged(nameof(CA_HorsFranceVen21)); } } }
        public short? CA_HorsFranceVen22 { get { return ca_horsfranceven22; } set { if (ca_horsfranceven22 != value || IsInitializing) { ca_horsfranceven22 = value; OnPropertyChanged(nameof(CA_HorsFranceVen22)); } } }
        public short? CA_HorsFranceVen23 { get { return ca_horsfranceven23; } set { if (ca_horsfranceven23 != value || IsInitializing) { ca_horsfranceven23 = value; OnPropertyChanged(nameof(CA_HorsFranceVen23)); } } }
        public short? CA_HorsFranceVen24 { get { return ca_horsfranceven24; } set { if (ca_horsfranceven24 != value || IsInitializing) { ca_horsfranceven24 = value; OnPropertyChanged(nameof(CA_HorsFranceVen24)); } } }
        public short? CA_HorsFranceVen25 { get { return ca_horsfranceven25; } set { if (ca_horsfranceven25 != value || IsInitializing) { ca_horsfranceven25 = value; OnPropertyChanged(nameof(CA_HorsFranceVen25)); } } }
        public short? CA_HorsFranceVen26 { get { return ca_horsfranceven26; } set { if (ca_horsfranceven26 != value || IsInitializing) { ca_horsfranceven26 = value; OnPropertyChanged(nameof(CA_HorsFranceVen26)); } } }
        public short? CA_HorsFranceVen27 { get { return ca_horsfranceven27; } set { if (ca_horsfranceven27 != value || IsInitializing) { ca_horsfranceven27 = value; OnPropertyChanged(nameof(CA_HorsFranceVen27)); } } }
        public short? CA_HorsFranceVen28 { get { return ca_horsfranceven28; } set { if (ca_horsfranceven28 != value || IsInitializing) { ca_horsfranceven28 = value; OnPropertyChanged(nameof(CA_HorsFranceVen28)); } } }
        public short? CA_HorsFranceVen29 { get { return ca_horsfranceven29; } set { if (ca_horsfranceven29 != value || IsInitializing) { ca_horsfranceven29 = value; OnPropertyChanged(nameof(CA_HorsFranceVen29)); } } }
        public short? CA_HorsFranceVen30 { get { return ca_horsfranceven30; } set { if (ca_horsfranceven30 != value || IsInitializing) { ca_horsfranceven30 = value; OnPropertyChanged(nameof(CA_HorsFranceVen30)); } } }
        public short? CA_HorsFranceVen31 { get { return ca_horsfranceven31; } set { if (ca_horsfranceven31 != value || IsInitializing) { ca_horsfranceven31 = value; OnPropertyChanged(nameof(CA_HorsFranceVen31)); } } }
        public short? CA_HorsFranceVen32 { get { return ca_horsfranceven32; } set { if (ca_horsfranceven32 != value || IsInitializing) { ca_horsfranceven32 = value; OnPropertyChanged(nameof(CA_HorsFranceVen32)); } } }
        public short? CA_HorsFranceVen33 { get { return ca_horsfranceven33; } set { if (ca_horsfranceven33 != value || IsInitializing) { ca_horsfranceven33 = value; OnPropertyChanged(nameof(CA_HorsFranceVen33)); } } }
        public short? CA_HorsFranceVen34 { get { return ca_horsfranceven34; } set { if (ca_horsfranceven34 != value || IsInitializing) { ca_horsfranceven34 = value; OnPropertyChanged(nameof(CA_HorsFranceVen34)); } } }
        public short? CA_HorsFranceVen35 { get { return ca_horsfranceven35; } set { if (ca_horsfranceven35 != value || IsInitializing) { ca_horsfranceven35 = value; OnPropertyChanged(nameof(CA_HorsFranceVen35)); } } }
        public short? CA_HorsFranceVen36 { get { return ca_horsfranceven36; } set { if (ca_horsfranceven36 != value || IsInitializing) { ca_horsfranceven36 = value; OnPropertyChanged(nameof(CA_HorsFranceVen36)); } } }
        public short? CA_HorsFranceVen37 { get { return ca_horsfranceven37; } set { if (ca_horsfranceven37 != value || IsInitializing) { ca_horsfranceven37 = value; OnPropertyChanged(nameof(CA_HorsFranceVen37)); } } }
        public short? CA_HorsFranceVen38 { get { return ca_horsfranceven38; } set { if (ca_horsfranceven38 != value || IsInitializing) { ca_horsfranceven38 = value; OnPropertyChanged(nameof(CA_HorsFranceVen38)); } } }
        public short? CA_HorsFranceVen39 { get { return ca_horsfranceven39; } set { if (ca_horsfranceven39 != value || IsInitializing) { ca_horsfranceven39 = value; OnPropertyChanged(nameof(CA_HorsFranceVen39)); } } }
        public short? CA_HorsFranceVen40 { get { return ca_horsfranceven40; } set { if (ca_horsfranceven40 != value || IsInitializing) { ca_horsfranceven40 = value; OnPropertyChanged(nameof(CA_HorsFranceVen40)); } } }
        public short? CA_HorsFranceVen41 { get { return ca_horsfranceven41; } set { if (ca_horsfranceven41 != value || IsInitializing) { ca_horsfranceven41 = value; OnPropertyChanged(nameof(CA_HorsFranceVen41)); } } }
        public short? CA_HorsFranceVen42 { get { return ca_horsfranceven42; } set { if (ca_horsfranceven42 != value || IsInitializing) { ca_horsfranceven42 = value; OnPropertyChanged(nameof(CA_HorsFranceVen42)); } } }
        public short? CA_HorsFranceVen43 { get { return ca_horsfranceven43; } set { if (ca_horsfranceven43 != value || IsInitializing) { ca_horsfranceven43 = value; OnPropertyChanged(nameof(CA_HorsFranceVen43)); } } }
        public short? CA_HorsFranceVen44 { get { return ca_horsfranceven44; } set { if (ca_horsfranceven44 != value || IsInitializing) { ca_horsfranceven44 = value; OnPropertyChanged(nameof(CA_HorsFranceVen44)); } } }
        public short? CA_HorsFranceVen45 { get { return ca_horsfranceven45; } set { if (ca_horsfranceven45 != value || IsInitializing) { ca_horsfranceven45 = value; OnPropertyChanged(nameof(CA_HorsFranceVen45)); } } }
        public short? CA_HorsFranceVen46 { get { return ca_horsfranceven46; } set { if (ca_horsfranceven46 != value || IsInitializing) { ca_horsfranceven46 = value; OnPropertyChanged(nameof(CA_HorsFranceVen46)); } } }
        public short? CA_HorsFranceVen47 { get { return ca_horsfranceven47; } set { if (ca_horsfranceven47 != value || IsInitializing) { ca_horsfranceven47 = value; OnPropertyChanged(nameof(CA_HorsFranceVen47)); } } }
        public short? CA_HorsFranceVen48 { get { return ca_horsfranceven48; } set { if (ca_horsfranceven48 != value || IsInitializing) { ca_horsfranceven48 = value; OnPropertyChanged(nameof(CA_HorsFranceVen48)); } } }
        public short? CA_HorsFranceVen49 { get { return ca_horsfranceven49; } set { if (ca_horsfranceven49 != value || IsInitializing) { ca_horsfranceven49 = value; OnPropertyChanged(nameof(CA_HorsFranceVen49)); } } }
        public short? CA_HorsFranceVen50 { get { return ca_horsfranceven50; } set { if (ca_horsfranceven50 != value || IsInitializing) { ca_horsfranceven50 = value; OnPropertyChanged(nameof(CA_HorsFranceVen50)); } } }
        /// <summary>
        /// The CA_HorsFranceAch properties end the class with the same nullable short guard.
        /// Because this group pairs with CA_HorsFranceVen by suffix, updating both for one index
        /// takes two separate setter calls and can raise two notifications.
        /// </summary>
        public short? CA_HorsFranceAch01 { get { return ca_horsfranceach01; } set { if (ca_horsfranceach01 != value || IsInitializing) { ca_horsfranceach01 = value; OnPropertyChanged(nameof(CA_HorsFranceAch01)); } } }
        public short? CA_HorsFranceAch02 { get { return ca_horsfranceach02; } set { if (ca_horsfranceach02 != value || IsInitializing) { ca_horsfranceach02 = value; OnPropertyChanged(nameof(CA_HorsFranceAch02)); } } }
        public short? CA_HorsFranceAch03 { get { return ca_horsfranceach03; } set { if (ca_horsfranceach03 != value || IsInitializing) { ca_horsfranceach03 = value; OnPropertyChanged(nameof(CA_HorsFranceAch03)); } } }
        public short? CA_HorsFranceAch04 { get { return ca_horsfranceach04; } set { if (ca_horsfranceach04 != value || IsInitializing) { ca_horsfranceach04 = value; OnPropertyChanged(nameof(CA_HorsFranceAch04)); } } }
        public short? CA_HorsFranceAch05 { get { return ca_horsfranceach05; } set { if (ca_horsfranceach05 != value || IsInitializing) { ca_horsfranceach05 = value; OnPropertyChanged(nameof(CA_HorsFranceAch05)); } } }
        public short? CA_HorsFranceAch06 { get { return ca_horsfranceach06; } set { if (ca_horsfranceach06 != value || IsInitializing) { ca_horsfranceach06 = value; OnPropertyChanged(nameof(CA_HorsFranceAch06)); } } }
        public short? CA_HorsFranceAch07 { get { return ca_horsfranceach07; } set { if (ca_horsfranceach07 != value || IsInitializing) { ca_horsfranceach07 = value; OnPropertyChanged(nameof(CA_HorsFranceAch07)); } } }
        public short? CA_HorsFranceAch08 { get { return ca_horsfranceach08; } set { if (ca_horsfranceach08 != value || IsInitializing) { ca_horsfranceach08 = value; OnPropertyChanged(nameof(CA_HorsFranceAch08)); } } }
        public short? CA_HorsFranceAch09 { get { return ca_horsfranceach09; } set { if (ca_horsfranceach09 != value || IsInitializing) { ca_horsfranceach09 = value; OnPropertyChanged(nameof(CA_HorsFranceAch09)); } } }
        public short? CA_HorsFranceAch10 { get { return ca_horsfranceach10; } set { if (ca_horsfranceach10 != value || IsInitializing) { ca_horsfranceach10 = value; OnPropertyChanged(nameof(CA_HorsFranceAch10)); } } }
        public short? CA_HorsFranceAch11 { get { return ca_horsfranceach11; } set { if (ca_horsfranceach11 != value || IsInitializing) { ca_horsfranceach11 = value; OnPropertyChanged(nameof(CA_HorsFranceAch11)); } } }
        public short? CA_HorsFranceAch12 { get { return ca_horsfranceach12; } set { if (ca_horsfranceach12 != value || IsInitializing) { ca_horsfranceach12 = value; OnPropertyChanged(nameof(CA_HorsFranceAch12)); } } }
        public short? CA_HorsFranceAch13 { get { return ca_horsfranceach13; } set { if (ca_horsfranceach13 != value || IsInitializing) { ca_horsfranceach13 = value; OnPropertyChanged(nameof(CA_HorsFranceAch13)); } } }
        public short? CA_HorsFranceAch14 { get { return ca_horsfranceach14; } set { if (ca_horsfranceach14 != value || IsInitializing) { ca_horsfranceach14 = value; OnPropertyChanged(nameof(CA_HorsFranceAch14)); } } }
        public short? CA_HorsFranceAch15 { get { return ca_horsfranceach15; } set { if (ca_horsfranceach15 != value || IsInitializing) { ca_horsfranceach15 = value; OnPropertyChanged(nameof(CA_HorsFranceAch15)); } } }
        public short? CA_HorsFranceAch16 { get { return ca_horsfranceach16; } set { if (ca_horsfranceach16 != value || IsInitializing) { ca_horsfranceach16 = value; OnPropertyChanged(nameof(CA_HorsFranceAch16)); } } }
        public short? CA_HorsFranceAch17 { get { return ca_horsfranceach17; } set { if (ca_horsfranceach17 != value || IsInitializing) { ca_horsfranceach17 = value; OnPropertyChanged(nameof(CA_HorsFranceAch17)); } } }
        public short? CA_HorsFranceAch18 { get { return ca_horsfranceach18; } set { if (ca_horsfranceach18 != value || IsInitializing) { ca_horsfranceach18 = value; OnPropertyChanged(nameof(CA_HorsFranceAch18)); } } }
        public short? CA_HorsFranceAch19 { get { return ca_horsfranceach19; } set { if (ca_horsfranceach19 != value || IsInitializing) { ca_horsfranceach19 = value; OnPropertyChanged(nameof(CA_HorsFranceAch19)); } } }
        public short? CA_HorsFranceAch20 { get { return ca_horsfranceach20; } set { if (ca_horsfranceach20 != value || IsInitializing) { ca_horsfranceach20 = value; OnPropertyChanged(nameof(CA_HorsFranceAch20)); } } }
        public short? CA_HorsFranceAch21 { get { return ca_horsfranceach21; } set { if (ca_horsfranceach21 != value || IsInitializing) { ca_horsfranceach21 = value; OnPropertyChanged(nameof(CA_HorsFranceAch21)); } } }
        public short? CA_HorsFranceAch22 { get { return ca_horsfranceach22; } set { if (ca_horsfranceach22 != value || IsInitializing) { ca_horsfranceach22 = value; OnPropertyChanged(nameof(CA_HorsFranceAch22)); } } }
        public short? CA_HorsFranceAch23 { get { return ca_horsfranceach23; } set { if (ca_horsfranceach23 != value || IsInitializing) { ca_horsfranceach23 = value; OnPropertyChanged(nameof(CA_HorsFranceAch23)); } } }
        public short? CA_HorsFranceAch24 { get { return ca_horsfranceach24; } set { if (ca_horsfranceach24 != value || IsInitializing) { ca_horsfranceach24 = value; OnPropertyChanged(nameof(CA_HorsFranceAch24)); } } }
        public short? CA_HorsFranceAch25 { get { return ca_horsfranceach25; } set { if (ca_horsfranceach25 != value || IsInitializing) { ca_horsfranceach25 = value; OnPropertyChanged(nameof(CA_HorsFranceAch25)); } } }
        public short? CA_HorsFranceAch26 { get { return ca_horsfranceach26; } set { if (ca_horsfranceach26 != value || IsInitializing) { ca_horsfranceach26 = value; OnPropertyChanged(nameof(CA_HorsFranceAch26)); } } }
        public short? CA_HorsFranceAch27 { get { return ca_horsfranceach27; } set { if (ca_horsfranceach27 != value || IsInitializing) { ca_horsfranceach27 = value; OnPropertyChanged(nameof(CA_HorsFranceAch27)); } } }
        public short? CA_HorsFranceAch28 { get { return ca_horsfranceach28; } set { if (ca_horsfranceach28 != value || IsInitializing) { ca_horsfranceach28 = value; OnPropertyChanged(nameof(CA_HorsFranceAch28)); } } }
        public short? CA_HorsFranceAch29 { get { return ca_horsfranceach29; } set { if (ca_horsfranceach29 != value || IsInitializing) { ca_horsfranceach29 = value; OnPropertyChanged(nameof(CA_HorsFranceAch29)); } } }
        public short? CA_HorsFranceAch30 { get { return ca_horsfranceach30; } set { if (ca_horsfranceach30 != value || IsInitializing) { ca_horsfranceach30 = value; OnPropertyChanged(nameof(CA_HorsFranceAch30)); } } }
        public short? CA_HorsFranceAch31 { get { return ca_horsfranceach31; } set { if (ca_horsfranceach31 != value || IsInitializing) { ca_horsfranceach31 = value; OnPropertyChanged(nameof(CA_HorsFranceAch31)); } } }
        public short? CA_HorsFranceAch32 { get { return ca_horsfranceach32; } set { if (ca_horsfranceach32 != value || IsInitializing) { ca_horsfranceach32 = value; OnPropertyChanged(nameof(CA_HorsFranceAch32)); } } }
        public short? CA_HorsFranceAch33 { get { return ca_horsfranceach33; } set { if (ca_horsfranceach33 != value || IsInitializing) { ca_horsfranceach33 = value; OnPropertyChanged(nameof(CA_HorsFranceAch33)); } } }
        public short? CA_HorsFranceAch34 { get { return ca_horsfranceach34; } set { if (ca_horsfranceach34 != value || IsInitializing) { ca_horsfranceach34 = value; OnPropertyChanged(nameof(CA_HorsFranceAch34)); } } }
        public short? CA_HorsFranceAch35 { get { return ca_horsfranceach35; } set { if (ca_horsfranceach35 != value || IsInitializing) { ca_horsfranceach35 = value; OnPropertyChanged(nameof(CA_HorsFranceAch35)); } } }
        public short? CA_HorsFranceAch36 { get { return ca_horsfranceach36; } set { if (ca_horsfranceach36 != value || IsInitializing) { ca_horsfranceach36 = value; OnPropertyChanged(nameof(CA_HorsFranceAch36)); } } }
        public short? CA_HorsFranceAch37 { get { return ca_horsfranceach37; } set { if (ca_horsfranceach37 != value || IsInitializing) { ca_horsfranceach37 = value; OnPropertyChanged(nameof(CA_HorsFranceAch37)); } } }
        public short? CA_HorsFranceAch38 { get { return ca_horsfranceach38; } set { if (ca_horsfranceach38 != value || IsInitializing) { ca_horsfranceach38 = value; OnPropertyChanged(nameof(CA_HorsFranceAch38)); } } }
        public short? CA_HorsFranceAch39 { get { return ca_horsfranceach39; } set { if (ca_horsfranceach39 != value || IsInitializing) { ca_horsfranceach39 = value; OnPropertyChanged(nameof(CA_HorsFranceAch39)); } } }
        public short? CA_HorsFranceAch40 { get { return ca_horsfranceach40; } set { if (ca_horsfranceach40 != value || IsInitializing) { ca_horsfranceach40 = value; OnPropertyChanged(nameof(CA_HorsFranceAch40)); } } }
        public short? CA_HorsFranceAch41 { get { return ca_horsfranceach41; } set { if (ca_horsfranceach41 != value || IsInitializing) { ca_horsfranceach41 = value; OnPropertyChanged(nameof(CA_HorsFranceAch41)); } } }
        public short? CA_HorsFranceAch42 { get { return ca_horsfranceach42; } set { if (ca_horsfranceach42 != value || IsInitializing) { ca_horsfranceach42 = value; OnPropertyChanged(nameof(CA_HorsFranceAch42)); } } }
        public short? CA_HorsFranceAch43 { get { return ca_horsfranceach43; } set { if (ca_horsfranceach43 != value || IsInitializing) { ca_horsfranceach43 = value; OnPropertyChanged(nameof(CA_HorsFranceAch43)); } } }
        public short? CA_HorsFranceAch44 { get { return ca_horsfranceach44; } set { if (ca_horsfranceach44 != value || IsInitializing) { ca_horsfranceach44 = value; OnPropertyChanged(nameof(CA_HorsFranceAch44)); } } }
        public short? CA_HorsFranceAch45 { get { return ca_horsfranceach45; } set { if (ca_horsfranceach45 != value || IsInitializing) { ca_horsfranceach45 = value; OnPropertyChanged(nameof(CA_HorsFranceAch45)); } } }
        public short? CA_HorsFranceAch46 { get { return ca_horsfranceach46; } set { if (ca_horsfranceach46 != value || IsInitializing) { ca_horsfranceach46 = value; OnPropertyChanged(nameof(CA_HorsFranceAch46)); } } }
        public short? CA_HorsFranceAch47 { get { return ca_horsfranceach47; } set { if (ca_horsfranceach47 != value || IsInitializing) { ca_horsfranceach47 = value; OnPropertyChanged(nameof(CA_HorsFranceAch47)); } } }
        public short? CA_HorsFranceAch48 { get { return ca_horsfranceach48; } set { if (ca_horsfranceach48 != value || IsInitializing) { ca_horsfranceach48 = value; OnPropertyChanged(nameof(CA_HorsFranceAch48)); } } }
        public short? CA_HorsFranceAch49 { get { return ca_horsfranceach49; } set { if (ca_horsfranceach49 != value || IsInitializing) { ca_horsfranceach49 = value; OnPropertyChanged(nameof(CA_HorsFranceAch49)); } } }
        /// <summary>
        /// Last property of the class. It pairs with CA_HorsFranceVen50 by suffix and, like that
        /// property, reads null until Initialize or a setter stores a number.
        /// </summary>
        public short? CA_HorsFranceAch50 { get { return ca_horsfranceach50; } set { if (ca_horsfranceach50 != value || IsInitializing) { ca_horsfranceach50 = value; OnPropertyChanged(nameof(CA_HorsFranceAch50)); } } }

        /// <summary>
        /// Resets every property by assigning through the setters rather than the fields, so each
        /// reset passes the change guard and can raise OnPropertyChanged. It makes 250 assignments
        /// in declaration order. On a new instance each string assignment is null over null, so it
        /// notifies only if IsInitializing is true. Each of the 100 short assignments turns null
        /// into 0 and notifies regardless. For example, CA_ComptaVen01 stays quiet with
        /// IsInitializing false, but CA_HorsFranceVen01 always notifies. A second call right after
        /// the first, with IsInitializing false, raises no notifications at all.
        /// </summary>
        public override void Initialize()
        {
            // The resets run one at a time. A listener that reacts to this notification by reading
            // other properties will still see old values in every property later in this list.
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
            // The CA_ComptaAch group is reset the same way. Any value set on these fifty
            // properties before the call is dropped, and no copy is kept.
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
            // Last string group. A property holding "" before the call is changed to null here and
            // notifies, because the guard treats "" and null as different.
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
            CA_ComptaSto50 = null;
            // The short groups are reset to 0, not null, so after Initialize these properties hold
            // a value and HasValue returns true. The literal 0 converts to short? implicitly. A
            // property that already held 0 notifies only when IsInitializing is true.
            CA_HorsFranceVen01 = 0;
            CA_HorsFranceVen02 = 0;
            CA_HorsFranceVen03 = 0;
            CA_HorsFranceVen04 = 0;
            CA_HorsFranceVen05 = 0;
            CA_HorsFranceVen06 = 0;
            CA_HorsFranceVen07 = 0;
            CA_HorsFranceVen08 = 0;
            CA_HorsFranceVen09 = 0;
            CA_HorsFranceVen10 = 0;
            CA_HorsFranceVen11 = 0;
            CA_HorsFranceVen12 = 0;
            CA_HorsFranceVen13 = 0;
            CA_HorsFranceVen14 = 0;
            CA_HorsFranceVen15 = 0;
            CA_HorsFranceVen16 = 0;
            CA_HorsFranceVen17 = 0;
            CA_HorsFranceVen18 = 0;
            CA_HorsFranceVen19 = 0;
            CA_HorsFranceVen20 = 0;
            CA_HorsFranceVen21 = 0;
            CA_HorsFranceVen22 = 0;
            CA_HorsFranceVen23 = 0;
            CA_HorsFranceVen24 = 0;
            CA_HorsFranceVen25 = 0;
            CA_HorsFranceVen26 = 0;
            CA_HorsFranceVen27 = 0;
            CA_HorsFranceVen28 = 0;
            CA_HorsFranceVen29 = 0;
            CA_HorsFranceVen30 = 0;
            CA_HorsFranceVen31 = 0;
            CA_HorsFranceVen32 = 0;
            CA_HorsFranceVen33 = 0;
            CA_HorsFranceVen34 = 0;
            CA_HorsFranceVen35 = 0;
            CA_HorsFranceVen36 = 0;
            CA_HorsFranceVen37 = 0;
            CA_HorsFranceVen38 = 0;
            CA_HorsFranceVen39 = 0;
            CA_HorsFranceVen40 = 0;
            CA_HorsFranceVen41 = 0;
            CA_HorsFranceVen42 = 0;
            CA_HorsFranceVen43 = 0;
            CA_HorsFranceVen44 = 0;
            CA_HorsFranceVen45 = 0;
            CA_HorsFranceVen46 = 0;
            CA_HorsFranceVen47 = 0;
            CA_HorsFranceVen48 = 0;
            CA_HorsFranceVen49 = 0;
            CA_HorsFranceVen50 = 0;
            // The CA_HorsFranceAch group also ends at 0. A notification raised from this block
            // sees all four groups above already reset, while the later CA_HorsFranceAch entries
            // still hold their earlier values.
            CA_HorsFranceAch01 = 0;
            CA_HorsFranceAch02 = 0;
            CA_HorsFranceAch03 = 0;
            CA_HorsFranceAch04 = 0;
            CA_HorsFranceAch05 = 0;
            CA_HorsFranceAch06 = 0;
            CA_HorsFranceAch07 = 0;
            CA_HorsFranceAch08 = 0;
            CA_HorsFranceAch09 = 0;
            CA_HorsFranceAch10 = 0;
            CA_HorsFranceAch11 = 0;
            CA_HorsFranceAch12 = 0;
            CA_HorsFranceAch13 = 0;
            CA_HorsFranceAch14 = 0;
            CA_HorsFranceAch15 = 0;
            CA_HorsFranceAch16 = 0;
            CA_HorsFranceAch17 = 0;
            CA_HorsFranceAch18 = 0;
            CA_HorsFranceAch19 = 0;
            CA_HorsFranceAch20 = 0;
            CA_HorsFranceAch21 = 0;
            CA_HorsFranceAch22 = 0;
            CA_HorsFranceAch23 = 0;
            CA_HorsFranceAch24 = 0;
            CA_HorsFranceAch25 = 0;
            CA_HorsFranceAch26 = 0;
            CA_HorsFranceAch27 = 0;
            CA_HorsFranceAch28 = 0;
            CA_HorsFranceAch29 = 0;
            CA_HorsFranceAch30 = 0;
            CA_HorsFranceAch31 = 0;
            CA_HorsFranceAch32 = 0;
            CA_HorsFranceAch33 = 0;
            CA_HorsFranceAch34 = 0;
            CA_HorsFranceAch35 = 0;
            CA_HorsFranceAch36 = 0;
            CA_HorsFranceAch37 = 0;
            CA_HorsFranceAch38 = 0;
            CA_HorsFranceAch39 = 0;
            CA_HorsFranceAch40 = 0;
            CA_HorsFranceAch41 = 0;
            CA_HorsFranceAch42 = 0;
            CA_HorsFranceAch43 = 0;
            CA_HorsFranceAch44 = 0;
            CA_HorsFranceAch45 = 0;
            CA_HorsFranceAch46 = 0;
            CA_HorsFranceAch47 = 0;
            CA_HorsFranceAch48 = 0;
            CA_HorsFranceAch49 = 0;
            // Final reset. When Initialize returns, every string property is null and every short
            // property is 0, whatever the instance held before.
            CA_HorsFranceAch50 = 0;
        }
    }
}
