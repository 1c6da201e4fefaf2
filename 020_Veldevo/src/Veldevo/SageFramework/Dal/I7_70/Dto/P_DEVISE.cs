/*
 * Holds one record's nineteen values: seven strings, eleven numbers and one date. Each is kept in
 * a private field behind a property, and each setter stores the value and raises OnPropertyChanged
 * with the property's name only when it differs from the current one or when the inherited
 * IsInitializing flag is set. Code can also reach the object through IP_Devise. Initialize resets
 * every property through its setter: strings to null, numbers to 0, and the date to
 * SqlSmallDateTime.MinValue. After a reset, only the strings read null.
 */
namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
using System;

using Veldevo.SageFramework.Dal.Common;using System;

using Veldevo.SageFramework.Bll.InternalDtos.Interface;

/// <summary>
/// The class is internal, but because it implements IP_Devise, code that holds that interface type
/// can still work with its instances.
/// </summary>
internal class P_DEVISE : SageObjectV1, IP_Devise
    {
        private string d_intitule;

        private string d_format;

        private decimal? d_cours;

        private decimal? d_coursp;

        private string d_monnaie;

        private string d_sousmonnaie;

        private string d_codeiso;

        private string d_sigle;

        private short? d_mode;

        private short? n_devisecot;

        private decimal? d_coursclot;

        private DateTime? d_ancdate;

        private decimal? d_anccours;

        private short? d_ancmode;

        private short? n_deviseanccot;

        private short? d_coderemise;

        private short? d_euro;

        private string d_codeisonum;

        private short? cbindice;

    public string D_Intitule
        {
            get { return this.d_intitule; }
            set
            {
                // Strings compare by contents, so setting an equal string built elsewhere keeps
                // the current instance and stays silent.
                if (this.d_intitule != value
                    || this.IsInitializing)
                {
                    this.d_intitule = value;
                    this.OnPropertyChanged("D_Intitule");
                }
            }
        }

        public string D_Format
        {
            get { return this.d_format; }
            set
            {
                if (this.d_format != value
                    || this.IsInitializing)
                {
                    this.d_format = value;
                    this.OnPropertyChanged("D_Format");
                }
            }
        }

        public decimal? D_Cours
        {
            get { return this.d_cours; }
            set
            {
                // Lifted decimal comparison: 2.50 over 2.5 is equal and skipped, while 0 over null
                // differs and notifies.
                if (!(this.d_cours == value)
                    || this.IsInitializing)
                {
                    this.d_cours = value;
                    this.OnPropertyChanged("D_Cours");
                }
            }
        }

        public decimal? D_CoursP
        {
            get { return this.d_coursp; }
            set
            {
                if (!(this.d_coursp == value)
                    || this.IsInitializing)
                {
                    this.d_coursp = value;
                    this.OnPropertyChanged("D_CoursP");
                }
            }
        }

        public string D_Monnaie
        {
            get { return this.d_monnaie; }
            set
            {
                if (this.d_monnaie != value
                    || this.IsInitializing)
                {
                    this.d_monnaie = value;
                    this.OnPropertyChanged("D_Monnaie");
                }
            }
        }

        public string D_SousMonnaie
        {
            get { return this.d_sousmonnaie; }
            set
            {
                if (this.d_sousmonnaie != value
                    || this.IsInitializing)
                {
                    this.d_sousmonnaie = value;
                    this.OnPropertyChanged("D_SousMonnaie");
                }
            }
        }

        public string D_CodeISO
        {
            get { return this.d_codeiso; }
            set
            {
                if (this.d_codeiso != value
                    || this.IsInitializing)
                {
                    this.d_codeiso = value;
                    this.OnPropertyChanged("D_CodeISO");
                }
            }
        }

        public string D_Sigle
        {
            get { return this.d_sigle; }
            set
            {
                if (this.d_sigle != value
                    || this.IsInitializing)
                {
                    this.d_sigle = value;
                    this.OnPropertyChanged("D_Sigle");
                }
            }
        }

        public short? D_Mode
        {
            get { return this.d_mode; }
            set
            {
                // For short?, !(a == b) gives the same result as a != b, so null to null is a
                // no-op unless IsInitializing is set.
                if (!(this.d_mode == value)
                    || this.IsInitializing)
                {
                    this.d_mode = value;
                    this.OnPropertyChanged("D_Mode");
                }
            }
        }

        public short? N_DeviseCot
        {
            get { return this.n_devisecot; }
            set
            {
                if (!(this.n_devisecot == value)
                    || this.IsInitializing)
                {
                    this.n_devisecot = value;
                    this.OnPropertyChanged("N_DeviseCot");
                }
            }
        }

        public decimal? D_CoursClot
        {
            get { return this.d_coursclot; }
            set
            {
                if (!(this.d_coursclot == value)
                    || this.IsInitializing)
                {
                    this.d_coursclot = value;
                    this.OnPropertyChanged("D_CoursClot");
                }
            }
        }

        public DateTime? D_AncDate
        {
            get { return this.d_ancdate; }
            set
            {
                // DateTime equality compares ticks only, so the same instant with a different Kind
                // counts as unchanged and is not stored.
                if (this.d_ancdate != value
                    || this.IsInitializing)
                {
                    this.d_ancdate = value;
                    this.OnPropertyChanged("D_AncDate");
                }
            }
        }

        public decimal? D_AncCours
        {
            get { return this.d_anccours; }
            set
            {
                if (!(this.d_anccours == value)
                    || this.IsInitializing)
                {
                    this.d_anccours = value;
                    this.OnPropertyChanged("D_AncCours");
                }
            }
        }

        public short? D_AncMode
        {
            get { return this.d_ancmode; }
            set
            {
                if (!(this.d_ancmode == value)
                    || this.IsInitializing)
                {
                    this.d_ancmode = value;
                    this.OnPropertyChanged("D_AncMode");
                }
            }
        }

        public short? N_DeviseAncCot
        {
            get { return this.n_deviseanccot; }
            set
            {
                if (!(this.n_deviseanccot == value)
                    || this.IsInitializing)
                {
                    this.n_deviseanccot = value;
                    this.OnPropertyChanged("N_DeviseAncCot");
                }
            }
        }

        public short? D_CodeRemise
        {
            get { return this.d_coderemise; }
            set
            {
                if (!(this.d_coderemise == value)
                    || this.IsInitializing)
                {
                    this.d_coderemise = value;
                    this.OnPropertyChanged("D_CodeRemise");
                }
            }
        }

        public short? D_Euro
        {
            get { return this.d_euro; }
            set
            {
                if (!(this.d_euro == value)
                    || this.IsInitializing)
                {
                    this.d_euro = value;
                    this.OnPropertyChanged("D_Euro");
                }
            }
        }

        public string D_CodeISONum
        {
            get { return this.d_codeisonum; }
            set
            {
                // This code is held as a string, so the contents are compared. "1" and "01" count
                // as different and both notify.
                if (this.d_codeisonum != value
                    || this.IsInitializing)
                {
                    this.d_codeisonum = value;
                    this.OnPropertyChanged("D_CodeISONum");
                }
            }
        }

        public short? cbIndice
        {
            get { return this.cbindice; }
            set
            {
                // As in every setter here, IsInitializing overrides the equality test, so even an
                // unchanged index is reassigned and notified while it is set.
                if (!(this.cbindice == value)
                    || this.IsInitializing)
                {
                    this.cbindice = value;
                    this.OnPropertyChanged("cbIndice");
                }
            }
        }

        /// <summary>
        /// Setting each value through its property means every reset can raise its own
        /// notification, in the order listed. If IsInitializing is set, all nineteen notify.
        /// Otherwise only the properties whose values change notify.
        /// </summary>
        public override void Initialize()
        {
            this.D_Intitule = null;
            this.D_Format = null;
            // The literal 0 converts to decimal? as 0m, so the value is not null after a reset.
            this.D_Cours = 0;
            this.D_CoursP = 0;
            this.D_Monnaie = null;
            this.D_SousMonnaie = null;
            this.D_CodeISO = null;
            this.D_Sigle = null;
            this.D_Mode = 0;
            this.N_DeviseCot = 0;
            this.D_CoursClot = 0;
            // The date is reset to SqlSmallDateTime.MinValue rather than null, so a null check on
            // D_AncDate does not detect a reset record. Compare against that minimum instead.
            this.D_AncDate = SqlSmallDateTime.MinValue;
            this.D_AncCours = 0;
            this.D_AncMode = 0;
            this.N_DeviseAncCot = 0;
            this.D_CodeRemise = 0;
            this.D_Euro = 0;
            this.D_CodeISONum = null;
            // The index is reset last, so its notification comes after all the others when it
            // fires.
            this.cbIndice = 0;
        }
    }
}
