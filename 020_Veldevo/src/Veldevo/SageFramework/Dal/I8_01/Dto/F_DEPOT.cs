/*
 * Holds one record of twenty fields: thirteen strings, six nullable numbers and one nullable
 * DateTime, each behind a property. Setters store a value and raise OnPropertyChanged with the
 * property name only when it differs from the stored field, or unconditionally while the inherited
 * IsInitializing flag is set. Initialize overrides the base method and writes a default into every
 * field through those setters, so the same change check applies. Callers that need a consistent
 * baseline should call Initialize before editing. After that, later assignments notify only on
 * real changes.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    /// <summary>
    /// Relies on SageObjectV1 for IsInitializing, OnPropertyChanged and the Initialize contract
    /// that the override below fills in.
    /// </summary>
    internal class F_DEPOT : SageObjectV1
    {
        #region Variables

        private int? de_no;
        private string de_intitule;
        private string de_adresse;
        private string de_complement;
        private string de_codepostal;
        private string de_ville;
        private string de_contact;
        private short? de_principal;
        private short? de_catcompta;
        private string de_region;
        private string de_pays;
        private string de_email;
        private string de_code;
        private string de_telephone;
        private string de_telecopie;
        private int? de_replication;
        private int? dp_nodefaut;
        private short? de_exclure;
        private string cbcreateur;
        private DateTime? cbmodification;

        #endregion Variables

        #region Properties

        public int? DE_No
        {
            get { return de_no; }
            // Lifted != on int? treats null and 0 as different. Setting DE_No from null to 0
            // stores and notifies, while setting 5 over 5 returns without effect unless
            // IsInitializing is set.
            set { if (de_no != value || IsInitializing) { de_no = value; OnPropertyChanged("DE_No"); } }
        }

        public string DE_Intitule
        {
            get { return de_intitule; }
            // String != is ordinal and case-sensitive. An identical string is skipped, while a
            // case-only difference counts as a change.
            set { if (de_intitule != value || IsInitializing) { de_intitule = value; OnPropertyChanged("DE_Intitule"); } }
        }

        public string DE_Adresse
        {
            get { return de_adresse; }
            set { if (de_adresse != value || IsInitializing) { de_adresse = value; OnPropertyChanged("DE_Adresse"); } }
        }

        public string DE_Complement
        {
            get { return de_complement; }
            set { if (de_complement != value || IsInitializing) { de_complement = value; OnPropertyChanged("DE_Complement"); } }
        }

        public string DE_CodePostal
        {
            get { return de_codepostal; }
            set { if (de_codepostal != value || IsInitializing) { de_codepostal = value; OnPropertyChanged("DE_CodePostal"); } }
        }

        public string DE_Ville
        {
            get { return de_ville; }
            set { if (de_ville != value || IsInitializing) { de_ville = value; OnPropertyChanged("DE_Ville"); } }
        }

        public string DE_Contact
        {
            get { return de_contact; }
            set { if (de_contact != value || IsInitializing) { de_contact = value; OnPropertyChanged("DE_Contact"); } }
        }

        public short? DE_Principal
        {
            get { return de_principal; }
            // Both short? flags follow the lifted rule: null to 0 is a change, 0 to 0 is not.
            set { if (de_principal != value || IsInitializing) { de_principal = value; OnPropertyChanged("DE_Principal"); } }
        }

        public short? DE_CatCompta
        {
            get { return de_catcompta; }
            set { if (de_catcompta != value || IsInitializing) { de_catcompta = value; OnPropertyChanged("DE_CatCompta"); } }
        }

        public string DE_Region
        {
            get { return de_region; }
            set { if (de_region != value || IsInitializing) { de_region = value; OnPropertyChanged("DE_Region"); } }
        }

        public string DE_Pays
        {
            get { return de_pays; }
            set { if (de_pays != value || IsInitializing) { de_pays = value; OnPropertyChanged("DE_Pays"); } }
        }

        public string DE_EMail
        {
            get { return de_email; }
            set { if (de_email != value || IsInitializing) { de_email = value; OnPropertyChanged("DE_EMail"); } }
        }

        public string DE_Code
        {
            get { return de_code; }
            set { if (de_code != value || IsInitializing) { de_code = value; OnPropertyChanged("DE_Code"); } }
        }

        public string DE_Telephone
        {
            get { return de_telephone; }
            set { if (de_telephone != value || IsInitializing) { de_telephone = value; OnPropertyChanged("DE_Telephone"); } }
        }

        public string DE_Telecopie
        {
            get { return de_telecopie; }
            set { if (de_telecopie != value || IsInitializing) { de_telecopie = value; OnPropertyChanged("DE_Telecopie"); } }
        }

        public int? DE_Replication
        {
            get { return de_replication; }
            set { if (de_replication != value || IsInitializing) { de_replication = value; OnPropertyChanged("DE_Replication"); } }
        }

        public int? DP_NoDefaut
        {
            get { return dp_nodefaut; }
            // The property name passed here differs in prefix from the DE_ names around it. The
            // string must still match this property exactly for listeners to recognise it.
            set { if (dp_nodefaut != value || IsInitializing) { dp_nodefaut = value; OnPropertyChanged("DP_NoDefaut"); } }
        }

        public short? DE_Exclure
        {
            get { return de_exclure; }
            set { if (de_exclure != value || IsInitializing) { de_exclure = value; OnPropertyChanged("DE_Exclure"); } }
        }

        public string cbCreateur
        {
            get { return cbcreateur; }
            set { if (cbcreateur != value || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur"); } }
        }

        public DateTime? cbModification
        {
            get { return cbmodification; }
            // DateTime equality ignores Kind, so a value with the same ticks but another Kind is
            // treated as unchanged and not stored outside initialization.
            set { if (cbmodification != value || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification"); } }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initialize class F_DEPOT with default datas.
        /// </summary>
        public override void Initialize()
        {
            // Only DE_Intitule gets string.Empty. The twelve other text properties are reset to
            // null, and all six numeric ones to 0. On a fresh instance, each null-to-0 and
            // null-to-empty step notifies, while the null-to-null steps stay silent unless
            // IsInitializing is set.
            DE_No = 0;
            DE_Intitule = string.Empty;
            DE_Adresse = null;
            DE_Complement = null;
            DE_CodePostal = null;
            DE_Ville = null;
            DE_Contact = null;
            DE_Principal = 0;
            DE_CatCompta = 0;
            DE_Region = null;
            DE_Pays = null;
            DE_EMail = null;
            DE_Code = null;
            DE_Telephone = null;
            DE_Telecopie = null;
            DE_Replication = 0;
            DP_NoDefaut = 0;
            DE_Exclure = 0;
            cbCreateur = null;
            // Set to the minimum from SqlSmallDateTime instead of null, so after Initialize the
            // property always holds a value.
            cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion Constructors
    }
}
