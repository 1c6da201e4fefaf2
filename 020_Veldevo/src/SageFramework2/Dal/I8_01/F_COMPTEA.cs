/*
 * Holds one record's values in typed fields, each read and written through a property whose setter
 * stores the value and calls OnPropertyChanged with the property's name only when the value
 * differs or IsInitializing is set. All setters share that one guard, so every write, including
 * the resets in Initialize, goes through the same check. Initialize overrides the base method and
 * assigns a default to every property through its setter rather than its field. Which
 * notifications fire during a reset therefore depends on the current values and on IsInitializing
 * at that moment.
 */
namespace SageFramework2.Dal.I8_01
{
    using Veldevo.SageFramework.Dal.Common;
    using SageFramework2.Dal.Commons;
    using System;

    #region Partial Class
    internal partial class F_COMPTEA : SageObject
    {
        /// <summary>
        /// Initialisiert ein neues Objekt von der Klasse <c>F_COMPTEA</c>.
        /// </summary>
        public F_COMPTEA()
        {
            // Default Constructor
        }
    }
    #endregion
    internal partial class F_COMPTEA
    {
        /// <summary>
        /// The only backing field of a non-nullable value type, so it reads 0 until set; every
        /// other numeric or date field can hold null.
        /// </summary>
        private System.Int16 n_analytique;
        /// <summary>
        /// Reference-typed string fields start as null until a setter or Initialize assigns them.
        /// </summary>
        private String ca_num;
        private String ca_intitule;
        private System.Int16? ca_type;
        private String ca_classement;
        private String ca_raccourci;
        private System.Int16? ca_report;
        private System.Int16? n_analyse;
        private System.Int16? ca_saut;
        private System.Int16? ca_sommeil;
        private DateTime? ca_datecreate;
        private System.Int16? ca_domaine;
        /// <summary>
        /// Decimal fields keep scale as well as value, which matters for the equality check in
        /// their setters.
        /// </summary>
        private System.Decimal? ca_achat;
        private System.Decimal? ca_vente;
        private System.Int32? co_no;
        private System.Int16? ca_statut;
        private DateTime? ca_datecreationaffaire;
        private DateTime? ca_dateacceptaffaire;
        private DateTime? ca_datedebutaffaire;
        private DateTime? ca_datefinaffaire;
        private System.Int16? ca_modefacturation;
        private String cbcreateur;
        private DateTime? cbmodification;

        /// <summary>
        /// Because the type is non-nullable Int16, callers cannot clear this value to null, only to
        /// a number from -32768 to 32767.
        /// </summary>
        public System.Int16 N_Analytique
        {
            get
            {
                return this.n_analytique;
            }
            set
            {
                // With IsInitializing false, assigning the value already stored, e.g. 5 over 5,
                // skips both the write and the notification; with IsInitializing true the same
                // assignment writes and notifies anyway.
                if (this.n_analytique != value || IsInitializing)
                {
                    this.n_analytique = value;
                    // The field is assigned before the call, so a handler that reads N_Analytique
                    // back during the notification already sees the new value.
                    this.OnPropertyChanged("N_Analytique");
                }
            }
        }

        public String CA_Num
        {
            get
            {
                return this.ca_num;
            }
            set
            {
                // String != compares contents ordinally and accepts null on either side; null and
                // String.Empty count as different, so switching between them notifies.
                if (this.ca_num != value || IsInitializing)
                {
                    this.ca_num = value;
                    // The name passed is a string literal matching the property name; the compiler
                    // does not tie it to the property, so a rename leaves this text unchanged.
                    this.OnPropertyChanged("CA_Num");
                }
            }
        }

        public String CA_Intitule
        {
            get
            {
                return this.ca_intitule;
            }
            set
            {
                if (this.ca_intitule != value || IsInitializing)
                {
                    this.ca_intitule = value;
                    this.OnPropertyChanged("CA_Intitule");
                }
            }
        }

        /// <summary>
        /// Nullable comparison is lifted: null against 0 counts as a change and notifies, while
        /// null against null counts as equal and is skipped.
        /// </summary>
        public System.Int16? CA_Type
        {
            get
            {
                return this.ca_type;
            }
            set
            {
                if (this.ca_type != value || IsInitializing)
                {
                    this.ca_type = value;
                    this.OnPropertyChanged("CA_Type");
                }
            }
        }

