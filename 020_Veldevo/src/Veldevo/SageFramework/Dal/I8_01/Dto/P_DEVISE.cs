/*
 * Holds one row of the currency table and exposes it through the IP_Devise interface of the
 * business layer. A row carries the currency's names, display format, ISO codes and sign, its
 * pivot and parity rates, a closing rate, the previous rate with its date and mode, rounding and
 * euro settings, and a record index. Every property follows one pattern: the setter writes the
 * backing field and raises OnPropertyChanged with the property's name when the value differs or
 * IsInitializing is true. Initialize resets strings to null, numbers to 0 and the previous-rate
 * date to SqlSmallDateTime.MinValue.
 */
namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    using Common;
    using System;
    
    /// <summary>
    ///     Table des devises
    /// </summary>
    internal class P_DEVISE : SageObjectV1, Bll.InternalDtos.Interface.IP_Devise
    {
        /// <summary>
        /// One backing field per column; all are nullable, so a column reads null until Initialize
        /// or a caller assigns it.
        /// </summary>
        private String d_intitule;
        private String d_format;
        private Decimal? d_cours;
        private Decimal? d_coursp;
        private String d_monnaie;
        private String d_sousmonnaie;
        private String d_codeiso;
        private String d_sigle;
        private Int16? d_mode;
        /// <summary>
        /// No setter copies a value from one field into another; setting D_Cours, for example,
        /// leaves D_AncCours and D_AncDate as they were.
        /// </summary>
        private Int16? n_devisecot;
        private Decimal? d_coursclot;
        /// <summary>
        /// This is the only date column, and unlike the others it is reset to
        /// SqlSmallDateTime.MinValue rather than to 0 or null.
        /// </summary>
        private DateTime? d_ancdate;
        private Decimal? d_anccours;
        private Int16? d_ancmode;
        private Int16? n_deviseanccot;
        private Int16? d_coderemise;
        private Int16? d_euro;
        /// <summary>
        /// The numeric ISO code is held as a string and compared as text, so a value with leading
        /// zeros differs from the same number without them.
        /// </summary>
        private String d_codeisonum;
        private Int16? cbindice;

        /// <summary>
        ///     code devise
        /// </summary>
        public String D_Intitule
        {
            get
            {
                return d_intitule;
            }
            set
            {
                // With IsInitializing true, the field is rewritten and the event raised even for
                // an unchanged value, such as null to null during a reset.
                if ((d_intitule != value) || IsInitializing)
                {
                    d_intitule = value;
                    OnPropertyChanged("D_Intitule");
                }
            }
        }

        /// <summary>
        ///     Format d'affichage des prix en devise
        /// </summary>
        public String D_Format
        {
            get
            {
                return d_format;
            }
            set
            {
                if ((d_format != value) || IsInitializing)
                {
                    d_format = value;
                    OnPropertyChanged("D_Format");
                }
            }
        }

        /// <summary>
        ///     Cours en Pivot
        /// </summary>
        public Decimal? D_Cours
        {
            get
            {
                // The getter returns the field as is, so a rate that was neither assigned nor
                // initialized reads null rather than 0.
                return d_cours;
            }
            set
            {
                // Decimals compare numerically, ignoring scale: with d_cours at 1.5, assigning
                // 1.50 counts as no change, so the stored value keeps scale 1.5 and nothing is
                // raised.
                if ((d_cours != value) || IsInitializing)
                {
                    d_cours = value;
                    OnPropertyChanged("D_Cours");
                }
            }
        }

        /// <summary>
        ///     Cours en Parité
        /// </summary>
        public Decimal? D_CoursP
        {
            get
            {
                return d_coursp;
            }
            set
            {
                if ((d_coursp != value) || IsInitializing)
                {
                    d_coursp = value;
                    OnPropertyChanged("D_CoursP");
                }
            }
        }

        /// <summary>
        ///     Intitulé de l'unité monétaire
        /// </summary>
        public String D_Monnaie
        {
            get
            {
                return d_monnaie;
            }
            set
            {
                // String comparison is ordinal and case-sensitive, so changing only the case of
                // the text counts as a change and notifies.
                if ((d_monnaie != value) || IsInitializing)
                {
                    d_monnaie = value;
                    OnPropertyChanged("D_Monnaie");
                }
            }
        }

        /// <summary>
        ///     Intitulé de l'unité monétaire divisionnaire
        /// </summary>
        public String D_SousMonnaie
        {
            get
            {
                return d_sousmonnaie;
            }
            set
            {
                if ((d_sousmonnaie != value) || IsInitializing)
                {
                    d_sousmonnaie = value;
                    OnPropertyChanged("D_SousMonnaie");
                }
            }
        }

        /// <summary>
        ///     Code ISO sous forme alphabétique
        /// </summary>
        public String D_CodeISO
        {
            get
            {
                return d_codeiso;
            }
            set
            {
                // An empty string and null differ here, so replacing null with an empty string
                // stores it and notifies.
                if ((d_codeiso != value) || IsInitializing)
                {
                    d_codeiso = value;
                    OnPropertyChanged("D_CodeISO");
                }
            }
        }

        /// <summary>
        ///     Sigle
        /// </summary>
        public String D_Sigle
        {
            get
            {
                return d_sigle;
            }
            set
            {
                if ((d_sigle != value) || IsInitializing)
                {
                    d_sigle = value;
                    OnPropertyChanged("D_Sigle");
                }
            }
        }

        /// <summary>
        ///     Mode d'évolution du cours
        /// </summary>
        public Int16? D_Mode
        {
            get
            {
                return d_mode;
            }
            set
            {
                // Null and 0 differ under the lifted !=, so the first assignment of 0 to an unset
                // mode notifies, while a repeated 0 does not.
                if ((d_mode != value) || IsInitializing)
                {
                    d_mode = value;
                    OnPropertyChanged("D_Mode");
                }
            }
        }

        /// <summary>
        ///     Enr 1/x devise pivot
        /// </summary>
        public Int16? N_DeviseCot
        {
            get
            {
                return n_devisecot;
            }
            set
            {
                if ((n_devisecot != value) || IsInitializing)
                {
                    n_devisecot = value;
                    OnPropertyChanged("N_DeviseCot");
                }
            }
        }

        /// <summary>
        ///     Cours de clôture
        /// </summary>
        public Decimal? D_CoursClot
        {
            get
            {
                return d_coursclot;
            }
            set
            {
                // As with the other rates, equality is by decimal value, so 0 and 0.00 are the
                // same and a reset to 0 after 0.00 raises nothing.
                if ((d_coursclot != value) || IsInitializing)
                {
                    d_coursclot = value;
                    OnPropertyChanged("D_CoursClot");
                }
            }
        }

        /// <summary>
        ///     Date de dernier cours utilisé
        /// </summary>
        public DateTime? D_AncDate
        {
            get
            {
                return d_ancdate;
            }
            set
            {
                // DateTime equality compares ticks only, so two dates with the same tick value but
                // a different Kind count as equal and do not notify.
                if ((d_ancdate != value) || IsInitializing)
                {
                    d_ancdate = value;
                    // The name is a literal, so it has to be renamed together with the property,
                    // or notifications will carry the old name.
                    OnPropertyChanged("D_AncDate");
                }
            }
        }

        /// <summary>
        ///     Dernier cours
        /// </summary>
        public Decimal? D_AncCours
        {
            get
            {
                return d_anccours;
            }
            set
            {
                if ((d_anccours != value) || IsInitializing)
                {
                    d_anccours = value;
                    OnPropertyChanged("D_AncCours");
                }
            }
        }

        /// <summary>
        ///     Mode du cours
        /// </summary>
        public Int16? D_AncMode
        {
            get
            {
                return d_ancmode;
            }
            set
            {
                if ((d_ancmode != value) || IsInitializing)
                {
                    d_ancmode = value;
                    OnPropertyChanged("D_AncMode");
                }
            }
        }

        /// <summary>
        ///     1/x devise pivot
        /// </summary>
        public Int16? N_DeviseAncCot
        {
            get
            {
                return n_deviseanccot;
            }
            set
            {
                if ((n_deviseanccot != value) || IsInitializing)
                {
                    n_deviseanccot = value;
                    OnPropertyChanged("N_DeviseAncCot");
                }
            }
        }

        /// <summary>
        ///     Arrondi de remise
        /// </summary>
        public Int16? D_CodeRemise
        {
            get
            {
                return d_coderemise;
            }
            set
            {
                // Assigning the same rounding code twice notifies only on the first call, unless
                // IsInitializing is true at the second.
                if ((d_coderemise != value) || IsInitializing)
                {
                    d_coderemise = value;
                    OnPropertyChanged("D_CodeRemise");
                }
            }
        }

        /// <summary>
        ///     Mode de l'euro
        /// </summary>
        public Int16? D_Euro
        {
            get
            {
                return d_euro;
            }
            set
            {
                if ((d_euro != value) || IsInitializing)
                {
                    d_euro = value;
                    OnPropertyChanged("D_Euro");
                }
            }
        }

        /// <summary>
        ///     Code ISO numérique
        /// </summary>
        public String D_CodeISONum
        {
            get
            {
                return d_codeisonum;
            }
            set
            {
                if ((d_codeisonum != value) || IsInitializing)
                {
                    d_codeisonum = value;
                    OnPropertyChanged("D_CodeISONum");
                }
            }
        }

        /// <summary>
        ///     Indice d'enregistrement pour la récupération multibase
        /// </summary>
        public Int16? cbIndice
        {
            get
            {
                return cbindice;
            }
            set
            {
                // Same guard as every other column: a duplicate assignment is dropped silently, so
                // callers cannot count on one notification per write.
                if ((cbindice != value) || IsInitializing)
                {
                    cbindice = value;
                    OnPropertyChanged("cbIndice");
                }
            }
        }

        /// <summary>
        /// Resets all nineteen columns through their setters, in declaration order; each assignment
        /// notifies when it changes the value, and always while IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {

			// String
			this.D_Intitule = null;
			// String
			this.D_Format = null;
			// Decimal
			this.D_Cours = 0;
			// Decimal
			this.D_CoursP = 0;
			// String
			this.D_Monnaie = null;
			// String
			this.D_SousMonnaie = null;
			// String
			this.D_CodeISO = null;
			// String
			this.D_Sigle = null;
			// Short
			this.D_Mode = 0;
			// Short
			this.N_DeviseCot = 0;
			// Decimal
			this.D_CoursClot = 0;
			// Date
			this.D_AncDate = SqlSmallDateTime.MinValue;
			// Decimal
			this.D_AncCours = 0;
			// Short
			this.D_AncMode = 0;
			// Short
			this.N_DeviseAncCot = 0;
			// Short
			this.D_CodeRemise = 0;
			// Short
			this.D_Euro = 0;
			// String
			this.D_CodeISONum = null;
			// Short
			this.cbIndice = 0;
        }

    }
}
