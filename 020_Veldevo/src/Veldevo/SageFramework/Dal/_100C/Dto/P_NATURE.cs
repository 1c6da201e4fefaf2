/*
 * Holds a flat record of 121 settable values: ten numbered groups, 01 through 10, each made of two
 * string properties ending in N_Debut and N_Fin and ten short? properties, followed by a single
 * short? property named cbIndice. Every property wraps a private field. Its setter stores the
 * incoming value and passes the property's name as a string to OnPropertyChanged, but only when
 * the value differs from the stored one or the IsInitializing flag inherited from SageObjectV1 is
 * true. Initialize, an override of a base member, drives every property back through those same
 * setters, leaving each string null and each short? at 0.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    /// <summary>
    /// The class declares no constructor, so it gets the parameterless default one. All backing
    /// fields hold their language defaults before any constructor code runs: null for the strings
    /// and null for the short? values. They keep those values until a setter or Initialize writes
    /// them. Being internal, the type can only be used from inside its own assembly.
    /// </summary>
    internal class P_NATURE : SageObjectV1
    {
        /// <summary>
        /// Backing store for N_Nature01N_Debut. The getter and setter below are the only members
        /// that read or write it directly, and Initialize reaches it only through the setter. Any
        /// string is accepted, including null and the empty string, and no length, format or
        /// trimming rule is applied here.
        /// </summary>
        private string n_nature01n_debut;
        /// <summary>
        /// The same getter-and-guarded-setter shape is written out separately in each of the 121
        /// properties, with no shared helper. An edit to this setter therefore changes the
        /// behaviour of this property only, and every sibling keeps its own copy of the logic.
        /// </summary>
        public string N_Nature01N_Debut
        {
            // Reading a property never calls OnPropertyChanged and never looks at IsInitializing.
            // Only the setter does either, so reads have no side effects and may be repeated
            // freely.
            get { return n_nature01n_debut; }
            set
            {
                // String != compares content ordinally and case-sensitively, not references.
                // Example: the field holds AB and a different string instance also holding AB is
                // assigned; the two are equal, so nothing happens unless IsInitializing is true.
                // Assigning ab instead is unequal, so it is stored and announced. The
                // IsInitializing term lets an unchanged value be written and announced again.
                if (n_nature01n_debut != value || IsInitializing)
                {
                    // The field is written before OnPropertyChanged runs. Any code that
                    // OnPropertyChanged reaches and that reads back through the getter therefore
                    // already sees the new value, not the old one.
                    n_nature01n_debut = value;
                    // The name is a plain string literal, so the compiler does not tie it to the
                    // property. Renaming N_Nature01N_Debut would leave this text as it is, and
                    // OnPropertyChanged would then receive a name that no longer matches any
                    // property of this class.
                    OnPropertyChanged("N_Nature01N_Debut");
                }
            }
        }

        /// <summary>
        /// No code here relates N_Nature01N_Fin to N_Nature01N_Debut. Either can be set alone and
        /// in any order, and nothing checks that one string compares lower or higher than the
        /// other, or that both are set together.
        /// </summary>
        private string n_nature01n_fin;
        public string N_Nature01N_Fin
        {
            get { return n_nature01n_fin; }
            set
            {
                if (n_nature01n_fin != value || IsInitializing)
                {
                    n_nature01n_fin = value;
                    OnPropertyChanged("N_Nature01N_Fin");
                }
            }
        }

        /// <summary>
        /// The short? fields start at null, but Initialize writes (short)0 to each of them. A
        /// reader may therefore meet either null (before Initialize has run, or after a caller
        /// assigns null) or a number. Reading .Value in the null case throws
        /// InvalidOperationException, while GetValueOrDefault returns 0.
        /// </summary>
        private short? n_nature01cg_regroup;
        public short? N_Nature01CG_Regroup
        {
            get { return n_nature01cg_regroup; }
            set
            {
                // This is the lifted nullable comparison: null != 0 is true, null != null is false
                // and 3 != 3 is false. Example: the field is null and a caller assigns 0; the test
                // passes, the field becomes 0 and OnPropertyChanged receives N_Nature01CG_Regroup.
                // Assigning 0 again is skipped while IsInitializing is false.
                if (n_nature01cg_regroup != value || IsInitializing)
                {
                    n_nature01cg_regroup = value;
                    OnPropertyChanged("N_Nature01CG_Regroup");
                }
            }
        }

        private short? n_nature01cg_analytique;
        public short? N_Nature01CG_Analytique
        {
            get { return n_nature01cg_analytique; }
            set
            {
                if (n_nature01cg_analytique != value || IsInitializing)
                {
                    n_nature01cg_analytique = value;
                    OnPropertyChanged("N_Nature01CG_Analytique");
                }
            }
        }

        private short? n_nature01cg_echeance;
        public short? N_Nature01CG_Echeance
        {
            get { return n_nature01cg_echeance; }
            set
            {
                if (n_nature01cg_echeance != value || IsInitializing)
                {
                    n_nature01cg_echeance = value;
                    OnPropertyChanged("N_Nature01CG_Echeance");
                }
            }
        }

        private short? n_nature01cg_quantite;
        /// <summary>
        /// Accepts any short from -32768 to 32767, or null, with no range check. A caller holding
        /// an int must cast it first. In an unchecked context, (short)40000 wraps to -25536, and
        /// that wrapped value is what gets compared and stored.
        /// </summary>
        public short? N_Nature01CG_Quantite
        {
            get { return n_nature01cg_quantite; }
            set
            {
                if (n_nature01cg_quantite != value || IsInitializing)
                {
                    n_nature01cg_quantite = value;
                    OnPropertyChanged("N_Nature01CG_Quantite");
                }
            }
        }

        private short? n_nature01cg_devise;
        public short? N_Nature01CG_Devise
        {
            get { return n_nature01cg_devise; }
            set
            {
                if (n_nature01cg_devise != value || IsInitializing)
                {
                    n_nature01cg_devise = value;
                    OnPropertyChanged("N_Nature01CG_Devise");
                }
            }
        }

        /// <summary>
        /// N_Nature01N_Devise is a separate field from N_Nature01CG_Devise just above it. Writing
        /// one never updates, reads or checks the other, and each announces only its own name.
        /// </summary>
        private short? n_nature01n_devise;
        public short? N_Nature01N_Devise
        {
            get { return n_nature01n_devise; }
            set
            {
                if (n_nature01n_devise != value || IsInitializing)
                {
                    n_nature01n_devise = value;
                    OnPropertyChanged("N_Nature01N_Devise");
                }
            }
        }

        private short? n_nature01cg_lettrage;
        public short? N_Nature01CG_Lettrage
        {
            get { return n_nature01cg_lettrage; }
            set
            {
                if (n_nature01cg_lettrage != value || IsInitializing)
                {
                    n_nature01cg_lettrage = value;
                    OnPropertyChanged("N_Nature01CG_Lettrage");
                }
            }
        }

        private short? n_nature01cg_tiers;
        public short? N_Nature01CG_Tiers
        {
            get { return n_nature01cg_tiers; }
            set
            {
                if (n_nature01cg_tiers != value || IsInitializing)
                {
                    n_nature01cg_tiers = value;
                    OnPropertyChanged("N_Nature01CG_Tiers");
                }
            }
        }

        private short? n_nature01cg_report;
        public short? N_Nature01CG_Report
        {
            get { return n_nature01cg_report; }
            set
            {
                if (n_nature01cg_report != value || IsInitializing)
                {
                    n_nature01cg_report = value;
                    OnPropertyChanged("N_Nature01CG_Report");
                }
            }
        }

        private short? n_nature01cg_reportanal;
        /// <summary>
        /// Last property of group 01. Groups 02 to 10 repeat the same twelve members in the same
        /// order, and differ only in the two-digit number inside each field name, property name and
        /// literal.
        /// </summary>
        public short? N_Nature01CG_ReportAnal
        {
            get { return n_nature01cg_reportanal; }
            set
            {
                if (n_nature01cg_reportanal != value || IsInitializing)
                {
                    n_nature01cg_reportanal = value;
                    OnPropertyChanged("N_Nature01CG_ReportAnal");
                }
            }
        }

        /// <summary>
        /// Each group owns its own private fields, and nothing in this class indexes the ten groups
        /// by number. Code that handles every group must name each property explicitly, for example
        /// N_Nature02N_Debut rather than a group 2 lookup.
        /// </summary>
        private string n_nature02n_debut;
        public string N_Nature02N_Debut
        {
            get { return n_nature02n_debut; }
            set
            {
                // Null and the empty string count as different here. Example: the field holds null
                // and a caller assigns the empty string; the test is true, so the empty string is
                // stored and announced. Assigning null afterwards is again a change and is
                // announced again.
                if (n_nature02n_debut != value || IsInitializing)
                {
                    n_nature02n_debut = value;
                    OnPropertyChanged("N_Nature02N_Debut");
                }
            }
        }

        private string n_nature02n_fin;
        public string N_Nature02N_Fin
        {
            get { return n_nature02n_fin; }
            set
            {
                if (n_nature02n_fin != value || IsInitializing)
                {
                    n_nature02n_fin = value;
                    OnPropertyChanged("N_Nature02N_Fin");
                }
            }
        }

        private short? n_nature02cg_regroup;
        public short? N_Nature02CG_Regroup
        {
            get { return n_nature02cg_regroup; }
            set
            {
                // Example with IsInitializing false: the field holds 5 and a caller assigns 5, so
                // both the write and the call are skipped. If the caller assigns null over 5, that
                // is a change: the field becomes null and N_Nature02CG_Regroup is announced. With
                // IsInitializing true, assigning 5 over 5 still rewrites the field and announces
                // it.
                if (n_nature02cg_regroup != value || IsInitializing)
                {
                    n_nature02cg_regroup = value;
                    OnPropertyChanged("N_Nature02CG_Regroup");
                }
            }
        }

        private short? n_nature02cg_analytique;
        public short? N_Nature02CG_Analytique
        {
            get { return n_nature02cg_analytique; }
            set
            {
                if (n_nature02cg_analytique != value || IsInitializing)
                {
                    n_nature02cg_analytique = value;
                    OnPropertyChanged("N_Nature02CG_Analytique");
                }
            }
        }

        private short? n_nature02cg_echeance;
        public short? N_Nature02CG_Echeance
        {
            get { return n_nature02cg_echeance; }
            set
            {
                if (n_nature02cg_echeance != value || IsInitializing)
                {
                    n_nature02cg_echeance = value;
                    OnPropertyChanged("N_Nature02CG_Echeance");
                }
            }
        }

        private short? n_nature02cg_quantite;
        public short? N_Nature02CG_Quantite
        {
            get { return n_nature02cg_quantite; }
            set
            {
                if (n_nature02cg_quantite != value || IsInitializing)
                {
                    n_nature02cg_quantite = value;
                    // This call runs once per write accepted by the guard. A caller who assigns
                    // the same value several times while IsInitializing is false causes at most
                    // one call, from the write that actually changed the value.
                    OnPropertyChanged("N_Nature02CG_Quantite");
                }
            }
        }

        private short? n_nature02cg_devise;
        public short? N_Nature02CG_Devise
        {
            get { return n_nature02cg_devise; }
            set
            {
                if (n_nature02cg_devise != value || IsInitializing)
                {
                    n_nature02cg_devise = value;
                    OnPropertyChanged("N_Nature02CG_Devise");
                }
            }
        }

        private short? n_nature02n_devise;
        public short? N_Nature02N_Devise
        {
            get { return n_nature02n_devise; }
            set
            {
                if (n_nature02n_devise != value || IsInitializing)
                {
                    n_nature02n_devise = value;
                    // A literal that differed from its property, for instance by carrying another
                    // group number, would compile without complaint and send the wrong name to
                    // OnPropertyChanged. Each literal in this class spells out the name of the
                    // property whose setter contains it.
                    OnPropertyChanged("N_Nature02N_Devise");
                }
            }
        }

        private short? n_nature02cg_lettrage;
        public short? N_Nature02CG_Lettrage
        {
            get { return n_nature02cg_lettrage; }
            set
            {
                if (n_nature02cg_lettrage != value || IsInitializing)
                {
                    n_nature02cg_lettrage = value;
                    OnPropertyChanged("N_Nature02CG_Lettrage");
                }
            }
        }

        private short? n_nature02cg_tiers;
        public short? N_Nature02CG_Tiers
        {
            get { return n_nature02cg_tiers; }
            set
            {
                if (n_nature02cg_tiers != value || IsInitializing)
                {
                    n_nature02cg_tiers = value;
                    OnPropertyChanged("N_Nature02CG_Tiers");
                }
            }
        }

        private short? n_nature02cg_report;
        public short? N_Nature02CG_Report
        {
            get { return n_nature02cg_report; }
            set
            {
                if (n_nature02cg_report != value || IsInitializing)
                {
                    n_nature02cg_report = value;
                    OnPropertyChanged("N_Nature02CG_Report");
                }
            }
        }

        private short? n_nature02cg_reportanal;
        public short? N_Nature02CG_ReportAnal
        {
            get { return n_nature02cg_reportanal; }
            set
            {
                if (n_nature02cg_reportanal != value || IsInitializing)
                {
                    n_nature02cg_reportanal = value;
                    OnPropertyChanged("N_Nature02CG_ReportAnal");
                }
            }
        }

        /// <summary>
        /// Group 03 repeats the twelve-member layout. The N_Debut and N_Fin strings of different
        /// groups are independent too, so nothing checks order or overlap between, say,
        /// N_Nature02N_Fin and N_Nature03N_Debut.
        /// </summary>
        private string n_nature03n_debut;
        public string N_Nature03N_Debut
        {
            get { return n_nature03n_debut; }
            set
            {
                // IsInitializing is read again on every assignment, so its value at that exact
                // moment decides the outcome. If the flag changes between two assignments of the
                // same value, the first may be skipped while the second is written and announced.
                if (n_nature03n_debut != value || IsInitializing)
                {
                    n_nature03n_debut = value;
                    OnPropertyChanged("N_Nature03N_Debut");
                }
            }
        }

        private string n_nature03n_fin;
        public string N_Nature03N_Fin
        {
            get { return n_nature03n_fin; }
            set
            {
                if (n_nature03n_fin != value || IsInitializing)
                {
                    n_nature03n_fin = value;
                    OnPropertyChanged("N_Nature03N_Fin");
                }
            }
        }

        private short? n_nature03cg_regroup;
        public short? N_Nature03CG_Regroup
        {
            get { return n_nature03cg_regroup; }
            set
            {
                if (n_nature03cg_regroup != value || IsInitializing)
                {
                    // Nullable<short> is a value type, so the field receives its own copy of the
                    // assigned value. Later changes to the caller's variable do not reach this
                    // field.
                    n_nature03cg_regroup = value;
                    OnPropertyChanged("N_Nature03CG_Regroup");
                }
            }
        }

        private short? n_nature03cg_analytique;
        public short? N_Nature03CG_Analytique
        {
            get { return n_nature03cg_analytique; }
            set
            {
                if (n_nature03cg_analytique != value || IsInitializing)
                {
                    n_nature03cg_analytique = value;
                    OnPropertyChanged("N_Nature03CG_Analytique");
                }
            }
        }

        private short? n_nature03cg_echeance;
        public short? N_Nature03CG_Echeance
        {
            get { return n_nature03cg_echeance; }
            set
            {
                if (n_nature03cg_echeance != value || IsInitializing)
                {
                    n_nature03cg_echeance = value;
                    OnPropertyChanged("N_Nature03CG_Echeance");
                }
            }
        }

        private short? n_nature03cg_quantite;
        public short? N_Nature03CG_Quantite
        {
            get { return n_nature03cg_quantite; }
            set
            {
                if (n_nature03cg_quantite != value || IsInitializing)
                {
                    n_nature03cg_quantite = value;
                    OnPropertyChanged("N_Nature03CG_Quantite");
                }
            }
        }

        private short? n_nature03cg_devise;
        public short? N_Nature03CG_Devise
        {
            get { return n_nature03cg_devise; }
            set
            {
                if (n_nature03cg_devise != value || IsInitializing)
                {
                    n_nature03cg_devise = value;
                    OnPropertyChanged("N_Nature03CG_Devise");
                }
            }
        }

        private short? n_nature03n_devise;
        public short? N_Nature03N_Devise
        {
            get { return n_nature03n_devise; }
            set
            {
                if (n_nature03n_devise != value || IsInitializing)
                {
                    n_nature03n_devise = value;
                    OnPropertyChanged("N_Nature03N_Devise");
                }
            }
        }

        private short? n_nature03cg_lettrage;
        public short? N_Nature03CG_Lettrage
        {
            get { return n_nature03cg_lettrage; }
            set
            {
                if (n_nature03cg_lettrage != value || IsInitializing)
                {
                    n_nature03cg_lettrage = value;
                    OnPropertyChanged("N_Nature03CG_Lettrage");
                }
            }
        }

        private short? n_nature03cg_tiers;
        public short? N_Nature03CG_Tiers
        {
            get { return n_nature03cg_tiers; }
            set
            {
                if (n_nature03cg_tiers != value || IsInitializing)
                {
                    n_nature03cg_tiers = value;
                    OnPropertyChanged("N_Nature03CG_Tiers");
                }
            }
        }

        private short? n_nature03cg_report;
        public short? N_Nature03CG_Report
        {
            get { return n_nature03cg_report; }
            set
            {
                if (n_nature03cg_report != value || IsInitializing)
                {
                    n_nature03cg_report = value;
                    OnPropertyChanged("N_Nature03CG_Report");
                }
            }
        }

        /// <summary>
        /// N_Nature03CG_ReportAnal and N_Nature03CG_Report are distinct fields with distinct
        /// literals. Changing one announces only its own name and leaves the other untouched.
        /// </summary>
        private short? n_nature03cg_reportanal;
        public short? N_Nature03CG_ReportAnal
        {
            get { return n_nature03cg_reportanal; }
            set
            {
                if (n_nature03cg_reportanal != value || IsInitializing)
                {
                    n_nature03cg_reportanal = value;
                    OnPropertyChanged("N_Nature03CG_ReportAnal");
                }
            }
        }

        /// <summary>
        /// The getter hands back the stored string reference. Strings are immutable, so a caller
        /// cannot alter the stored text through the returned value; only a new assignment through
        /// the setter replaces it.
        /// </summary>
        private string n_nature04n_debut;
        public string N_Nature04N_Debut
        {
            get { return n_nature04n_debut; }
            set
            {
                if (n_nature04n_debut != value || IsInitializing)
                {
                    n_nature04n_debut = value;
                    OnPropertyChanged("N_Nature04N_Debut");
                }
            }
        }

        private string n_nature04n_fin;
        public string N_Nature04N_Fin
        {
            get { return n_nature04n_fin; }
            set
            {
                if (n_nature04n_fin != value || IsInitializing)
                {
                    n_nature04n_fin = value;
                    OnPropertyChanged("N_Nature04N_Fin");
                }
            }
        }

        private short? n_nature04cg_regroup;
        public short? N_Nature04CG_Regroup
        {
            get { return n_nature04cg_regroup; }
            set
            {
                // Comparing two short? values compares their contents, not any identity. Two
                // separately produced values of 7 are equal, so the write is skipped while
                // IsInitializing is false.
                if (n_nature04cg_regroup != value || IsInitializing)
                {
                    n_nature04cg_regroup = value;
                    OnPropertyChanged("N_Nature04CG_Regroup");
                }
            }
        }

        private short? n_nature04cg_analytique;
        public short? N_Nature04CG_Analytique
        {
            get { return n_nature04cg_analytique; }
            set
            {
                if (n_nature04cg_analytique != value || IsInitializing)
                {
                    n_nature04cg_analytique = value;
                    OnPropertyChanged("N_Nature04CG_Analytique");
                }
            }
        }

        private short? n_nature04cg_echeance;
        public short? N_Nature04CG_Echeance
        {
            get { return n_nature04cg_echeance; }
            set
            {
                if (n_nature04cg_echeance != value || IsInitializing)
                {
                    n_nature04cg_echeance = value;
                    OnPropertyChanged("N_Nature04CG_Echeance");
                }
            }
        }

        private short? n_nature04cg_quantite;
        public short? N_Nature04CG_Quantite
        {
            get { return n_nature04cg_quantite; }
            set
            {
                if (n_nature04cg_quantite != value || IsInitializing)
                {
                    n_nature04cg_quantite = value;
                    OnPropertyChanged("N_Nature04CG_Quantite");
                }
            }
        }

        private short? n_nature04cg_devise;
        public short? N_Nature04CG_Devise
        {
            get { return n_nature04cg_devise; }
            set
            {
                if (n_nature04cg_devise != value || IsInitializing)
                {
                    n_nature04cg_devise = value;
                    // OnPropertyChanged receives only the property name. The previous value has
                    // already been overwritten one line earlier, so nothing in this setter passes
                    // the old value along.
                    OnPropertyChanged("N_Nature04CG_Devise");
                }
            }
        }

        private short? n_nature04n_devise;
        public short? N_Nature04N_Devise
        {
            get { return n_nature04n_devise; }
            set
            {
                if (n_nature04n_devise != value || IsInitializing)
                {
                    n_nature04n_devise = value;
                    OnPropertyChanged("N_Nature04N_Devise");
                }
            }
        }

        private short? n_nature04cg_lettrage;
        public short? N_Nature04CG_Lettrage
        {
            get { return n_nature04cg_lettrage; }
            set
            {
                if (n_nature04cg_lettrage != value || IsInitializing)
                {
                    n_nature04cg_lettrage = value;
                    OnPropertyChanged("N_Nature04CG_Lettrage");
                }
            }
        }

        private short? n_nature04cg_tiers;
        public short? N_Nature04CG_Tiers
        {
            get { return n_nature04cg_tiers; }
            set
            {
                if (n_nature04cg_tiers != value || IsInitializing)
                {
                    n_nature04cg_tiers = value;
                    OnPropertyChanged("N_Nature04CG_Tiers");
                }
            }
        }

        private short? n_nature04cg_report;
        public short? N_Nature04CG_Report
        {
            get { return n_nature04cg_report; }
            set
            {
                if (n_nature04cg_report != value || IsInitializing)
                {
                    n_nature04cg_report = value;
                    OnPropertyChanged("N_Nature04CG_Report");
                }
            }
        }

        /// <summary>
        /// Final short? member of group 04. Like every short? in this class, it accepts null
        /// through the setter even though Initialize never assigns null to it.
        /// </summary>
        private short? n_nature04cg_reportanal;
        public short? N_Nature04CG_ReportAnal
        {
            get { return n_nature04cg_reportanal; }
            set
            {
                if (n_nature04cg_reportanal != value || IsInitializing)
                {
                    n_nature04cg_reportanal = value;
                    OnPropertyChanged("N_Nature04CG_ReportAnal");
                }
            }
        }

        /// <summary>
        /// Group 05 follows the same pattern. Initialize resets it in declaration order, after
        /// groups 01 to 04 and before groups 06 to 10.
        /// </summary>
        private string n_nature05n_debut;
        public string N_Nature05N_Debut
        {
            get { return n_nature05n_debut; }
            set
            {
                if (n_nature05n_debut != value || IsInitializing)
                {
                    n_nature05n_debut = value;
                    OnPropertyChanged("N_Nature05N_Debut");
                }
            }
        }

        private string n_nature05n_fin;
        public string N_Nature05N_Fin
        {
            get { return n_nature05n_fin; }
            set
            {
                // Example: the field holds X and a caller assigns X followed by a trailing space.
                // The strings differ, so the write goes through and is announced. No trimming or
                // normalisation happens before the comparison.
                if (n_nature05n_fin != value || IsInitializing)
                {
                    n_nature05n_fin = value;
                    OnPropertyChanged("N_Nature05N_Fin");
                }
            }
        }

        private short? n_nature05cg_regroup;
        public short? N_Nature05CG_Regroup
        {
            get { return n_nature05cg_regroup; }
            set
            {
                if (n_nature05cg_regroup != value || IsInitializing)
                {
                    n_nature05cg_regroup = value;
                    OnPropertyChanged("N_Nature05CG_Regroup");
                }
            }
        }

        private short? n_nature05cg_analytique;
        public short? N_Nature05CG_Analytique
        {
            get { return n_nature05cg_analytique; }
            set
            {
                if (n_nature05cg_analytique != value || IsInitializing)
                {
                    n_nature05cg_analytique = value;
                    OnPropertyChanged("N_Nature05CG_Analytique");
                }
            }
        }

        /// <summary>
        /// Any short? value, including null, can replace any other here. The class gives no special
        /// meaning to 0, negatives or null beyond Initialize's choice of 0 as the reset value.
        /// </summary>
        private short? n_nature05cg_echeance;
        public short? N_Nature05CG_Echeance
        {
            get { return n_nature05cg_echeance; }
            set
            {
                if (n_nature05cg_echeance != value || IsInitializing)
                {
                    n_nature05cg_echeance = value;
                    OnPropertyChanged("N_Nature05CG_Echeance");
                }
            }
        }

        private short? n_nature05cg_quantite;
        public short? N_Nature05CG_Quantite
        {
            get { return n_nature05cg_quantite; }
            set
            {
                if (n_nature05cg_quantite != value || IsInitializing)
                {
                    n_nature05cg_quantite = value;
                    OnPropertyChanged("N_Nature05CG_Quantite");
                }
            }
        }

        private short? n_nature05cg_devise;
        public short? N_Nature05CG_Devise
        {
            get { return n_nature05cg_devise; }
            set
            {
                if (n_nature05cg_devise != value || IsInitializing)
                {
                    n_nature05cg_devise = value;
                    OnPropertyChanged("N_Nature05CG_Devise");
                }
            }
        }

        private short? n_nature05n_devise;
        public short? N_Nature05N_Devise
        {
            get { return n_nature05n_devise; }
            set
            {
                if (n_nature05n_devise != value || IsInitializing)
                {
                    n_nature05n_devise = value;
                    OnPropertyChanged("N_Nature05N_Devise");
                }
            }
        }

        private short? n_nature05cg_lettrage;
        public short? N_Nature05CG_Lettrage
        {
            get { return n_nature05cg_lettrage; }
            set
            {
                if (n_nature05cg_lettrage != value || IsInitializing)
                {
                    n_nature05cg_lettrage = value;
                    // As in every setter, the literal is passed only after the field holds the new
                    // value, and only when the guard above let the write through.
                    OnPropertyChanged("N_Nature05CG_Lettrage");
                }
            }
        }

        private short? n_nature05cg_tiers;
        public short? N_Nature05CG_Tiers
        {
            get { return n_nature05cg_tiers; }
            set
            {
                if (n_nature05cg_tiers != value || IsInitializing)
                {
                    n_nature05cg_tiers = value;
                    OnPropertyChanged("N_Nature05CG_Tiers");
                }
            }
        }

        private short? n_nature05cg_report;
        public short? N_Nature05CG_Report
        {
            get { return n_nature05cg_report; }
            set
            {
                if (n_nature05cg_report != value || IsInitializing)
                {
                    n_nature05cg_report = value;
                    OnPropertyChanged("N_Nature05CG_Report");
                }
            }
        }

        private short? n_nature05cg_reportanal;
        public short? N_Nature05CG_ReportAnal
        {
            get { return n_nature05cg_reportanal; }
            set
            {
                if (n_nature05cg_reportanal != value || IsInitializing)
                {
                    n_nature05cg_reportanal = value;
                    OnPropertyChanged("N_Nature05CG_ReportAnal");
                }
            }
        }

        /// <summary>
        /// Initialize lists group 06 in the same twelve-property order used here. A property added
        /// to any group is reset only if Initialize gets its own assignment for it; otherwise it
        /// keeps whatever value it held.
        /// </summary>
        private string n_nature06n_debut;
        public string N_Nature06N_Debut
        {
            get { return n_nature06n_debut; }
            set
            {
                // A self-assignment such as x.N_Nature06N_Debut = x.N_Nature06N_Debut is equal by
                // content, so it is skipped unless IsInitializing is true. Such a statement
                // therefore reaches OnPropertyChanged only while that flag is set.
                if (n_nature06n_debut != value || IsInitializing)
                {
                    n_nature06n_debut = value;
                    OnPropertyChanged("N_Nature06N_Debut");
                }
            }
        }

        private string n_nature06n_fin;
        public string N_Nature06N_Fin
        {
            get { return n_nature06n_fin; }
            set
            {
                if (n_nature06n_fin != value || IsInitializing)
                {
                    n_nature06n_fin = value;
                    OnPropertyChanged("N_Nature06N_Fin");
                }
            }
        }

        private short? n_nature06cg_regroup;
        public short? N_Nature06CG_Regroup
        {
            get { return n_nature06cg_regroup; }
            set
            {
                // Negative values pass through unchanged. Example: the field holds 0 and a caller
                // assigns -1; that is a change, so -1 is stored and N_Nature06CG_Regroup is
                // announced.
                if (n_nature06cg_regroup != value || IsInitializing)
                {
                    n_nature06cg_regroup = value;
                    OnPropertyChanged("N_Nature06CG_Regroup");
                }
            }
        }

        private short? n_nature06cg_analytique;
        public short? N_Nature06CG_Analytique
        {
            get { return n_nature06cg_analytique; }
            set
            {
                if (n_nature06cg_analytique != value || IsInitializing)
                {
                    n_nature06cg_analytique = value;
                    OnPropertyChanged("N_Nature06CG_Analytique");
                }
            }
        }

        private short? n_nature06cg_echeance;
        public short? N_Nature06CG_Echeance
        {
            get { return n_nature06cg_echeance; }
            set
            {
                if (n_nature06cg_echeance != value || IsInitializing)
                {
                    n_nature06cg_echeance = value;
                    OnPropertyChanged("N_Nature06CG_Echeance");
                }
            }
        }

        private short? n_nature06cg_quantite;
        public short? N_Nature06CG_Quantite
        {
            get { return n_nature06cg_quantite; }
            set
            {
                if (n_nature06cg_quantite != value || IsInitializing)
                {
                    n_nature06cg_quantite = value;
                    OnPropertyChanged("N_Nature06CG_Quantite");
                }
            }
        }

        private short? n_nature06cg_devise;
        public short? N_Nature06CG_Devise
        {
            get { return n_nature06cg_devise; }
            set
            {
                if (n_nature06cg_devise != value || IsInitializing)
                {
                    n_nature06cg_devise = value;
                    OnPropertyChanged("N_Nature06CG_Devise");
                }
            }
        }

        private short? n_nature06n_devise;
        public short? N_Nature06N_Devise
        {
            get { return n_nature06n_devise; }
            set
            {
                if (n_nature06n_devise != value || IsInitializing)
                {
                    n_nature06n_devise = value;
                    OnPropertyChanged("N_Nature06N_Devise");
                }
            }
        }

        /// <summary>
        /// Before Initialize or any setter has run, this field is null. Caller code such as
        /// N_Nature06CG_Lettrage == 0 then yields false, because lifted == with one null operand is
        /// false. After Initialize it yields true.
        /// </summary>
        private short? n_nature06cg_lettrage;
        public short? N_Nature06CG_Lettrage
        {
            get { return n_nature06cg_lettrage; }
            set
            {
                if (n_nature06cg_lettrage != value || IsInitializing)
                {
                    n_nature06cg_lettrage = value;
                    OnPropertyChanged("N_Nature06CG_Lettrage");
                }
            }
        }

        private short? n_nature06cg_tiers;
        public short? N_Nature06CG_Tiers
        {
            get { return n_nature06cg_tiers; }
            set
            {
                // The lifted comparison never throws on null, so the guard needs no HasValue check
                // on either side, whether the stored value, the new value or both are null.
                if (n_nature06cg_tiers != value || IsInitializing)
                {
                    n_nature06cg_tiers = value;
                    OnPropertyChanged("N_Nature06CG_Tiers");
                }
            }
        }

        private short? n_nature06cg_report;
        public short? N_Nature06CG_Report
        {
            get { return n_nature06cg_report; }
            set
            {
                if (n_nature06cg_report != value || IsInitializing)
                {
                    n_nature06cg_report = value;
                    OnPropertyChanged("N_Nature06CG_Report");
                }
            }
        }

        private short? n_nature06cg_reportanal;
        public short? N_Nature06CG_ReportAnal
        {
            get { return n_nature06cg_reportanal; }
            set
            {
                if (n_nature06cg_reportanal != value || IsInitializing)
                {
                    n_nature06cg_reportanal = value;
                    OnPropertyChanged("N_Nature06CG_ReportAnal");
                }
            }
        }

        /// <summary>
        /// After Initialize, N_Nature07N_Debut reads as null, not as an empty string. Calling a
        /// string method such as Length or Trim on it without a null check throws
        /// NullReferenceException.
        /// </summary>
        private string n_nature07n_debut;
        public string N_Nature07N_Debut
        {
            get { return n_nature07n_debut; }
            set
            {
                if (n_nature07n_debut != value || IsInitializing)
                {
                    n_nature07n_debut = value;
                    OnPropertyChanged("N_Nature07N_Debut");
                }
            }
        }

        private string n_nature07n_fin;
        public string N_Nature07N_Fin
        {
            get { return n_nature07n_fin; }
            set
            {
                if (n_nature07n_fin != value || IsInitializing)
                {
                    n_nature07n_fin = value;
                    OnPropertyChanged("N_Nature07N_Fin");
                }
            }
        }

        private short? n_nature07cg_regroup;
        public short? N_Nature07CG_Regroup
        {
            get { return n_nature07cg_regroup; }
            set
            {
                if (n_nature07cg_regroup != value || IsInitializing)
                {
                    n_nature07cg_regroup = value;
                    OnPropertyChanged("N_Nature07CG_Regroup");
                }
            }
        }

        private short? n_nature07cg_analytique;
        public short? N_Nature07CG_Analytique
        {
            get { return n_nature07cg_analytique; }
            set
            {
                if (n_nature07cg_analytique != value || IsInitializing)
                {
                    n_nature07cg_analytique = value;
                    OnPropertyChanged("N_Nature07CG_Analytique");
                }
            }
        }

        private short? n_nature07cg_echeance;
        public short? N_Nature07CG_Echeance
        {
            get { return n_nature07cg_echeance; }
            set
            {
                // Example: the field holds 12 and a caller assigns 13 while IsInitializing is
                // false. Since 12 != 13, the field becomes 13 and N_Nature07CG_Echeance is passed
                // to OnPropertyChanged. Assigning 13 a second time then does nothing.
                if (n_nature07cg_echeance != value || IsInitializing)
                {
                    n_nature07cg_echeance = value;
                    OnPropertyChanged("N_Nature07CG_Echeance");
                }
            }
        }

        private short? n_nature07cg_quantite;
        /// <summary>
        /// Arithmetic on this property is lifted. N_Nature07CG_Quantite + 1 yields an int? that is
        /// null whenever the property is null. Writing the result back needs an explicit (short?)
        /// cast, which may wrap in an unchecked context.
        /// </summary>
        public short? N_Nature07CG_Quantite
        {
            get { return n_nature07cg_quantite; }
            set
            {
                if (n_nature07cg_quantite != value || IsInitializing)
                {
                    n_nature07cg_quantite = value;
                    OnPropertyChanged("N_Nature07CG_Quantite");
                }
            }
        }

        private short? n_nature07cg_devise;
        public short? N_Nature07CG_Devise
        {
            get { return n_nature07cg_devise; }
            set
            {
                if (n_nature07cg_devise != value || IsInitializing)
                {
                    n_nature07cg_devise = value;
                    OnPropertyChanged("N_Nature07CG_Devise");
                }
            }
        }

        /// <summary>
        /// In every group, N_Devise is the only short? member with an N_ prefix after the group
        /// number. Its setter nonetheless behaves exactly like the CG_ ones.
        /// </summary>
        private short? n_nature07n_devise;
        public short? N_Nature07N_Devise
        {
            get { return n_nature07n_devise; }
            set
            {
                if (n_nature07n_devise != value || IsInitializing)
                {
                    n_nature07n_devise = value;
                    OnPropertyChanged("N_Nature07N_Devise");
                }
            }
        }

        private short? n_nature07cg_lettrage;
        public short? N_Nature07CG_Lettrage
        {
            get { return n_nature07cg_lettrage; }
            set
            {
                if (n_nature07cg_lettrage != value || IsInitializing)
                {
                    n_nature07cg_lettrage = value;
                    OnPropertyChanged("N_Nature07CG_Lettrage");
                }
            }
        }

        private short? n_nature07cg_tiers;
        public short? N_Nature07CG_Tiers
        {
            get { return n_nature07cg_tiers; }
            set
            {
                if (n_nature07cg_tiers != value || IsInitializing)
                {
                    n_nature07cg_tiers = value;
                    OnPropertyChanged("N_Nature07CG_Tiers");
                }
            }
        }

        private short? n_nature07cg_report;
        public short? N_Nature07CG_Report
        {
            get { return n_nature07cg_report; }
            set
            {
                if (n_nature07cg_report != value || IsInitializing)
                {
                    n_nature07cg_report = value;
                    OnPropertyChanged("N_Nature07CG_Report");
                }
            }
        }

        private short? n_nature07cg_reportanal;
        public short? N_Nature07CG_ReportAnal
        {
            get { return n_nature07cg_reportanal; }
            set
            {
                if (n_nature07cg_reportanal != value || IsInitializing)
                {
                    n_nature07cg_reportanal = value;
                    OnPropertyChanged("N_Nature07CG_ReportAnal");
                }
            }
        }

        /// <summary>
        /// OnPropertyChanged and IsInitializing both come from SageObjectV1. This class only calls
        /// one and reads the other, so what a notification does, and what sets or clears the flag,
        /// is decided in that base class.
        /// </summary>
        private string n_nature08n_debut;
        public string N_Nature08N_Debut
        {
            get { return n_nature08n_debut; }
            set
            {
                if (n_nature08n_debut != value || IsInitializing)
                {
                    n_nature08n_debut = value;
                    OnPropertyChanged("N_Nature08N_Debut");
                }
            }
        }

        private string n_nature08n_fin;
        public string N_Nature08N_Fin
        {
            get { return n_nature08n_fin; }
            set
            {
                // While IsInitializing is false, the guard makes repeated writes harmless.
                // Assigning the currently stored string again causes no call at all, and assigning
                // a new string twice in a row causes one call.
                if (n_nature08n_fin != value || IsInitializing)
                {
                    n_nature08n_fin = value;
                    OnPropertyChanged("N_Nature08N_Fin");
                }
            }
        }

        private short? n_nature08cg_regroup;
        public short? N_Nature08CG_Regroup
        {
            get { return n_nature08cg_regroup; }
            set
            {
                if (n_nature08cg_regroup != value || IsInitializing)
                {
                    n_nature08cg_regroup = value;
                    OnPropertyChanged("N_Nature08CG_Regroup");
                }
            }
        }

        private short? n_nature08cg_analytique;
        public short? N_Nature08CG_Analytique
        {
            get { return n_nature08cg_analytique; }
            set
            {
                if (n_nature08cg_analytique != value || IsInitializing)
                {
                    n_nature08cg_analytique = value;
                    OnPropertyChanged("N_Nature08CG_Analytique");
                }
            }
        }

        private short? n_nature08cg_echeance;
        public short? N_Nature08CG_Echeance
        {
            get { return n_nature08cg_echeance; }
            set
            {
                if (n_nature08cg_echeance != value || IsInitializing)
                {
                    n_nature08cg_echeance = value;
                    OnPropertyChanged("N_Nature08CG_Echeance");
                }
            }
        }

        private short? n_nature08cg_quantite;
        public short? N_Nature08CG_Quantite
        {
            get { return n_nature08cg_quantite; }
            set
            {
                if (n_nature08cg_quantite != value || IsInitializing)
                {
                    n_nature08cg_quantite = value;
                    OnPropertyChanged("N_Nature08CG_Quantite");
                }
            }
        }

        /// <summary>
        /// N_Nature08CG_Devise stores its own short?. There is no lookup, no shared value and no
        /// link to N_Nature08N_Devise or to the CG_Devise member of any other group.
        /// </summary>
        private short? n_nature08cg_devise;
        public short? N_Nature08CG_Devise
        {
            get { return n_nature08cg_devise; }
            set
            {
                if (n_nature08cg_devise != value || IsInitializing)
                {
                    n_nature08cg_devise = value;
                    OnPropertyChanged("N_Nature08CG_Devise");
                }
            }
        }

        private short? n_nature08n_devise;
        public short? N_Nature08N_Devise
        {
            get { return n_nature08n_devise; }
            set
            {
                if (n_nature08n_devise != value || IsInitializing)
                {
                    n_nature08n_devise = value;
                    OnPropertyChanged("N_Nature08N_Devise");
                }
            }
        }

        private short? n_nature08cg_lettrage;
        public short? N_Nature08CG_Lettrage
        {
            get { return n_nature08cg_lettrage; }
            set
            {
                // Example: the field holds null and a caller assigns null while IsInitializing is
                // true. The left test is false, but the flag makes the whole condition true, so
                // null is written again and N_Nature08CG_Lettrage is announced.
                if (n_nature08cg_lettrage != value || IsInitializing)
                {
                    n_nature08cg_lettrage = value;
                    OnPropertyChanged("N_Nature08CG_Lettrage");
                }
            }
        }

        private short? n_nature08cg_tiers;
        public short? N_Nature08CG_Tiers
        {
            get { return n_nature08cg_tiers; }
            set
            {
                if (n_nature08cg_tiers != value || IsInitializing)
                {
                    n_nature08cg_tiers = value;
                    OnPropertyChanged("N_Nature08CG_Tiers");
                }
            }
        }

        private short? n_nature08cg_report;
        public short? N_Nature08CG_Report
        {
            get { return n_nature08cg_report; }
            set
            {
                if (n_nature08cg_report != value || IsInitializing)
                {
                    n_nature08cg_report = value;
                    OnPropertyChanged("N_Nature08CG_Report");
                }
            }
        }

        private short? n_nature08cg_reportanal;
        public short? N_Nature08CG_ReportAnal
        {
            get { return n_nature08cg_reportanal; }
            set
            {
                if (n_nature08cg_reportanal != value || IsInitializing)
                {
                    n_nature08cg_reportanal = value;
                    OnPropertyChanged("N_Nature08CG_ReportAnal");
                }
            }
        }

        /// <summary>
        /// The literals for group 09 all carry 09, matching their property names. That match is the
        /// only thing that ties each announcement to the right member.
        /// </summary>
        private string n_nature09n_debut;
        public string N_Nature09N_Debut
        {
            get { return n_nature09n_debut; }
            set
            {
                if (n_nature09n_debut != value || IsInitializing)
                {
                    n_nature09n_debut = value;
                    OnPropertyChanged("N_Nature09N_Debut");
                }
            }
        }

        private string n_nature09n_fin;
        public string N_Nature09N_Fin
        {
            get { return n_nature09n_fin; }
            set
            {
                if (n_nature09n_fin != value || IsInitializing)
                {
                    n_nature09n_fin = value;
                    OnPropertyChanged("N_Nature09N_Fin");
                }
            }
        }

        private short? n_nature09cg_regroup;
        public short? N_Nature09CG_Regroup
        {
            get { return n_nature09cg_regroup; }
            set
            {
                if (n_nature09cg_regroup != value || IsInitializing)
                {
                    n_nature09cg_regroup = value;
                    OnPropertyChanged("N_Nature09CG_Regroup");
                }
            }
        }

        /// <summary>
        /// Values are kept exactly as given. This class does no conversion between groups, or
        /// between the CG_ and N_ properties of one group.
        /// </summary>
        private short? n_nature09cg_analytique;
        public short? N_Nature09CG_Analytique
        {
            get { return n_nature09cg_analytique; }
            set
            {
                if (n_nature09cg_analytique != value || IsInitializing)
                {
                    n_nature09cg_analytique = value;
                    OnPropertyChanged("N_Nature09CG_Analytique");
                }
            }
        }

        private short? n_nature09cg_echeance;
        public short? N_Nature09CG_Echeance
        {
            get { return n_nature09cg_echeance; }
            set
            {
                if (n_nature09cg_echeance != value || IsInitializing)
                {
                    n_nature09cg_echeance = value;
                    OnPropertyChanged("N_Nature09CG_Echeance");
                }
            }
        }

        private short? n_nature09cg_quantite;
        public short? N_Nature09CG_Quantite
        {
            get { return n_nature09cg_quantite; }
            set
            {
                if (n_nature09cg_quantite != value || IsInitializing)
                {
                    n_nature09cg_quantite = value;
                    OnPropertyChanged("N_Nature09CG_Quantite");
                }
            }
        }

        private short? n_nature09cg_devise;
        public short? N_Nature09CG_Devise
        {
            get { return n_nature09cg_devise; }
            set
            {
                if (n_nature09cg_devise != value || IsInitializing)
                {
                    n_nature09cg_devise = value;
                    OnPropertyChanged("N_Nature09CG_Devise");
                }
            }
        }

        private short? n_nature09n_devise;
        public short? N_Nature09N_Devise
        {
            get { return n_nature09n_devise; }
            set
            {
                if (n_nature09n_devise != value || IsInitializing)
                {
                    n_nature09n_devise = value;
                    OnPropertyChanged("N_Nature09N_Devise");
                }
            }
        }

        private short? n_nature09cg_lettrage;
        public short? N_Nature09CG_Lettrage
        {
            get { return n_nature09cg_lettrage; }
            set
            {
                if (n_nature09cg_lettrage != value || IsInitializing)
                {
                    n_nature09cg_lettrage = value;
                    OnPropertyChanged("N_Nature09CG_Lettrage");
                }
            }
        }

        private short? n_nature09cg_tiers;
        public short? N_Nature09CG_Tiers
        {
            get { return n_nature09cg_tiers; }
            set
            {
                // The || operator short-circuits, so IsInitializing is evaluated only when the
                // stored and new values are equal. When they differ, the flag is not read at all.
                if (n_nature09cg_tiers != value || IsInitializing)
                {
                    n_nature09cg_tiers = value;
                    OnPropertyChanged("N_Nature09CG_Tiers");
                }
            }
        }

        private short? n_nature09cg_report;
        public short? N_Nature09CG_Report
        {
            get { return n_nature09cg_report; }
            set
            {
                if (n_nature09cg_report != value || IsInitializing)
                {
                    n_nature09cg_report = value;
                    OnPropertyChanged("N_Nature09CG_Report");
                }
            }
        }

        private short? n_nature09cg_reportanal;
        public short? N_Nature09CG_ReportAnal
        {
            get { return n_nature09cg_reportanal; }
            set
            {
                if (n_nature09cg_reportanal != value || IsInitializing)
                {
                    n_nature09cg_reportanal = value;
                    OnPropertyChanged("N_Nature09CG_ReportAnal");
                }
            }
        }

        /// <summary>
        /// Group 10 is the last numbered group. Like group 01's, its N_Debut field is written only
        /// by its own setter.
        /// </summary>
        private string n_nature10n_debut;
        public string N_Nature10N_Debut
        {
            get { return n_nature10n_debut; }
            set
            {
                if (n_nature10n_debut != value || IsInitializing)
                {
                    n_nature10n_debut = value;
                    OnPropertyChanged("N_Nature10N_Debut");
                }
            }
        }

        /// <summary>
        /// N_Nature10N_Fin keeps an assigned empty string as empty. Among the code shown, only a
        /// caller's explicit null or Initialize's default(string) makes it null.
        /// </summary>
        private string n_nature10n_fin;
        public string N_Nature10N_Fin
        {
            get { return n_nature10n_fin; }
            set
            {
                if (n_nature10n_fin != value || IsInitializing)
                {
                    n_nature10n_fin = value;
                    OnPropertyChanged("N_Nature10N_Fin");
                }
            }
        }

        private short? n_nature10cg_regroup;
        public short? N_Nature10CG_Regroup
        {
            get { return n_nature10cg_regroup; }
            set
            {
                // Example: the field holds null and a caller assigns null while IsInitializing is
                // false. null != null is false, so there is no write and no call, and the property
                // keeps reporting null.
                if (n_nature10cg_regroup != value || IsInitializing)
                {
                    n_nature10cg_regroup = value;
                    OnPropertyChanged("N_Nature10CG_Regroup");
                }
            }
        }

        private short? n_nature10cg_analytique;
        public short? N_Nature10CG_Analytique
        {
            get { return n_nature10cg_analytique; }
            set
            {
                if (n_nature10cg_analytique != value || IsInitializing)
                {
                    n_nature10cg_analytique = value;
                    OnPropertyChanged("N_Nature10CG_Analytique");
                }
            }
        }

        private short? n_nature10cg_echeance;
        public short? N_Nature10CG_Echeance
        {
            get { return n_nature10cg_echeance; }
            set
            {
                if (n_nature10cg_echeance != value || IsInitializing)
                {
                    n_nature10cg_echeance = value;
                    OnPropertyChanged("N_Nature10CG_Echeance");
                }
            }
        }

        private short? n_nature10cg_quantite;
        public short? N_Nature10CG_Quantite
        {
            get { return n_nature10cg_quantite; }
            set
            {
                if (n_nature10cg_quantite != value || IsInitializing)
                {
                    n_nature10cg_quantite = value;
                    OnPropertyChanged("N_Nature10CG_Quantite");
                }
            }
        }

        private short? n_nature10cg_devise;
        public short? N_Nature10CG_Devise
        {
            get { return n_nature10cg_devise; }
            set
            {
                if (n_nature10cg_devise != value || IsInitializing)
                {
                    n_nature10cg_devise = value;
                    OnPropertyChanged("N_Nature10CG_Devise");
                }
            }
        }

        private short? n_nature10n_devise;
        public short? N_Nature10N_Devise
        {
            get { return n_nature10n_devise; }
            set
            {
                if (n_nature10n_devise != value || IsInitializing)
                {
                    n_nature10n_devise = value;
                    OnPropertyChanged("N_Nature10N_Devise");
                }
            }
        }

        private short? n_nature10cg_lettrage;
        public short? N_Nature10CG_Lettrage
        {
            get { return n_nature10cg_lettrage; }
            set
            {
                if (n_nature10cg_lettrage != value || IsInitializing)
                {
                    n_nature10cg_lettrage = value;
                    OnPropertyChanged("N_Nature10CG_Lettrage");
                }
            }
        }

        private short? n_nature10cg_tiers;
        public short? N_Nature10CG_Tiers
        {
            get { return n_nature10cg_tiers; }
            set
            {
                if (n_nature10cg_tiers != value || IsInitializing)
                {
                    n_nature10cg_tiers = value;
                    OnPropertyChanged("N_Nature10CG_Tiers");
                }
            }
        }

        private short? n_nature10cg_report;
        public short? N_Nature10CG_Report
        {
            get { return n_nature10cg_report; }
            set
            {
                if (n_nature10cg_report != value || IsInitializing)
                {
                    n_nature10cg_report = value;
                    OnPropertyChanged("N_Nature10CG_Report");
                }
            }
        }

        private short? n_nature10cg_reportanal;
        public short? N_Nature10CG_ReportAnal
        {
            get { return n_nature10cg_reportanal; }
            set
            {
                if (n_nature10cg_reportanal != value || IsInitializing)
                {
                    n_nature10cg_reportanal = value;
                    // Like every literal in this class, this one matches its property name
                    // character for character, including case. A name differing only in case would
                    // count as a different string under an ordinal comparison.
                    OnPropertyChanged("N_Nature10CG_ReportAnal");
                }
            }
        }

        /// <summary>
        /// Backing field for cbIndice, the one member outside the ten numbered groups. The field
        /// name is the all-lower-case form of the property name, while the literal keeps the
        /// property's mixed case.
        /// </summary>
        private short? cbindice;
        public short? cbIndice
        {
            get { return cbindice; }
            set
            {
                // Same guard as the numbered properties. Example: the field holds 0 and a caller
                // assigns 2; the field becomes 2 and cbIndice is announced. Assigning 2 again is
                // skipped unless IsInitializing is true.
                if (cbindice != value || IsInitializing)
                {
                    cbindice = value;
                    OnPropertyChanged("cbIndice");
                }
            }
        }

        /// <summary>
        /// Resets every property by assigning through the public setters rather than the fields, so
        /// each reset passes the same guard and may call OnPropertyChanged. The body resets only
        /// this class's 121 properties and contains no base.Initialize call.
        /// </summary>
        public override void Initialize()
        {
            // default(string) is null, so every N_Debut and N_Fin string ends up null. Every
            // short? property ends up 0 rather than null, so after this method HasValue is true
            // for all 101 of them.
            N_Nature01N_Debut = default(string);
            // Worked count: suppose the fields still hold their language defaults and
            // IsInitializing is false. The 20 string assignments compare null with null and are
            // skipped, while the 101 short? assignments compare null with 0 and each calls
            // OnPropertyChanged, 101 calls in all. With IsInitializing true, all 121 assignments
            // write and call.
            N_Nature01N_Fin = default(string);
            // The (short) cast is needed because the literal 0 is an int. It converts to short
            // here and then implicitly to short? on assignment.
            N_Nature01CG_Regroup = (short)0;
            N_Nature01CG_Analytique = (short)0;
            N_Nature01CG_Echeance = (short)0;
            N_Nature01CG_Quantite = (short)0;
            N_Nature01CG_Devise = (short)0;
            N_Nature01N_Devise = (short)0;
            N_Nature01CG_Lettrage = (short)0;
            N_Nature01CG_Tiers = (short)0;
            N_Nature01CG_Report = (short)0;
            N_Nature01CG_ReportAnal = (short)0;
            // Groups are reset one after another, in full. Anything OnPropertyChanged does for an
            // earlier property therefore runs while the later properties still hold their previous
            // values.
            N_Nature02N_Debut = default(string);
            N_Nature02N_Fin = default(string);
            N_Nature02CG_Regroup = (short)0;
            N_Nature02CG_Analytique = (short)0;
            N_Nature02CG_Echeance = (short)0;
            N_Nature02CG_Quantite = (short)0;
            N_Nature02CG_Devise = (short)0;
            N_Nature02N_Devise = (short)0;
            N_Nature02CG_Lettrage = (short)0;
            N_Nature02CG_Tiers = (short)0;
            N_Nature02CG_Report = (short)0;
            N_Nature02CG_ReportAnal = (short)0;
            N_Nature03N_Debut = default(string);
            N_Nature03N_Fin = default(string);
            N_Nature03CG_Regroup = (short)0;
            N_Nature03CG_Analytique = (short)0;
            N_Nature03CG_Echeance = (short)0;
            N_Nature03CG_Quantite = (short)0;
            N_Nature03CG_Devise = (short)0;
            N_Nature03N_Devise = (short)0;
            N_Nature03CG_Lettrage = (short)0;
            N_Nature03CG_Tiers = (short)0;
            N_Nature03CG_Report = (short)0;
            N_Nature03CG_ReportAnal = (short)0;
            N_Nature04N_Debut = default(string);
            N_Nature04N_Fin = default(string);
            N_Nature04CG_Regroup = (short)0;
            N_Nature04CG_Analytique = (short)0;
            N_Nature04CG_Echeance = (short)0;
            N_Nature04CG_Quantite = (short)0;
            N_Nature04CG_Devise = (short)0;
            N_Nature04N_Devise = (short)0;
            N_Nature04CG_Lettrage = (short)0;
            N_Nature04CG_Tiers = (short)0;
            N_Nature04CG_Report = (short)0;
            N_Nature04CG_ReportAnal = (short)0;
            N_Nature05N_Debut = default(string);
            N_Nature05N_Fin = default(string);
            N_Nature05CG_Regroup = (short)0;
            N_Nature05CG_Analytique = (short)0;
            N_Nature05CG_Echeance = (short)0;
            N_Nature05CG_Quantite = (short)0;
            N_Nature05CG_Devise = (short)0;
            N_Nature05N_Devise = (short)0;
            N_Nature05CG_Lettrage = (short)0;
            N_Nature05CG_Tiers = (short)0;
            N_Nature05CG_Report = (short)0;
            N_Nature05CG_ReportAnal = (short)0;
            // Calling Initialize again on an object already reset, with IsInitializing false,
            // writes nothing and makes no calls, because every value already matches its reset
            // value.
            N_Nature06N_Debut = default(string);
            N_Nature06N_Fin = default(string);
            N_Nature06CG_Regroup = (short)0;
            N_Nature06CG_Analytique = (short)0;
            N_Nature06CG_Echeance = (short)0;
            N_Nature06CG_Quantite = (short)0;
            N_Nature06CG_Devise = (short)0;
            N_Nature06N_Devise = (short)0;
            N_Nature06CG_Lettrage = (short)0;
            N_Nature06CG_Tiers = (short)0;
            N_Nature06CG_Report = (short)0;
            N_Nature06CG_ReportAnal = (short)0;
            N_Nature07N_Debut = default(string);
            N_Nature07N_Fin = default(string);
            N_Nature07CG_Regroup = (short)0;
            N_Nature07CG_Analytique = (short)0;
            N_Nature07CG_Echeance = (short)0;
            N_Nature07CG_Quantite = (short)0;
            N_Nature07CG_Devise = (short)0;
            N_Nature07N_Devise = (short)0;
            N_Nature07CG_Lettrage = (short)0;
            N_Nature07CG_Tiers = (short)0;
            N_Nature07CG_Report = (short)0;
            N_Nature07CG_ReportAnal = (short)0;
            // Values a caller set earlier are replaced. Example: N_Nature08CG_Tiers holds 4; since
            // 4 != 0, it becomes 0 and the change is announced.
            N_Nature08N_Debut = default(string);
            N_Nature08N_Fin = default(string);
            N_Nature08CG_Regroup = (short)0;
            N_Nature08CG_Analytique = (short)0;
            N_Nature08CG_Echeance = (short)0;
            N_Nature08CG_Quantite = (short)0;
            N_Nature08CG_Devise = (short)0;
            N_Nature08N_Devise = (short)0;
            N_Nature08CG_Lettrage = (short)0;
            N_Nature08CG_Tiers = (short)0;
            N_Nature08CG_Report = (short)0;
            N_Nature08CG_ReportAnal = (short)0;
            N_Nature09N_Debut = default(string);
            N_Nature09N_Fin = default(string);
            N_Nature09CG_Regroup = (short)0;
            N_Nature09CG_Analytique = (short)0;
            N_Nature09CG_Echeance = (short)0;
            N_Nature09CG_Quantite = (short)0;
            N_Nature09CG_Devise = (short)0;
            N_Nature09N_Devise = (short)0;
            N_Nature09CG_Lettrage = (short)0;
            N_Nature09CG_Tiers = (short)0;
            N_Nature09CG_Report = (short)0;
            N_Nature09CG_ReportAnal = (short)0;
            // A caller's empty string in N_Nature10N_Debut is reset to null here. The empty string
            // and null differ, so this assignment writes and announces even when IsInitializing is
            // false.
            N_Nature10N_Debut = default(string);
            N_Nature10N_Fin = default(string);
            N_Nature10CG_Regroup = (short)0;
            N_Nature10CG_Analytique = (short)0;
            N_Nature10CG_Echeance = (short)0;
            N_Nature10CG_Quantite = (short)0;
            N_Nature10CG_Devise = (short)0;
            N_Nature10N_Devise = (short)0;
            N_Nature10CG_Lettrage = (short)0;
            N_Nature10CG_Tiers = (short)0;
            N_Nature10CG_Report = (short)0;
            N_Nature10CG_ReportAnal = (short)0;
            // cbIndice is reset last, after all ten groups. Like the numbered short? properties,
            // it becomes 0, not null.
            cbIndice = (short)0;
        }
    }
}