        public String CA_Classement
        {
            get
            {
                return this.ca_classement;
            }
            set
            {
                if (this.ca_classement != value || IsInitializing)
                {
                    this.ca_classement = value;
                    this.OnPropertyChanged("CA_Classement");
                }
            }
        }

        public String CA_Raccourci
        {
            get
            {
                return this.ca_raccourci;
            }
            set
            {
                if (this.ca_raccourci != value || IsInitializing)
                {
                    this.ca_raccourci = value;
                    this.OnPropertyChanged("CA_Raccourci");
                }
            }
        }

        public System.Int16? CA_Report
        {
            get
            {
                return this.ca_report;
            }
            set
            {
                if (this.ca_report != value || IsInitializing)
                {
                    this.ca_report = value;
                    this.OnPropertyChanged("CA_Report");
                }
            }
        }

        public System.Int16? N_Analyse
        {
            get
            {
                return this.n_analyse;
            }
            set
            {
                if (this.n_analyse != value || IsInitializing)
                {
                    this.n_analyse = value;
                    this.OnPropertyChanged("N_Analyse");
                }
            }
        }

        public System.Int16? CA_Saut
        {
            get
            {
                return this.ca_saut;
            }
            set
            {
                if (this.ca_saut != value || IsInitializing)
                {
                    this.ca_saut = value;
                    this.OnPropertyChanged("CA_Saut");
                }
            }
        }

        public System.Int16? CA_Sommeil
        {
            get
            {
                return this.ca_sommeil;
            }
            set
            {
                if (this.ca_sommeil != value || IsInitializing)
                {
                    this.ca_sommeil = value;
                    this.OnPropertyChanged("CA_Sommeil");
                }
            }
        }

        /// <summary>
        /// DateTime? compares the full date and time value, so two values differing only in time of
        /// day still count as a change.
        /// </summary>
        public DateTime? CA_DateCreate
        {
            get
            {
                return this.ca_datecreate;
            }
            set
            {
                if (this.ca_datecreate != value || IsInitializing)
                {
                    this.ca_datecreate = value;
                    this.OnPropertyChanged("CA_DateCreate");
                }
            }
        }

        public System.Int16? CA_Domaine
        {
            get
            {
                return this.ca_domaine;
            }
            set
            {
                if (this.ca_domaine != value || IsInitializing)
                {
                    this.ca_domaine = value;
                    this.OnPropertyChanged("CA_Domaine");
                }
            }
        }

        public System.Decimal? CA_Achat
        {
            get
            {
                return this.ca_achat;
            }
            set
            {
                // Decimal != ignores scale: with ca_achat holding 0m, assigning 0.00m compares
                // equal, so unless IsInitializing is set the stored value keeps its original scale
                // and no notification fires.
                if (this.ca_achat != value || IsInitializing)
                {
                    this.ca_achat = value;
                    this.OnPropertyChanged("CA_Achat");
                }
            }
        }

        public System.Decimal? CA_Vente
        {
            get
            {
                return this.ca_vente;
            }
            set
            {
                if (this.ca_vente != value || IsInitializing)
                {
                    this.ca_vente = value;
                    this.OnPropertyChanged("CA_Vente");
                }
            }
        }

        /// <summary>
        /// The only Int32? field in the record; the other integer fields are Int16 or Int16?.
        /// </summary>
        public System.Int32? CO_No
        {
            get
            {
                return this.co_no;
            }
            set
            {
                if (this.co_no != value || IsInitializing)
                {
                    this.co_no = value;
                    this.OnPropertyChanged("CO_No");
                }
            }
        }

        public System.Int16? CA_Statut
        {
            get
            {
                return this.ca_statut;
            }
            set
            {
                if (this.ca_statut != value || IsInitializing)
                {
                    this.ca_statut = value;
                    this.OnPropertyChanged("CA_Statut");
                }
            }
        }

        public DateTime? CA_DateCreationAffaire
        {
            get
            {
                return this.ca_datecreationaffaire;
            }
            set
            {
                if (this.ca_datecreationaffaire != value || IsInitializing)
                {
                    this.ca_datecreationaffaire = value;
                    this.OnPropertyChanged("CA_DateCreationAffaire");
                }
            }
        }

