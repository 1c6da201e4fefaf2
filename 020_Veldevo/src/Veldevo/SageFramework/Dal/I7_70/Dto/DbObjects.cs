/*
 * Defines two row objects built on SageObjectV1. One holds collaborator columns and the other
 * holds general-account columns, each kept in a private field behind a property. Every setter
 * writes its field and raises OnPropertyChanged with the property's own name only when the new
 * value differs from the stored one or when the inherited IsInitializing flag is set. Listeners
 * therefore see real changes and, while that flag is set, every assignment. Each class overrides
 * Initialize to reset all its properties through their setters: numbers to zero, dates to
 * SqlSmallDateTime.MinValue and strings to null, except the account number, which becomes an empty
 * string.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    using System;

    /// <summary>
    /// Row object for a collaborator record: one nullable property per column, all following the
    /// same compare, assign and notify pattern. Initialize gives every column a known starting
    /// value.
    /// </summary>
    internal class F_COLLABORATEUR : SageObjectV1
    {
       
        #region Attributes

        /// <summary>
        /// Attribut privé pour CO_No
        /// </summary>
        private System.Nullable<int> co_no;

        /// <summary>
        /// The comparison below uses the lifted != of Nullable&lt;int&gt;, so null and 0 count as
        /// different. Setting 0 on a fresh instance (field null) stores it and raises the event.
        /// Setting 0 again is skipped unless IsInitializing is true.
        /// </summary>
        public System.Nullable<int> CO_No
        {
            get { return this.co_no; }
            set
            {
                // Both sides of this guard matter. Without the equality test, every redundant
                // assignment would notify listeners. Without the IsInitializing test, a reset that
                // writes a value equal to the stored one would raise no event at all.
                if (co_no != value || IsInitializing)
                {
                    this.co_no = value;
                    // The event name is a literal that must match the property name exactly;
                    // renaming the property without updating this string leaves listeners watching
                    // a name that is never raised.
                    OnPropertyChanged("CO_No");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CO_Nom
        /// </summary>
        private string co_nom = null;

        /// <summary>
        /// String != compares contents ordinally, so assigning a different string instance with the
        /// same characters raises nothing. Null and an empty string count as different, so
        /// switching between them does notify.
        /// </summary>
        public string CO_Nom
        {
            get { return this.co_nom; }
            set
            {
                // Same guard as the other string columns: an unchanged value is ignored unless
                // IsInitializing forces the write and the event.
                if (co_nom != value || IsInitializing)
                {
                    this.co_nom = value;
                    OnPropertyChanged("CO_Nom");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CO_Prenom
        /// </summary>
        private string co_prenom = null;

        public string CO_Prenom
        {
            get { return this.co_prenom; }
            set
            {
                if (co_prenom != value || IsInitializing)
                {
                    this.co_prenom = value;
                    OnPropertyChanged("CO_Prenom");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CO_Fonction
        /// </summary>
        private string co_fonction = null;

        public string CO_Fonction
        {
            get { return this.co_fonction; }
            set
            {
                if (co_fonction != value || IsInitializing)
                {
                    this.co_fonction = value;
                    OnPropertyChanged("CO_Fonction");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CO_Adresse
        /// </summary>
        private string co_adresse = null;

        public string CO_Adresse
        {
            get { return this.co_adresse; }
            set
            {
                if (co_adresse != value || IsInitializing)
                {
                    this.co_adresse = value;
                    OnPropertyChanged("CO_Adresse");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CO_Complement
        /// </summary>
        private string co_complement = null;

        public string CO_Complement
        {
            get { return this.co_complement; }
            set
            {
                if (co_complement != value || IsInitializing)
                {
                    this.co_complement = value;
                    OnPropertyChanged("CO_Complement");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CO_CodePostal
        /// </summary>
        private string co_codepostal = null;

        /// <summary>
        /// Kept as a string rather than a number, so a value such as "01000" keeps its leading
        /// zero, and comparison is by exact characters, so "1000" and "01000" are different values.
        /// </summary>
        public string CO_CodePostal
        {
            get { return this.co_codepostal; }
            set
            {
                if (co_codepostal != value || IsInitializing)
                {
                    this.co_codepostal = value;
                    OnPropertyChanged("CO_CodePostal");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CO_Ville
        /// </summary>
        private string co_ville = null;

        public string CO_Ville
        {
            get { return this.co_ville; }
            set
            {
                if (co_ville != value || IsInitializing)
                {
                    this.co_ville = value;
                    OnPropertyChanged("CO_Ville");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CO_CodeRegion
        /// </summary>
        private string co_coderegion = null;

        /// <summary>
        /// Each address-like string property is independent; setting CO_Ville does not touch
        /// CO_CodeRegion or CO_Pays, and each raises only its own event name.
        /// </summary>
        public string CO_CodeRegion
        {
            get { return this.co_coderegion; }
            set
            {
                if (co_coderegion != value || IsInitializing)
                {
                    this.co_coderegion = value;
                    OnPropertyChanged("CO_CodeRegion");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CO_Pays
        /// </summary>
        private string co_pays = null;

        public string CO_Pays
        {
            get { return this.co_pays; }
            set
            {
                if (co_pays != value || IsInitializing)
                {
                    this.co_pays = value;
                    OnPropertyChanged("CO_Pays");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CO_Service
        /// </summary>
        private string co_service = null;

        public string CO_Service
        {
            get { return this.co_service; }
            set
            {
                if (co_service != value || IsInitializing)
                {
                    this.co_service = value;
                    OnPropertyChanged("CO_Service");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CO_Vendeur
        /// </summary>
        private System.Nullable<short> co_vendeur;

        /// <summary>
        /// A Nullable&lt;short&gt; column; values are limited to -32768..32767 by the type, and
        /// null stays distinct from 0 in the change check just as for CO_No.
        /// </summary>
        public System.Nullable<short> CO_Vendeur
        {
            get { return this.co_vendeur; }
            set
            {
                // For short? the lifted != returns true when exactly one side is null. For
                // example, stored null and new 0 gives true and notifies, while stored 1 and new 1
                // gives false and is silent.
                if (co_vendeur != value || IsInitializing)
                {
                    this.co_vendeur = value;
                    OnPropertyChanged("CO_Vendeur");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CO_Caissier
        /// </summary>
        private System.Nullable<short> co_caissier;

        public System.Nullable<short> CO_Caissier
        {
            get { return this.co_caissier; }
            set
            {
                if (co_caissier != value || IsInitializing)
                {
                    this.co_caissier = value;
                    OnPropertyChanged("CO_Caissier");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CO_DateCreation
        /// </summary>
        private System.Nullable<System.DateTime> co_datecreation;

        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind, so assigning the same instant
        /// with a different Kind is treated as no change and raises no event.
        /// </summary>
        public System.Nullable<System.DateTime> CO_DateCreation
        {
            get { return this.co_datecreation; }
            set
            {
                // Null and any date, including the value Initialize uses, compare as different, so
                // the first dated assignment on a fresh instance always notifies.
                if (co_datecreation != value || IsInitializing)
                {
                    this.co_datecreation = value;
                    OnPropertyChanged("CO_DateCreation");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CO_Acheteur
        /// </summary>
        private System.Nullable<short> co_acheteur;

        public System.Nullable<short> CO_Acheteur
        {
            get { return this.co_acheteur; }
            set
            {
                if (co_acheteur != value || IsInitializing)
                {
                    this.co_acheteur = value;
                    OnPropertyChanged("CO_Acheteur");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CO_Telephone
        /// </summary>
        private string co_telephone = null;

        /// <summary>
        /// Telephone-type strings are stored exactly as given; the setter does no trimming or
        /// formatting, so "0102" and "01 02" count as different values.
        /// </summary>
        public string CO_Telephone
        {
            get { return this.co_telephone; }
            set
            {
                if (co_telephone != value || IsInitializing)
                {
                    this.co_telephone = value;
                    OnPropertyChanged("CO_Telephone");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CO_Telecopie
        /// </summary>
        private string co_telecopie = null;

        public string CO_Telecopie
        {
            get { return this.co_telecopie; }
            set
            {
                if (co_telecopie != value || IsInitializing)
                {
                    this.co_telecopie = value;
                    OnPropertyChanged("CO_Telecopie");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CO_EMail
        /// </summary>
        private string co_email = null;

        public string CO_EMail
        {
            get { return this.co_email; }
            set
            {
                if (co_email != value || IsInitializing)
                {
                    this.co_email = value;
                    OnPropertyChanged("CO_EMail");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CO_Receptionnaire
        /// </summary>
        private System.Nullable<short> co_receptionnaire;

        /// <summary>
        /// Follows the same short? pattern as the other role columns; any non-zero value, negative
        /// included, passes through unchanged.
        /// </summary>
        public System.Nullable<short> CO_Receptionnaire
        {
            get { return this.co_receptionnaire; }
            set
            {
                if (co_receptionnaire != value || IsInitializing)
                {
                    this.co_receptionnaire = value;
                    OnPropertyChanged("CO_Receptionnaire");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour PROT_No
        /// </summary>
        private System.Nullable<int> prot_no;

        /// <summary>
        /// Unlike the role columns this one is an int?, so it accepts the full Int32 range.
        /// Initialize writes 0 here, not null.
        /// </summary>
        public System.Nullable<int> PROT_No
        {
            get { return this.prot_no; }
            set
            {
                if (prot_no != value || IsInitializing)
                {
                    this.prot_no = value;
                    OnPropertyChanged("PROT_No");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CO_TelPortable
        /// </summary>
        private string co_telportable = null;

        public string CO_TelPortable
        {
            get { return this.co_telportable; }
            set
            {
                if (co_telportable != value || IsInitializing)
                {
                    this.co_telportable = value;
                    OnPropertyChanged("CO_TelPortable");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CO_ChargeRecouvr
        /// </summary>
        private System.Nullable<short> co_chargerecouvr;

        /// <summary>
        /// Short? column with the standard guard; a caller reading HasValue after Initialize gets
        /// true, because the reset writes 0 rather than leaving null.
        /// </summary>
        public System.Nullable<short> CO_ChargeRecouvr
        {
            get { return this.co_chargerecouvr; }
            set
            {
                if (co_chargerecouvr != value || IsInitializing)
                {
                    this.co_chargerecouvr = value;
                    OnPropertyChanged("CO_ChargeRecouvr");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CO_Matricule
        /// </summary>
        private string co_matricule = null;

        /// <summary>
        /// Plain string column; null, empty and any other content are all accepted, as the setter
        /// does no validation.
        /// </summary>
        public string CO_Matricule
        {
            get { return this.co_matricule; }
            set
            {
                if (co_matricule != value || IsInitializing)
                {
                    this.co_matricule = value;
                    OnPropertyChanged("CO_Matricule");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CO_Financier
        /// </summary>
        private System.Nullable<short> co_financier;

        public System.Nullable<short> CO_Financier
        {
            get { return this.co_financier; }
            set
            {
                if (co_financier != value || IsInitializing)
                {
                    this.co_financier = value;
                    OnPropertyChanged("CO_Financier");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CO_Transmission
        /// </summary>
        private System.Nullable<short> co_transmission;

        /// <summary>
        /// Last of the short? columns in this class; it too is reset to 0, not null, by Initialize.
        /// </summary>
        public System.Nullable<short> CO_Transmission
        {
            get { return this.co_transmission; }
            set
            {
                if (co_transmission != value || IsInitializing)
                {
                    this.co_transmission = value;
                    OnPropertyChanged("CO_Transmission");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour cbCreateur
        /// </summary>
        private string cbcreateur = null;

        /// <summary>
        /// The cb-prefixed properties follow the same guard and event pattern as the CO_ ones, with
        /// the event name matching the lower-case "cb" prefix exactly.
        /// </summary>
        public string cbCreateur
        {
            get { return this.cbcreateur; }
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    this.cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour cbModification
        /// </summary>
        private System.Nullable<System.DateTime> cbmodification;

        /// <summary>
        /// DateTime? with the same tick-based comparison as CO_DateCreation; Initialize resets it
        /// to SqlSmallDateTime.MinValue rather than to null.
        /// </summary>
        public System.Nullable<System.DateTime> cbModification
        {
            get { return this.cbmodification; }
            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        #endregion Attributes      

        #region Methods

        /// <summary>
        /// Resets every column through its public setter rather than its field, so each assignment
        /// goes through the change guard. Only assignments that change a value, or all of them
        /// while IsInitializing is true, raise OnPropertyChanged. Afterwards no numeric or date
        /// column is null, while every string column is.
        /// </summary>
        public override void Initialize()
        {
            // Written as an explicit Nullable holding 0, so CO_No ends with HasValue true; a
            // previously stored 5 becomes 0 and notifies.
            this.CO_No = new System.Nullable<int>(0);
            // The string columns are set back to null; a column already null stays silent unless
            // IsInitializing is set.
            this.CO_Nom = null;
            this.CO_Prenom = null;
            this.CO_Fonction = null;
            this.CO_Adresse = null;
            this.CO_Complement = null;
            this.CO_CodePostal = null;
            this.CO_Ville = null;
            this.CO_CodeRegion = null;
            this.CO_Pays = null;
            this.CO_Service = null;
            // The short? role columns all start at 0, so code reading .Value after Initialize gets
            // 0 instead of throwing on a null Nullable.
            this.CO_Vendeur = new System.Nullable<short>((short)0);
            this.CO_Caissier = new System.Nullable<short>((short)0);
            // The creation date starts at SqlSmallDateTime.MinValue, a fixed value supplied by
            // that type, instead of null.
            this.CO_DateCreation = new System.Nullable<System.DateTime>(SqlSmallDateTime.MinValue);
            this.CO_Acheteur = new System.Nullable<short>((short)0);
            this.CO_Telephone = null;
            this.CO_Telecopie = null;
            this.CO_EMail = null;
            this.CO_Receptionnaire = new System.Nullable<short>((short)0);
            // PROT_No is reset to the int 0, matching CO_No rather than the short columns.
            this.PROT_No = new System.Nullable<int>(0);
            this.CO_TelPortable = null;
            this.CO_ChargeRecouvr = new System.Nullable<short>((short)0);
            this.CO_Matricule = null;
            this.CO_Financier = new System.Nullable<short>((short)0);
            this.CO_Transmission = new System.Nullable<short>((short)0);
            this.cbCreateur = null;
            // The modification stamp gets the same SqlSmallDateTime.MinValue default as
            // CO_DateCreation, so both dates hold a value after the reset.
            this.cbModification = new System.Nullable<System.DateTime>(SqlSmallDateTime.MinValue);
        }

        #endregion

    }
    
    /// <summary>
    /// Row object for a general account: same SageObjectV1 base and per-property change pattern as
    /// F_COLLABORATEUR, with its own Initialize defaults.
    /// </summary>
    internal class F_COMPTEG : SageObjectV1
    {

        #region Attributes

        /// <summary>
        /// Attribut privé pour CG_Num
        /// </summary>
        private string cg_num = null;

        /// <summary>
        /// The account number is a string compared by exact characters, so "401" and "0401" are
        /// different values, and null differs from the empty string Initialize assigns.
        /// </summary>
        public string CG_Num
        {
            get { return this.cg_num; }
            set
            {
                if (cg_num != value || IsInitializing)
                {
                    this.cg_num = value;
                    OnPropertyChanged("CG_Num");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CG_Type
        /// </summary>
        private System.Nullable<short> cg_type = null;

        /// <summary>
        /// The explicit null initializer gives the same starting value as the default for short?
        /// fields; before Initialize runs, CG_Type is null.
        /// </summary>
        public System.Nullable<short> CG_Type
        {
            get { return this.cg_type; }
            set
            {
                // Same lifted comparison as the other short? columns: null to 0 notifies, 0 to 0
                // does not unless IsInitializing is set.
                if (cg_type != value || IsInitializing)
                {
                    this.cg_type = value;
                    OnPropertyChanged("CG_Type");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CG_Intitule
        /// </summary>
        private string cg_intitule = null;

        public string CG_Intitule
        {
            get { return this.cg_intitule; }
            set
            {
                if (cg_intitule != value || IsInitializing)
                {
                    this.cg_intitule = value;
                    OnPropertyChanged("CG_Intitule");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CG_Classement
        /// </summary>
        private string cg_classement = null;

        public string CG_Classement
        {
            get { return this.cg_classement; }
            set
            {
                if (cg_classement != value || IsInitializing)
                {
                    this.cg_classement = value;
                    OnPropertyChanged("CG_Classement");
                }
            }
        }
        /// <summary>
        /// Attribut privé pour N_Nature
        /// </summary>
        private System.Nullable<short> n_nature;

        /// <summary>
        /// N_Nature is a short? column with the standard guard and its own event name "N_Nature".
        /// </summary>
        public System.Nullable<short> N_Nature
        {
            get { return this.n_nature; }
            set
            {
                if (n_nature != value || IsInitializing)
                {
                    this.n_nature = value;
                    OnPropertyChanged("N_Nature");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CG_Report
        /// </summary>
        private System.Nullable<short> cg_report;

        public System.Nullable<short> CG_Report
        {
            get { return this.cg_report; }
            set
            {
                if (cg_report != value || IsInitializing)
                {
                    this.cg_report = value;
                    OnPropertyChanged("CG_Report");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CR_Num
        /// </summary>
        private string cr_num = null;

        /// <summary>
        /// A string column with no format checks; any content, including null, is stored as given.
        /// </summary>
        public string CR_Num
        {
            get { return this.cr_num; }
            set
            {
                if (cr_num != value || IsInitializing)
                {
                    this.cr_num = value;
                    OnPropertyChanged("CR_Num");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CG_Raccourci
        /// </summary>
        private string cg_raccourci = null;

        public string CG_Raccourci
        {
            get { return this.cg_raccourci; }
            set
            {
                if (cg_raccourci != value || IsInitializing)
                {
                    this.cg_raccourci = value;
                    OnPropertyChanged("CG_Raccourci");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CG_Saut
        /// </summary>
        private System.Nullable<short> cg_saut;

        /// <summary>
        /// The short? columns from here to CG_Tiers share one pattern and one default of 0 after
        /// Initialize.
        /// </summary>
        public System.Nullable<short> CG_Saut
        {
            get { return this.cg_saut; }
            set
            {
                if (cg_saut != value || IsInitializing)
                {
                    this.cg_saut = value;
                    OnPropertyChanged("CG_Saut");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CG_Regroup
        /// </summary>
        private System.Nullable<short> cg_regroup;

        public System.Nullable<short> CG_Regroup
        {
            get { return this.cg_regroup; }
            set
            {
                if (cg_regroup != value || IsInitializing)
                {
                    this.cg_regroup = value;
                    OnPropertyChanged("CG_Regroup");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CG_Analytique
        /// </summary>
        private System.Nullable<short> cg_analytique;

        public System.Nullable<short> CG_Analytique
        {
            get { return this.cg_analytique; }
            set
            {
                if (cg_analytique != value || IsInitializing)
                {
                    this.cg_analytique = value;
                    OnPropertyChanged("CG_Analytique");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CG_Echeance
        /// </summary>
        private System.Nullable<short> cg_echeance;

        public System.Nullable<short> CG_Echeance
        {
            get { return this.cg_echeance; }
            set
            {
                if (cg_echeance != value || IsInitializing)
                {
                    this.cg_echeance = value;
                    OnPropertyChanged("CG_Echeance");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CG_Quantite
        /// </summary>
        private System.Nullable<short> cg_quantite;

        public System.Nullable<short> CG_Quantite
        {
            get { return this.cg_quantite; }
            set
            {
                if (cg_quantite != value || IsInitializing)
                {
                    this.cg_quantite = value;
                    OnPropertyChanged("CG_Quantite");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CG_Lettrage
        /// </summary>
        private System.Nullable<short> cg_lettrage;

        public System.Nullable<short> CG_Lettrage
        {
            get { return this.cg_lettrage; }
            set
            {
                if (cg_lettrage != value || IsInitializing)
                {
                    this.cg_lettrage = value;
                    OnPropertyChanged("CG_Lettrage");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CG_Tiers
        /// </summary>
        private System.Nullable<short> cg_tiers;

        public System.Nullable<short> CG_Tiers
        {
            get { return this.cg_tiers; }
            set
            {
                if (cg_tiers != value || IsInitializing)
                {
                    this.cg_tiers = value;
                    OnPropertyChanged("CG_Tiers");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CG_DateCreate
        /// </summary>
        private System.Nullable<System.DateTime> cg_datecreate;

        /// <summary>
        /// DateTime? column; equality ignores Kind, and Initialize sets it to
        /// SqlSmallDateTime.MinValue.
        /// </summary>
        public System.Nullable<System.DateTime> CG_DateCreate
        {
            get { return this.cg_datecreate; }
            set
            {
                if (cg_datecreate != value || IsInitializing)
                {
                    this.cg_datecreate = value;
                    OnPropertyChanged("CG_DateCreate");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CG_Devise
        /// </summary>
        private System.Nullable<short> cg_devise;

        /// <summary>
        /// CG_Devise and N_Devise are separate fields with separate event names; changing one never
        /// raises the other's notification.
        /// </summary>
        public System.Nullable<short> CG_Devise
        {
            get { return this.cg_devise; }
            set
            {
                if (cg_devise != value || IsInitializing)
                {
                    this.cg_devise = value;
                    OnPropertyChanged("CG_Devise");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour N_Devise
        /// </summary>
        private System.Nullable<short> n_devise;

        public System.Nullable<short> N_Devise
        {
            get { return this.n_devise; }
            set
            {
                if (n_devise != value || IsInitializing)
                {
                    this.n_devise = value;
                    OnPropertyChanged("N_Devise");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour TA_Code
        /// </summary>
        private string ta_code = null;

        /// <summary>
        /// String column reset to null by Initialize, unlike CG_Num.
        /// </summary>
        public string TA_Code
        {
            get { return this.ta_code; }
            set
            {
                if (ta_code != value || IsInitializing)
                {
                    this.ta_code = value;
                    OnPropertyChanged("TA_Code");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CG_Sommeil
        /// </summary>
        private System.Nullable<short> cg_sommeil;

        /// <summary>
        /// Short? column; any value in the short range is accepted, and Initialize resets it to 0.
        /// </summary>
        public System.Nullable<short> CG_Sommeil
        {
            get { return this.cg_sommeil; }
            set
            {
                if (cg_sommeil != value || IsInitializing)
                {
                    this.cg_sommeil = value;
                    OnPropertyChanged("CG_Sommeil");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour CG_ReportAnal
        /// </summary>
        private System.Nullable<short> cg_reportanal;

        public System.Nullable<short> CG_ReportAnal
        {
            get { return this.cg_reportanal; }
            set
            {
                if (cg_reportanal != value || IsInitializing)
                {
                    this.cg_reportanal = value;
                    OnPropertyChanged("CG_ReportAnal");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour cbCreateur
        /// </summary>
        private string cbcreateur = null;

        /// <summary>
        /// These cb-prefixed properties belong to this class's own fields; they share names but no
        /// state with the same properties on F_COLLABORATEUR.
        /// </summary>
        public string cbCreateur
        {
            get { return this.cbcreateur; }
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    this.cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// Attribut privé pour cbModification
        /// </summary>
        private System.Nullable<System.DateTime> cbmodification;

        /// <summary>
        /// Same DateTime? pattern as CG_DateCreate, also defaulting to SqlSmallDateTime.MinValue
        /// after Initialize.
        /// </summary>
        public System.Nullable<System.DateTime> cbModification
        {
            get { return this.cbmodification; }
            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        #endregion Attributes

        #region Methods

        /// <summary>
        /// Resets all columns through the setters in declaration order, so each one raises its
        /// event only if the value changes or IsInitializing is set. Afterwards every numeric and
        /// date column holds a value and every string is null except CG_Num.
        /// </summary>
        public override void Initialize()
        {
            // CG_Num is the one string set to string.Empty instead of null. A null check on it
            // after Initialize finds a value, while the same check on CG_Intitule finds null.
            this.CG_Num = string.Empty;
            // CG_Type, null before Initialize, becomes 0 here; the lifted comparison treats that
            // as a change and notifies.
            this.CG_Type = new System.Nullable<short>((short)0);
            this.CG_Intitule = null;
            this.CG_Classement = null;
            this.N_Nature = new System.Nullable<short>((short)0);
            this.CG_Report = new System.Nullable<short>((short)0);
            this.CR_Num = null;
            this.CG_Raccourci = null;
            this.CG_Saut = new System.Nullable<short>((short)0);
            this.CG_Regroup = new System.Nullable<short>((short)0);
            this.CG_Analytique = new System.Nullable<short>((short)0);
            this.CG_Echeance = new System.Nullable<short>((short)0);
            this.CG_Quantite = new System.Nullable<short>((short)0);
            this.CG_Lettrage = new System.Nullable<short>((short)0);
            this.CG_Tiers = new System.Nullable<short>((short)0);
            // Creation date starts at SqlSmallDateTime.MinValue, matching cbModification below.
            this.CG_DateCreate = new System.Nullable<System.DateTime>(SqlSmallDateTime.MinValue);
            // Both currency-related columns are reset to 0, not null, each through its own setter
            // and event.
            this.CG_Devise = new System.Nullable<short>((short)0);
            this.N_Devise = new System.Nullable<short>((short)0);
            this.TA_Code = null;
            this.CG_Sommeil = new System.Nullable<short>((short)0);
            this.CG_ReportAnal = new System.Nullable<short>((short)0);
            this.cbCreateur = null;
            // Last reset; after it no DateTime? column in this class is null.
            this.cbModification = new System.Nullable<System.DateTime>(SqlSmallDateTime.MinValue);
        }

        #endregion
    }

}
