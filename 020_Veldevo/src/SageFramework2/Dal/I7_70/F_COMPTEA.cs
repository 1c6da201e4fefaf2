/*
 * Holds one analytic account record in memory as a property bag derived from SageObject. Every
 * setter follows the same write-through pattern: it stores the value and calls OnPropertyChanged
 * with the property's name, but only when the new value differs from the stored one or
 * IsInitializing is true. Initialize resets all 23 properties through those setters, so a reset
 * reports each property whose value it changes. Unlike the other text properties, CA_Num resets to
 * string.Empty rather than null. N_Analytique is a plain short and so can never hold null.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// Internal class that takes IsInitializing, OnPropertyChanged and the Initialize override
    /// point from SageObject. Besides the account fields, it carries a group of affaire fields on
    /// the same record: status, four dates and billing mode.
    /// </summary>
    internal class F_COMPTEA: SageObject
    {
		#region Members

		/// <summary>
		/// n_analytique is the only field that is not nullable, so its property cannot be cleared
		/// to null; its unset value is the CLR default 0, which Initialize also assigns.
		/// </summary>
		private short n_analytique;
        private string ca_num;
        private string ca_intitule;
        private Nullable<short> ca_type;
        private string ca_classement;
        private string ca_raccourci;
        private Nullable<short> ca_report;
        private Nullable<short> n_analyse;
        private Nullable<short> ca_saut;
        private Nullable<short> ca_sommeil;
        private Nullable<DateTime> ca_datecreate;
        private Nullable<short> ca_domaine;
        private Nullable<decimal> ca_achat;
        private Nullable<decimal> ca_vente;
        private Nullable<int> co_no;
        private Nullable<short> ca_statut;
        private Nullable<DateTime> ca_datecreationaffaire;
        private Nullable<DateTime> ca_dateacceptaffaire;
        private Nullable<DateTime> ca_datedebutaffaire;
        private Nullable<DateTime> ca_datefinaffaire;
        private Nullable<short> ca_modefacturation;
        private string cbcreateur;
        private Nullable<DateTime> cbmodification;
        #endregion

        #region Public Properties

        /// <summary>
        /// N° analytique
        /// </summary>
        public short N_Analytique
        {
            get { return n_analytique; }
            set
            {
                // With a non-nullable short, 0 != 0 is false. Assigning 0 to a new object whose
                // field still holds the default 0 therefore stores nothing and raises nothing
                // unless IsInitializing is true.
                if (n_analytique != value || IsInitializing)
                {
                    n_analytique = value;
                    OnPropertyChanged("N_Analytique");
                }
            }
        }

        /// <summary>
        /// Numéro de compte
        /// </summary>
        public string CA_Num
        {
            get { return ca_num; }
            set
            {
                // String comparison is ordinal and case-sensitive, so null, string.Empty and a
                // string of spaces are three distinct values; each change among them raises
                // "CA_Num".
                if (ca_num != value || IsInitializing)
                {
                    ca_num = value;
                    OnPropertyChanged("CA_Num");
                }
            }
        }

        /// <summary>
        /// Intitulé du compte
        /// </summary>
        public string CA_Intitule
        {
            get { return ca_intitule; }
            set
            {
                if (ca_intitule != value || IsInitializing)
                {
                    ca_intitule = value;
                    OnPropertyChanged("CA_Intitule");
                }
            }
        }

        /// <summary>
        /// Type de compte
        /// </summary>
        public Nullable<short> CA_Type
        {
            get { return ca_type; }
            set
            {
                if (ca_type != value || IsInitializing)
                {
                    ca_type = value;
                    OnPropertyChanged("CA_Type");
                }
            }
        }

        /// <summary>
        /// Complément d'intitulé
        /// </summary>
        public string CA_Classement
        {
            get { return ca_classement; }
            set
            {
                if (ca_classement != value || IsInitializing)
                {
                    ca_classement = value;
                    OnPropertyChanged("CA_Classement");
                }
            }
        }

        /// <summary>
        /// Compte raccourci
        /// </summary>
        public string CA_Raccourci
        {
            get { return ca_raccourci; }
            set
            {
                if (ca_raccourci != value || IsInitializing)
                {
                    ca_raccourci = value;
                    OnPropertyChanged("CA_Raccourci");
                }
            }
        }

        /// <summary>
        /// Imputation à nouveau
        /// </summary>
        public Nullable<short> CA_Report
        {
            get { return ca_report; }
            set
            {
                if (ca_report != value || IsInitializing)
                {
                    ca_report = value;
                    OnPropertyChanged("CA_Report");
                }
            }
        }

        /// <summary>
        /// Imputation en section
        /// </summary>
        public Nullable<short> N_Analyse
        {
            get { return n_analyse; }
            set
            {
                if (n_analyse != value || IsInitializing)
                {
                    n_analyse = value;
                    OnPropertyChanged("N_Analyse");
                }
            }
        }

        /// <summary>
        /// Imputation a sauter
        /// </summary>
        public Nullable<short> CA_Saut
        {
            get { return ca_saut; }
            set
            {
                if (ca_saut != value || IsInitializing)
                {
                    ca_saut = value;
                    OnPropertyChanged("CA_Saut");
                }
            }
        }

        /// <summary>
        /// Compte en sommeil
        /// </summary>
        public Nullable<short> CA_Sommeil
        {
            get { return ca_sommeil; }
            set
            {
                if (ca_sommeil != value || IsInitializing)
                {
                    ca_sommeil = value;
                    OnPropertyChanged("CA_Sommeil");
                }
            }
        }

        /// <summary>
        /// Date de création du compte
        /// </summary>
        public Nullable<DateTime> CA_DateCreate
        {
            get { return ca_datecreate; }
            set
            {
                if (ca_datecreate != value || IsInitializing)
                {
                    ca_datecreate = value;
                    OnPropertyChanged("CA_DateCreate");
                }
            }
        }

        /// <summary>
        /// Domaine d'activité
        /// </summary>
        public Nullable<short> CA_Domaine
        {
            get { return ca_domaine; }
            set
            {
                if (ca_domaine != value || IsInitializing)
                {
                    ca_domaine = value;
                    OnPropertyChanged("CA_Domaine");
                }
            }
        }

        /// <summary>
        /// 	Montant Achat
        /// </summary>
        public Nullable<decimal> CA_Achat
        {
            get { return ca_achat; }
            set
            {
                // Decimal? inequality compares numeric value, not scale. Replacing 10.0m with
                // 10.00m finds them equal, so the setter stores nothing and raises no
                // notification, and the stored scale stays 10.0m.
                if (ca_achat != value || IsInitializing)
                {
                    ca_achat = value;
                    OnPropertyChanged("CA_Achat");
                }
            }
        }

        /// <summary>
        /// 	Montant Vente
        /// </summary>
        public Nullable<decimal> CA_Vente
        {
            get { return ca_vente; }
            set
            {
                if (ca_vente != value || IsInitializing)
                {
                    ca_vente = value;
                    OnPropertyChanged("CA_Vente");
                }
            }
        }

        /// <summary>
        /// Responsable du compte
        /// </summary>
        public Nullable<int> CO_No
        {
            get { return co_no; }
            set
            {
                // CO_No shares its name and int? type with the collaborator class's number.
                // Nothing in this setter checks that the number matches an existing collaborator.
                if (co_no != value || IsInitializing)
                {
                    co_no = value;
                    OnPropertyChanged("CO_No");
                }
            }
        }

        /// <summary>
        /// Statut de l'affaire 
        /// </summary>
        public Nullable<short> CA_Statut
        {
            get { return ca_statut; }
            set
            {
                if (ca_statut != value || IsInitializing)
                {
                    ca_statut = value;
                    OnPropertyChanged("CA_Statut");
                }
            }
        }

        /// <summary>
        /// Date de création de l'affaire
        /// </summary>
        public Nullable<DateTime> CA_DateCreationAffaire
        {
            get { return ca_datecreationaffaire; }
            set
            {
                // Each of the four affaire dates is set independently. No setter compares
                // creation, acceptance, start and end against one another, so any combination is
                // stored as given.
                if (ca_datecreationaffaire != value || IsInitializing)
                {
                    ca_datecreationaffaire = value;
                    OnPropertyChanged("CA_DateCreationAffaire");
                }
            }
        }

        /// <summary>
        /// Date d'acceptation de l'affaire
        /// </summary>
        public Nullable<DateTime> CA_DateAcceptAffaire
        {
            get { return ca_dateacceptaffaire; }
            set
            {
                if (ca_dateacceptaffaire != value || IsInitializing)
                {
                    ca_dateacceptaffaire = value;
                    OnPropertyChanged("CA_DateAcceptAffaire");
                }
            }
        }

        /// <summary>
        /// Date de début de l'affaire
        /// </summary>
        public Nullable<DateTime> CA_DateDebutAffaire
        {
            get { return ca_datedebutaffaire; }
            set
            {
                if (ca_datedebutaffaire != value || IsInitializing)
                {
                    ca_datedebutaffaire = value;
                    OnPropertyChanged("CA_DateDebutAffaire");
                }
            }
        }

        /// <summary>
        /// Date de fin de l'affaire
        /// </summary>
        public Nullable<DateTime> CA_DateFinAffaire
        {
            get { return ca_datefinaffaire; }
            set
            {
                if (ca_datefinaffaire != value || IsInitializing)
                {
                    ca_datefinaffaire = value;
                    OnPropertyChanged("CA_DateFinAffaire");
                }
            }
        }

        /// <summary>
        /// Mode de facturation de l'affaire
        /// </summary>
        public Nullable<short> CA_ModeFacturation
        {
            get { return ca_modefacturation; }
            set
            {
                if (ca_modefacturation != value || IsInitializing)
                {
                    ca_modefacturation = value;
                    OnPropertyChanged("CA_ModeFacturation");
                }
            }
        }

        /// <summary>
        /// Code du créateur
        /// </summary>
        public string cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// Date de dernière modification de la fiche
        /// </summary>
        public Nullable<DateTime> cbModification
        {
            get { return cbmodification; }
            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        #endregion

        #region Public methods

        public override void Initialize()
        {
            // Resets properties in declaration order, and notifications are raised in that same
            // order, starting with N_Analytique.
            N_Analytique = 0;
            // CA_Num is the only text property given string.Empty. After Initialize, a null test
            // on CA_Num returns false, while the same test on CA_Intitule, CA_Classement,
            // CA_Raccourci or cbCreateur returns true.
            CA_Num = string.Empty;
            CA_Intitule = null;
            CA_Type = 0;
            CA_Classement = null;
            CA_Raccourci = null;
            CA_Report = 0;
            N_Analyse = 0;
            CA_Saut = 0;
            CA_Sommeil = 0;
            CA_DateCreate = SqlSmallDateTime.MinValue;
            CA_Domaine = 0;
            // The int literal 0 converts to decimal? 0m here. A later assignment of 0.00m compares
            // equal to it and raises nothing.
            CA_Achat = 0;
            CA_Vente = 0;
            CO_No = 0;
            CA_Statut = 0;
            // All six DateTime? properties, including the four affaire dates and cbModification,
            // reset to SqlSmallDateTime.MinValue rather than null, so HasValue is true on each
            // after Initialize.
            CA_DateCreationAffaire = SqlSmallDateTime.MinValue;
            CA_DateAcceptAffaire = SqlSmallDateTime.MinValue;
            CA_DateDebutAffaire = SqlSmallDateTime.MinValue;
            CA_DateFinAffaire = SqlSmallDateTime.MinValue;
            CA_ModeFacturation = 0;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;

        }
        #endregion

        }
}
