/*
 * Holds nineteen nullable values as properties: seven strings, four decimals, seven shorts and one
 * DateTime. Each property keeps a private field. On a write it stores the value and raises
 * OnPropertyChanged with its own name, provided the value differs from the stored one or the base
 * class reports IsInitializing. Reads never notify, and no property reads or changes another.
 * Initialize walks every property through its setter. It leaves the text fields null, the numbers
 * zero and the date at SqlSmallDateTime.MinValue.
 */
using System;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;
namespace SageFramework2.Dal.I7_70
{
    internal class P_DEVISE : SageObject
    {
        /// <summary>
        /// The backing fields are touched only inside their matching properties. Every change made
        /// through this class therefore passes the same equality check and notification.
        /// </summary>
        string d_intitule;
        string d_format;
        decimal? d_cours;
        decimal? d_coursp;
        string d_monnaie;
        string d_sousmonnaie;
        string d_codeiso;
        string d_sigle;
        short? d_mode;
        short? n_devisecot;
        decimal? d_coursclot;
        DateTime? d_ancdate;
        decimal? d_anccours;
        short? d_ancmode;
        short? n_deviseanccot;
        short? d_coderemise;
        short? d_euro;
        string d_codeisonum;
        short? cbindice;
        public string D_Intitule
        {
            get
            {
                return this.d_intitule;
            }
            set
            {
                if (this.d_intitule != value || base.IsInitializing)
                {
                    this.d_intitule = value;
                    // The field is assigned before the notification, so a handler that reads
                    // D_Intitule during the event already sees the new value.
                    base.OnPropertyChanged("D_Intitule");
                }
            }
        }
        public string D_Format
        {
            get
            {
                return this.d_format;
            }
            set
            {
                if (this.d_format != value || base.IsInitializing)
                {
                    this.d_format = value;
                    base.OnPropertyChanged("D_Format");
                }
            }
        }
        public decimal? D_Cours
        {
            get
            {
                return this.d_cours;
            }
            set
            {
                // Decimal comparison ignores trailing zeros. With 1.50m stored, writing 1.5m is
                // not a change, so the stored value keeps its two decimal places and no
                // notification is raised.
                if (this.d_cours != value || base.IsInitializing)
                {
                    this.d_cours = value;
                    base.OnPropertyChanged("D_Cours");
                }
            }
        }
        public decimal? D_CoursP
        {
            get
            {
                return this.d_coursp;
            }
            set
            {
                // D_CoursP is stored on its own; writing D_Cours never changes it or raises its
                // notification.
                if (this.d_coursp != value || base.IsInitializing)
                {
                    this.d_coursp = value;
                    base.OnPropertyChanged("D_CoursP");
                }
            }
        }
        public string D_Monnaie
        {
            get
            {
                return this.d_monnaie;
            }
            set
            {
                if (this.d_monnaie != value || base.IsInitializing)
                {
                    this.d_monnaie = value;
                    base.OnPropertyChanged("D_Monnaie");
                }
            }
        }
        public string D_SousMonnaie
        {
            get
            {
                return this.d_sousmonnaie;
            }
            set
            {
                if (this.d_sousmonnaie != value || base.IsInitializing)
                {
                    this.d_sousmonnaie = value;
                    base.OnPropertyChanged("D_SousMonnaie");
                }
            }
        }
        public string D_CodeISO
        {
            get
            {
                return this.d_codeiso;
            }
            set
            {
                // String comparison is case-sensitive, so replacing a value with the same letters
                // in a different case counts as a change and is announced.
                if (this.d_codeiso != value || base.IsInitializing)
                {
                    this.d_codeiso = value;
                    base.OnPropertyChanged("D_CodeISO");
                }
            }
        }
        public string D_Sigle
        {
            get
            {
                return this.d_sigle;
            }
            set
            {
                if (this.d_sigle != value || base.IsInitializing)
                {
                    this.d_sigle = value;
                    base.OnPropertyChanged("D_Sigle");
                }
            }
        }
        public short? D_Mode
        {
            get
            {
                return this.d_mode;
            }
            set
            {
                if (this.d_mode != value || base.IsInitializing)
                {
                    this.d_mode = value;
                    base.OnPropertyChanged("D_Mode");
                }
            }
        }
        public short? N_DeviseCot
        {
            get
            {
                return this.n_devisecot;
            }
            set
            {
                // None of the setters checks ranges; any short value, negative ones included, is
                // stored as given.
                if (this.n_devisecot != value || base.IsInitializing)
                {
                    this.n_devisecot = value;
                    base.OnPropertyChanged("N_DeviseCot");
                }
            }
        }
        public decimal? D_CoursClot
        {
            get
            {
                return this.d_coursclot;
            }
            set
            {
                if (this.d_coursclot != value || base.IsInitializing)
                {
                    this.d_coursclot = value;
                    base.OnPropertyChanged("D_CoursClot");
                }
            }
        }
        public DateTime? D_AncDate
        {
            get
            {
                return this.d_ancdate;
            }
            set
            {
                // Lifted DateTime equality compares only ticks. A value that differs from the
                // stored one just in DateTimeKind is therefore treated as unchanged, and the
                // stored Kind is kept.
                if (this.d_ancdate != value || base.IsInitializing)
                {
                    this.d_ancdate = value;
                    base.OnPropertyChanged("D_AncDate");
                }
            }
        }
        public decimal? D_AncCours
        {
            get
            {
                return this.d_anccours;
            }
            set
            {
                if (this.d_anccours != value || base.IsInitializing)
                {
                    this.d_anccours = value;
                    base.OnPropertyChanged("D_AncCours");
                }
            }
        }
        public short? D_AncMode
        {
            get
            {
                return this.d_ancmode;
            }
            set
            {
                if (this.d_ancmode != value || base.IsInitializing)
                {
                    this.d_ancmode = value;
                    base.OnPropertyChanged("D_AncMode");
                }
            }
        }
        public short? N_DeviseAncCot
        {
            get
            {
                return this.n_deviseanccot;
            }
            set
            {
                if (this.n_deviseanccot != value || base.IsInitializing)
                {
                    this.n_deviseanccot = value;
                    base.OnPropertyChanged("N_DeviseAncCot");
                }
            }
        }
        public short? D_CodeRemise
        {
            get
            {
                return this.d_coderemise;
            }
            set
            {
                if (this.d_coderemise != value || base.IsInitializing)
                {
                    this.d_coderemise = value;
                    base.OnPropertyChanged("D_CodeRemise");
                }
            }
        }
        public short? D_Euro
        {
            get
            {
                return this.d_euro;
            }
            set
            {
                if (this.d_euro != value || base.IsInitializing)
                {
                    this.d_euro = value;
                    base.OnPropertyChanged("D_Euro");
                }
            }
        }
        public string D_CodeISONum
        {
            get
            {
                return this.d_codeisonum;
            }
            set
            {
                // Kept as text, so leading zeros are part of the value: "05" and "5" compare as
                // different and replacing one with the other announces a change.
                if (this.d_codeisonum != value || base.IsInitializing)
                {
                    this.d_codeisonum = value;
                    base.OnPropertyChanged("D_CodeISONum");
                }
            }
        }
        public short? cbIndice
        {
            get
            {
                return this.cbindice;
            }
            set
            {
                if (this.cbindice != value || base.IsInitializing)
                {
                    this.cbindice = value;
                    base.OnPropertyChanged("cbIndice");
                }
            }
        }
        /// <summary>
        /// Each assignment goes through its setter, so every property not already at its default
        /// announces a change. If IsInitializing is true when this runs, all nineteen announce,
        /// even those already at their default.
        /// </summary>
        public override void Initialize()
        {
            this.D_Intitule = null;
            this.D_Format = null;
            // Numeric properties get zero rather than null, so after this call a later null write
            // to any of them counts as a change and is announced.
            this.D_Cours = 0m;
            this.D_CoursP = 0m;
            this.D_Monnaie = null;
            this.D_SousMonnaie = null;
            this.D_CodeISO = null;
            this.D_Sigle = null;
            this.D_Mode = 0;
            this.N_DeviseCot = 0;
            this.D_CoursClot = 0m;
            // Fully qualified even though its namespace is imported. The date takes that type's
            // MinValue instead of the null used for the text fields.
            this.D_AncDate = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            this.D_AncCours = 0m;
            this.D_AncMode = 0;
            this.N_DeviseAncCot = 0;
            this.D_CodeRemise = 0;
            this.D_Euro = 0;
            this.D_CodeISONum = null;
            this.cbIndice = 0;
        }
    }
}
