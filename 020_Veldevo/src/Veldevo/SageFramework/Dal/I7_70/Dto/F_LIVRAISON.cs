using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Common.DtoAttributes;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    /// <summary>
    /// Delivery address record. Its key is LI_No together with CT_Num, both marked with
    /// SageKeyField.
    /// </summary>
    internal class F_LIVRAISON : SageObjectV1
    {
        /// <summary>
        // Numéro d'identité
        /// </summary>
        [SageKeyField("LI_No")]
        private int li_no;
        /// <summary>
        /// Part of the key together with CT_Num. Initialize sets it to 0, so a new record has key 0
        /// until a real number is assigned.
        /// </summary>
        public int LI_No
        {
            get { return this.li_no; }
            set { if (this.li_no != value || IsInitializing) { this.li_no = value; OnPropertyChanged("LI_No"); } }
        }


        /// <summary>
        // Numéro du compte tiers origine
        /// </summary>
        [SageKeyField("CT_Num")]
        private string ct_num;
        /// <summary>
        /// Second key column. It starts as an empty string, never null, so key comparisons on a
        /// fresh record see "" rather than null.
        /// </summary>
        public string CT_Num
        {
            get { return this.ct_num; }
            set { if (this.ct_num != value || IsInitializing) { this.ct_num = value; OnPropertyChanged("CT_Num"); } }
        }


        /// <summary>
        // Nom du lieu de livraison
        /// </summary>
        [SageField("LI_Intitule")]
        private string li_intitule;
        public string LI_Intitule
        {
            get { return this.li_intitule; }
            set { if (this.li_intitule != value || IsInitializing) { this.li_intitule = value; OnPropertyChanged("LI_Intitule"); } }
        }


        /// <summary>
        // Rue du lieu de livraison
        /// </summary>
        [SageField("LI_Adresse")]
        private string li_adresse;
        public string LI_Adresse
        {
            get { return this.li_adresse; }
            set { if (this.li_adresse != value || IsInitializing) { this.li_adresse = value; OnPropertyChanged("LI_Adresse"); } }
        }


        /// <summary>
        // Complément du lieu de livraison
        /// </summary>
        [SageField("LI_Complement")]
        private string li_complement;
        public string LI_Complement
        {
            get { return this.li_complement; }
            set { if (this.li_complement != value || IsInitializing) { this.li_complement = value; OnPropertyChanged("LI_Complement"); } }
        }


        /// <summary>
        // Code Postal du lieu de livraison
        /// </summary>
        [SageField("LI_CodePostal")]
        private string li_codepostal;
        public string LI_CodePostal
        {
            get { return this.li_codepostal; }
            set { if (this.li_codepostal != value || IsInitializing) { this.li_codepostal = value; OnPropertyChanged("LI_CodePostal"); } }
        }


        /// <summary>
        // Ville du lieu de livraison
        /// </summary>
        [SageField("LI_Ville")]
        private string li_ville;
        public string LI_Ville
        {
            get { return this.li_ville; }
            set { if (this.li_ville != value || IsInitializing) { this.li_ville = value; OnPropertyChanged("LI_Ville"); } }
        }


        /// <summary>
        // Code Région du lieu de livraison
        /// </summary>
        [SageField("LI_CodeRegion")]
        private string li_coderegion;
        public string LI_CodeRegion
        {
            get { return this.li_coderegion; }
            set { if (this.li_coderegion != value || IsInitializing) { this.li_coderegion = value; OnPropertyChanged("LI_CodeRegion"); } }
        }


        /// <summary>
        // Pays du lieu de livraison
        /// </summary>
        [SageField("LI_Pays")]
        private string li_pays;
        public string LI_Pays
        {
            get { return this.li_pays; }
            set { if (this.li_pays != value || IsInitializing) { this.li_pays = value; OnPropertyChanged("LI_Pays"); } }
        }


        /// <summary>
        // Nom du contact sur le lieu de livraison
        /// </summary>
        [SageField("LI_Contact")]
        private string li_contact;
        public string LI_Contact
        {
            get { return this.li_contact; }
            set { if (this.li_contact != value || IsInitializing) { this.li_contact = value; OnPropertyChanged("LI_Contact"); } }
        }


        /// <summary>
        // Identifiant du mode d'expédition utilisé pour les expéditions sur le lieu de livraison
        /// </summary>
        [SageField("N_Expedition")]
        private System.Nullable<short> n_expedition;
        /// <summary>
        /// Nullable, but reset to 0 rather than null, so code reading a fresh record sees 0, not
        /// "no value".
        /// </summary>
        public System.Nullable<short> N_Expedition
        {
            get { return this.n_expedition; }
            set { if (this.n_expedition != value || IsInitializing) { this.n_expedition = value; OnPropertyChanged("N_Expedition"); } }
        }


        /// <summary>
        // Identifiant de la condition de livraison
        /// </summary>
        [SageField("N_Condition")]
        private System.Nullable<short> n_condition;
        public System.Nullable<short> N_Condition
        {
            get { return this.n_condition; }
            set { if (this.n_condition != value || IsInitializing) { this.n_condition = value; OnPropertyChanged("N_Condition"); } }
        }


        /// <summary>
        // Indique si c'est le lieu de livraison principal pour le compte
        /// </summary>
        [SageField("LI_Principal")]
        private System.Nullable<short> li_principal;
        /// <summary>
        /// Stored as short like the other flags. The shown code does not limit it to 0 or 1, and
        /// nothing here keeps a single principal address per account.
        /// </summary>
        public System.Nullable<short> LI_Principal
        {
            get { return this.li_principal; }
            set { if (this.li_principal != value || IsInitializing) { this.li_principal = value; OnPropertyChanged("LI_Principal"); } }
        }


        /// <summary>
        // Téléphone de contact sur le lieu de livraison
        /// </summary>
        [SageField("LI_Telephone")]
        private string li_telephone;
        public string LI_Telephone
        {
            get { return this.li_telephone; }
            set { if (this.li_telephone != value || IsInitializing) { this.li_telephone = value; OnPropertyChanged("LI_Telephone"); } }
        }


        /// <summary>
        // Télécopie de contact sur le lieu de livraison
        /// </summary>
        [SageField("LI_Telecopie")]
        private string li_telecopie;
        public string LI_Telecopie
        {
            get { return this.li_telecopie; }
            set { if (this.li_telecopie != value || IsInitializing) { this.li_telecopie = value; OnPropertyChanged("LI_Telecopie"); } }
        }


        /// <summary>
        // Email de contact sur le lieu de livraison
        /// </summary>
        [SageField("LI_EMail")]
        private string li_email;
        public string LI_EMail
        {
            get { return this.li_email; }
            set { if (this.li_email != value || IsInitializing) { this.li_email = value; OnPropertyChanged("LI_EMail"); } }
        }


        /// <summary>
        // Nom de la personne qui a créé l'enregistrement
        /// </summary>
        [SageField("cbCreateur")]
        private string cbcreateur;
        public string cbCreateur
        {
            get { return this.cbcreateur; }
            set { if (this.cbcreateur != value || IsInitializing) { this.cbcreateur = value; OnPropertyChanged("cbCreateur"); } }
        }


        /// <summary>
        // date de la dernière modification faite sur l'enregistrement
        /// </summary>
        [SageField("cbModification")]
        private System.Nullable<System.DateTime> cbmodification;
        public System.Nullable<System.DateTime> cbModification
        {
            get { return this.cbmodification; }
            set { if (this.cbmodification != value || IsInitializing) { this.cbmodification = value; OnPropertyChanged("cbModification"); } }
        }

        /// <summary>
        /// Clears every column. Text fields other than CT_Num go to null, and the numeric codes and
        /// the flag go to 0. Because IsInitializing forces notification, each assignment raises a
        /// change notice even if the field already held that value.
        /// </summary>
        public override void Initialize()
        {
            this.LI_No = (int)0;
            this.CT_Num = string.Empty;
            this.LI_Intitule = null;
            this.LI_Adresse = null;
            this.LI_Complement = null;
            this.LI_CodePostal = null;
            this.LI_Ville = null;
            this.LI_CodeRegion = null;
            this.LI_Pays = null;
            this.LI_Contact = null;
            // Set to 0, not left null. Lines 344 to 346 follow the same rule for all three
            // nullable shorts.
            this.N_Expedition = (short)0;
            this.N_Condition = (short)0;
            this.LI_Principal = (short)0;
            this.LI_Telephone = null;
            this.LI_Telecopie = null;
            this.LI_EMail = null;
            this.cbCreateur = null;
            // The modification date starts at SqlSmallDateTime.MinValue rather than null, the same
            // as in the other records.
            this.cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
        }
    }
}
