/*
 * Maps one row of the F_COMPTEA table onto typed properties: the SageTable attribute names the
 * table and its CA_No key of type Uid, and each SageField attribute gives a column name, a type
 * code and a pair of bounds. Every property setter stores the new value and raises
 * OnPropertyChanged with the property name, but only when the value differs from the stored one or
 * IsInitializing is true. Initialize writes a default into every mapped property through these
 * setters, so each default runs the same change-notification path as any later edit.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Dal.Attributes;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal._100C
{
    /// <summary>
    /// Comptabilité analytique
    /// </summary>
    [SageTable("F_COMPTEA", "CA_No", SageFramework2.Dal.Commons.KeyTypeEnum.Uid)]
    class F_COMPTEA : SageObject
    {
        ///<summary> champ N_Analytique </summary>
        short n_analytique;
        ///<summary> champ CA_Num </summary>
        string ca_num;
        ///<summary> champ CA_Intitule </summary>
        string ca_intitule;
        ///<summary> champ CA_Type </summary>
        short? ca_type;
        ///<summary> champ CA_Classement </summary>
        string ca_classement;
        ///<summary> champ CA_Raccourci </summary>
        string ca_raccourci;
        ///<summary> champ CA_Report </summary>
        short? ca_report;
        ///<summary> champ N_Analyse </summary>
        short? n_analyse;
        ///<summary> champ CA_Saut </summary>
        short? ca_saut;
        ///<summary> champ CA_Sommeil </summary>
        short? ca_sommeil;
        ///<summary> champ CA_DateCreate </summary>
        DateTime? ca_datecreate;
        ///<summary> champ CA_Domaine </summary>
        short? ca_domaine;
        ///<summary> champ CA_Achat </summary>
        decimal? ca_achat;
        ///<summary> champ CA_Vente </summary>
        decimal? ca_vente;
        ///<summary> champ CO_No </summary>
        int? co_no;
        ///<summary> champ CA_Statut </summary>
        short? ca_statut;
        ///<summary> champ CA_DateCreationAffaire </summary>
        DateTime? ca_datecreationaffaire;
        ///<summary> champ CA_DateAcceptAffaire </summary>
        DateTime? ca_dateacceptaffaire;
        ///<summary> champ CA_DateDebutAffaire </summary>
        DateTime? ca_datedebutaffaire;
        ///<summary> champ CA_DateFinAffaire </summary>
        DateTime? ca_datefinaffaire;
        ///<summary> champ CA_ModeFacturation </summary>
        short? ca_modefacturation;
        ///<summary> champ cbCreateur </summary>
        string cbcreateur;
        ///<summary> champ cbModification </summary>
        DateTime? cbmodification;


        /// <summary>
        /// Initialisation des propriétés
        /// </summary>
        public override void Initialize()
        {
            // Defaults go through the properties rather than the backing fields, so each line can
            // raise OnPropertyChanged; with IsInitializing true, even a value equal to the current
            // one raises it.
            N_Analytique = 0;
            // CA_Num starts as an empty string while the other text columns start as null; the
            // setters compare strings by value, so a later change from null to "" counts as a
            // change and raises the event.
            CA_Num = string.Empty;
            CA_Intitule = null;
            CA_Type = 0;
            CA_Classement = null;
            CA_Raccourci = null;
            CA_Report = 0;
            N_Analyse = 0;
            CA_Saut = 0;
            CA_Sommeil = 0;
            // Dates are never left null here; each gets the MinValue of the date helper type used
            // on that line.
            CA_DateCreate = SqlDateTime.MinValue;
            CA_Domaine = 0;
            CA_Achat = 0;
            CA_Vente = 0;
            CO_No = 0;
            CA_Statut = 0;
            // The four affair dates share the same default, so a freshly initialized record holds
            // equal creation, acceptance, start and end dates.
            CA_DateCreationAffaire = SqlDateTime.MinValue;
            CA_DateAcceptAffaire = SqlDateTime.MinValue;
            CA_DateDebutAffaire = SqlDateTime.MinValue;
            CA_DateFinAffaire = SqlDateTime.MinValue;
            CA_ModeFacturation = 0;
            cbCreateur = null;
            // cbModification defaults to SqlSmallDateTime.MinValue, unlike the other dates, while
            // its SageField bounds come from the CommonDataTable SqlDateTime limits.
            cbModification = SqlSmallDateTime.MinValue;
        }


        ///<summary> champ N_Analytique </summary>
        [SageField("N_Analytique", TypeCode.Int16, 0, 127, true)]
        public short N_Analytique
        {
            // N_Analytique is the only non-nullable short in this class, so it cannot hold null
            // and a new instance starts at 0 even before Initialize runs.
            get { return n_analytique; }
            set
            {
                // The OR with IsInitializing lets an assignment notify even when the value is
                // unchanged; outside initialization, setting the same value twice raises the event
                // only once.
                if (n_analytique != value || IsInitializing)
                {
                    n_analytique = value;
                    // The string passed to OnPropertyChanged must match the property name exactly,
                    // because listeners receive only this name and not the new value.
                    OnPropertyChanged("N_Analytique");
                }
            }
        }
        ///<summary> champ CA_Num </summary>
        [SageField("CA_Num", TypeCode.String, 0, 13)]
        public string CA_Num
        {
            get { return ca_num; }
            set
            {
                // String != is value equality, so assigning a new string instance with the same
                // characters does not raise the event.
                if (ca_num != value || IsInitializing)
                {
                    ca_num = value;
                    OnPropertyChanged("CA_Num");
                }
            }
        }
        ///<summary> champ CA_Intitule </summary>
        [SageField("CA_Intitule", TypeCode.String, 0, 69)]
        public string CA_Intitule
        {
            get { return ca_intitule; }
            set
            {
                // CA_Intitule is reset to null by Initialize, so callers reading it must allow for
                // a null title.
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
        [SageField("CA_Type", TypeCode.Int16, 0, 0)]
        public short? CA_Type
        {
            get { return ca_type; }
            set
            {
                // Nullable comparison is lifted: with ca_type null, setting 0 raises the event
                // because null differs from 0, while setting null again does not.
                if (ca_type != value || IsInitializing)
                {
                    ca_type = value;
                    OnPropertyChanged("CA_Type");
                }
            }
        }
        ///<summary> champ CA_Classement </summary>
        [SageField("CA_Classement", TypeCode.String, 0, 17)]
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
        ///<summary> champ CA_Raccourci </summary>
        [SageField("CA_Raccourci", TypeCode.String, 0, 17)]
        public string CA_Raccourci
        {
            get { return ca_raccourci; }
            set
            {
                // The setter does not enforce the length of 17 given in the attribute; any string
                // is stored as is.
                if (ca_raccourci != value || IsInitializing)
                {
                    ca_raccourci = value;
                    OnPropertyChanged("CA_Raccourci");
                }
            }
        }
        /// <summary>
        /// Reportable (EBP)
        /// </summary>
        [SageField("CA_Report", TypeCode.Int16, 0, 0)]
        public short? CA_Report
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
        /// Code de l'axe analytique
        /// </summary>
        [SageField("N_Analyse", TypeCode.Int16, 0, 4)]
        public short? N_Analyse
        {
            get { return n_analyse; }
            set
            {
                // N_Analyse has declared bounds 0 to 4, but the setter accepts any short; only the
                // attribute carries the range.
                if (n_analyse != value || IsInitializing)
                {
                    n_analyse = value;
                    OnPropertyChanged("N_Analyse");
                }
            }
        }
        /// <summary>
        /// Retour à la ligne (EBP)
        /// </summary>
        [SageField("CA_Saut", TypeCode.Int16, 0, 0)]
        public short? CA_Saut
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
        [SageField("CA_Sommeil", TypeCode.Int16, 0, 1)]
        public short? CA_Sommeil
        {
            get { return ca_sommeil; }
            set
            {
                if (ca_sommeil != value || IsInitializing)
                {
                    // CA_Sommeil is declared with bounds 0 and 1, so it works as a flag stored in
                    // a short.
                    ca_sommeil = value;
                    OnPropertyChanged("CA_Sommeil");
                }
            }
        }
        /// <summary>
        /// Date de création
        /// </summary>
        [SageField("CA_DateCreate", TypeCode.DateTime, CommonDataTable.SqlDateTimeMinValue, CommonDataTable.SqlDateTimeMaxValue)]
        public DateTime? CA_DateCreate
        {
            get { return ca_datecreate; }
            set
            {
                if (ca_datecreate != value || IsInitializing)
                {
                    // DateTime equality compares ticks only, so two values with the same instant
                    // but different DateTimeKind count as equal and raise no event.
                    ca_datecreate = value;
                    OnPropertyChanged("CA_DateCreate");
                }
            }
        }
        /// <summary>
        /// Domaine 0 - Action commerciale 1 - Salarié pointage 2 - Affaire/EFF 3 - Tarif
        /// 4 - Facture de vente 5 - Facture d'achat 6 - Devis/Commande Client 7 - Devis/Commande Fournisseur
        /// </summary>
        [SageField("CA_Domaine", TypeCode.Int16, 0, 7)]
        public short? CA_Domaine
        {
            get { return ca_domaine; }
            set
            {
                // The 0 to 7 bounds match the eight domains listed in the summary, one code per
                // domain, for example 4 for a sales invoice.
                if (ca_domaine != value || IsInitializing)
                {
                    ca_domaine = value;
                    OnPropertyChanged("CA_Domaine");
                }
            }
        }
        /// <summary>
        /// Montant (CA) achat HT
        /// </summary>
        [SageField("CA_Achat", TypeCode.Decimal, (double)Decimal.MinValue, (double)Decimal.MaxValue)]
        public decimal? CA_Achat
        {
            get { return ca_achat; }
            set
            {
                // Decimal equality ignores scale, so replacing 10.0m with 10.00m is not a change
                // and raises no event.
                if (ca_achat != value || IsInitializing)
                {
                    ca_achat = value;
                    OnPropertyChanged("CA_Achat");
                }
            }
        }
        /// <summary>
        /// Montant (CA) vente HT
        /// </summary>
        [SageField("CA_Vente", TypeCode.Decimal, (double)Decimal.MinValue, (double)Decimal.MaxValue)]
        public decimal? CA_Vente
        {
            get { return ca_vente; }
            set
            {
                // CA_Vente, like CA_Achat, defaults to 0 rather than null, so a zero amount and an
                // unset amount look the same after Initialize.
                if (ca_vente != value || IsInitializing)
                {
                    ca_vente = value;
                    OnPropertyChanged("CA_Vente");
                }
            }
        }
        /// <summary>
        /// Numéro interne du chargé d'affaire pour le contrôle de l'affectation des tiers aux responsables de comptes
        /// </summary>
        [SageField("CO_No", TypeCode.Int32, int.MinValue, int.MaxValue)]
        public int? CO_No
        {
            get { return co_no; }
            set
            {
                // CO_No defaults to 0 and not null, so code that tests for a missing account
                // manager needs to treat 0 as unset.
                if (co_no != value || IsInitializing)
                {
                    co_no = value;
                    OnPropertyChanged("CO_No");
                }
            }
        }
        /// <summary>
        /// Statut gestion de l'affaire
        /// </summary>
        [SageField("CA_Statut", TypeCode.Int16, 0, 3)]
        public short? CA_Statut
        {
            get { return ca_statut; }
            set
            {
                // CA_Statut is declared with bounds 0 to 3, giving four possible status codes.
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
        [SageField("CA_DateCreationAffaire", TypeCode.DateTime, CommonDataTable.SqlDateTimeMinValue, CommonDataTable.SqlDateTimeMaxValue)]
        public DateTime? CA_DateCreationAffaire
        {
            get { return ca_datecreationaffaire; }
            set
            {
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
        [SageField("CA_DateAcceptAffaire", TypeCode.DateTime, CommonDataTable.SqlDateTimeMinValue, CommonDataTable.SqlDateTimeMaxValue)]
        public DateTime? CA_DateAcceptAffaire
        {
            get { return ca_dateacceptaffaire; }
            set
            {
                // Moving the acceptance date to an equal DateTime leaves the field untouched and
                // raises nothing.
                if (ca_dateacceptaffaire != value || IsInitializing)
                {
                    ca_dateacceptaffaire = value;
                    OnPropertyChanged("CA_DateAcceptAffaire");
                }
            }
        }
        /// <summary>
        /// Date de début réelle de l'affaire
        /// </summary>
        [SageField("CA_DateDebutAffaire", TypeCode.DateTime, CommonDataTable.SqlDateTimeMinValue, CommonDataTable.SqlDateTimeMaxValue)]
        public DateTime? CA_DateDebutAffaire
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
        /// Date de fin réelle de l'affaire
        /// </summary>
        [SageField("CA_DateFinAffaire", TypeCode.DateTime, CommonDataTable.SqlDateTimeMinValue, CommonDataTable.SqlDateTimeMaxValue)]
        public DateTime? CA_DateFinAffaire
        {
            get { return ca_datefinaffaire; }
            set
            {
                // A null end date differs from any set date, so clearing CA_DateFinAffaire raises
                // the event once.
                if (ca_datefinaffaire != value || IsInitializing)
                {
                    ca_datefinaffaire = value;
                    OnPropertyChanged("CA_DateFinAffaire");
                }
            }
        }
        /// <summary>
        /// Mode de facturation pour une affaire de type commercial
        /// </summary>
        [SageField("CA_ModeFacturation", TypeCode.Int16, 0, 4)]
        public short? CA_ModeFacturation
        {
            get { return ca_modefacturation; }
            set
            {
                // CA_ModeFacturation is declared with bounds 0 to 4 and defaults to 0.
                if (ca_modefacturation != value || IsInitializing)
                {
                    ca_modefacturation = value;
                    OnPropertyChanged("CA_ModeFacturation");
                }
            }
        }
        ///<summary> champ cbCreateur </summary>
        [SageField("cbCreateur", TypeCode.String, 0, 32)]
        public string cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    // cbCreateur is reset to null and carries a declared maximum of 32 in its
                    // attribute; the setter stores longer strings without checking.
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        ///<summary> champ cbModification </summary>
        [SageField("cbModification", TypeCode.DateTime, CommonDataTable.SqlDateTimeMinValue, CommonDataTable.SqlDateTimeMaxValue)]
        public DateTime? cbModification
        {
            get { return cbmodification; }
            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    // cbModification is a nullable DateTime, so assigning null after a date raises
                    // the event just like any other change.
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

    }
}