        public DateTime? CA_DateAcceptAffaire
        {
            get
            {
                return this.ca_dateacceptaffaire;
            }
            set
            {
                if (this.ca_dateacceptaffaire != value || IsInitializing)
                {
                    this.ca_dateacceptaffaire = value;
                    this.OnPropertyChanged("CA_DateAcceptAffaire");
                }
            }
        }

        public DateTime? CA_DateDebutAffaire
        {
            get
            {
                return this.ca_datedebutaffaire;
            }
            set
            {
                if (this.ca_datedebutaffaire != value || IsInitializing)
                {
                    this.ca_datedebutaffaire = value;
                    this.OnPropertyChanged("CA_DateDebutAffaire");
                }
            }
        }

        public DateTime? CA_DateFinAffaire
        {
            get
            {
                return this.ca_datefinaffaire;
            }
            set
            {
                if (this.ca_datefinaffaire != value || IsInitializing)
                {
                    this.ca_datefinaffaire = value;
                    this.OnPropertyChanged("CA_DateFinAffaire");
                }
            }
        }

        public System.Int16? CA_ModeFacturation
        {
            get
            {
                return this.ca_modefacturation;
            }
            set
            {
                if (this.ca_modefacturation != value || IsInitializing)
                {
                    this.ca_modefacturation = value;
                    this.OnPropertyChanged("CA_ModeFacturation");
                }
            }
        }

        /// <summary>
        /// Setter follows the same compare-then-notify pattern; the property name starts with a
        /// lowercase prefix and the notification uses that exact spelling.
        /// </summary>
        public String cbCreateur
        {
            get
            {
                return this.cbcreateur;
            }
            set
            {
                if (this.cbcreateur != value || IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// Same guard as the other dates; null and a concrete date count as different, so clearing
        /// it to null notifies.
        /// </summary>
        public DateTime? cbModification
        {
            get
            {
                return this.cbmodification;
            }
            set
            {
                if (this.cbmodification != value || IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }
        /// <summary>Setzt alle Felder auf Ihre Standardwerte zurück und löscht die zuvor eingelesenen Daten</summary>
        public override void Initialize()
        {
            // Each reset goes through the property setter, not the field, so on an object already
            // holding defaults and with IsInitializing false, most of these lines change nothing
            // and raise no notification.
            this.N_Analytique = 0;
            // Unlike the other string properties, which are reset to null, CA_Num gets
            // String.Empty, so after Initialize it is non-null and has length zero.
            this.CA_Num = String.Empty;
            this.CA_Intitule = null;
            // The nullable numeric properties reset to 0 rather than null, so HasValue is true for
            // each of them after Initialize.
            this.CA_Type = 0;
            this.CA_Classement = null;
            this.CA_Raccourci = null;
            this.CA_Report = 0;
            this.N_Analyse = 0;
            this.CA_Saut = 0;
            this.CA_Sommeil = 0;
            // Date properties reset to SqlSmallDateTime.MinValue instead of null, so code testing
            // HasValue to detect an unset date will see a value after Initialize.
            this.CA_DateCreate = SqlSmallDateTime.MinValue;
            this.CA_Domaine = 0;
            // The literal carries scale 24; per the decimal equality rule in the setter, it only
            // replaces a stored zero of another scale when IsInitializing is set.
            this.CA_Achat = 0.000000000000000000000000m;
            this.CA_Vente = 0.000000000000000000000000m;
            this.CO_No = 0;
            this.CA_Statut = 0;
            this.CA_DateCreationAffaire = SqlSmallDateTime.MinValue;
            this.CA_DateAcceptAffaire = SqlSmallDateTime.MinValue;
            this.CA_DateDebutAffaire = SqlSmallDateTime.MinValue;
            this.CA_DateFinAffaire = SqlSmallDateTime.MinValue;
            this.CA_ModeFacturation = 0;
            // cbCreateur resets to null like the other optional strings, not to String.Empty as
            // CA_Num does.
            this.cbCreateur = null;
            // Last reset; it uses the same SqlSmallDateTime.MinValue as the other date properties,
            // so every DateTime? property holds an equal, non-null value once Initialize returns.
            this.cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
